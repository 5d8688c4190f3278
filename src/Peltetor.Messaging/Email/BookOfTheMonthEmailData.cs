/*
 * Holds the fields for a book of the month email, all as text: the book's name, description, and
 * preview and embed links, the month and year, and the author's name, website and email.
 */
using System;
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable]
    [XmlRoot("EmailData")]
    public class BookOfTheMonthEmailData : EmailBase
    {
        public BookOfTheMonthEmailData()
        {
            EmailType = EmailType.BookOfTheMonth;
        }

        [XmlElement]
        public String BookName { get; set; }

        /// <summary>
        /// Month and Year are strings, so whoever fills them chooses their format.
        /// </summary>
        [XmlElement]
        public String Month { get; set; }

        [XmlElement]
        public String Year { get; set; }

        [XmlElement]
        public String AuthorName { get; set; }

        [XmlElement]
        public String AuthorWebSite { get; set; }

        [XmlElement]
        public String AuthorEmail { get; set; }

        [XmlElement]
        public String PreviewUrl { get; set; }

        [XmlElement]
        public String EmbedUrl { get; set; }

        [XmlElement]
        public String BookDescription { get; set; }

        [XmlElement]
        public String EmbedCode { get; set; }
    }
}
