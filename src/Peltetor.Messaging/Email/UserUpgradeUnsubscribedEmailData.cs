/*
 * Carries an expiry date as text and a cancellation URI for the upgrade unsubscribed email.
 */
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email;

[Serializable]
[XmlRoot("EmailData")]
public class UserUpgradeUnsubscribedEmailData : EmailBase
{
    public UserUpgradeUnsubscribedEmailData()
    {
        EmailType = EmailType.UserUpgradeUnsubscribed;
    }

    [XmlElement("ExpiredDate")]
    public string ExpiredDate { get; set; }

    [XmlElement("ProServiceCancellationUri")]
    public string ProServiceCancellationUri { get; set; }
}
