using System;
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    /// <summary>
    /// Notification email data class.
    /// </summary>
    [Serializable]
    [XmlRoot("EmailData")]
    public class NotificationEmailData : EmailBase
    {
        /// <summary>
        /// Notification name
        /// </summary>
        [XmlElement] 
        public string Name { get; set; }

        /// <summary>
        /// Send date formatted string
        /// </summary>
        [XmlElement]
        public string FormattedDate { get; set; }

        /// <summary>
        /// FormattedDate is already text, so the caller chooses the date format. The type is set
        /// here, not serialized.
        /// </summary>
        public NotificationEmailData()
        {
            EmailType = EmailType.Notification;
        }
    }
}
