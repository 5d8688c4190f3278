/*
 * Reuses every order-submission field and adds a list of tracking entries for jobs that have
 * shipped. It is serialized under EmailData.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable, XmlRoot("EmailData")]
    public class PartialShippedJobsEmailData : OrderSubmitEmailData
    {
        /// <summary>
        /// This runs after the base constructor, so PartialShippedJobs replaces the
        /// OrderSubmitEmail type set there.
        /// </summary>
        public PartialShippedJobsEmailData()
            : base()
        {
            EmailType = EmailType.PartialShippedJobs;
        }

        /// <summary>
        /// The list exists from construction and has no setter. Tracking entries are added to it,
        /// and the list itself is never reassigned.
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
    }
}
