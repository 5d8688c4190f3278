/*
 * Collage preview request keyed by CollageId, with LastEdited and CustomizationPath. It derives
 * from QueueMessageBase directly, so it carries no render task ids.
 */
using System;

namespace Peltetor.Messaging.Rendering.Message
{
    public class GenerateCollagePreviewMessage : QueueMessageBase
    {
        public Guid CollageId { get; set; }

        public DateTime LastEdited { get; set; }

        public string CustomizationPath { get; set; }

        public override string Label
        {
            get { return CollageId.ToString(); }
        }
    }
}
