using System;
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    /// <summary>
    /// FTP notification email
    /// </summary>
    [Serializable]
    [XmlRoot("EmailData")]
    public class FileSystemEmailData : EmailBase
    {
        /// <summary>
        /// Folder name
        /// </summary>
        [XmlElement]
        public string Folder { get; set; }

        /// <summary>
        /// Hot folder name
        /// </summary>
        [XmlElement]
        public string HotFolder { get; set; }

        /// <summary>
        /// Some files were deleted
        /// </summary>
        [XmlElement]
        public bool Deleted { get; set; }

        /// <summary>
        /// Some files were added
        /// </summary>
        [XmlElement]
        public bool Added { get; set; }

        /// <summary>
        /// Deleted and Added are value types, so both are always written, as false when unset.
        /// EmailType is set here since it is not serialized.
        /// </summary>
        public FileSystemEmailData()
        {
            EmailType = EmailType.FileSystemNotification;
        }
    }
}
