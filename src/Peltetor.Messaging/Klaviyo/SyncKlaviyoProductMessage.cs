/*
 * A queue message describing one product event for Klaviyo: the customer, the job id, the product
 * name, quantity and value, links, categories and brand. Unlike the order message it has no event
 * type field, and its label is the MessageId.
 */
using System;
using System.Collections.Generic;

namespace Peltetor.Messaging.Klaviyo
{
    public class SyncKlaviyoProductMessage : QueueMessageBase
    {
        public SyncKlaviyoProductMessage()
        {
        }

        public Guid MessageId { get; set; }

        public long Time { get; set; }

        public string Email { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string EventId { get; set; }

        public Guid JobId { get; set; }

        public decimal Value { get; set; }

        public string ProductName { get; set; }

        public int Quantity { get; set; }

        public string ProductUrl { get; set; }

        public string ImageUrl { get; set; }

        public List<string> ProductCategories { get; set; }

        public string ProductBrand { get; set; }

        public override String Label => MessageId.ToString();
    }
}
