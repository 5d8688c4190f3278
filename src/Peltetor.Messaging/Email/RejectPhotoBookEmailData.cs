/*
 * Data for the rejected photo book email: user and book names, book and guidelines links, and a
 * cover URL. The cover URL is mirrored into a bookCover.jpg inline attachment in the header.
 */
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable]
    [XmlRoot("EmailData")]
    public class RejectPhotoBookEmailData : EmailBase
    {
        private string bookCoverUrl;

        public RejectPhotoBookEmailData()
        {
            EmailType = EmailType.RejectBookEmail;
        }

        [XmlElement("UserName")]
        public string UserName { get; set; }

        [XmlElement("BookName")]
        public string BookName { get; set; }

        [XmlElement("BookUrl")]
        public string BookUrl { get; set; }

        [XmlElement("GuidelinesUrl")]
        public string GuidelinesUrl { get; set; }

        [XmlElement("BookCoverUrl")]
        public string BookCoverUrl
        {
            get => bookCoverUrl;
            set
            {
                bookCoverUrl = value;

                // Removing every bookCover.jpg entry before adding a fresh one leaves exactly one
                // after any number of sets. A null value still adds an attachment, because the
                // value is not checked.
                Header.InlineAttachments.RemoveAll(a => a.ContentID == "bookCover.jpg");
                Header.InlineAttachments.Add(
                    new EmailAttachment(
                        "bookCover.jpg",
                        null,
                        value
                    )
                );
            }
        }
    }
}
