using System;
using System.Xml.Serialization;


namespace Peltetor.Messaging.Email
{
    /// <summary>
    /// Credit email
    /// </summary>
    [Serializable]
    [XmlRoot("EmailData")]
    public class CreditEmailData : EmailBase
    {
        /// <summary>
        /// .ctor
        /// </summary>
        public CreditEmailData()
        {
            // EmailType is left out of the XML, so this assignment is what gives a deserialized
            // instance its type. Amount and the order numbers are plain strings, written exactly
            // as the caller formats them.
            EmailType = EmailType.CreditEmail;
        }

        /// <summary>
        /// User name
        /// </summary>
        [XmlElement]
        public string UserName { get; set; }

        /// <summary>
        /// Amount
        /// </summary>
        [XmlElement]
        public string Amount { get; set; }

        /// <summary>
        /// Payment method
        /// </summary>
        [XmlElement]
        public string PaymentMethod { get; set; }

        /// <summary>
        /// Order number
        /// </summary>
        [XmlElement]
        public string OrderNumber { get; set; }

        /// <summary>
        /// Full order number
        /// </summary>
        [XmlElement]
        public string FullOrderNumber { get; set; }
    }
}
