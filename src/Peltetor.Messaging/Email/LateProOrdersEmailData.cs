using System.Collections.Generic;
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    /// <summary>
    /// Data of pro orders email.
    /// </summary>
    [System.Serializable]
    [XmlRoot("EmailData")]
    public class LateProOrdersEmailData : EmailBase
    {
        /// <summary>
        /// List of orders
        /// </summary>
        [XmlArray, XmlArrayItem("Order")]
        public List<LateProOrder> Orders;

        /// <summary>
        /// Item of list of orders
        /// </summary>
        [System.Serializable]
        public class LateProOrder
        {
            /// <summary>
            /// Status of the order
            /// </summary>
            [XmlElement]
            public string Status { get; set; }

            /// <summary>
            /// Order number
            /// </summary>
            [XmlElement]
            public string Number { get; set; }

            /// <summary>
            /// Creation date
            /// </summary>
            [XmlElement]
            public string OrderDate { get; set; }

            /// <summary>
            /// Ship by date
            /// </summary>
            [XmlElement]
            public string ShipDate { get; set; }

            /// <summary>
            /// Link for order
            /// </summary>
            [XmlElement]
            public string Url { get; set; }
        }
        /// <summary>
        /// Orders is a public field with no initializer, so it stays null until assigned. A null
        /// list is omitted from the XML, and each entry is written as an Order element. EmailType
        /// is set here.
        /// </summary>
        public LateProOrdersEmailData()
        {
            EmailType = EmailType.LateProOrderWarning;
        }
    }
}
