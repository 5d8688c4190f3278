/*
 * Holds the data for a book editor feedback email. It pairs the sender's full name and feedback
 * text with the book id and subtitle, and with browser details such as the user agent and the
 * window, document and screen sizes, all kept as text.
 */
using System;
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable]
    [XmlRoot("EmailData")]
    public class BookEditorFeedbackEmailData : EmailBase
    {
        public BookEditorFeedbackEmailData()
        {
            EmailType = EmailType.BookEditorFeedbackEmailData;
        }

        [XmlElement]
        public String FullName { get; set; }

        [XmlElement]
        public String Feedback { get; set; }

        [XmlElement]
        public String UserAgent { get; set; }

        [XmlElement]
        public String SubTitle { get; set; }

        [XmlElement]
        public String BookId { get; set; }

        [XmlElement]
        public String WindowSize { get; set; }

        [XmlElement]
        public String DocumentSize { get; set; }

        [XmlElement]
        public String ScreenSize { get; set; }
    }
}
