/*
 * Checks that task messages written through a base-class type come back as their concrete classes,
 * and that root URI properties are normalized. Each round trip is typed as the base class through
 * Xml.RoundTrip<T>, so XmlSerializer must be able to write and pick the derived type. The result
 * is then cast down and its fields compared. The load, migrate, convert and Kustomer families are
 * covered, along with the trailing-slash rule for root URIs.
 */
using Peltetor.Messaging.BookMigrate;
using Peltetor.Messaging.Kustomer;
using Peltetor.Messaging.PushStatic;
using Peltetor.Messaging.ThemeConvert;
using Xunit;

namespace Peltetor.Messaging.Tests;

public class TaskMessageTests
{
    static readonly Guid Id = Guid.Parse("22222222-2222-2222-2222-222222222222");

    [Fact]
    public void Load_tasks_come_back_as_their_own_class_through_the_base_type()
    {
        // The cast succeeds only if the derived class was restored. The asset's ID and width must
        // come back as well.
        var assets = (AssetsLoadTaskMessage)Xml.RoundTrip<BaseLoadTaskMessage>(new AssetsLoadTaskMessage { TaskId = Id, Assets = new[] { new AssetsLoadTaskMessage.AssetsData { Id = "a1", Width = 640 } } });
        var fonts = (FontsPreviewTaskMessage)Xml.RoundTrip<BaseLoadTaskMessage>(new FontsPreviewTaskMessage { FontId = Id });

        Assert.Equal((Id.ToString(), "a1", 640), (assets.Label, assets.Assets.Single().Id, assets.Assets.Single().Width));
        Assert.Equal(Id, fonts.FontId);
    }

    [Fact]
    public void Root_uris_end_with_one_slash()
    {
        // A missing trailing slash is added and an existing one is not doubled, so both inputs
        // give the same URI.
        Assert.Equal("http://cdn/static/", new FontsPreviewTaskMessage { RootUriString = "http://cdn/static" }.RootUri.ToString());
        Assert.Equal("http://cdn/static/", new FontsPreviewTaskMessage { RootUriString = "http://cdn/static/" }.RootUri.ToString());
        // The from and to roots each follow the same rule on their own.
        var migrate = new RegularThemeStatusTaskMessage { FromRootUriString = "http://old/books", ToRootUriString = "http://new/books/" };
        Assert.Equal(("http://old/books/", "http://new/books/"), (migrate.FromRootUri.ToString(), migrate.ToRootUri.ToString()));
    }

    [Fact]
    public void Migrate_tasks_come_back_as_their_own_class_through_the_base_type()
    {
        var publish = (RegularThemePublishTaskMessage)Xml.RoundTrip<BaseMigrateTaskMessage>(new RegularThemePublishTaskMessage { TaskId = Id, Name = "Travel", Categories = new[] { "trips" } });
        var build = (BookThemeSizeBuildMessage)Xml.RoundTrip<BaseMigrateTaskMessage>(new BookThemeSizeBuildMessage { ThemeId = Id, Books = new[] { Id } });

        Assert.Equal((Id.ToString(), "Travel", "trips"), (publish.Label, publish.Name, publish.Categories.Single()));
        Assert.Equal((Id, Id), (build.ThemeId, build.Books.Single()));
    }

    [Fact]
    public void Convert_task_comes_back_as_its_own_class_through_the_base_type()
    {
        var convert = (RegularThemeConvertTaskMessage)Xml.RoundTrip<BaseConvertTaskMessage>(new RegularThemeConvertTaskMessage { ThemeId = Id, CoverLayouts = new[] { Id }, ConvertToAllSizes = true });

        Assert.Equal((Id, Id, true), (convert.ThemeId, convert.CoverLayouts.Single(), convert.ConvertToAllSizes));
    }

    [Fact]
    public void Kustomer_messages_come_back_as_their_own_class_through_the_base_type()
    {
        // Three Kustomer messages share one base, so each cast checks that the right subclass is
        // read from its XML.
        var conversation = (KustomerConversationMessage)Xml.RoundTrip<KustomerMessageBase>(new KustomerConversationMessage { OrderNumber = "1001", Tags = new() { "late" } });
        var account = (SyncKustomerAccountMessage)Xml.RoundTrip<KustomerMessageBase>(new SyncKustomerAccountMessage { AccountId = Id, IsInitial = true });
        var order = (SyncKustomerOrderMessage)Xml.RoundTrip<KustomerMessageBase>(new SyncKustomerOrderMessage { OrderNumber = "1002", OrderHistoryId = Id });

        Assert.Equal(("1001", "late"), (conversation.OrderNumber, conversation.Tags.Single()));
        Assert.Equal((Id, true), (account.AccountId, account.IsInitial));
        Assert.Equal(("1002", Id), (order.OrderNumber, order.OrderHistoryId));
    }
}
