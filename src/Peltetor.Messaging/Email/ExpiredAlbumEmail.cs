using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    /// <summary>
    /// Album expire email data class
    /// </summary>
    [Serializable]
    [XmlRoot("EmailData")]
    public class ExpiredAlbumEmail : EmailBase
    {
        /// <summary>
        /// UserName
        /// </summary>
        [XmlElement]
        public string UserName { get; set; }

        /// <summary>
        /// DetailsUrl
        /// </summary>
        [XmlElement]
        public string DetailsUrl { get; set; }

        /// <summary>
        /// AlbumDetails
        /// </summary>
        [XmlArray, XmlArrayItem("AlbumData")]
        public List<AlbumData> AlbumDetails { get { return albumData; } }

        /// <summary>
        /// DeleteDate
        /// </summary>
        [XmlElement]
        public string DeleteDate { get; set; }

        /// <summary>
        /// Created once and never replaced. AlbumDetails has no setter, so callers and
        /// deserialization fill this list through Add, with each entry written as AlbumData.
        /// </summary>
        private readonly List<AlbumData> albumData = new List<AlbumData>();

        public ExpiredAlbumEmail()
        {
            // Sets the type the XML does not carry. DeleteDate and CreatedDate are strings, so
            // their format is whatever the caller supplies.
            EmailType = EmailType.AlbumExpireEmail;
        }
        /// <summary>
        /// AlbumData
        /// </summary>
        public class AlbumData
        {
            /// <summary>
            /// AlbumName
            /// </summary>
            [XmlElement]
            public string AlbumName { get; set; }

            /// <summary>
            /// ImageCount
            /// </summary>
            [XmlElement]
            public int ImageCount { get; set; }

            /// <summary>
            /// CreatedDate
            /// </summary>
            [XmlElement]
            public string CreatedDate { get; set; }

        }
    }
}
