/*
 * Carries the data for a notice that a book moved from one state to another, with the job number,
 * user name, date and an optional comment.
 */
using System;
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable]
    [XmlRoot("EmailData")]
    public class BookStateChangedRemindEmailData : EmailBase
    {
        public BookStateChangedRemindEmailData()
        {
            EmailType = EmailType.BookStateChangedRemind;
        }

        [XmlElement]
        public String CommentMessage { get; set; }

        /// <summary>
        /// Stored apart from CommentMessage and never derived from it here, so the sender must set
        /// it to match.
        /// </summary>
        [XmlElement]
        public Boolean IsCommentEmpty { get; set; }

        [XmlElement]
        public String OldState { get; set; }

        [XmlElement]
        public String NewState { get; set; }

        [XmlElement]
        public String Username { get; set; }

        [XmlElement]
        public String Date { get; set; }

        [XmlElement]
        public String JobNumber { get; set; }
    }
}
