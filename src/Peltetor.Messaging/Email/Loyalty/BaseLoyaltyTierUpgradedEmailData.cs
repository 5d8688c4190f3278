using System.Xml.Serialization;

namespace Peltetor.Messaging.Email.Loyalty
{
    [Serializable]
    [XmlRoot("EmailData")]
    public abstract class BaseLoyaltyTierUpgradedEmailData : EmailBase
    {
        public BaseLoyaltyTierUpgradedEmailData()
        {
            DiscountLabel = $"{Discount * 100:0.00}";
            ToLabel = To.ToString("MMMM dd, yyyy");
        }

        [XmlElement("TierName")]
        public string TierName { get; set; }

        [XmlElement("Discount")]
        public decimal Discount { get; set; }

        [XmlElement("DiscountLabel")]
        public string DiscountLabel { get; set; }

        [XmlElement("To")]
        public DateTime To { get; set; }

        [XmlElement("ToLabel")]
        public string ToLabel { get; set; }

        [XmlElement("LoyaltyTierDetailsUrl")]
        public string LoyaltyTierDetailsUrl { get; set; }
    }
}
