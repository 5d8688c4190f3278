using System;
using System.Xml.Serialization;


namespace Peltetor.Messaging.Email
{
    /// <summary>
    /// Guest book notification email data class.
    /// </summary>
    [Serializable]
    [XmlRoot("EmailData")]
    public class GuestBookNotificationEmailData : EmailBase
    {
        /// <summary>
        /// Guest name.
        /// </summary>
        [XmlElement]
        public string Name { get; set; }

        /// <summary>
        /// Guest email.
        /// </summary>
        [XmlElement]
        public string Email { get; set; }

        /// <summary>
        /// Album name.
        /// </summary>
        [XmlElement]
        public string AlbumName { get; set; }

        /// <summary>
        /// Guest message.
        /// </summary>
        [XmlElement]
        public string Message { get; set; }

        /// <summary>
        /// Link to guest book
        /// </summary>
        [XmlElement]
        public string GuestBookLink { get; set; }

        /// <summary>
        /// All fields are strings written as given, and any left null are omitted from the XML.
        /// EmailType is set here since it is excluded from serialization.
        /// </summary>
        public GuestBookNotificationEmailData()
        {
            EmailType = EmailType.GuestBookNotification;
        }
    }
}
