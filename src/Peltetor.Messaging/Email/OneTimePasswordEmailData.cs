/*
 * Carries the values for a one-time password email as XML under an EmailData root. The constructor
 * sets the email type, so the serialized record names its kind.
 */
using System;
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable]
    [XmlRoot( "EmailData" )]
    public class OneTimePasswordEmailData : EmailBase
    {
        public OneTimePasswordEmailData()
        {
            EmailType = EmailType.OneTimePassword;
        }

        #region Overrides

        #region XML Serialized Properties

        [XmlElement]
        public string Name { get; set; }

        [XmlElement]
        public string SubmittedDate { get; set; }

        [XmlElement]
        public string Password { get; set; }

        [XmlElement]
        public int MinutesTillExpiration { get; set; }

        #endregion

        #endregion
    }
}
