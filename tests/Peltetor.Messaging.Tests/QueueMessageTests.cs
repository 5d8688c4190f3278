/*
 * Checks queue message contracts from several namespaces: labels, copy constructors, enum
 * descriptions, diagnostic text and XML round trips. Labels and ToString output are read straight
 * from built objects. Klaviyo order copies are compared both by value and by reference. The
 * remaining contracts go through Xml.RoundTrip before their fields are read. A reflection test
 * scans ProductType fields for repeated Description attributes, and Id gives every test one fixed
 * GUID to compare against.
 */
using System.Reflection;
using System.Xml;
using Peltetor.Messaging.Bluecore;
using Peltetor.Messaging.Klaviyo;
using Peltetor.Messaging.PushStatic;
using Peltetor.Messaging.Rendering.Message;
using Peltetor.Messaging.Workflow;
using Xunit;

namespace Peltetor.Messaging.Tests;

public class QueueMessageTests
{
    static readonly Guid Id = Guid.Parse("33333333-3333-3333-3333-333333333333");

    [Fact]
    public void Labels_name_the_message()
    {
        // The label is the message ID when one is set, and falls back to the account ID's string
        // otherwise.
        Assert.Equal("m1", new BookCreateMessage { MessageId = "m1", AccountId = Id }.Label);
        Assert.Equal(Id.ToString(), new BookCreateMessage { AccountId = Id }.Label);
        Assert.Equal("m2", new CalednarCreateMessage { MessageId = "m2", AccountId = Id }.Label);
        Assert.Equal(Id.ToString(), new CalednarCreateMessage { AccountId = Id }.Label);
        // The render label embeds the task ID and spread number in a fixed quoted pattern. The
        // order-update label joins the order and job numbers with no separator.
        Assert.Equal($"Task '{Id}' - Spread '3'", new RenderSpreadMessage { TaskId = Id, SpreadNumber = 3 }.Label);
        Assert.Equal("1001J7", new OrderOrJobsUpdatedMessage { OrdeNumber = "1001", JobNumber = "J7" }.Label);
        Assert.Equal("1001", new BluecorePurchaseMessage { OrderId = "1001", Channel = BluecorePurchaseMessage.WebChannel }.Label);
    }

    [Fact]
    public void Klaviyo_order_copy_takes_every_value_and_new_items()
    {
        var item = new SyncKlaviyoOrderMessageItem { SKU = "S1", Quantity = 2, ItemPrice = 3m, Brand = "P" };
        var order = new SyncKlaviyoOrderMessage { MessageId = Id, Email = "ann@example.com", OrderNumber = "1001", Value = 9m, Phone = "555-0100", NetPercent = 0.5, Items = { item } };

        // The single-argument copy takes every scalar value and builds new item objects with the
        // same values, so the copy's items are distinct instances.
        var copy = new SyncKlaviyoOrderMessage(order);

        Assert.Equal((Id, "ann@example.com", "1001", 9m, "555-0100", 0.5), (copy.MessageId, copy.Email, copy.OrderNumber, copy.Value, copy.Phone, copy.NetPercent));
        var copied = copy.Items.Single();
        Assert.NotSame(item, copied);
        Assert.Equal(("S1", 2, 3m, "P"), (copied.SKU, copied.Quantity, copied.ItemPrice, copied.Brand));
    }

    [Fact]
    public void Klaviyo_order_copy_takes_a_given_item_list()
    {
        var order = new SyncKlaviyoOrderMessage { Items = { new SyncKlaviyoOrderMessageItem { SKU = "S1" } } };
        var items = new List<SyncKlaviyoOrderMessageItem> { new() { SKU = "S2" } };

        // A non-empty list passed in is used as the same reference. An empty list instead makes
        // the copy take the source's items.
        Assert.Same(items, new SyncKlaviyoOrderMessage(order, items).Items);
        Assert.Equal("S1", new SyncKlaviyoOrderMessage(order, new()).Items.Single().SKU);
    }

    [Fact]
    public void Each_product_type_has_its_own_description()
    {
        // OfType<string> drops fields without a Description, so only descriptions that are present
        // are compared for duplicates.
        var descriptions = typeof(ProductType).GetFields().Select(f => f.GetCustomAttribute<System.ComponentModel.DescriptionAttribute>()?.Description).OfType<string>();
        Assert.Empty(descriptions.GroupBy(d => d).Where(g => g.Count() > 1).Select(g => g.Key));
    }

    [Fact]
    public void Diagnostic_text_holds_each_value()
    {
        var flow = new ProductFlowlMessage { Id = "f1", AccountId = Id, Entity = "Book", Action = "Save", ServerName = "web1" }.ToString();
        var control = new QueueControlMessage { Id = Id, Action = "Pause", ExtraData = "x" }.ToString();

        // ExtraData and Sucessed are never set on the flow message, so these lines pin their
        // defaults: a dash placeholder and True.
        foreach (var line in new[] { "Id='f1'", $"AccountId='{Id}'", "Entity='Book'", "Action='Save'", "ExtraData='-'", "ServerName='web1'", "Sucessed='True'" })
            Assert.Contains(line, flow);
        foreach (var line in new[] { $"Id='{Id}'", "Action='Pause'", "ExtraData='x'" })
            Assert.Contains(line, control);
    }

    [Fact]
    public void Other_contracts_travel_with_their_values()
    {
        var markup = new XmlDocument();
        markup.LoadXml("<text size=\"12\">Hello</text>");

        // The label comes from the task ID, and the two empty items must still come back as two
        // array entries.
        var prepare = Xml.RoundTrip(new TextPrepareMessage { TaskId = Id, Items = new[] { new TextPrepareMessageItem(), new TextPrepareMessageItem() } });
        var render = Xml.RoundTrip(new TextRenderMessage { TaskId = Id, TextMarkup = markup, OutputPaths = new[] { "/out/a.png" } });
        // Method is never set, so "GET" after the round trip is its default value. The header
        // order is expected to be kept.
        var download = Xml.RoundTrip(new DownloadImageQueueMessage { Url = "http://img/a.jpg", Headers = new[] { new HeaderKeyValuePair<string, string> { Key = "A", Value = "1" }, new HeaderKeyValuePair<string, string> { Key = "B", Value = "2" } } });
        var preview = Xml.RoundTrip(new ProductPreviewMessage { ProductID = Id, ProductType = ProductType.Books, SpreadIndex = 4 });

        Assert.Equal((Id.ToString(), 2), (prepare.Label, prepare.Items.Length));
        Assert.Equal(("Hello", "12", "/out/a.png"), (render.TextMarkup.DocumentElement!.InnerText, render.TextMarkup.DocumentElement.GetAttribute("size"), render.OutputPaths.Single()));
        Assert.Equal(("http://img/a.jpg", "GET", "A=1,B=2"), (download.Url, download.Method, string.Join(",", download.Headers.Select(h => h.Key + "=" + h.Value))));
        Assert.Equal((Id.ToString(), ProductType.Books, 4), (preview.Label, preview.ProductType, preview.SpreadIndex));
    }
}
