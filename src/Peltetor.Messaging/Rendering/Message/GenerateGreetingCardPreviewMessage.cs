/*
 * Greeting card counterpart of the collage preview message: the same LastEdited and
 * CustomizationPath, keyed and labelled by GreetingCardId, with no render task ids.
 */
using System;

namespace Peltetor.Messaging.Rendering.Message
{
    public class GenerateGreetingCardPreviewMessage : QueueMessageBase
    {
        public Guid GreetingCardId { get; set; }

        public DateTime LastEdited { get; set; }

        public string CustomizationPath { get; set; }

        public override string Label
        {
            get { return GreetingCardId.ToString(); }
        }
    }
}
