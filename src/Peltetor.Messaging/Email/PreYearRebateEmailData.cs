/*
 * Holds an amount, a percent, a new percent and a date, all as preformatted strings, for an email
 * tagged PreYearRebateEmail.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable, XmlRoot("EmailData")]
    public class PreYearRebateEmailData : EmailBase
    {
        public PreYearRebateEmailData() : base()
        {
            EmailType = EmailType.PreYearRebateEmail;
        }

        [XmlElement]
        public string Amount { get; set; }

        [XmlElement]
        public string Percent { get; set; }

        [XmlElement]
        public string NewPercent { get; set; }

        [XmlElement]
        public string Date { get; set; }
    }
}
