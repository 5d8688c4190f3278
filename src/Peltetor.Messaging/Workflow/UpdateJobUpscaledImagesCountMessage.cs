/*
 * Carries one job's upscaled image count, keyed by JobNumber, which is also the Label.
 */
using System;

namespace Peltetor.Messaging.Workflow
{
    [Serializable]
    public class UpdateJobUpscaledImagesCountMessage : QueueMessageBase
    {
        public string JobNumber { get; set; }
        public int UpscaledImagesCount { get; set; }

        public override string Label => JobNumber;

        public UpdateJobUpscaledImagesCountMessage() : base()
        {
        }
    }
}
