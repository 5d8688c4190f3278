/*
 * Carries the recipient's name and the submission date, as text, for the change-email message,
 * tagged with ChangeEmailEmail.
 */
using System;
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable]
    [XmlRoot("EmailData")]
    public class ChangeEmailEmailData : EmailBase
    {
        public ChangeEmailEmailData()
        {
            EmailType = EmailType.ChangeEmailEmail;
        }

        [XmlElement]
        public String Name { get; set; }

        [XmlElement]
        public String SubmittedDate { get; set; }
    }
}
