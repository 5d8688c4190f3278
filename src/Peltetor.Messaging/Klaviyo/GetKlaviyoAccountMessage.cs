/*
 * Queue message with an email and a Klaviyo user id; its Label is the text of MessageId, read at
 * the moment Label is called.
 */
using System;

namespace Peltetor.Messaging.Klaviyo
{
    public class GetKlaviyoAccountMessage : QueueMessageBase
    {
        public Guid MessageId { get; set; }

        public string Email { get; set; }

        public string KlaviyoUserId { get; set; }

        public override string Label
        {
            get
            {
                return MessageId.ToString();
            }
        }
    }
}
