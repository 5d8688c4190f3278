/*
 * Contact-form details for the support email. The four properties have no XML attributes and
 * serialize under their own names.
 */
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable]
    [XmlRoot("EmailData")]
    public class SupportContactUsEmail : EmailBase
    {
        public string Name { get; set; }

        public string Email { get; set; }

        public string Phone { get; set; }

        public string Message { get; set; }

        public SupportContactUsEmail()
        {
            EmailType = EmailType.SupportContactUs;
        }
    }
}
