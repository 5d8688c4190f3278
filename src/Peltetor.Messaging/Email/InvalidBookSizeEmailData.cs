/*
 * Groups books by owner for the invalid book size email: Users holds BookOwners entries, each
 * owner lists Bookitem entries, and each book carries its own BookHistoryItem list. The result
 * nests as Users/User, Items/Book and HistoryItems/History elements under EmailData. The lists
 * have getters only and start empty, so callers fill them through Add rather than by assigning new
 * lists.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Peltetor.Messaging.Email
{
    /// <summary>
    /// Photobook with proproduct/size xml email data class
    /// </summary>
    [Serializable]
    [XmlRoot("EmailData")]
    public class InvalidBookSizeEmailData : EmailBase
    {
        /// <summary>
        /// Users list
        /// </summary>
        [XmlArray, XmlArrayItem("User")]
        public List<BookOwners> Users { get { return users; } }

        /// <summary>
        /// Created with the instance. Because Users has no setter, XmlSerializer fills this same
        /// list when reading, adding one BookOwners per User element.
        /// </summary>
        private List<BookOwners> users = new List<BookOwners>();

        public InvalidBookSizeEmailData()
        {
            EmailType = EmailType.InvalidBookSize;
        }

        /// <summary>
        /// User data class
        /// </summary>
        [Serializable]
        public class BookOwners
        {
            /// <summary>
            /// UserEmail
            /// </summary>
            [XmlElement] public string UserEmail { get; set; }

            /// <summary>
            /// Items list
            /// </summary>
            [XmlArray, XmlArrayItem("Book")]
            public List<Bookitem> Items { get { return bookItems; } }

            /// <summary>
            /// Readonly, so each owner keeps the same book list for its whole life; books are added
            /// to it, and the list itself is never replaced.
            /// </summary>
            private readonly List<Bookitem> bookItems = new List<Bookitem>();
        }

        /// <summary>
        /// One earlier size and product kind record of a book, written as a History element inside
        /// that book's HistoryItems array.
        /// </summary>
        [Serializable]
        public class BookHistoryItem
        {
            [XmlElement]
            public string HistorySize { get; set; }

            [XmlElement]
            public int HistoryProductKindID { get; set; }

            [XmlElement]
            public int HistoryXMLProductKindID { get; set; }
            
            [XmlElement]
            public string HistoryCreatedDate { get; set; }
        }
        /// <summary>
        /// Photobook data class
        /// </summary>
        [Serializable]
        public class Bookitem
        {
            /// <summary>
            /// Read-only view of historyItems; each BookHistoryItem added appears as one History
            /// element.
            /// </summary>
            [XmlArray, XmlArrayItem("History")]
		    public List<BookHistoryItem> HistoryItems { get { return historyItems; } }
            /// <summary>
            /// BookName
            /// </summary>
            [XmlElement]
            public string BookName { get; set; }

            /// <summary>
            /// DisplaySize
            /// </summary>
            [XmlElement]
            public string DisplaySize { get; set; }

            /// <summary>
            /// XmlSize
            /// </summary>
            [XmlElement]
            public string XmlSize { get; set; }

            /// <summary>
            /// BookProductKindID
            /// </summary>
            [XmlElement]
            public int BookProductKindID { get; set; }

            /// <summary>
            /// XMLProductKindID
            /// </summary>
            [XmlElement]
            public int XMLProductKindID { get; set; }

            /// <summary>
            /// BookCreatedDate
            /// </summary>
            [XmlElement]
            public string BookCreatedDate { get; set; }

            /// <summary>
            /// BookID
            /// </summary>
            [XmlElement]
            public string BookID { get; set; }

            private List<BookHistoryItem> historyItems = new List<BookHistoryItem>();
        }
    }
}
