/*
 * Base for simple upgrade emails that carry only first and last names. Subclasses pass their email
 * type to its one constructor.
 */
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable]
    [XmlRoot("EmailData")]
    public class UserUpgradeSimpleEmailData : EmailBase
    {
        public UserUpgradeSimpleEmailData(EmailType emailType)
        {
            EmailType = emailType;
        }

        [XmlElement("FirstName")]
        public string FirstName { get; set; }

        [XmlElement("LastName")]
        public string LastName { get; set; }
    }
}
