/*
 * Carries only a Name element for the WePayReplacement email type.
 */
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email;

[Serializable]
[XmlRoot("EmailData")]
public class WePayReplacementEmailData : EmailBase
{
    [XmlElement("Name")]
    public string Name { get; set; }

    public WePayReplacementEmailData()
    {
        EmailType = EmailType.WePayReplacement;
    }
}
