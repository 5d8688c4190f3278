/*
 * Reuses every order-submission field and adds a list of tracking entries and a free-text
 * description. It is serialized under the same EmailData root.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable, XmlRoot("EmailData")]
    public class PartialDeliveredJobsEmailData : OrderSubmitEmailData
    {
        /// <summary>
        /// The base constructor first sets OrderSubmitEmail, and this assignment then replaces it
        /// with PartialDeliveredJobs.
        /// </summary>
        public PartialDeliveredJobsEmailData()
            : base()
        {
            EmailType = EmailType.PartialDeliveredJobs;
        }

        /// <summary>
        /// Created on construction and exposed through a getter only, so callers fill it by adding
        /// entries rather than replacing the list.
        /// </summary>
        private List<OrderShippedEmailData.TrackingNumberInfo> trackingNumbers = new List<OrderShippedEmailData.TrackingNumberInfo>();
        [XmlArray, XmlArrayItem("Tracking")]
        public List<OrderShippedEmailData.TrackingNumberInfo> TrackingNumbers
        {
            get
            {
                return trackingNumbers;
            }
        }

        [XmlElement]
        public string Description { get; set; }
    }
}
