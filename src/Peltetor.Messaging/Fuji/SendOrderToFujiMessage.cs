/*
 * A queue message naming an order by number, with an optional account id and an optional Redo flag
 * that stay null when unset; its label is the MessageId.
 */
using System;

namespace Peltetor.Messaging.Fuji
{
    public class SendOrderToFujiMessage : QueueMessageBase
    {
        public SendOrderToFujiMessage()
        {
        }

        public Guid MessageId { get; set; }

        public string OrderNumber { get; set; }

        public Guid? AccountIdToUse { get; set; }

        public bool? Redo { get; set; }

        public override String Label => MessageId.ToString();
    }
}
