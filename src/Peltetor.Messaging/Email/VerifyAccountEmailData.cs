/*
 * Carries the verification link for the account verification email as a VerifyEmailURL element.
 */
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email;

[Serializable]
[XmlRoot("EmailData")]
public class VerifyAccountEmailData : EmailBase
{
    public VerifyAccountEmailData()
    {
        EmailType = EmailType.VerifyAccount;
    }

    [XmlElement("VerifyEmailURL")]
    public string VerifyEmailURL { get; set; }
}
