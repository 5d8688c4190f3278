using System;
using System.Xml.Serialization;


namespace Peltetor.Messaging.Email
{
	/// <summary>
	/// Fraud email data
	/// </summary>
	[Serializable]
	[XmlRoot("EmailData")]
	public class FraudEmailData : EmailBase
	{
		/// <summary>
		/// Order number
		/// </summary>
		[XmlElement]
		public string OrderNumber { get; set; }

		/// <summary>
		/// .ctor
		/// </summary>
		public FraudEmailData()
		{
			// Holds only the order number. The type is set here, not serialized.
			EmailType = EmailType.FraudEmail;
		}
	}
}
