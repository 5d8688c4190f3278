/*
 * Holds the data for an order cancellation email: the order number, the cancel date, where the
 * refund goes and how much it is, and the cancelled jobs, reusing CancelJobData. Dates and refund
 * amounts are kept both raw and as preformatted strings.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable]
    [XmlRoot("EmailData")]
    public class CancelOrderEmailData : EmailBase
    {
        public CancelOrderEmailData()
        {
            EmailType = EmailType.CancelOrderEmailData;
        }

        [XmlElement]
        public string OrderNumber { get; set; }

        [XmlElement]
        public DateTime CancelDate { get; set; }

        [XmlElement]
        public string CancelDateString { get; set; }

        /// <summary>
        /// ToCard and ToBalance are independent flags, so the code allows both, either or neither
        /// to be true.
        /// </summary>
        [XmlElement]
        public bool ToCard { get; set; }

        [XmlElement]
        public string CardNumber { get; set; }

        [XmlElement]
        public bool ToBalance { get; set; }

        [XmlElement]
        public decimal TotalRefund { get; set; }

        [XmlElement]
        public string TotalRefundString { get; set; }

        [XmlElement]
        public bool WholeOrder { get; set; }

        [XmlElement]
        public List<CancelJobData> CancelledJobs { get; set; }
    }
}
