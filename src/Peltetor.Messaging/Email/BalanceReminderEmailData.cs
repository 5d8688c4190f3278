/*
 * Carries a balance reminder's user name, registration date, total balance and prepaid figures,
 * all as preformatted text, serialized under an EmailData root element.
 */
using System;
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable]
    [XmlRoot("EmailData")]
    public class BalanceReminderEmailData : EmailBase
    {
        [XmlElement]
        public String UserName { get; set; }

        [XmlElement]
        public String RegistrationDate { get; set; }

        [XmlElement]
        public String TotalBalance { get; set; }

        [XmlElement]
        public String PrepaidQuantity { get; set; }

        [XmlElement]
        public String PrepaidSize { get; set; }

        public BalanceReminderEmailData()
        {
            // Set in the constructor so each new instance is tagged as a balance reminder before
            // any of its properties are filled in.
            EmailType = EmailType.BalanceReminder;
        }
    }
}
