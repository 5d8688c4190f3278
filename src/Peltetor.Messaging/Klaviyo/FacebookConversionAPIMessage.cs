/*
 * Queue message holding an event's time, currency, value and email, labelled by the string form of
 * its MessageId.
 */
using System;

namespace Peltetor.Messaging.Klaviyo
{
    public class FacebookConversionAPIMessage : QueueMessageBase
    {
        public Guid MessageId { get; set; }
        public DateTime MessageTime { get; set; }
        public string Currency { get; set; }
        public decimal Value { get; set; }
        public string Email { get; set; }

        public override string Label { get => MessageId.ToString(); }
    }
}
