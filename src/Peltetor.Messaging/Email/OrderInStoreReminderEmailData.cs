/*
 * Carries an order string and a Multy flag for an in-store reminder email. They are serialized as
 * XML under an EmailData root, and the constructor sets the email type.
 */
using System;
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable]
    [XmlRoot("EmailData")]
    public class OrderInStoreReminderEmailData : EmailBase
    {
        public OrderInStoreReminderEmailData()
        {
            EmailType = EmailType.InStoreReminder;
        }

        #region Overrides

        #region XML Serialized Properties

        [XmlElement]
        public string Order { get; set; }

        [XmlElement]
        public bool Multy { get; set; }

        #endregion
        #endregion
    }
}
