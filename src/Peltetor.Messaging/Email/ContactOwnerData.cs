using System;
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    /// <summary>
    /// The User fields and the Sender fields are separate pairs. Nothing here copies one into the
    /// other, so fill both.
    /// </summary>
    [Serializable]
    [XmlRoot("EmailData")]
    public class ContactOwnerData : EmailBase
    {
        /// <summary>
        /// User name
        /// </summary>
        [XmlElement]
        public String UserName { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        [XmlElement]
        public String SenderName { get; set; }

        /// <summary>
        /// Email
        /// </summary>
        [XmlElement]
        public String UserEmail { get; set; }

        /// <summary>
        /// Email
        /// </summary>
        [XmlElement]
        public String SenderEmail { get; set; }

        /// <summary>
        /// Message
        /// </summary>
        [XmlElement]
        public String Message { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public ContactOwnerData()
        {
            // Without this, the payload could not be told apart from others sharing the EmailData
            // root.
            EmailType = EmailType.ContactOwnerEmail;
        }
    }
}
