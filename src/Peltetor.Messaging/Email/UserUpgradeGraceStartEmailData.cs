/*
 * Grace-period start upgrade email that only passes its email type and inherits first and last
 * names.
 */
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email;

[Serializable]
[XmlRoot("EmailData")]
public class UserUpgradeGraceStartEmailData : UserUpgradeSimpleEmailData
{
    public UserUpgradeGraceStartEmailData()
        : base(EmailType.UserUpgradeGraceStart)
    {
    }
}
