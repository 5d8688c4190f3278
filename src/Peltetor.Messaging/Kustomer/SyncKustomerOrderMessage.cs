/*
 * Names one order to sync with Kustomer by its number and an optional OrderHistoryId. Like the
 * account message, each instance gets a fresh MessageId, which Label returns.
 */
using System;

namespace Peltetor.Messaging.Kustomer
{
    [Serializable]
    public class SyncKustomerOrderMessage : KustomerMessageBase
    {
        public SyncKustomerOrderMessage()
        {
            MessageId = Guid.NewGuid();
        }

        public Guid MessageId { get; set; }

        public string OrderNumber { get; set; }

        public Guid? OrderHistoryId { get; set; }

        public bool IsInitial { get; set; }

        public override string Label
        {
            get
            {
                return MessageId.ToString();
            }
        }
    }
}
