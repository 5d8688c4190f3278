/*
 * Carries a user name, the days left as an integer and an upgrade link for an email tagged
 * PremiumPaymentExpiration.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable, XmlRoot("EmailData")]
    public class PremiumPaymentExpiration : EmailBase
    {
        public PremiumPaymentExpiration()
        {
            EmailType = EmailType.PremiumPaymentExpiration;
        }

        [XmlElement]
        public string UserName { get; set; }

        [XmlElement]
        public int DaysLeft { get; set; }

        [XmlElement]
        public string UpgradeUrl { get; set; }
    }
}
