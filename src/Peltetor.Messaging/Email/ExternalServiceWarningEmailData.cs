using System;
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    /// <summary>
    /// External service warning email.
    /// </summary>
    [Serializable]
    [XmlRoot("EmailData")]
    public class ExternalServiceWarningEmailData : EmailBase
    {
        /// <summary>
        /// External service name (Avalara, Bluefin, Zapwise, etc.)
        /// </summary>
        [XmlElement]
        public string ServiceName { get; set; }

        /// <summary>
        /// Order number. (Inner ID, not Peltetor order number)
        /// </summary>
        [XmlElement]
        public string OrderNumber { get; set; }

        /// <summary>
        /// Order link for manual processing. Can be null or empty.
        /// </summary>
        [XmlElement]
        public string OrderLink { get; set; }

        /// <summary>
        /// Warning message. Can conatin some details about the issue.
        /// </summary>
        [XmlElement]
        public string Message { get; set; }

        /// <summary>
        /// OrderLink may be null. A null string property is left out of the XML rather than written
        /// empty. The type itself is set here, not read from the XML.
        /// </summary>
        public ExternalServiceWarningEmailData()
        {
            EmailType = EmailType.ExternalServiceWarning;
        }
    }
}
