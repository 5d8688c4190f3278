/*
 * Upgrade email of type UserUpgrade2EndRetryDeclined. It adds a TrialProLevel flag to the base's
 * first and last names.
 */
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable]
    [XmlRoot("EmailData")]
    public class UserUpgrade2EndRetryEmailData : UserUpgradeSimpleEmailData
    {
        public UserUpgrade2EndRetryEmailData()
            : base(EmailType.UserUpgrade2EndRetryDeclined)
        {
        }

        public bool TrialProLevel {get; set;}
    }
}
