/*
 * Carries an amount and a reject link for the retrieve-money email under the shared EmailData XML
 * root.
 */
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable]
    [XmlRoot("EmailData")]
    public class RetrieveMoneyEmailData : EmailBase
    {
        [XmlElement("Amount")]
        public decimal Amount { get; set; }

        [XmlElement("RejectLink")]
        public string RejectLink { get; set; }

        public RetrieveMoneyEmailData()
        {
            EmailType = EmailType.RetrieveMoneyEmail;
        }
    }
}
