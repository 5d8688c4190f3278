/*
 * Defines the data for an email about cancelled jobs in an order. CancelJobEmailData groups
 * CancelJobData entries into three lists: cancelled, other cancelled and remaining jobs. Each
 * CancelJobData holds its CancelJobItemData lines, with amounts kept both as decimals and as
 * preformatted strings. Only CancelJobEmailData carries the EmailData root and an email type; the
 * other two classes are nested inside it and inside CancelOrderEmailData.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable]
    public class CancelJobData
    {
        public CancelJobData()
        {
        }

        [XmlElement]
        public string Thumb { get; set; }

        [XmlElement]
        public string Title { get; set; }

        [XmlElement]
        public string JobNumber { get; set; }

        [XmlElement]
        public string ProductType { get; set; }

        [XmlElement]
        public string Description { get; set; }

        [XmlElement]
        public bool Correction { get; set; }

        /// <summary>
        /// Because XmlElement is on a list, each entry is written as a repeated JobItems element
        /// directly inside the job, with no wrapper element.
        /// </summary>
        [XmlElement]
        public List<CancelJobItemData> JobItems { get; set; }
    }

    [Serializable]
    public class CancelJobItemData
    {
        public CancelJobItemData()
        {
        }

        [XmlElement]
        public int Quantity { get; set; }

        [XmlElement]
        public string Description { get; set; }

        [XmlElement]
        public decimal Price { get; set; }

        [XmlElement]
        public string PriceString { get; set; }

        [XmlElement]
        public decimal Subtotal { get; set; }

        [XmlElement]
        public string SubtotalString { get; set; }
    }

    [Serializable]
    [XmlRoot("EmailData")]
    public class CancelJobEmailData : EmailBase
    {
        public CancelJobEmailData()
        {
            EmailType = EmailType.CancelJobEmailData;
        }

        [XmlElement]
        public string OrderNumber { get; set; }

        [XmlElement]
        public List<CancelJobData> CancelledJobs { get; set; }

        [XmlElement]
        public List<CancelJobData> OtherCancelledJobs { get; set; }

        /// <summary>
        /// Set by the caller, and nothing here keeps it in step with whether OtherCancelledJobs has
        /// entries; the same holds for HasRestJobs.
        /// </summary>
        [XmlElement]
        public bool HasOtherCancelledJobs { get; set; }

        [XmlElement]
        public List<CancelJobData> RestJobs { get; set; }

        [XmlElement]
        public bool HasRestJobs { get; set; }

        [XmlElement]
        public string OrderDetailsLink { get; set; }
    }
}
