/*
 * Carries the URL for the uploaded PDF notification email, serialized as a Url element.
 */
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable]
    [XmlRoot("EmailData")]
    public class UploadPdfNotificationEmailData : EmailBase
    {
        [XmlElement("Url")]
        public string Url { get; set; }

        public UploadPdfNotificationEmailData()
        {
            EmailType = EmailType.UploadPdfNotificationEmail;
        }
    }
}
