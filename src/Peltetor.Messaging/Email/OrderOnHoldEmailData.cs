/*
 * Holds a first name, a last name and an order details string for an on-hold order email. They are
 * serialized as XML under an EmailData root, and the constructor sets the email type.
 */
using System;
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable]
    [XmlRoot( "EmailData" )]
    public class OrderOnHoldEmailData : EmailBase
    {
        #region Overrides

        #region XML Serialized Properties

        [XmlElement]
        public string FirstName { get; set; }

        [XmlElement]
        public string LastName { get; set; }

        [XmlElement]
        public string OrderDetails { get; set; }
        #endregion
        #endregion

        public OrderOnHoldEmailData()
        {
            EmailType = EmailType.OrderOnHoldEmail;
        }
    }
}
