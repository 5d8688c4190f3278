/*
 * Holds an order ID, a user email address and the comment text for an order comment email. They
 * are serialized as XML under an EmailData root, and the email type is set on construction.
 */
using System;
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable]
    [XmlRoot( "EmailData" )]
    public class OrderCommentEmailData : EmailBase
    {
        public OrderCommentEmailData()
        {
            EmailType = EmailType.OrderCommentEmail;
        }

        #region Overrides

        #region XML Serialized Properties

        [XmlElement]
        public string OrderID { get; set; }

        [XmlElement]
        public string UserEmail { get; set; }

        [XmlElement]
        public string OrderComment { get; set; }

        #endregion

        #endregion
    }
}
