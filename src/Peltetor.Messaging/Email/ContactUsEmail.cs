using System;
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    /// <summary>
    /// Contact Us Email data class
    /// </summary>
    [Serializable]
    [XmlRoot("EmailData")]
    public class ContactUsEmail : EmailBase
    {
        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Email
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Phone
        /// </summary>
        public string Phone { get; set; }

        /// <summary>
        /// Company
        /// </summary>
        public string Company { get; set; }

        /// <summary>
        /// Message
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// Every EmailData class shares one XML root, and EmailType is not serialized, so this
        /// constructor is what restores the type on a deserialized instance.
        /// </summary>
        public ContactUsEmail()
        {
            EmailType = EmailType.ContactUs;
        }
    }
}
