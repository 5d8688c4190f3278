using System;
using System.Linq;
using System.Xml.Serialization;


namespace Peltetor.Messaging.Email
{
	/// <summary>
	/// Gift card email data
	/// </summary>
	[Serializable]
	[XmlRoot("EmailData")]
	public class GiftCardEmailData : EmailBase
	{
		/// <summary>
		/// Recipient name
		/// </summary>
		[XmlElement]
		public string RecipientName { get; set; }

		/// <summary>
		/// Recipient email
		/// </summary>
		[XmlElement]
		public string RecipientEmail { get; set; }

		/// <summary>
		/// Sender email
		/// </summary>
		[XmlElement]
		public string SenderEmail { get; set; }

		/// <summary>
		/// Sender name
		/// </summary>
		[XmlElement]
		public string SenderName { get; set; }

		/// <summary>
		/// Message
		/// </summary>
		[XmlElement]
		public string Message { get; set; }

		/// <summary>
		/// Card serial number
		/// </summary>
		[XmlElement]
		public string Serial { get; set; }

        /// <summary>
        /// Gift card value.
        /// </summary>
		[XmlElement]
        public string Value { get; set; }


        /// <summary>
        /// Theme.
        /// </summary>
        [XmlElement]
        public string Theme { get; set; }

		/// <summary>
		/// Url for generated gift.
		/// </summary> 
		[XmlElement]
		public string GeneratedGiftImgUrl { 
			get => generatedGiftImgUrl; 
			set {
				generatedGiftImgUrl = value;
				// Creates the generatedGiftImg.jpg inline attachment on the first set only; later
				// sets reuse it.
				if (Header.InlineAttachments.Where(a => a.ContentID == "generatedGiftImg.jpg").Count() == 0)
                {
					Header.InlineAttachments.Add(new EmailAttachment("generatedGiftImg.jpg", null, value));
				}
				// Updates the first attachment with that content ID, so a null value keeps the
				// attachment with a null URL instead of removing it.
				Header.InlineAttachments.Find(a => a.ContentID == "generatedGiftImg.jpg").WebUrl = value;
            } 
		}
        /// <summary>
        /// Backing field. The URL is also mirrored into the inline attachment.
        /// </summary>
        private string generatedGiftImgUrl;

		/// <summary>
		/// .ctor
		/// </summary>
		public GiftCardEmailData()
		{
			EmailType = EmailType.GiftCardEmail;
		}
	}
}
