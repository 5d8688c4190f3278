/*
 * A queue message describing an order event for Klaviyo, with customer details, money totals,
 * category, name and brand lists, and one SyncKlaviyoOrderMessageItem per line. The copy
 * constructor builds a new message from an existing one, either making fresh copies of its items
 * or taking a supplied item list instead. Scalar fields are copied, but the string lists are
 * shared references, so changing Categories on the copy also changes it on the source.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Peltetor.Messaging.Klaviyo
{
    public class SyncKlaviyoOrderMessage : QueueMessageBase
    {
        public SyncKlaviyoOrderMessage()
        {
        }

        /// <summary>
        /// Copies every field of msg. msg must not be null, and when no items are passed, its Items
        /// must not be null either.
        /// </summary>
        public SyncKlaviyoOrderMessage(SyncKlaviyoOrderMessage msg, List<SyncKlaviyoOrderMessageItem> items = null)
        {
            Type = msg.Type;
            MessageId = msg.MessageId;
            InvoiceId = msg.InvoiceId;
            Time = msg.Time;
            Email = msg.Email;
            FirstName = msg.FirstName;
            LastName = msg.LastName;
            EventId = msg.EventId;
            OrderNumber = msg.OrderNumber;
            Value = msg.Value;
            Categories = msg.Categories;
            ItemNames = msg.ItemNames;
            Brands = msg.Brands;
            DiscountCode = msg.DiscountCode;
            DiscountValue = msg.DiscountValue;
            Gross = msg.Gross;
            Net = msg.Net;
            NetPercent = msg.NetPercent;
            NetProductSale = msg.NetProductSale;
            Phone = msg.Phone;
            // A null or empty items argument keeps the source's items, each copied through the
            // item constructor. Otherwise the given list is used as it is; for example, passing
            // two new items gives exactly those two, whatever msg.Items holds.
            Items = (items == null || !items.Any()) ? msg.Items.Select(i => new SyncKlaviyoOrderMessageItem(i)).ToList() : items;
        }

        public KlaviyoEventType Type { get; set; }

        public Guid MessageId { get; set; }

        public Guid InvoiceId { get; set; }

        /// <summary>
        /// Starts empty, so a message built by the parameterless constructor can have items added
        /// directly.
        /// </summary>
        public List<SyncKlaviyoOrderMessageItem> Items { get; set; } = new List<SyncKlaviyoOrderMessageItem>();

        public long Time { get; set; }

        public string Email { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string EventId { get; set; }

        public string OrderNumber { get; set; }

        public decimal Value { get; set; }

        public List<string> Categories { get; set; }

        public List<string> ItemNames { get; set; }

        public List<string> Brands { get; set; }

        public string DiscountCode { get; set; }

        public decimal DiscountValue { get; set; }

        public decimal Gross { get; set; }

        public decimal Net { get; set; }

        public double NetPercent { get; set; }

        public decimal NetProductSale { get; set; }

        public string Phone { get; set; }

        public override String Label => MessageId.ToString();
    }

    public class SyncKlaviyoOrderMessageItem
    {
        public SyncKlaviyoOrderMessageItem()
        {
        }

        /// <summary>
        /// Copies field by field; the Categories list is shared with the source item, not
        /// duplicated.
        /// </summary>
        public SyncKlaviyoOrderMessageItem(SyncKlaviyoOrderMessageItem item)
        {
            SKU = item.SKU;
            ProductName = item.ProductName;
            ProductDescription = item.ProductDescription;
            Quantity = item.Quantity;
            ItemPrice = item.ItemPrice;
            RowTotal = item.RowTotal;
            ProductUrl = item.ProductUrl;
            ImageUrl = item.ImageUrl;
            Categories = item.Categories;
            Brand = item.Brand;
        }

        public string SKU { get; set; }

        public string ProductName { get; set; }

        public string ProductDescription { get; set; }

        public int Quantity { get; set; }

        public decimal ItemPrice { get; set; }

        public decimal RowTotal { get; set; }

        public string ProductUrl { get; set; }

        public string ImageUrl { get; set; }

        public List<string> Categories { get; set; }

        public string Brand { get; set; }
    }
}
