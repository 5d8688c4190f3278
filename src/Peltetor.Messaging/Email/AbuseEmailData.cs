using System;
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    /// <summary>
    /// All email data classes here use the same root name EmailData, so the root element alone does
    /// not tell them apart; EmailType does.
    /// </summary>
    [Serializable]
    [XmlRoot("EmailData")]
    public class AbuseEmailData : EmailBase
    {
        /// <summary>
        /// Adress URL
        /// </summary>
        [XmlElement]
        public String UrlAddress { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        [XmlElement]
        public String Name { get; set; }

        /// <summary>
        /// Email
        /// </summary>
        [XmlElement]
        public String Email { get; set; }

        /// <summary>
        /// Details
        /// </summary>
        [XmlElement]
        public String Details { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public AbuseEmailData()
        {
            // The type tag is set here because the shared root name cannot identify the kind of
            // email.
            EmailType = EmailType.AbuseEmail;
        }
    }
}
