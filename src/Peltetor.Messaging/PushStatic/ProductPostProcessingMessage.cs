/*
 * Queue message naming a task, account and product, with a Book flag; its queue label is the
 * product id as a string.
 */
using System;

namespace Peltetor.Messaging.PushStatic
{ 
    public class ProductPostProcessingMessage : QueueMessageBase
    { 
         public override string Label => ProductId.ToString();

        public Guid TaskId { get; set; }

        public Guid AccountId { get; set; }

        public Guid ProductId { get; set; }

        public bool Book { get; set; }
    }
}
