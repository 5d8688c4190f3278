/*
 * Describes one order entering the workflow: the customer, addresses, shipping and timing, reprint
 * and correction options, and a list of jobs. Each WorkflowJob holds JobItem entries and optional
 * RelatedData attributes. Each JobItem tracks photos three ways: a PhotoIds list, a dictionary
 * behind PhotoCount, and a second dictionary behind UniquePhotoCount that RemovePhoto can shrink.
 * The order can carry one BasePostProcessMessage in PostProcess, and its Label is the order
 * number.
 */
using System;
using System.Collections.Generic;
using Address = Peltetor.Messaging.Email.OrderSubmitEmailData.Address;

namespace Peltetor.Messaging.Workflow
{
    [Serializable]
    public class WorkflowQueueMessage : QueueMessageBase
    {
        public WorkflowQueueMessage()
            : base()
        {
            // JobList starts empty so callers can add jobs without a null check; a sender that
            // assigns null replaces it.
            JobList = new List<WorkflowJob>();
        }

        public DateTime? FailedDate { get; set; }

        public string OrderNumber { get; set; }

        public string ExternalServerUrl { get; set; }

        public string CustomerEmail { get; set; }

        public string PoNumber { get; set; }

        public Guid AccountID { get; set; }

        public bool IsProAccount { get; set; }

        public bool? AvalaraAddressVerified { get; set; }

        public string CustomerPhone { get; set; }

        public Address BillingAddress { get; set; }

        public Address ShippingAddress { get; set; }

        public string ShippingMethod { get; set; }

        public string StoreName { get; set; }

        public string OrderComment { get; set; }

        public bool RushShipping { get; set; }

        /// <summary>
        /// ProcessingDate, FirstArrivalDate, ArrivalDate and ShippingDays also exist on each
        /// WorkflowJob, and nothing here keeps the order and job values in step.
        /// </summary>
        public DateTime? ProcessingDate { get; set; }

        public DateTime? FirstArrivalDate { get; set; }

        public DateTime? ArrivalDate { get; set; }

        public double? ShippingDays { get; set; }

        public bool WhiteLabel { get; set; }

        public string GiftNote { get; set; }

        public string GiftNoteRecipientEmail { get; set; }

        public int? GiftNoteOption { get; set; }

        public List<WorkflowJob> JobList { get; set; }

        public int? UserId { get; set; }

        /// <summary>
        /// Reprinted jobs arrive both as job-number strings and as workflow job ints; the two
        /// arrays are independent and may be null.
        /// </summary>
        public string[] ReprintedJobs { get; set; }

        public int[] ReprintedWorkflowJobs { get; set; }

        public bool KeepOrder { get; set; }

        public bool ProcessDP2Images { get; set; }

        public int Origin { get; set; }

        public bool ResetCorrection { get; set; }

        public string RedoComment { get; set; }

        public bool? ApplyManualReview { get; set; }

        /// <summary>
        /// Typed as the abstract base, so it holds whichever post-process subtype the sender sets,
        /// or null.
        /// </summary>
        public BasePostProcessMessage PostProcess { get; set; }

        /// <summary>
        /// Label is null until OrderNumber is set.
        /// </summary>
        public override string Label
        {
            get
            {
                return OrderNumber;
            }
        }

        public string ZenSmartOrderNumber { get; set; }

        public bool IsZenSmartOrder { get; set; }
    }

    [Serializable]
    public class WorkflowJob
    {
        public WorkflowJob()
        {
            // Photos starts as an empty list so items can be added at once.
            Photos = new List<JobItem>();
        }

        public string JobNumber { get; set; }

        public string JobName { get; set; }

        public string Finish { get; set; }

        public int Correction { get; set; }

        public int CorrectionType { get; set; }

        public ProductType ProductType { get; set; }

        public List<JobItem> Photos { get; set; }

        public Photographer Photographer { get; set; }

        public RelatedData RelatedData { get; set; }

        public bool IsZenSmartJob { get; set; }

        public DateTime? ProcessingDate { get; set; }

        public DateTime? FirstArrivalDate { get; set; }

        public DateTime? ArrivalDate { get; set; }

        public double? ShippingDays { get; set; }
    }

    /// <summary>
    /// Photographer has no members, so an instance carries nothing beyond being present or null.
    /// </summary>
    [Serializable]
    public class Photographer
    {
    }

    /// <summary>
    /// Per-job product attributes, mostly free strings. Nullable numbers such as InsetWidth,
    /// PageCount or CoverPaddingType stay null when not given.
    /// </summary>
    [Serializable]
    public class RelatedData
    {
        public string PrintSize { get; set; }

        public string Shape { get; set; }

        public string Hardware { get; set; }

        public string StandOff { get; set; }

        public string Edging { get; set; }

        public string Color { get; set; }

        public string Surface { get; set; }

        public string Fixture { get; set; }

        public string Wrapping { get; set; }

        public string BookStampColor { get; set; }

        public string BookTitle { get; set; }

        public string CustomTitle1 { get; set; }

        public string CustomTitle2 { get; set; }

        public string ReadableID { get; set; }

        public string Mount { get; set; }

        public float? InsetWidth { get; set; }

        public float? InsetHeight { get; set; }

