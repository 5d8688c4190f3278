/*
 * Grace-period end upgrade email that only passes its email type and inherits first and last
 * names.
 */
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email;

[Serializable]
[XmlRoot("EmailData")]
public class UserUpgradeGraceEndEmailData : UserUpgradeSimpleEmailData
{
    public UserUpgradeGraceEndEmailData()
        : base(EmailType.UserUpgradeGraceEnd)
    {
    }
}
