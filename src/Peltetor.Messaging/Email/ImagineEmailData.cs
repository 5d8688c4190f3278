/*
 * Carries the fields for the imagine email, where the ShowBook and ShowWallDecor flags sit beside
 * their links, and mirrors the two start images into Header.InlineAttachments. Each image setter
 * stores the URL and then adds, updates or removes the inline attachment with its fixed content
 * ID, so the header follows the last value set.
 */
using System;
using System.Xml.Serialization;


namespace Peltetor.Messaging.Email
{
    /// <summary>
    /// Imagine email xml data class
	/// <para>It is used to create xml data for imagine email</para>
    /// </summary>
    [Serializable]
    [XmlRoot("EmailData")]
    public class ImagineEmailData : EmailBase
    {
        /// <summary>
        /// Backing fields; the property setters below also change the header's inline attachments.
        /// </summary>
        private string startBookImg;
        private string startWallDecorImg;
        /// <summary>
		/// UserEmail
		/// </summary>
		[XmlElement] public string UserEmail { get; set; }

		/// <summary>
		/// ShowBook
		/// </summary>
        [XmlElement] public bool ShowBook { get; set; }
        
        /// <summary>
        /// ShowWallDecor
        /// </summary>
        [XmlElement] public bool ShowWallDecor { get; set; }
        
        /// <summary>
        /// StartBookLink
        /// </summary>
        [XmlElement] public string StartBookLink { get; set; }

        /// <summary>
        /// UnsubscribeLink
        /// </summary>
        [XmlElement] public string UnsubscribeLink { get; set; }

        /// <summary>
        /// StartWallDecorLink
        /// </summary>
        [XmlElement] public string StartWallDecorLink { get; set; }

        /// <summary>
        /// StartBookImg
        /// </summary>
        [XmlElement]
        public string StartBookImg {
            get => startBookImg;
            set {
                startBookImg = value;

                // The entry is added only when it is missing, so repeated sets reuse one
                // attachment instead of piling up duplicates; the next line writes the URL into
                // the first entry that Find returns.
                if (!Header.InlineAttachments.Exists(x => x.ContentID == "StartBookImg.jpg"))
                {
                    Header.InlineAttachments.Add(new EmailAttachment("StartBookImg.jpg", null, value));
                }
                Header.InlineAttachments.Find(x => x.ContentID == "StartBookImg.jpg").WebUrl = value;
                // An empty or null value drops the attachment. Setting "x" and then "" first adds
                // an entry with WebUrl "x", then blanks it and removes it, leaving no
                // StartBookImg.jpg entry.
                if (string.IsNullOrEmpty(value))
                {
                    if (Header.InlineAttachments.Exists(x => x.ContentID == "StartBookImg.jpg"))
                    {
                        Header.InlineAttachments.RemoveAt(Header.InlineAttachments.FindIndex(x => x.ContentID == "StartBookImg.jpg"));
                    }
                }
            }
        }

        /// <summary>
        /// StartWallDecorImg
        /// </summary>
        [XmlElement]
        public string StartWallDecorImg { 
            get => startWallDecorImg;
            set{
                startWallDecorImg = value;
                if (!Header.InlineAttachments.Exists(x => x.ContentID == "StartWallDecorImg.jpg"))
                {
                    Header.InlineAttachments.Add(new EmailAttachment("StartWallDecorImg.jpg", null, value));
                }
                Header.InlineAttachments.Find(x => x.ContentID == "StartWallDecorImg.jpg").WebUrl = value;
                // Same rule as StartBookImg, keyed on StartWallDecorImg.jpg; only the first
                // matching entry is removed.
                if (string.IsNullOrEmpty(value))
                {
                    if (Header.InlineAttachments.Exists(x => x.ContentID == "StartWallDecorImg.jpg"))
                    {
                        Header.InlineAttachments.RemoveAt(Header.InlineAttachments.FindIndex(x => x.ContentID == "StartWallDecorImg.jpg"));
                    }
                }
            }
        }
        /// <summary>
        /// Name of the user to whom the letter is sent
        /// </summary>
        [XmlElement]
        public string Name { get; set; }

        public ImagineEmailData()
        {
            EmailType = EmailType.ImagineEmail;
        }
    }
}