        public string[] CoverLines { get; set; }

        public int CoverType { get; set; }

        public bool Envelope { get; set; }

        public string ThemeName { get; set; }

        public int BookKind { get; set; }

        public bool StudioSample { get; set; }

        public bool IsSnappingIssueExist { get; set; }

        public int CalendarVersion { get; set; }

        public bool SpineUpdated { get; set; }

        public int? BookSpineFinishIssue { get; set; }

        public string FinishManufacturerName { get; set; }

        public int? FinishManufacturerIssueType { get; set; }

        public float? CoverColorGroup { get; set; }

        public string PageCoreColor { get; set; }

        public int? CoverPaddingType { get; set; }

        public int? PageCount { get; set; }


        public string FlamOrderID { get; set; }

        public int CardProductPackSize { get; set; }
    }

    [Serializable]
    public class JobItem
    {
        /// <summary>
        /// Both dictionaries serve only as key sets: every stored value is 1, and the public counts
        /// are refreshed from their key counts. A serializer that works through public properties
        /// skips these private fields, so a rebuilt item starts with empty sets.
        /// </summary>
        private Dictionary<Guid, int> photoCounters = new Dictionary<Guid, int>();
        private Dictionary<Guid, int> uniquePhotoCounters = new Dictionary<Guid, int>();

        public JobItem()
        {
            // Options and PhotoIds start empty so the Add methods work on a new item without
            // setup.
            Options = new List<JobItemOptions>();
            PhotoIds = new List<Guid>();
        }

        public string Finish { get; set; }

        public string PrintSize { get; set; }

        /// <summary>
        /// PhotoCount and UniquePhotoCount have public setters, but any call to CountPhoto,
        /// CountUniquePhoto or RemovePhoto overwrites the matching value from its dictionary.
        /// </summary>
        public int PhotoCount { get; set; }

        public int UniquePhotoCount { get; set; }

        public bool IsLargePrint { get; set; }

        public int PrintsCount { get; set; }

        public List<JobItemOptions> Options { get; set; }

        public string QueueName { get; set; }

        public BorderOption? Border { get; set; }

        public string BorderColor { get; set; }

        public List<Guid> PhotoIds { get; set; }

        public string EdgeGildingColor { get; set; }

        public string PageCoreColor { get; set; }
        public int? CoverPaddingType { get; set; }
        public bool RoundedCorners { get; set; }

        public bool EndPages { get; set; }

        public bool EdgeGilding { get; set; }

        public bool StorageBox { get; set; }

        public string StorageBoxColor { get; set; }

        public string EndPagesColor { get; set; }

        public bool Logo { get; set; }

        public string PaperType { get; set; }

        public int? HudsonPaperType { get; set; }

        public bool Relevant { get; set; }

        public int Position { get; set; }

        public bool FullFrame { get; set; }

        public string SizeDescription { get; set; }

        public bool IsCardVertical { get; set; }

        public string Data { get; set; }

        public string Sku { get; set; }

        public double Thickness { get; set; }

        /// <summary>
        /// Adds imageID only if it is absent, so PhotoIds holds each id once, in first-added order;
        /// neither counter changes.
        /// </summary>
        public void AddPhotoId(Guid imageID)
        {
            if (!PhotoIds.Contains(imageID))
            {
                PhotoIds.Add(imageID);
            }
        }

        /// <summary>
        /// Records imageID once in photoCounters, so PhotoCount is the number of distinct ids ever
        /// counted: calls with a, a, b leave it at 2. RemovePhoto never lowers it.
        /// </summary>
        public void CountPhoto(Guid imageID)
        {
            if (!photoCounters.ContainsKey(imageID))
            {
                photoCounters.Add(imageID, 1);
            }

            PhotoCount = photoCounters.Count;
        }

        /// <summary>
        /// Follows the same pattern on uniquePhotoCounters, using HasPhoto as the membership test.
        /// </summary>
        public void CountUniquePhoto(Guid imageID)
        {
            if (!this.HasPhoto(imageID))
            {
                uniquePhotoCounters.Add(imageID, 1);
            }

            UniquePhotoCount = uniquePhotoCounters.Count;
        }

        /// <summary>
        /// Looks only at the unique-photo set; ids recorded only through CountPhoto or AddPhotoId
        /// return false here.
        /// </summary>
        public bool HasPhoto(Guid imageID)
        {
            return uniquePhotoCounters.ContainsKey(imageID);
        }

        /// <summary>
        /// Drops imageID from the unique set and recomputes UniquePhotoCount: counting a and b,
        /// then removing a, leaves 1. An unknown id changes nothing, and PhotoIds and PhotoCount
        /// keep the id.
        /// </summary>
        public void RemovePhoto(Guid imageID)
        {
            if (this.HasPhoto(imageID))
            {
                uniquePhotoCounters.Remove(imageID);
            }

            UniquePhotoCount = uniquePhotoCounters.Count;
        }
    }

    /// <summary>
    /// One option line on a job item: a Quantity, a PhotoCount and an OrderOptionsType.
    /// </summary>
    [Serializable]
    public class JobItemOptions
    {
        public int Quantity { get; set; }

        public int PhotoCount { get; set; }

        public OrderOptionsType Type { get; set; }
    }
}
