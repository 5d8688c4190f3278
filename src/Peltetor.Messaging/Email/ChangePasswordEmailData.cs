/*
 * Carries the recipient's name and the submission date, as text, for the change-password message,
 * tagged with ChangePasswordEmail.
 */
using System;
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable]
    [XmlRoot("EmailData")]
    public class ChangePasswordEmailData : EmailBase
    {
        public ChangePasswordEmailData()
        {
            EmailType = EmailType.ChangePasswordEmail;
        }

        [XmlElement]
        public String Name { get; set; }

        [XmlElement]
        public String SubmittedDate { get; set; }
    }
}
