using System;
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    /// <summary>
    /// Gift note email data class
    /// </summary>
    [Serializable]
    [XmlRoot("EmailData")]
    public class GiftNoteEmailData : EmailBase
    {
        /// <summary>
        /// Gift text
        /// </summary>
        [XmlElement]
        public string GiftNote { get; set; }

        /// <summary>
        /// Sets the type the XML omits. A null GiftNote leaves its element out.
        /// </summary>
        public GiftNoteEmailData()
        {
            EmailType = EmailType.GiftNote;
        }
    }
}
