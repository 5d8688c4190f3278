/*
 * Reports whether a tax exemption request was approved, as a single boolean Approved element.
 */
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable]
    [XmlRoot("EmailData")]
    public class TaxExemptVerificationEmailData : EmailBase
    {
        public TaxExemptVerificationEmailData()
        {
            EmailType = EmailType.TaxExemptVerification;
        }

        [XmlElement("Approved")]
        public bool Approved { get; set; }
    }
}
