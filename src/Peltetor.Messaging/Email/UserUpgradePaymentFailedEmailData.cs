/*
 * Data for the failed upgrade payment email: user name, whether a credit card exists, and that
 * card's ending number and expiry as text.
 */
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email;

[Serializable]
[XmlRoot("EmailData")]
public class UserUpgradePaymentFailedEmailData : EmailBase
{
    public UserUpgradePaymentFailedEmailData()
    {
        EmailType = EmailType.UserUpgradePaymentFailed;
    }

    [XmlElement("Username")]
    public string Username { get; set; }

    [XmlElement("HasCreditCard")]
    public bool HasCreditCard { get; set; }

    [XmlElement("CardEndingNumber")]
    public string CardEndingNumber { get; set; }

    [XmlElement("CardExpirationDate")]
    public string CardExpirationDate { get; set; }
}
