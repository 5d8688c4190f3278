/*
 * Holds a name, an expired quantity and an expiry date for an email tagged PrepaidsExpiredEmail.
 * Each property reads and writes its private backing field directly, with no checks.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable, XmlRoot("EmailData")]
    public class PrepaidsExpiredEmailData : EmailBase
    {
        private string name;
        private int quantity;
        /// <summary>
        /// The date is kept as a string, so whoever fills it chooses the format the email will
        /// show.
        /// </summary>
        private string expireDate;

        public PrepaidsExpiredEmailData()
        {
            EmailType = EmailType.PrepaidsExpiredEmail;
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
