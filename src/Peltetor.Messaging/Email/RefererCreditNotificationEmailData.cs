/*
 * Referral credit email that reuses RefererNotificationEmailData's name fields. Its constructor
 * runs after the base one, so its email type replaces the base's.
 */
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable]
    [XmlRoot("EmailData")]
    public class RefererCreditNotificationEmailData : RefererNotificationEmailData
    {
        public RefererCreditNotificationEmailData()
        {
            EmailType = EmailType.RefererCreditNotification;
        }
    }
}
