/*
 * A queue message with one conversion event's type, time, currency and money value, plus a hashed
 * email and phone number.
 */
using System;
using Peltetor.Messaging.Klaviyo;

namespace Peltetor.Messaging.Facebook
{
    public class FacebookConversionAPIMessage : QueueMessageBase
    {
        public FacebookConversionAPIMessage()
        {
        }

        public Guid MessageId { get; set; }

        public long MessageTime { get; set; }

        public string Currency { get; set; }

        public decimal MoneyValue { get; set; }

        public string EmailHash { get; set; }

        public string PhoneNumberHash { get; set; }

        public FacebookEventType EventType { get; set; }

        /// <summary>
        /// The queue label comes from MessageId, so each message is labelled by its own id.
        /// </summary>
        public override String Label => MessageId.ToString();
    }
}
