/*
 * Silver-tier variant of the loyalty upgrade email that only sets its email type.
 */
namespace Peltetor.Messaging.Email.Loyalty
{
    public class LoyaltyUpgradedToSilverTierEmailData : BaseLoyaltyTierUpgradedEmailData
    {
        public LoyaltyUpgradedToSilverTierEmailData()
        {
            EmailType = EmailType.LoyaltyUpgradedToSilverTierEmail;
        }
    }
}
