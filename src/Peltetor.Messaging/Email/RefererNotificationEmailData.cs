/*
 * Holds the referer and referee names for the referral notification email. Each person has a
 * first, last and full name, and each is serialized as its own element under EmailData.
 */
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable]
    [XmlRoot("EmailData")]
    public class RefererNotificationEmailData : EmailBase
    {
        [XmlElement("RefererFirstName")]
        public string RefererFirstName { get; set; }

        [XmlElement("RefererLastName")]
        public string RefererLastName { get; set; }

        /// <summary>
        /// Full names are stored values, not built from the first and last names, so callers must
        /// fill them separately.
        /// </summary>
        [XmlElement("RefererFullName")]
        public string RefererFullName { get; set; }

        [XmlElement("RefereeFirstName")]
        public string RefereeFirstName { get; set; }

        [XmlElement("RefereeLastName")]
        public string RefereeLastName { get; set; }

        [XmlElement("RefereeFullName")]
        public string RefereeFullName { get; set; }

        public RefererNotificationEmailData()
        {
            EmailType = EmailType.RefererNotification;
        }
    }
}
