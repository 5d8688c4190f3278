/*
 * Holds image and album ID pairs, each with a count, for the duplicated images email type; each
 * pair is serialized as an Image element inside DuplicatedItems.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;


namespace Peltetor.Messaging.Email
{
    /// <summary>
    /// Duplicated images email
    /// </summary>
    [Serializable]
    [XmlRoot("EmailData")]
    public class DuplicatedImagesEmailData : EmailBase
    {
        /// <summary>
        /// Item
        /// </summary>
        [Serializable]
        public class Item
        {
            /// <summary>
            /// ImageID
            /// </summary>
            [XmlElement]
            public Guid ImageID { get; set; }

            /// <summary>
            /// AlbumID
            /// </summary>
            [XmlElement]
            public Guid AlbumID { get; set; }

            /// <summary>
            /// Count
            /// </summary>
            [XmlElement]
            public int Count { get; set; }
        }

        /// <summary>
        /// Starts as an empty list, so callers can add items right after construction; the
        /// DuplicatedItems setter can put another list in its place, including null.
        /// </summary>
        private List<Item> items = new List<Item>();

        /// <summary>
        /// Duplicated items
        /// </summary>
        [XmlArray]
        [XmlArrayItem("Image")]
        public List<Item> DuplicatedItems
        {
            get { return items; }
            set { items = value; }
        }

        /// <summary>
        /// .ctor
        /// </summary>
        public DuplicatedImagesEmailData()
        {
            // Sets the type tag; the serialized XML does not carry it because EmailType is
            // ignored.
            EmailType = EmailType.DuplicatedImages;
        }
    }
}
