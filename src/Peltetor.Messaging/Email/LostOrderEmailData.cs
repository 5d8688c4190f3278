using System;
using System.Xml.Serialization;


namespace Peltetor.Messaging.Email
{
	/// <summary>
	/// Lost order email data
	/// </summary>
	[Serializable]
	[XmlRoot("EmailData")]
	public class LostOrderEmailData : EmailBase
	{
		/// <summary>
		/// Order number
		/// </summary>
		[XmlElement]
		public string OrderNumber { get; set; }

		/// <summary>
		/// Order date
		/// </summary>
		[XmlElement]
		public string OrderDate { get; set; }
		
        /// <summary>
        /// Coupon code
        /// </summary>
		[XmlElement]
		public string CouponCode { get; set; }

		/// <summary>
		/// .ctor
		/// </summary>
		public LostOrderEmailData()
		{
			// OrderDate is a preformatted string. CouponCode may stay null, which omits it.
			// EmailType is set here.
			EmailType = EmailType.LostOrderDataEmail;
		}
	}
}
