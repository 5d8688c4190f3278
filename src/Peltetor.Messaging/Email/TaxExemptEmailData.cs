/*
 * Carries the account, email address and link for the tax exemption email under the shared
 * EmailData XML root.
 */
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable]
    [XmlRoot("EmailData")]
    public class TaxExemptEmailData : EmailBase
    {
        public TaxExemptEmailData()
        {
            EmailType = EmailType.TaxExempt;
        }

        [XmlElement("Account")]
        public string Account { get; set; }

        [XmlElement("Email")]
        public string Email { get; set; }

        [XmlElement("Link")]
        public string Link { get; set; }
    }
}
