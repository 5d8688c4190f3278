/*
 * Data for the in-store user email: the user's email, password, name, coupon, credits and promo
 * offer. It also carries the salesman's name, signature and greeting.
 */
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email;

[Serializable]
[XmlRoot("EmailData")]
public class UserInStoreEmailData : EmailBase
{
    [XmlElement("UserEmail")]
    public string UserEmail { get; set; }

    [XmlElement("Password")]
    public string Password { get; set; }
    
    [XmlElement("PromoOffer")]
    public string PromoOffer { get; set; }

    [XmlElement("SalesmanName")]
    public string SalesmanName { get; set; }
    
    [XmlElement("SalesmanSignature")]
    public string SalesmanSignature { get; set; }
    
    [XmlElement("SalesmanGreeting")]
    public string SalesmanGreeting { get; set; }
    
    /// <summary>
    /// Credits is plain text, so any number formatting must be done before it is set.
    /// </summary>
    [XmlElement("Credits")]
    public string Credits { get; set; }
        
    [XmlElement("UserName")]
    public string UserName { get; set; }
    
    [XmlElement("CouponCode")]
    public string CouponCode { get; set; }

    public UserInStoreEmailData()
    {
        EmailType = EmailType.UserInStoreEmail;
    }
}
