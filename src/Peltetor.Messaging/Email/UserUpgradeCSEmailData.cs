/*
 * Upgrade email of type UserUpgradeCS. It adds email, phone and reason, which have no XML
 * attributes, to the base's names.
 */
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable]
    [XmlRoot("EmailData")]
    public class UserUpgradeCSEmailData : UserUpgradeSimpleEmailData
    {
        public UserUpgradeCSEmailData()
            : base(EmailType.UserUpgradeCS)
        {
        }

        public string Email { get; set; }

        public string Phone { get; set; }

        public string Reason { get; set; }
    }
}
