/*
 * Carries the fields for a photo book sharing email and keeps Header.InlineAttachments in step
 * with the cover image, since setting BookCoverUrl replaces the inline attachment whose content ID
 * is bookCover.jpg. ExcludedAttachments is derived from OwnerHasProAccount, so the pro flag
 * decides which attachment names are left out of the letter.
 */
using System;
using System.Xml.Serialization;


namespace Peltetor.Messaging.Email
{
    /// <summary>
    /// Distribute photo book email
    /// </summary>
    [Serializable]
    [XmlRoot("EmailData")]
    public class DistributePhotoBookEmailData : EmailBase
    {
        /// <summary>
        /// Name
        /// </summary>
        [XmlElement]
        public string Name { get; set; }

        /// <summary>
        /// BookName
        /// </summary>
        [XmlElement]
        public string BookName { get; set; }

        /// <summary>
        /// TextName
        /// </summary>
        [XmlElement]
        public string TextName { get; set; }

        /// <summary>
        /// OwnerGalleryUrl
        /// </summary>
        [XmlElement]
        public string OwnerGalleryUrl { get; set; }

        /// <summary>
        /// BookCoverUrl
        /// </summary>
        [XmlElement]
        public string BookCoverUrl
        {
            get { return bookCoverUrl; }
            set
            {
                bookCoverUrl = value;
                // Removing every earlier bookCover.jpg entry before adding leaves one entry per
                // set, so setting the URL twice gives a single attachment holding the latest URL;
                // a null value still adds an entry, with a null WebUrl.
                Header.InlineAttachments.RemoveAll(a => a.ContentID == "bookCover.jpg");
                Header.InlineAttachments.Add(new EmailAttachment("bookCover.jpg", null, value));
            }
        }

        /// <summary>
        /// Message
        /// </summary>
        [XmlElement]
        public string Message { get; set; }

        /// <summary>
        /// SharingUrl
        /// </summary>
        [XmlElement]
        public string SharingUrl { get; set; }

        /// <summary>
        /// OwnerHasProAccount
        /// </summary>
        [XmlElement]
        public bool OwnerHasProAccount { get => ownerHasProAccount; set => ownerHasProAccount = value; }

        /// <summary>
        /// ExcludedAttachments
        /// </summary>
        [XmlElement]
        public override string[] ExcludedAttachments
        {
            get 
            {
                // A new array is built on each read: for a pro owner it holds the two names to
                // exclude, otherwise it is empty.
                return OwnerHasProAccount ? new[] {"Orders/eHeader.gif", "eNavigation.jpg" } : new string[0];
            } 
        }

        /// <summary>
        /// .ctor
        /// </summary>
        public DistributePhotoBookEmailData()
        {
            EmailType = EmailType.DistributeBookEmail;
        }

        private string bookCoverUrl;
        private bool ownerHasProAccount;
    }
}
