using System;
using System.Xml.Serialization;


namespace Peltetor.Messaging.Email
{
    /// <summary>
    /// Email attachment
    /// At least on parameter should not be null
    /// </summary>
    [Serializable]
    public class EmailAttachment
    {
        /// <summary>
        /// Content ID - used for inline attachments
        /// </summary>
        [XmlAttribute]
        public string ContentID { get; set; }

        /// <summary>
        /// Physical file path
        /// </summary>
        [XmlAttribute]
        public string FilePath { get; set; }

        /// <summary>
        /// Web URL
        /// </summary>
        [XmlAttribute]
        public string WebUrl { get; set; }

        /// <summary>
        /// .ctor
        /// </summary>
        public EmailAttachment(string contentID, string filePath, string webUrl)
        {
            // ContentID is the key the data classes match on when they replace or update an inline
            // image, so it should stay unique within InlineAttachments.
            ContentID = contentID;
            FilePath = filePath;
            // WebUrl may be null, because some data classes pass their value through unchanged.
            WebUrl = webUrl;
        }

        /// <summary>
        /// .ctor
        /// </summary>
        public EmailAttachment(){}
    }
}
