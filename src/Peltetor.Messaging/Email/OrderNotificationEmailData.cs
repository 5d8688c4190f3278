/*
 * Describes an order notification email as an XML tree. The EmailData root holds order fields and
 * an OrderJobs list, each OrderJob element holds job fields, and each job holds a LineItems list
 * of LineItem elements. The job and line-item lists are read-only and are created with their
 * owners. XmlSerializer fills them by adding to the existing list on read, and callers add entries
 * rather than assign a new list. TotalValue is kept only in memory and is not written, while Total
 * is the string that appears in the XML.
 */
using System;
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable]
    [XmlRoot( "EmailData" )]
    public class OrderNotificationEmailData : EmailBase
    {
        public OrderNotificationEmailData()
        {
            EmailType = EmailType.OrderNotification;
        }

        #region XML Serialized Properties

        [XmlElement]
        public string OrderID { get; set; }

        [XmlElement]
        public string UserEmail { get; set; }

        [XmlElement]
        public string Reason { get; set; }

        [XmlElement]
        public string OrderComment { get; set; }

        /// <summary>
        /// Written as an OrderJobs element with each entry as an OrderJob element. With no setter
        /// the list is never null, and an empty list still writes an empty OrderJobs element.
        /// </summary>
        [XmlArray]
        [XmlArrayItem( "OrderJob" )]
        public System.Collections.Generic.List<OrderJobData> OrderJobs
        {
            get {
                return orderJobs;
            }
        }

        private readonly System.Collections.Generic.List<OrderJobData> orderJobs = new System.Collections.Generic.List<OrderJobData>();
        #endregion

        /// <summary>
        /// A nested job entry, where ProductType is a plain int rather than an enum.
        /// </summary>
        [Serializable]
        public class OrderJobData
        {
            #region Members

            string jobID;
            string jobName;
            string createdDate;
            private int productType;

            #endregion

            #region XML Serialized Properties

            [XmlElement]
            public string JobID
            {
                get { return jobID; }
                set { jobID = value; }
            }

            [XmlElement]
            public string JobName
            {
                get { return jobName; }
                set { jobName = value; }
            }

            [XmlElement]
            public string CreatedDate
            {
                get { return createdDate; }
                set { createdDate = value; }
            }

            [XmlElement]
            public int ProductType
            {
                get { return productType; }
                set { productType = value; }
            }

            /// <summary>
            /// Follows the same get-only pattern as OrderJobs: items are appended to this list,
            /// which the job owns for its whole lifetime.
            /// </summary>
            [XmlArray]
            [XmlArrayItem( "LineItem" )]
            public System.Collections.Generic.List<LineItemData> LineItems
            {
                get {
                    return lineItems;
                }
            }

            private readonly System.Collections.Generic.List<LineItemData> lineItems = new System.Collections.Generic.List<LineItemData>();

            #endregion
        }



        /// <summary>
        /// A line item under a job, where Price and Total are preformatted strings while Quantity
        /// and PrepaidUsed are ints.
        /// </summary>
        [Serializable]
        public class LineItemData
        {
            #region Members

            private string sku;
            private string printSize;
            private string finish;
            private int    quantity;
            private string price;
            private int    prepaidUsed;
            private string total;
            private decimal totalValue;

            #endregion


            #region XML Serialized Properties

            [XmlElement]
            public string Sku
            {
                get { return sku; }
                set { sku = value; }
            }

            [XmlElement]
            public string PrintSize
            {
                get { return printSize; }
                set { printSize = value; }
            }

            [XmlElement]
            public string Finish
            {
                get { return finish; }
                set { finish = value; }
            }

            [XmlElement]
            public int Quantity
            {
                get { return quantity; }
                set { quantity = value; }
            }
            [XmlElement]
            public string Price
            {
                get { return price; }
                set { price = value; }
            }
            [XmlElement]
            public int PrepaidUsed
            {
                get { return prepaidUsed; }
                set { prepaidUsed = value; }
            }
            [XmlElement]
            public string Total
            {
                get { return total; }
                set { total = value; }
            }
            /// <summary>
            /// XmlIgnore keeps this decimal out of the XML, so it does not survive a serialize and
            /// deserialize round trip and reads 0 after deserialization.
            /// </summary>
            [XmlIgnore]
            public decimal TotalValue
            {
                get { return totalValue; }
                set { totalValue = value; }
            }

            #endregion
        }
    }
}
