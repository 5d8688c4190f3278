/*
 * Holds the fields shared by the loyalty tier-upgrade emails under an EmailData XML root. Setting
 * Discount or To also rewrites that value's display label.
 */
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email.Loyalty
{
    [Serializable]
    [XmlRoot("EmailData")]
    public abstract class BaseLoyaltyTierUpgradedEmailData : EmailBase
    {
        /// <summary>
        /// Assigning defaults through the setters fills DiscountLabel with "0.00" and ToLabel with
        /// the text of DateTime.MinValue, so both labels start filled.
        /// </summary>
        public BaseLoyaltyTierUpgradedEmailData()
        {
            Discount = default;
            To = default;
        }

        [XmlElement("TierName")]
        public string TierName { get; set; }

        private decimal discount;
        private DateTime to;

        [XmlElement("Discount")]
        public decimal Discount
        {
            get => discount;
            // Discount is a fraction, so 0.15 gives DiscountLabel "15.00" in current-culture
            // format. Assigning DiscountLabel directly overrides it until Discount is set again.
            set { discount = value; DiscountLabel = $"{value * 100:0.00}"; }
        }

        [XmlElement("DiscountLabel")]
        public string DiscountLabel { get; set; }

        [XmlElement("To")]
        public DateTime To
        {
            get => to;
            // Month names follow the current culture, so 2024-03-05 gives "March 05, 2024" under
            // English settings.
            set { to = value; ToLabel = value.ToString("MMMM dd, yyyy"); }
        }

        [XmlElement("ToLabel")]
        public string ToLabel { get; set; }

        [XmlElement("LoyaltyTierDetailsUrl")]
        public string LoyaltyTierDetailsUrl { get; set; }
    }
}
