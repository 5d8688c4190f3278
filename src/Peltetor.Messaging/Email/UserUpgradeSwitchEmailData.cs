/*
 * Data for the subscription switch email: price, charge date, card ending and expiration as text,
 * plus the current and old subscription and a name.
 */
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email;

[Serializable]
[XmlRoot("EmailData")]
public class UserUpgradeSwitchEmailData : EmailBase
{
    public UserUpgradeSwitchEmailData()
    {
        EmailType = EmailType.UserUpgradeSwitch;
    }

    /// <summary>
    /// HasCreditCard is the only field here that is not text. Every other value arrives
    /// preformatted.
    /// </summary>
    [XmlElement("HasCreditCard")]
    public bool HasCreditCard { get; set; }

    [XmlElement("Price")]
    public string Price { get; set; }

    [XmlElement("ChargeDate")]
    public string ChargeDate { get; set; }

    [XmlElement("CardEndingNumber")]
    public string CardEndingNumber { get; set; }

    [XmlElement("ExpirationDate")]
    public string ExpirationDate { get; set; }

    [XmlElement("Subscription")]
    public string Subscription { get; set; }

    [XmlElement("OldSubscription")]
    public string OldSubscription { get; set; }
        
    [XmlElement("Name")]
    public string Name { get; set; }
}
