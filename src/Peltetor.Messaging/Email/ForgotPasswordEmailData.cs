using System;
using System.Xml.Serialization;


namespace Peltetor.Messaging.Email
{
    /// <summary>
    /// Forgot password email data
    /// </summary>
    [Serializable]
    [XmlRoot("EmailData")]
    public class ForgotPasswordEmailData : EmailBase
    {
        /// <summary>
        /// Name
        /// </summary>
        [XmlElement]
        public string Name { get; set; }

        /// <summary>
        /// ForgotEmailURL
        /// </summary>
        [XmlElement]
        public string ForgotEmailURL { get; set; }

        /// <summary>
        /// SiteURL
        /// </summary>
        [XmlElement]
        public string SiteURL { get; set; }

        /// <summary>
        /// UnsuccessfullAttemptsCountExceeded
        /// </summary>
        [XmlElement]
        public bool UnsuccessfullAttemptsCountExceeded { get; set; }

        /// <summary>
        /// DateAccountWasBlocked
        /// </summary>
        [XmlElement]
        public string DateAccountWasBlocked { get; set; }
        
        /// <summary>
        /// .ctor
        /// </summary>
        public ForgotPasswordEmailData()
        {
            // UnsuccessfullAttemptsCountExceeded is always written and is false by default.
            // DateAccountWasBlocked is free text and is left out of the XML while null. EmailType
            // is not serialized and is set here.
            EmailType = EmailType.ForgotPassword;
        }
    }
}
