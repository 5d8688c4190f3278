/*
 * Lists SLA warning counts by status, one list for orders and one for jobs. Each entry has a
 * status, a count and a URL, and the lists serialize as Orders/Order and Jobs/Job.
 */
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable]
    [XmlRoot("EmailData")]
    public class SLAEmailData : EmailBase
    {
        /// <summary>
        /// These public fields are not initialized, so callers must assign a list before adding
        /// items.
        /// </summary>
        [XmlArray("Orders")]
        [XmlArrayItem("Order")]
        public List<SLAItem> Orders;

        [XmlArray("Jobs")]
        [XmlArrayItem("Job")]
        public List<SLAItem> Jobs;

        public SLAEmailData()
        {
            EmailType = EmailType.SLAWarning;
        }

        [Serializable]
        public class SLAItem
        {
            [XmlElement("Status")]
            public string Status { get; set; }

            [XmlElement("Count")]
            public int Count { get; set; }

            [XmlElement("Url")]
            public string Url { get; set; }
        }
    }
}
