/*
 * Extends the order-submit email data for a pickup reminder email. It adds the submit date split
 * into year, month and day strings, plus a days-in-store string, and the constructor sets the
 * email type.
 */
using System;
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable]
    [XmlRoot( "EmailData" )]
    public class OrderPickupReminderEmailData : OrderSubmitEmailData
    {
        #region Constructors

        public OrderPickupReminderEmailData()
        {
            EmailType = EmailType.OrderPickupReminderEmail;
        }

        #endregion

        #region Properties
        [XmlElement]
        public string SubmitYear { get; set; }
        [XmlElement]
        public string SubmitMonth { get; set; }
        [XmlElement]
        public string SubmitDay { get; set; }
        [XmlElement]
        public string DaysInStore { get; set; }
        #endregion Properties

    }
}
