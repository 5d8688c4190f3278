/*
 * A queue message carrying a customer's email, phone number and SMS consent flag for Klaviyo,
 * labelled by its MessageId.
 */
using System;

namespace Peltetor.Messaging.Klaviyo
{
    public class SyncKlaviyoSmsConsentMessage : QueueMessageBase
    {
        public Guid MessageId { get; set; }

        public string EventId { get; set; }

        public string Email { get; set; }

        public string PhoneNumber { get; set; }

        public bool Consent { get; set; }

        public override String Label => MessageId.ToString();
    }
}
