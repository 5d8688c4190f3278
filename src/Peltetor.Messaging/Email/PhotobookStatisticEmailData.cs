/*
 * Holds a list of book statistic entries, each with a count, a threshold, a date range as strings
 * and Created and Edited flags. It is tagged PhotobookStatistic.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable, XmlRoot("EmailData")]
    public class PhotobookStatisticEmailData : EmailBase
    {
        public PhotobookStatisticEmailData()
            : base()
        {
            EmailType = EmailType.PhotobookStatistic;
        }

        /// <summary>
        /// Created on construction and exposed only through the getter of BookItems. Entries are
        /// added to this one list, which is never replaced.
        /// </summary>
        private List<BItem> items = new List<BItem>();

        [XmlArray, XmlArrayItem("BookItem")]
        public List<BItem> BookItems
        {
            get { return items; }
        }

        [Serializable]
        public class BItem
        {
            [XmlElement]
            public int Threshould { get; set; }
            [XmlElement]
            public int CurrentCount { get; set; }
            [XmlElement]
            public string StartDate { get; set; }
            [XmlElement]
            public string EndDate { get; set; }
			[XmlElement]
			public bool Created { get; set; }
			[XmlElement]
			public bool Edited { get; set; }
        }
    }
}
