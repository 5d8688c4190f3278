using System;
using System.Xml.Serialization;


namespace Peltetor.Messaging.Email
{
    /// <summary>
    /// Fuji order email data class
    /// </summary>
    [Serializable]
    [XmlRoot("EmailData")]
    public class FujiOrderEmailData : EmailBase
    {
        /// <summary>
        /// FirstName
        /// </summary>
        [XmlElement]
        public string FirstName { get; set; }

        /// <summary>
        /// Last Name
        /// </summary>
        [XmlElement]
        public string LastName { get; set; }

        /// <summary>
        /// Order Details
        /// </summary>
        [XmlElement]
        public string OrderDetails { get; set; }

        /// <summary>
        /// Credit Details
        /// </summary>
        [XmlElement]
        public string CreditDetails { get; set; }

        /// <summary>
        /// OrderDetails and CreditDetails are single strings, so any formatting inside them is up
        /// to the caller. EmailType is set here because the XML omits it.
        /// </summary>
        public FujiOrderEmailData()
        {
            EmailType = EmailType.FujiOrder;
        }
    }
}
