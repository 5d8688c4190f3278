/*
 * Data for the upgrade confirmation email: whether a card exists, plus price, charge date, card
 * ending, expiration date and subscription as preformatted text.
 */
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable]
    [XmlRoot("EmailData")]
    public class UserUpgradeConfirmationEmailData : EmailBase
    {
        public UserUpgradeConfirmationEmailData()
        {
            EmailType = EmailType.UserUpgradeConfirmation;
        }

        [XmlElement("HasCreditCard")]
        public bool HasCreditCard { get; set; }

        /// <summary>
        /// Price and dates are strings, so formatting and culture are decided by whoever fills
        /// them.
        /// </summary>
        [XmlElement("Price")]
        public string Price { get; set; }

        [XmlElement("ChargeDate")]
        public string ChargeDate { get; set; }

        [XmlElement("CardEndingNumber")]
        public string CardEndingNumber { get; set; }

        [XmlElement("ExpirationDate")]
        public string ExpirationDate { get; set; }

        [XmlElement("Subscription")]
        public string Subscription { get; set; }
    }
}
