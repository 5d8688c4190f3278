/*
 * Holds an order number and its previous and new arrival dates as plain strings for an
 * arrival-date-changed email. They are serialized as XML under an EmailData root, and the
 * constructor sets the email type.
 */
using System;
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable]
    [XmlRoot( "EmailData" )]
    public class OrderArrivalDateChangedEmailData : EmailBase
    {
        public OrderArrivalDateChangedEmailData()
        {
            EmailType = EmailType.OrderArrivalDateChangedEmail;
        }

        #region Overrides

        #region XML Serialized Properties

        [XmlElement]
        public string OrderNumber { get; set; }

        [XmlElement]
        public string PreviousArrivalDate { get; set; }

        [XmlElement]
        public string NewArrivalDate { get; set; }

        #endregion

        #endregion
    }
}
