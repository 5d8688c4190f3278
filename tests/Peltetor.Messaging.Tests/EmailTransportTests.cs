/*
 * Checks that email data wrapped in EmailMessage survives an XML round trip as its concrete class,
 * with its values intact. Each test wraps the data, serializes it and reads it back with
 * Xml.RoundTrip, then asserts the type with Assert.IsType before reading fields. Derived values
 * are checked on the restored object: the clean order ID, the job quantity total and the loyalty
 * labels.
 */
using Peltetor.Messaging.Email;
using Peltetor.Messaging.Email.Loyalty;
using Xunit;

namespace Peltetor.Messaging.Tests;

public class EmailTransportTests
{
    [Fact]
    public void EmailMessage_keeps_the_concrete_email_and_its_values()
    {
        var order = new OrderSubmitEmailData
        {
            OrderID = "1001_2",
            Jobs = new() { new() { Name = "Prints", ProductType = ProductType.RegularPhotoPrint, Items = new() { new() { Quantity = 3, TotalPrice = 1.5m } } } },
        };
        order.Header.Recipients.Add(new EmailRecipient("Ann", "ann@example.com"));
        var upgrade = new UserUpgradeGraceEndEmailData { FirstName = "Bob" };

        // The wrapper carries the email through a base-typed property, so getting
        // OrderSubmitEmailData back shows the concrete class was preserved.
        var orderBack = Assert.IsType<OrderSubmitEmailData>(Xml.RoundTrip(new EmailMessage(order)).Email);
        var upgradeBack = Assert.IsType<UserUpgradeGraceEndEmailData>(Xml.RoundTrip(new EmailMessage(upgrade)).Email);

        // "1001_2" comes back unchanged, and the clean ID is still derived from it as "1001".
        Assert.Equal(("1001_2", "1001", EmailType.OrderSubmitEmail), (orderBack.OrderID, orderBack.CleanOrderID, orderBack.EmailType));
        Assert.Equal(("Ann", "ann@example.com"), (orderBack.Header.Recipients[0].RecipientName, orderBack.Header.Recipients[0].RecipientEmail));
        Assert.Equal(("Prints", 3), (orderBack.Jobs[0].Name, orderBack.Jobs[0].TotalQuantity));
        Assert.Equal(("Bob", EmailType.UserUpgradeGraceEnd), (upgradeBack.FirstName, upgradeBack.EmailType));
    }

    [Fact]
    public void Loyalty_email_round_trips_with_labels_for_the_discount_and_end_date_set()
    {
        var gold = new LoyaltyUpgradedToGoldTierEmailData { TierName = "Gold", Discount = 0.15m, To = new DateTime(2027, 1, 31) };

        var back = Assert.IsType<LoyaltyUpgradedToGoldTierEmailData>(Xml.RoundTrip(new EmailMessage(gold)).Email);

        Assert.Equal(("Gold", EmailType.LoyaltyUpgradedToGoldTierEmail), (back.TierName, back.EmailType));
        // A discount of 0.15 is expected as 15 with two decimals. The end date is expected as
        // month name, day and year. Both use current-culture formatting.
        Assert.Equal((15m.ToString("0.00"), new DateTime(2027, 1, 31).ToString("MMMM dd, yyyy")), (back.DiscountLabel, back.ToLabel));
    }
}
