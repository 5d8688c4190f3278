/*
 * A queue message reporting an order's status, tracking number and store to Klaviyo, along with an
 * SMS notification flag.
 */
using System;

namespace Peltetor.Messaging.Klaviyo
{
    public class SyncKlaviyoOrderStatusMessage : QueueMessageBase
    {
        /// <summary>
        /// Fixed to OrderStatusUpdated and get-only, so unlike the order message, this type cannot
        /// be set.
        /// </summary>
        public KlaviyoEventType Type => KlaviyoEventType.OrderStatusUpdated;

        public SyncKlaviyoOrderStatusMessage()
        {
        }

        public Guid MessageId { get; set; }

        public string EventId { get; set; }

        public string OrderNumber { get; set; }

        public string Email { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Status { get; set; }

        public long Time { get; set; }

        public string TrackingNumber { get; set; }

        public string Store { get; set; }

        public bool SmsNotifications { get; set; }

        public override String Label => MessageId.ToString();
    }
}
