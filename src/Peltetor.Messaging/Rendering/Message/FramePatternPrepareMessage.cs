/*
 * Image prepare message that adds frame and mat ids and a frame setting file name; it inherits
 * Label from ICode.
 */
using System;

namespace Peltetor.Messaging.Rendering.Message
{
    public class FramePatternPrepareMessage : ImagePrepareMessage
    {
        public Guid FrameId { get; set; }
        public Guid MatId { get; set; }
        public string FrameSettingFileName { get; set; }
    }
}
