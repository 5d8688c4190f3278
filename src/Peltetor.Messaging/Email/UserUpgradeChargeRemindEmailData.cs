/*
 * Data for the upgrade charge reminder: user name, price, charge date, and card ending and expiry
 * as text. It also records whether a credit card exists.
 */
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable]
    [XmlRoot("EmailData")]
    public class UserUpgradeChargeRemindEmailData : EmailBase
    {
        public UserUpgradeChargeRemindEmailData()
        {
            EmailType = EmailType.UserUpgradeChargeRemind;
        }

        [XmlElement("Username")]
        public string Username { get; set; }

        [XmlElement("HasCreditCard")]
        public bool HasCreditCard { get; set; }

        [XmlElement("Price")]
        public string Price { get; set; }

        [XmlElement("ChargeDate")]
        public string ChargeDate { get; set; }

        [XmlElement("CardEndingNumber")]
        public string CardEndingNumber { get; set; }

        [XmlElement("CardExpirationDate")]
        public string CardExpirationDate { get; set; }

        /// <summary>
        /// Here Subscription is an int, while the confirmation and switch emails hold it as text.
        /// </summary>
        [XmlElement("Subscription")]
        public int Subscription { get; set; }
    }
}
