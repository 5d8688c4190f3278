/*
 * Grace-period reminder upgrade email. It passes its email type to the base constructor and
 * inherits first and last names.
 */
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable]
    [XmlRoot("EmailData")]
    public class UserUpgradeGraceRemindEmailData : UserUpgradeSimpleEmailData
    {
        public UserUpgradeGraceRemindEmailData()
            : base(EmailType.UserUpgradeGraceRemind)
        {
        }
    }
}
