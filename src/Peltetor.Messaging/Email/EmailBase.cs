using System;
using System.Xml.Serialization;


namespace Peltetor.Messaging.Email
{
    /// <summary>
    /// Base class for emails
    /// </summary>
    [Serializable]
    [XmlRoot("EmailData")]
    public class EmailBase
    {
        /// <summary>
        /// Header of email
        /// </summary>
        [XmlElement]
        public EmailHeader Header { get; set; }

        /// <summary>
        /// Email type
        /// </summary>
        [XmlIgnore]
        public EmailType EmailType { get; set; }

        /// <summary>
        /// ID of existing email data object
        /// </summary>
        [XmlIgnore]
        public Guid? EmailDataID { get; set; }

        /// <summary>
        /// Custom XML data
        /// </summary>
        [XmlIgnore]
        public string CustomXmlData { get; set; }

        /// <summary>
        /// It is used to exclude some items from not including into the letter
        /// For example, the letter contains information about bonuses and this function will return a list of names of attachments to ignore
        /// (not connecting to email as an attachment)
        /// </summary>
        [XmlElement]
        public virtual string[] ExcludedAttachments => new string[] { };

        /// <summary>
        /// .ctor
        /// </summary>
        public EmailBase()
        {
            // Created here so derived constructors and URL setters can add inline attachments
            // without a null check. Because EmailType is not serialized and every class shares the
            // EmailData root, the XML alone does not identify the class.
            Header = new EmailHeader();
        }
    }
}
