/*
 * Reuses OrderSubmitEmailData's fields for a cart reminder and adds a full name. This constructor
 * runs after the base one, so its EmailType is the one that stays.
 */
using System;
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable]
    [XmlRoot("EmailData")]
    public class CartReminderEmailData : OrderSubmitEmailData
    {
        public CartReminderEmailData()
        {
            EmailType = EmailType.CartReminder;
        }

        [XmlElement]
        public String FullName { get; set; }
    }
}
