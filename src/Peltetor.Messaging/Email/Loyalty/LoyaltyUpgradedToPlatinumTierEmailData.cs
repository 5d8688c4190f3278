/*
 * Platinum-tier variant of the loyalty upgrade email that only sets its email type.
 */
namespace Peltetor.Messaging.Email.Loyalty
{
    public class LoyaltyUpgradedToPlatinumTierEmailData : BaseLoyaltyTierUpgradedEmailData
    {
        public LoyaltyUpgradedToPlatinumTierEmailData()
        {
            EmailType = EmailType.LoyaltyUpgradedToPlatinumTierEmail;
        }
    }
}
