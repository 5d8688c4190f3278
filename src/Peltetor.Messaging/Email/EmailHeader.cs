using System;
using System.Collections.Generic;
using System.Xml.Serialization;


namespace Peltetor.Messaging.Email
{
	/// <summary>
	/// Header of newsletter
	/// </summary>
	[Serializable]
	public class EmailHeader
	{
        /// <summary>
        /// ForceCustomSenderEmail
        /// </summary>
        [XmlElement]
        public bool ForceCustomSenderEmail { get; set; }

		/// <summary>
		/// Sender email - used to display return path
		/// </summary>
		[XmlElement]
		public string SenderEmail { get; set; }

		/// <summary>
		/// Sender name
		/// </summary>
		[XmlElement]
		public string SenderName { get; set; }

		/// <summary>
		/// Subject
		/// </summary>
		[XmlElement]
		public string Subject { get; set; }

		/// <summary>
		/// List of recipients
		/// </summary>
		[XmlArray]
		[XmlArrayItem("Recipient")]
		public List<EmailRecipient> Recipients
		{
			get { return recipients; }
			set { recipients = value; }
		}

		/// <summary>
		/// Each BCC entry is written as a BCCRecipients element, unlike the Recipient items of
		/// Recipients.
		/// </summary>
		[XmlArray]
		[XmlArrayItem("BCCRecipients")]
		public List<EmailRecipient> BCCRecipients
		{
			get { return bccRecipients; }
			set { bccRecipients = value; }
		}

		/// <summary>
		/// Inline attachments
		/// </summary>
		[XmlArray]
		[XmlArrayItem("Attachment")]
		public List<EmailAttachment> InlineAttachments
		{
			// Data classes find and replace their entries here by ContentID.
			get { return inlineAttachments; }
			set { inlineAttachments = value; }
		}

		/// <summary>
		/// Regular attachments
		/// </summary>
		[XmlArray]
		[XmlArrayItem("Attachment")]
		public List<EmailAttachment> RegularAttachments
		{
			get { return regularAttachments; }
			set { regularAttachments = value; }
		}

        /// <summary>
        /// All four lists start empty so callers and the setters in the data classes can add to
        /// them directly. Assigning null through a property leaves that list null.
        /// </summary>
        private List<EmailRecipient> recipients = new List<EmailRecipient>();
        private List<EmailRecipient> bccRecipients = new List<EmailRecipient>();
        private List<EmailAttachment> inlineAttachments = new List<EmailAttachment>();
        private List<EmailAttachment> regularAttachments = new List<EmailAttachment>();
    }
}
