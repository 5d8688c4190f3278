using System;
using System.Xml.Serialization;


namespace Peltetor.Messaging.Email
{
    /// <summary>
	/// Recipient
	/// </summary>
	[Serializable]
	public class EmailRecipient
	{
		/// <summary>
		/// Email
		/// </summary>
		[XmlAttribute("Email")]
		public string RecipientEmail { get; set; }

		/// <summary>
		/// Name
		/// </summary>
		[XmlAttribute("Name")]
		public string RecipientName { get; set; }

		/// <summary>
		/// .ctor
		/// </summary>
		public EmailRecipient(string name, string email)
		{
			// The constructor takes the name first and the email second, the reverse of the
			// property order.
			RecipientEmail = email;
			RecipientName = name;
		}

		/// <summary>
		/// .ctor
		/// </summary>
		public EmailRecipient()
		{
		}
	}
}
