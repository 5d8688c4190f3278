/*
 * Gold-tier variant of the loyalty upgrade email that only sets its email type.
 */
namespace Peltetor.Messaging.Email.Loyalty
{
    public class LoyaltyUpgradedToGoldTierEmailData : BaseLoyaltyTierUpgradedEmailData
    {
        public LoyaltyUpgradedToGoldTierEmailData()
        {
            EmailType = EmailType.LoyaltyUpgradedToGoldTierEmail;
        }
    }
}
