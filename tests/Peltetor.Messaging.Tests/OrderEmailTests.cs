/*
 * Checks the derived values on order and cart email data: the clean order ID, the date display
 * strings, the prepaids-only flag, price and quantity totals, the prepaid flag, and the address
 * and card texts. Tests build objects directly, without serialization, and read the computed
 * properties. The aliases shorten the nested job and item types. Prepaid models a prepaid job as
 * one with ProductType.NotAvailable and no items.
 */
using Peltetor.Messaging.Email;
using Xunit;
using OrderJob = Peltetor.Messaging.Email.OrderSubmitEmailData.OrderJob;
using OrderItem = Peltetor.Messaging.Email.OrderSubmitEmailData.OrderJob.OrderItem;
using BookJob = Peltetor.Messaging.Email.BooksRemovedFromCartEmailData.BookJob;
using BookItem = Peltetor.Messaging.Email.BooksRemovedFromCartEmailData.BookJob.BookItem;

namespace Peltetor.Messaging.Tests;

public class OrderEmailTests
{
    static OrderJob Prepaid() => new() { ProductType = ProductType.NotAvailable, Items = new() };

    [Fact]
    public void Order_id_gives_the_clean_order_id()
    {
        // The part from the underscore on is dropped, so "1001_2" gives "1001". An ID without an
        // underscore is returned as is.
        Assert.Equal("1001", new OrderSubmitEmailData { OrderID = "1001_2" }.CleanOrderID);
        Assert.Equal("1001", new OrderSubmitEmailData { OrderID = "1001" }.CleanOrderID);
    }

    [Fact]
    public void Arrival_dates_set_their_display_strings()
    {
        var date = new DateTime(2026, 3, 4);
        var order = new OrderSubmitEmailData { ArrivalDate = date, FirstArrivalDate = date };
        Assert.Equal((date.ToLongDateString(), date.ToLongDateString()), (order.ArrivalDateString, order.FirstArrivalDateString));

        order.FirstArrivalDate = null;
        // Clearing a nullable date turns its display string into an empty string, not null.
        Assert.Equal("", order.FirstArrivalDateString);
    }

    [Fact]
    public void A_single_prepaid_job_marks_the_order_prepaids_only()
    {
        // Exactly one prepaid job sets the flag. Two prepaid jobs, or a single books job, do not.
        Assert.True(new OrderSubmitEmailData { Jobs = new() { Prepaid() } }.PrepaidsOnly);
        Assert.False(new OrderSubmitEmailData { Jobs = new() { Prepaid(), Prepaid() } }.PrepaidsOnly);
        Assert.False(new OrderSubmitEmailData { Jobs = new() { new() { ProductType = ProductType.Books } } }.PrepaidsOnly);
        // The shipped and pickup emails apply the same rule to their own job lists.
        Assert.True(new OrderShippedEmailData { ShippedJobs = new() { Prepaid() } }.PrepaidsOnly);
        Assert.True(new OrderPickupEmailData { PickupJobs = new() { Prepaid() } }.PrepaidsOnly);
    }

    [Fact]
    public void Order_job_totals_split_on_sale_and_count_only_products()
    {
        // Worked case: prices count every item, so the not-on-sale total is 10 + 1 = 11 and the
        // on-sale total is 4. Quantities skip the item cast to type 1, giving 2 not on sale, 3 on
        // sale and 5 in total.
        var job = new OrderJob
        {
            Items = new()
            {
                new OrderItem { Quantity = 2, TotalPrice = 10m },
                new OrderItem { Quantity = 3, TotalPrice = 4m, IsOnSale = true },
                new OrderItem { Quantity = 7, TotalPrice = 1m, Type = (OrderItemType)1 },
            },
        };

        Assert.Equal((11m, 4m), (job.TotalPriceNotSale, job.TotalPriceOnSale));
        Assert.Equal((2, 3, 5), (job.TotalQuantityNotSale, job.TotalQuantityOnSale, job.TotalQuantity));
    }

    [Fact]
    public void Order_job_uses_prepaid_when_an_item_has_prepaids_until_it_is_set()
    {
        // UsePrepaid is derived until it is assigned. It is false with no prepaid quantity and
        // turns true once an item has one. An explicit false then wins over the derived value.
        var job = new OrderJob { Items = new() { new OrderItem { Quantity = 1 } } };
        Assert.False(job.UsePrepaid);

        job.Items.Add(new OrderItem { PrepaidQuantity = 1 });
        Assert.True(job.UsePrepaid);

        job.UsePrepaid = false;
        Assert.False(job.UsePrepaid);
    }

    [Fact]
    public void Book_job_totals_follow_the_same_rules()
    {
        // The same three items give the same totals as the order job. The prepaid quantity on the
        // sale item makes UsePrepaid true until it is set to false.
        var job = new BookJob
        {
            Items = new()
            {
                new BookItem { Quantity = 2, TotalPrice = 10m },
                new BookItem { Quantity = 3, TotalPrice = 4m, IsOnSale = true, PrepaidQuantity = 1 },
                new BookItem { Quantity = 7, TotalPrice = 1m, Type = (OrderItemType)1 },
            },
        };

        Assert.Equal((11m, 4m, 5, true), (job.TotalPriceNotSale, job.TotalPriceOnSale, job.TotalQuantity, job.UsePrepaid));
        job.UsePrepaid = false;
        Assert.False(job.UsePrepaid);
    }

    [Fact]
    public void Address_and_card_texts()
    {
        var address = new OrderSubmitEmailData.Address { AddressLine1 = "1 Main St", City = "Springfield", State = "IL", ZipCode = "62701" };
        // The address is joined as "line city, state zip". The card expiry is month/year without
        // zero padding.
        Assert.Equal("1 Main St Springfield, IL 62701", address.FullAddress);
        Assert.Equal("3/2028", new OrderSubmitEmailData.CreditCard { ExpirationMonth = 3, ExpirationYear = 2028 }.ExpirationDate);
    }
}
