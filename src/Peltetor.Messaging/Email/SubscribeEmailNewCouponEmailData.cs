/*
 * Coupon email for a new mailing-list signup, carrying a coupon code and a fixed opening sentence.
 */
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable]
    [XmlRoot("EmailData")]
    public class SubscribeEmailNewCouponEmailData : EmailBase
    {
        public SubscribeEmailNewCouponEmailData() : base()
        {
            EmailType = EmailType.SubscribeEmailNewCouponEmailData;
            StartingText = "Thank you for signing up to our mailing list.";
        }

        [XmlElement("CouponCode")]
        public string CouponCode { get; set; }

        /// <summary>
        /// This property has no XmlElement attribute, so the serializer writes it under its own
        /// name.
        /// </summary>
        public string StartingText { get; set; }
    }
}
