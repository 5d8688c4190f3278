/*
 * Data for the year-in-review book email: book name, link and a product type that defaults to
 * Books. Its book image URL is mirrored into a bookImg.jpg inline attachment.
 */
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable]
    [XmlRoot("EmailData")]
    public class YearInReviewBookEmailData : EmailBase
    {
        private string bookImg;

        public YearInReviewBookEmailData()
        {
            EmailType = EmailType.YearInReviewBook;
            // The enum name is fully qualified because inside this class ProductType means the int
            // property. The cast stores the value as a number.
            ProductType = (int)Peltetor.Messaging.ProductType.Books;
        }

        [XmlElement("BookName")]
        public string BookName { get; set; }

        [XmlElement("Link")]
        public string Link { get; set; }

        [XmlElement("ProductType")]
        public int ProductType { get; set; }

        [XmlElement("BookImg")]
        public string BookImg
        {
            get => bookImg;
            set
            {
                bookImg = value;

                // Creates the bookImg.jpg attachment on the first set. Later sets only refresh its
                // WebUrl.
                if (!Header.InlineAttachments.Exists(x => x.ContentID == "bookImg.jpg"))
                {
                    Header.InlineAttachments.Add(new EmailAttachment("bookImg.jpg", null, value));
                }
                Header.InlineAttachments.Find(x => x.ContentID == "bookImg.jpg").WebUrl = value;

                // A null or empty value removes the attachment just updated, so none is left. A
                // later non-empty set re-creates it.
                if (string.IsNullOrEmpty(value) && Header.InlineAttachments.Exists(x => x.ContentID == "bookImg.jpg"))
                {
                    Header.InlineAttachments.RemoveAt(Header.InlineAttachments.FindIndex(x => x.ContentID == "bookImg.jpg"));
                }
            }
        }
    }
}
