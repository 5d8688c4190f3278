using System;
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    /// <summary>
    /// Feedback xml data class
    /// </summary>
    [Serializable]
    [XmlRoot("EmailData")]
    public class FeedbackEmailData : EmailBase
    {
        /// <summary>
        /// UserEmail
        /// </summary>
        [XmlElement]
        public string Email { get; set; }

        /// <summary>
        /// UserName
        /// </summary>
        [XmlElement]
        public string UserName { get; set; }

        /// <summary>
        /// IssueType
        /// </summary>
        [XmlElement]
        public string IssueType { get; set; }

        /// <summary>
        /// Browser
        /// </summary>
        [XmlElement]
        public string Browser { get; set; }

        /// <summary>
        /// Platform
        /// </summary>
        [XmlElement]
        public string Platform { get; set; }

        /// <summary>
        /// Description
        /// </summary>
        [XmlElement]
        public string Description { get; set; }

        /// <summary>
        /// ThemeData
        /// </summary>
        [XmlElement]
        public string ThemeData { get; set; }

        /// <summary>
        /// IPAddress
        /// </summary>
        [XmlElement]
        public string IPAddress { get; set; }

        /// <summary>
        /// Firewall
        /// </summary>
        [XmlElement]
        public string Firewall { get; set; }

        /// <summary>
        /// Proxy
        /// </summary>
        [XmlElement]
        public string Proxy { get; set; }

        /// <summary>
        /// Uploader
        /// </summary>
        [XmlElement]
        public string Uploader { get; set; }

        /// <summary>
        /// Connection
        /// </summary>
        [XmlElement]
        public string Connection { get; set; }

        /// <summary>
        /// Antivirus
        /// </summary>
        [XmlElement]
        public string Antivirus { get; set; }

        /// <summary>
        /// Plain text, written as given; a null value leaves the element out.
        /// </summary>
        [XmlElement]
        public string Grade { get; set; }

        /// <summary>
        /// Plain text like Grade; a null value omits the element.
        /// </summary>
        [XmlElement]
        public string Page { get; set; }
        /// <summary>
        /// The Email property is written as an Email element, since XmlElement without a name uses
        /// the property name. EmailType is set here because it is not in the XML.
        /// </summary>
        public FeedbackEmailData()
        {
            EmailType = EmailType.FeedbackEmail;
        }
    }
}
