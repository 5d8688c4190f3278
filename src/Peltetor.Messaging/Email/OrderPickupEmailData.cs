/*
 * Extends the order-submit email data with pickup details: a store location, a job count and the
 * list of pickup jobs. Assigning PickupJobs with exactly one job also sets PrepaidsOnly from that
 * job's product type.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Peltetor.Messaging.Email
{
    [Serializable]
    [XmlRoot( "EmailData" )]
    public class OrderPickupEmailData : OrderSubmitEmailData
    {
        List<OrderJob> jobs = new List<OrderJob>();

        #region Constructors

        public OrderPickupEmailData()
        {
            EmailType = EmailType.OrderPickupEmail;
        }

        #endregion

        #region Properties
        /// <summary>
        /// This property has no XmlElement attribute, but as a public read-write property
        /// XmlSerializer still writes it as an element.
        /// </summary>
        public string StoreLocation { get; set; }

        [XmlElement]
        public int PickupJobsCount { get; set; }

        [XmlArray]
        [XmlArrayItem( "PickupOrderJob" )]
        public List<OrderJob> PickupJobs
        {
            get
            {
                return jobs;
            }

            // For a null list, an empty list or several jobs, PrepaidsOnly keeps its previous
            // value.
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

        #endregion Properties

    }
}
