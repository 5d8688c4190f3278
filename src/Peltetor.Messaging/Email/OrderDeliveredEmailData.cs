/*
 * Extends the shipped-order email data with a Description element and switches the email type to
 * delivered. The XML under EmailData carries every shipped field plus this one.
 */
using System;
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable]
    [XmlRoot( "EmailData" )]
    public class OrderDeliveredEmailData : OrderShippedEmailData
    {
        public OrderDeliveredEmailData()
        {
            EmailType = EmailType.OrderDeliveredEmail;
            ShippedProducts = string.Empty;
        }

        #region Overrides

        #region XML Serialized Properties

        [XmlElement]
        public string Description { get; set; }

        #endregion

        #endregion //Overrides
    }
}
