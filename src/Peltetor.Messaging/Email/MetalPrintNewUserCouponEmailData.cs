/*
 * Carries a coupon code and an opening sentence for the metal print new user coupon email.
 */
using System;
using System.Xml.Serialization;


namespace Peltetor.Messaging.Email
{
    [Serializable]
    [XmlRoot("EmailData")]
    public class MetalPrintNewUserCouponEmailData : EmailBase
    {
        public MetalPrintNewUserCouponEmailData()
        {
            EmailType = EmailType.MetalPrintNewUserCouponEmailData;
            // Default greeting, which callers may overwrite after construction.
            StartingText = "Thank you for signing up to our mailing list.";
        }

        [XmlElement]
        public string CouponCode { get; set; }

        /// <summary>
		/// Starting text of the letter
		/// </summary>
		public string StartingText {get; set;}
      
    }
}
