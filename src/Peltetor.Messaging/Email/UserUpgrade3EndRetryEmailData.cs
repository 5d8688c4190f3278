/*
 * Upgrade email of type UserUpgrade3EndRetryDeclined. It adds a TrialProLevel flag to the base's
 * first and last names.
 */
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable]
    [XmlRoot("EmailData")]
    public class UserUpgrade3EndRetryEmailData : UserUpgradeSimpleEmailData
    {
        public UserUpgrade3EndRetryEmailData()
            : base(EmailType.UserUpgrade3EndRetryDeclined)
        {
        }

        public bool TrialProLevel { get; set; }
    }
}
