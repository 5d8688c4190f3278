/*
 * Carries a current count, a threshold named Threshould and a start and end date as preformatted
 * strings, serialized under EmailData and tagged OrderSubmitStatistic.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable, XmlRoot("EmailData")]
    public class OrderSubmitStatisticEmailData : EmailBase
    {
        public OrderSubmitStatisticEmailData()
            : base()
        {
            EmailType = EmailType.OrderSubmitStatistic;
        }

        [XmlElement]
        public int Threshould { get; set; }

        [XmlElement]
        public int CurrentCount { get; set; }

        [XmlElement]
        public string StartDate { get; set; }

        [XmlElement]
        public string EndDate { get; set; }
    }
}
