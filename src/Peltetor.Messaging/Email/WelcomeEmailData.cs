/*
 * Data for the welcome email: user email, password, coupon code and user name, each serialized as
 * its own element under EmailData.
 */
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email;

[Serializable]
[XmlRoot("EmailData")]
public class WelcomeEmailData : EmailBase
{
    [XmlElement("UserEmail")]
    public string UserEmail { get; set; }

    [XmlElement("Password")]
    public string Password { get; set; }
    
    [XmlElement("CouponCode")]
    public string CouponCode { get; set; }
    
    [XmlElement("UserName")]
    public string UserName { get; set; }
        
    public WelcomeEmailData()
    {
        EmailType = EmailType.WelcomeEmail;
    }
}
