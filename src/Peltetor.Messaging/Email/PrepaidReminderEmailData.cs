/*
 * Adds no fields of its own. It only replaces the EmailType set by UserPrepaidEmailData's
 * constructor with PrepaidReminderEmail.
 */
using System;
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable, XmlRoot("EmailData")]
    public class PrepaidReminderEmailData : UserPrepaidEmailData
    {
        public PrepaidReminderEmailData() 
            : base()
        {
            EmailType = EmailType.PrepaidReminderEmail;
        }
    }
}
