/*
 * Checks workflow queue contracts: a print message with a nested post-process message, a workflow
 * order with addresses and jobs, the XML root name of the reprint message, and JobItem's photo
 * bookkeeping. The first three go through Xml.RoundTrip or Xml.Write. The last one drives
 * JobItem's add, count, check and remove methods directly.
 */
using Peltetor.Messaging.Workflow;
using Xunit;
using Address = Peltetor.Messaging.Email.OrderSubmitEmailData.Address;

namespace Peltetor.Messaging.Tests;

public class WorkflowMessageTests
{
    [Fact]
    public void Print_message_carries_its_post_process_message()
    {
        var print = new PrintQueueMessage { OrderId = "1001", PostProcess = new CorrectionDoneMessage { JobNumbers = new[] { "J1" }, NewJobStatus = 5 } };

        var back = Xml.RoundTrip(print);

        // PostProcess must come back as the concrete CorrectionDoneMessage, and its MessageType
        // must report the matching enum value.
        var done = Assert.IsType<CorrectionDoneMessage>(back.PostProcess);
        Assert.Equal(("1001", PostProcessMessageType.CorrectionDoneMessage, "J1", 5), (back.Label, done.MessageType, done.JobNumbers.Single(), done.NewJobStatus));
    }

    [Fact]
    public void Workflow_message_carries_its_addresses_and_jobs()
    {
        // The item's options and its photo ID set through AddPhotoId must both survive the round
        // trip.
        var item = new JobItem { PrintSize = "4x6", Options = { new JobItemOptions { Quantity = 2, Type = OrderOptionsType.FoamCoreMounting } } };
        item.AddPhotoId(Guid.Parse("11111111-1111-1111-1111-111111111111"));
        var message = new WorkflowQueueMessage
        {
            OrderNumber = "1001",
            BillingAddress = new Address { City = "Springfield" },
            ShippingAddress = new Address { City = "Shelbyville" },
            JobList = { new WorkflowJob { JobNumber = "J1", ProductType = ProductType.RegularPhotoPrint, Photos = { item }, Photographer = new Photographer() } },
        };

        var back = Xml.RoundTrip(message);

        Assert.Equal(("1001", "Springfield", "Shelbyville"), (back.Label, back.BillingAddress.City, back.ShippingAddress.City));
        var photo = back.JobList.Single().Photos.Single();
        Assert.Equal(("4x6", Guid.Parse("11111111-1111-1111-1111-111111111111")), (photo.PrintSize, photo.PhotoIds.Single()));
        Assert.Equal((2, OrderOptionsType.FoamCoreMounting), (photo.Options.Single().Quantity, photo.Options.Single().Type));
    }

    [Fact]
    public void Reprint_message_is_written_as_a_print_queue_message()
    {
        // ReprintMessage is written under a PrintQueueMessage root element, yet reading it back as
        // ReprintMessage still restores the order ID.
        var xml = Xml.Write(new ReprintMessage { OrderId = "1001" });

        Assert.Equal("PrintQueueMessage", System.Xml.Linq.XDocument.Parse(xml).Root!.Name.LocalName);
        Assert.Equal("1001", Xml.RoundTrip(new ReprintMessage { OrderId = "1001" }).OrderId);
    }

    [Fact]
    public void Job_item_keeps_photo_ids_and_counts_unique()
    {
        Guid a = Guid.NewGuid(), b = Guid.NewGuid();
        var item = new JobItem();

        // Trace: adding a twice keeps one ID. CountPhoto called for a, a, b gives 2, and so does
        // CountUniquePhoto, so repeats of a count once. b is counted without being added, yet
        // HasPhoto(b) is true.
        item.AddPhotoId(a);
        item.AddPhotoId(a);
        item.CountPhoto(a);
        item.CountPhoto(a);
        item.CountPhoto(b);
        item.CountUniquePhoto(a);
        item.CountUniquePhoto(a);
        item.CountUniquePhoto(b);
        Assert.Equal((1, 2, 2, true), (item.PhotoIds.Count, item.PhotoCount, item.UniquePhotoCount, item.HasPhoto(b)));

        // Removing an unknown ID changes nothing. Removing b lowers the unique count to 1 and
        // makes HasPhoto(b) false.
        item.RemovePhoto(Guid.NewGuid());
        Assert.Equal(2, item.UniquePhotoCount);

        item.RemovePhoto(b);
        Assert.Equal((1, false), (item.UniquePhotoCount, item.HasPhoto(b)));
    }
}
