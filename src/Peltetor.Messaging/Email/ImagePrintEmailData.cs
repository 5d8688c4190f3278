using System;
using System.Xml.Serialization;


namespace Peltetor.Messaging.Email
{
    /// <summary>
    /// Image print email data class
    /// </summary>
    [Serializable]
    [XmlRoot("EmailData")]
    public class ImagePrintEmailData : EmailBase
    {
        /// <summary>
        /// OrderID
        /// </summary>
        [XmlElement]
        public string OrderID { get; set; }

        /// <summary>
        /// Exception
        /// </summary>
        [XmlElement]
        public string Exception { get; set;}


        public ImagePrintEmailData()
        {
            // Empty strings rather than null make the Exception and OrderID elements appear in the
            // XML even when never set.
            Exception = string.Empty;
            OrderID = string.Empty;
            EmailType = EmailType.ImagePrintEmail;
        }
    }
}
