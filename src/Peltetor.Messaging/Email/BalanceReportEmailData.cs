/*
 * Models a balance report email as XML: a list of users, each with its own list of balance items,
 * plus an admin flag. Both lists are created with their owning object and exposed only through
 * getters, so callers fill them in place with Add. XmlSerializer can still read them back, because
 * it adds entries to an existing get-only collection.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable]
    [XmlRoot("EmailData")]
    public class BalanceReportEmailData : EmailBase
    {
        [Serializable]
        public class BalanceItemData
        {
            [XmlElement]
            public decimal Amount { get; set; }

            [XmlElement]
            public string Status { get; set; }

            [XmlElement]
            public string Type { get; set; }

            [XmlElement]
            public string Description { get; set; }

            [XmlElement]
            public string Date { get; set; }

            [XmlElement]
            public decimal PixValue { get; set; }

            [XmlElement]
            public decimal CashValue { get; set; }
        }

        [Serializable]
        public class BalanceUser
        {
            [XmlElement]
            public string UserEmail { get; set; }

            [XmlElement]
            public string Name { get; set; }

            [XmlElement]
            public decimal Amount { get; set; }

            [XmlElement]
            public decimal CashAmount { get; set; }

            /// <summary>
            /// Written as an Items wrapper holding one Balance element per entry.
            /// </summary>
            [XmlArray]
            [XmlArrayItem("Balance")]
            public List<BalanceItemData> Items { get { return items; } }

            private readonly List<BalanceItemData> items = new List<BalanceItemData>();
        }

        private readonly List<BalanceUser> users = new List<BalanceUser>();

        /// <summary>
        /// Each user becomes a User element inside a Users wrapper, and the list is never null.
        /// </summary>
        [XmlArray]
        [XmlArrayItem("User")]
        public List<BalanceUser> Users { get { return users; } }

        [XmlElement]
        public bool IsAdmin { get; set; }

        public BalanceReportEmailData()
        {
            EmailType = EmailType.BalanceReport;
        }
    }
}
