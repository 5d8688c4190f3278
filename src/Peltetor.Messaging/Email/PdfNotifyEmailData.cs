/*
 * Carries a single Url for an email tagged PdfNotifyEmail, serialized under EmailData.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable, XmlRoot("EmailData")]
    public class PdfNotifyEmailData : EmailBase
    {
        public PdfNotifyEmailData() 
            : base()
        {
            EmailType = EmailType.PdfNotifyEmail;
        }

        [XmlElement]
        public string Url { get; set; }
    }
}
