/*
 * Holds the origin, payment method, order number, transaction id, access token and trace and span
 * identifiers of a capture request as plain settable properties; with no base type it carries no
 * Label, retry count or timeout.
 */
namespace PelleTra.Messaging
{
    using Peltetor.Messaging;

    public class CaptureTransactionMessage
    {
        public int Origin
        {
            get;
            set;
        }

        public int PaymentMethod
        {
            get;
            set;
        }

        public string OrderNumber
        {
            get;
            set;
        }

        public string TransactionId
        {
            get;
            set;
        }

        public string AccessToken {
            get;
            set;
        }

        public string TraceId {
            get;
            set;
        }

        public string SpanId {
            get;
            set;
        }
    }
}
