/*
 * Holds a name, a quantity and an expiry date for an email tagged PrepaidsWillExpireEmail. It has
 * the same shape as the expired variant, and only the EmailType differs.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable, XmlRoot("EmailData")]
    public class PrepaidsWillExpireEmailData : EmailBase
    {
        private string name;
        private int quantity;
        /// <summary>
        /// Stored as a string, so the date text appears exactly as the caller formatted it.
        /// </summary>
        private string expireDate;

        public PrepaidsWillExpireEmailData()
        {
            EmailType = EmailType.PrepaidsWillExpireEmail;
        }

        [XmlElement]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        [XmlElement]
        public int Quantity
        {
            get
            {
                return quantity;
            }
            set
            {
                quantity = value;
            }
        }

        [XmlElement]
        public string ExpireDate
        {
            get
            {
                return expireDate;
            }
            set
            {
                expireDate = value;
            }
        }
    }
}
