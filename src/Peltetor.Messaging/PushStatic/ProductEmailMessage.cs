/*
 * Queue message naming a product and an account, with an optional product type given as a plain
 * int rather than the enum; labeled by product id.
 */
using System;

namespace Peltetor.Messaging.PushStatic
{
    public class ProductEmailMessage : QueueMessageBase
    {
        public override string Label => ProductId.ToString();

        public Guid ProductId { get; set; }

        public Guid AccountId { get; set; }

        public int? ProductType { get; set; }


    }
}
