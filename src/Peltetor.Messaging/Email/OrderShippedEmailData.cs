/*
 * Extends the order-submit email data for a shipped order with the shipping method, tracking
 * details, the shipped job list and counts. It also adds a ShippedProducts string that starts
 * empty rather than null. Tracking appears both as a single TrackingNumber and TrackingUrl pair
 * and as a TrackingNumbers list of Tracking elements. The delivered email data derives from this
 * class and inherits all of it.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;


namespace Peltetor.Messaging.Email
{
    [Serializable]
    [XmlRoot( "EmailData" )]
    public class OrderShippedEmailData : OrderSubmitEmailData
    {
        List<TrackingNumberInfo> trackingNumbers = new List<TrackingNumberInfo>();
        List<OrderJob> jobs = new List<OrderJob>();

        #region Constructors

        public OrderShippedEmailData()
        {
            EmailType       = EmailType.OrderShippedEmail;
            ShippedProducts = string.Empty;
        }

        #endregion Constructors

        #region Properties

        [XmlElement]
        public string ShippedProducts { get; set; }

        [XmlElement]
        public string TrackingNumber { get; set; }

        [XmlElement]
        public string TrackingUrl { get; set; }

        [XmlElement]
        public bool PartialShipping { get; set; }

        [XmlElement]
        public int PartialShippedJobsCount { get; set; }

        /// <summary>
        /// The list is get-only and is created with the object, so callers and XmlSerializer add
        /// entries to it rather than replacing it.
        /// </summary>
        [XmlArray]
        [XmlArrayItem( "Tracking" )]
        public List<TrackingNumberInfo> TrackingNumbers
        {
            get
            {
                return trackingNumbers;
            }
        }

        [XmlElement]
        public ShippingMethodEx ShipMethod { get; set; }

        [XmlElement]
        public int ShippedJobsCount { get; set; }

        [XmlArray]
        [XmlArrayItem( "ShippedOrderJob" )]
        public List<OrderJob> ShippedJobs
        {
            get
            {
                return jobs;
            }

            // Accepts null. PrepaidsOnly is recomputed only when the new list holds exactly one
            // job; otherwise it keeps its earlier value.
            set
            {
                jobs = value;

                if ( jobs != null &&
                     jobs.Count == 1 )
                {
                    OrderJob job = jobs[ 0 ];
                    PrepaidsOnly = job.ProductType == ProductType.NotAvailable;
                }
            }
        }

        [XmlElement]
        public string ReviewSnippet { get; set; }

        #endregion Properties

        /// <summary>
        /// A nested shipping method written as child elements of ShipMethod. It stays null and is
        /// left out of the XML unless assigned.
        /// </summary>
        [Serializable]
        public class ShippingMethodEx
        {
            [XmlElement]
            public string Description { get; set; }

            [XmlElement]
            public bool Rush { get; set; }

            [XmlElement]
            public bool WhiteLabel { get; set; }
        }
        
        [Serializable]
        public class TrackingNumberInfo
        {
            [XmlElement]
            public string Number { get; set; }

            [XmlElement]
            public string Url { get; set; }
        }
    }
}
