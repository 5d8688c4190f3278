using System;
using System.Xml.Serialization;


namespace Peltetor.Messaging.Email
{
    /// <summary>
	/// Invitation email data class
    /// </summary>
    [Serializable]
    [XmlRoot("EmailData")]
    public class InvitationEmail : EmailBase
    {
        /// <summary>
		/// UserEmail
		/// </summary>
		[XmlElement] public string UserEmail { get; set; }
		
        /// <summary>
		/// UserMessage
		/// </summary>
		[XmlElement] public string UserMessage { get; set; }
	
        /// <summary>
		/// RegUrl
		/// </summary>
		[XmlElement] public string RegUrl { get; set; }
	
        /// <summary>
		/// UserRefNumber
		/// </summary>
		[XmlElement] public string UserRefNumber { get; set; }
	
        /// <summary>
		/// RefRegUrl
		/// </summary>
		[XmlElement] public string RefRegUrl { get; set; }

        /// <summary>
        /// UserName
        /// </summary>
        [XmlElement] public string UserName { get; set; }

        /// <summary>
        /// All six values are strings written as given and omitted while null. EmailType is set
        /// here because it is not part of the XML.
        /// </summary>
        public InvitationEmail()
        {
            EmailType = EmailType.InvitationEmail;
        }
    }
}
