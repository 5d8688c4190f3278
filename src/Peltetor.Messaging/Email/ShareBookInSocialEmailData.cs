/*
 * Data for the share-book-in-social email: user email, share, tweet, book list and unsubscribe
 * links, and a name. Its book image URL is tracked by a BookImg.jpg inline attachment in the
 * header.
 */
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable]
    [XmlRoot("EmailData")]
    public class ShareBookInSocialEmailData : EmailBase
    {
        private string bookImg;

        [XmlElement("UserEmail")]
        public string UserEmail { get; set; }

        [XmlElement("ShareLink")]
        public string ShareLink { get; set; }

        [XmlElement("TweetLink")]
        public string TweetLink { get; set; }

        [XmlElement("BookListLink")]
        public string BookListLink { get; set; }

        [XmlElement("UnsubscribeLink")]
        public string UnsubscribeLink { get; set; }

        [XmlElement("BookImg")]
        public string BookImg
        {
            get => bookImg;
            set
            {
                bookImg = value;

                // Creates the BookImg.jpg attachment on first use. Later sets only refresh its
                // WebUrl.
                if (!Header.InlineAttachments.Exists(x => x.ContentID == "BookImg.jpg"))
                {
                    Header.InlineAttachments.Add(new EmailAttachment("BookImg.jpg", null, value));
                }
                Header.InlineAttachments.Find(x => x.ContentID == "BookImg.jpg").WebUrl = value;

                // A null or empty value removes the entry right after it was updated, so clearing
                // the image leaves no BookImg.jpg attachment. Setting a URL again re-creates it
                // through the check above.
                if (string.IsNullOrEmpty(value) && Header.InlineAttachments.Exists(x => x.ContentID == "BookImg.jpg"))
                {
                    Header.InlineAttachments.RemoveAt(Header.InlineAttachments.FindIndex(x => x.ContentID == "BookImg.jpg"));
                }
            }
        }

        [XmlElement("Name")]
        public string Name { get; set; }

        public ShareBookInSocialEmailData()
        {
            EmailType = EmailType.ShareBookInSocialEmail;
        }
    }
}
