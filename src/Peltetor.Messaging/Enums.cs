/*
 * Shared enums and the queue message interface used by the messaging types. Most enums assign
 * explicit numbers, so those numbers, not member order, are what a stored or serialized value
 * means; several start at 1, leaving 0 unnamed, while others make 0 their first member.
 * OrderOptionsType is a bit-flag set, and PostProcessMessageType and OrderItemType rely on
 * implicit numbering from declaration order.
 */
using System;
using System.Resources;

namespace Peltetor.Messaging
{
    /// <summary>
    /// Action kinds with explicit numbers 1 to 29; nothing is 0, so default(ActionType) is not a
    /// named member. Numbers do not follow stage order: Uploading is 1 but Uploaded is 14, and
    /// Create is 2 while Creating is 15, so compare members by name, not by numeric order.
    /// </summary>
    public enum ActionType
    {
        Uploading = 1,
        Create = 2,

        AddToCart = 3,
        Save = 4,
        Delete = 5,

        DeleteFromCart = 6,

        Submiting = 7,
        Submit = 8,

        Printing = 9,
        Printied = 10,

        Processing = 11,
        Processed = 12,
        SendToFail = 13,

        Uploaded = 14,

        Creating = 15,
        SendToWorflow = 16,
        Render = 17,

        Downloaded = 18,
        Downloading = 19,
        GeneratePreview = 20,
        Ignored = 21,
        Lost = 22,
        Tracked = 23,
        ScanFailed = 24,
        AdBlock = 25,
        EmailSent = 26,
        Approved = 27,
        Rejected = 28,
        SendToTaxProcessing = 29
    }

    /// <summary>
    /// Minimal contract for a queued message: a read-only label plus a retry count and a timeout
    /// that a handler can read and change.
    /// </summary>
    public interface IQueueMessage
    {
         /// <summary>
         /// Read-only, so each implementation computes its label from its own data rather than
         /// having it assigned.
         /// </summary>
         string Label { get;  }

        int RetriesCount { get; set; }

        int Timeout { get; set; }
    }

    /// <summary>
    /// Invoice display kinds numbered 1 to 5; each Description repeats the member name, so code
    /// reading DescriptionAttribute gets the same text as ToString().
    /// </summary>
    public enum InvoiceDisplayType
    {
        [System.ComponentModel.Description("Bonus")]
        Bonus = 1,

        [System.ComponentModel.Description("Charge")]
        Charge = 2,

        [System.ComponentModel.Description("Credit")]
        Credit = 3,

        [System.ComponentModel.Description("GiftCard")]
        GiftCard = 4,

        [System.ComponentModel.Description("Sale")]
        Sale = 5,
    }

    /// <summary>
    /// Pending, Approved and Rejected are 1 to 3; an unset field holds 0, which matches none of
    /// them, so default(InvoiceStatus) can be told apart from Pending.
    /// </summary>
    public enum InvoiceStatus
    {
        [System.ComponentModel.Description("Pending")]
        Pending = 1,

        [System.ComponentModel.Description("Approved")]
        Approved = 2,

        [System.ComponentModel.Description("Rejected")]
        Rejected = 3,
    }

    /// <summary>
    /// Numbered from 0, so a field never assigned reads as NoBorder.
    /// </summary>
    public enum BorderOption
    {
        NoBorder = 0,
        WhiteBorder = 1,
        BlackBorder = 2,
        ColoredBorder = 3
    };

    /// <summary>
    /// Invoice kinds 1 to 7 with descriptions equal to the names; as in InvoiceStatus, 0 is left
    /// unnamed.
    /// </summary>
    public enum InvoiceType
    {
        [System.ComponentModel.Description("Order")]
        Order = 1,

        [System.ComponentModel.Description("Charge")]
        Charge = 2,

        [System.ComponentModel.Description("Refund")]
        Refund = 3,

        [System.ComponentModel.Description("Payment")]
        Payment = 4,

        [System.ComponentModel.Description("Balance")]
        Balance = 5,

        [System.ComponentModel.Description("BalanceRefund")]
        BalanceRefund = 6,

        [System.ComponentModel.Description("RenewCharge")]
        RenewCharge = 7
    }
    /// <summary>
    /// Members are declared out of numeric order, but only the explicit numbers count:
    /// LocalConnection is 0 and therefore the default, Connected is 6, and the set covers 0 to 8
    /// with no gaps.
    /// </summary>
    public enum MessageQueueState
    {
        Connected = 6,
        Disconnected = 1,
        Disconnecting = 7,
        Inactive = 5,
        LocalConnection = 0,
        Locked = 8,
        NeedValidate = 3,
        OnHold = 4,
        Waiting = 2
    }
    /// <summary>
    /// Bit-flag options: each named option owns one distinct bit, from 1 up to 1 &lt;&lt; 11 =
    /// 2048, so any mix fits in one int and is tested with &amp;. Descriptions hold display text
    /// that differs from the names.
    /// </summary>
    [Flags]
    public enum OrderOptionsType
    {
        /// <summary>
        /// Zero means no option; Enum.HasFlag(None) returns true for every value, so test for None
        /// with == instead.
        /// </summary>
        None = 0,

        [System.ComponentModel.Description("Single Weight White Mounting")]
        SingleWeightMounting = 1,

        [System.ComponentModel.Description("Foam-Core White Mounting")]
        FoamCoreMounting = 1 << 1,

        [System.ComponentModel.Description("Styrene White Mounting")]
        StyreneMounting = 1 << 2,

        [System.ComponentModel.Description("Single Weight Black Mounting")]
        SingleWeightMountingBlack = 1 << 3,

        [System.ComponentModel.Description("Foam-Core Black Mounting")]
        FoamCoreMountingBlack = 1 << 4,

        [System.ComponentModel.Description("Styrene Black Mounting")]
        StyreneMountingBlack = 1 << 5,

        [System.ComponentModel.Description("Standout White 0.75")]
        StandoutWhite075 = 1 << 6,

        [System.ComponentModel.Description("Standout Black 0.75")]
        StandoutBlack075 = 1 << 7,

        [System.ComponentModel.Description("Standout Wood 0.75")]
        StandoutWood075 = 1 << 8,

        [System.ComponentModel.Description("Standout White 1.5")]
        StandoutWhite150 = 1 << 9,

        [System.ComponentModel.Description("Standout Black 1.5")]
        StandoutBlack150 = 1 << 10,

        [System.ComponentModel.Description("Photo Tiles Mounting")]
        PhotoTilesDefault = 1 << 11,

        /// <summary>
        /// Combines the six mounting bits, 1+2+4+8+16+32 = 63, and leaves out the standout and
        /// photo tile bits; e.g. FoamCoreMounting | StandoutBlack075 is 2+128 = 130, and 130 &amp;
        /// AllMounting = 2, so a nonzero result shows a mounting is chosen.
        /// </summary>
        AllMounting = SingleWeightMounting | FoamCoreMounting | StyreneMounting |
                      SingleWeightMountingBlack | FoamCoreMountingBlack | StyreneMountingBlack
    }
    /// <summary>
    /// None is 0, so an unset payment action reads as None.
    /// </summary>
    public enum PaymentAction
    {
        None = 0,
        Commit = 1,
        Void = 2
    }
    /// <summary>
    /// Numbered 0 to 5 from Trial, so an unset value reads as Trial rather than as no value.
    /// </summary>
    public enum ProAccountStatisticType
    {
        Trial = 0,
        TrialCanceled = 1,
        TrialExpiredMoney = 2,
        BecomePro = 3,
        ProCanceled = 4,
        ProExpiredMoney = 5
    }
    /// <summary>
    /// Product kinds with explicit, gapped numbers: 1 to 58 with unused values such as 11, 12, 18
    /// and 19, a block from 200 to 213, and a block from 1024 to 1036 whose descriptions name
    /// orders, carts, images, documents and spreads. The number is the identity, so changing one
    /// changes what stored values mean; a new member needs an unused number.
    /// </summary>
    public enum ProductType
    {
        [System.ComponentModel.Description("Photo Prints")]
        RegularPhotoPrint = 1,

        [System.ComponentModel.Description("Greeting Card")]
        GreetingCard = 2,

        [System.ComponentModel.Description("Posters")]
        PosterPrints = 3,

        /// <summary>
        /// NotAvailable and QuickPhotoPrints are the only two members here without a Description,
        /// so a description lookup finds none for them.
        /// </summary>
        NotAvailable = 4,

        QuickPhotoPrints = 5,

        [System.ComponentModel.Description("Photo Books")]
        Books = 6,

        [System.ComponentModel.Description("Canvases")]
        Canvas = 7,

        [System.ComponentModel.Description("Calendars")]
        Calendars = 8,

        [System.ComponentModel.Description("Framed Photos")]
        CustomFrame = 9,

        [System.ComponentModel.Description("Gift Cards")]
        GiftCard = 10,

        [System.ComponentModel.Description("Metal Prints")]
        MetalPrint = 13,

        [System.ComponentModel.Description("Account Level 1")]
        AccountUpgradeL1 = 14,

        [System.ComponentModel.Description("Account Level 2")]
        AccountUpgradeL2 = 15,

        [System.ComponentModel.Description("Collage")]
        Collage = 16,

        [System.ComponentModel.Description("Acrylic Print")]
        AcrylicPrint = 17,

        [System.ComponentModel.Description("Flush Mount Album")]
        FlushMountAlbum = 20,

        [System.ComponentModel.Description("Card Product")]
        CardProduct = 21,

        [System.ComponentModel.Description("Fabric books")]
        FabricBooks = 22,

        [System.ComponentModel.Description("Smart print")]
        SmartPrint = 23,

        [System.ComponentModel.Description("Book box")]
        BookBox = 27,

        [System.ComponentModel.Description("Wood Prints")]
        WoodPrint = 29,

        [System.ComponentModel.Description("Softcover Books")]
        SoftCoverBook = 31,

        [System.ComponentModel.Description("Standouts")]
        Standout = 32,
        
        [System.ComponentModel.Description("Fine Art Prints")]
        FineArtPrints = 34,

        [System.ComponentModel.Description("Metal Cluster Prints")]
         MetalClusterPrints = 35,

        [System.ComponentModel.Description("Hard Cover Premium Album")]
        HardCoverHudsonAlbum = 36,

        [System.ComponentModel.Description("Metal Print Inset")]
        MetalPrintInset = 37,

        [System.ComponentModel.Description("Sample product")]
        SampleProduct = 38,

        [System.ComponentModel.Description("Leather Album")]
        LeatherAlbum = 39,

        [System.ComponentModel.Description("Metal Full Cover Album")]
        MetalFullCoverAlbum = 40,

        [System.ComponentModel.Description("Metal Inset Album")]
        MetalInsetAlbum = 41,

        [System.ComponentModel.Description("Sample Album")]
        SampleAlbum = 42,

        [System.ComponentModel.Description("Studio Sample")]
        StudioSample = 43,

        /// <summary>
        /// DescriptionAttribute gives "Wall" here while ToString() gives "House".
        /// </summary>
        [System.ComponentModel.Description("Wall")]
        House = 44,

        [System.ComponentModel.Description("Smart Frame")]
        SmartFrame = 45,

        [System.ComponentModel.Description("Download")]
        Download = 47,

        [System.ComponentModel.Description("SQSP Order")]
        SQSPOrder = 48,

        [System.ComponentModel.Description("Gift Note")]
        GiftNote = 49,

        [System.ComponentModel.Description("Financial Document")]
        FinancialDocument = 50,

        [System.ComponentModel.Description("Glass Print")]
        GlassPrint = 51,

        [System.ComponentModel.Description("AR Card")]
        ArCard = 52,

        [System.ComponentModel.Description("Photo Tiles")]
        PhotoTiles = 53,

        [System.ComponentModel.Description("Acrylic Full Cover Album")]
        HudsonAcrylicFullAlbum = 54,

        [System.ComponentModel.Description("Home Decor")]
        HomeDecorProject = 55,

        [System.ComponentModel.Description("Fabric Album")]
        HudsonFabricAlbum = 56,

        [System.ComponentModel.Description("Perfect Bound Book")]
        PerfectBoundBook = 57,

        [System.ComponentModel.Description("Classic Softcover Book")]
        ClassicSoftcoverBook = 58,

        [System.ComponentModel.Description("Ceramic Mug")]
        CeramicMug = 200,

        [System.ComponentModel.Description("Steel Mug")]
        SteelMug = 201,

        [System.ComponentModel.Description("Thermos")]
        Thermos = 202,

        [System.ComponentModel.Description("Tumbler With Straw")]
        TumblerWithStraw = 203,

        [System.ComponentModel.Description("Water Bottle")]
        WaterBottle = 204,

        [System.ComponentModel.Description("Wine Tumbler")]
        WineTumbler = 205,

        [System.ComponentModel.Description("Photo Coaster")]
        PhotoCoaster = 206,

        [System.ComponentModel.Description("Photo Puzzle")]
        PhotoPuzzle = 207,

        [System.ComponentModel.Description("Photo Journal")]
        PhotoJournal = 208,

        [System.ComponentModel.Description("Magnetic Notepad")]
        MagneticNotepad = 209,

        [System.ComponentModel.Description("Sketch Book")]
        SketchBook = 210,

        [System.ComponentModel.Description("Metal Ornament")]
        MetalOrnament = 211,

        [System.ComponentModel.Description("Ceramic Ornament")]
        CeramicOrnament = 212,

        [System.ComponentModel.Description("Wood Ornament")]
        WoodOrnament = 213,

        [System.ComponentModel.Description("Order")]
        Order = 1024,

        [System.ComponentModel.Description("Order job")]
        OrderJob = 1025,

        [System.ComponentModel.Description("Cart")]
        Cart = 1026,

        [System.ComponentModel.Description("Cart job")]
        CartJob = 1027,

        [System.ComponentModel.Description("Image")]
        Image = 1028,

        [System.ComponentModel.Description("Mobile Books")]
        MobileBooks = 1029,

        [System.ComponentModel.Description("Pdf")]
        Pdf = 1030,

        [System.ComponentModel.Description("Transaction")]
        Transaction = 1031,

        [System.ComponentModel.Description("Receipt")]
        Receipt = 1032,

        [System.ComponentModel.Description("TaxExempt")]
        TaxExempt = 1033,

        [System.ComponentModel.Description("TaxExemptDocument")]
        TaxExemptDocument = 1034,

        [System.ComponentModel.Description("Invoice")]
        Invoice = 1035,

        [System.ComponentModel.Description("Spread")]
        Spread = 1036,



    }
    /// <summary>
    /// Outcome of handling one message; Commit is 0, so an unset result reads as Commit.
    /// </summary>
    public enum QueueMessageResult
    {
        Commit = 0,
        Rollback = 1,
        PutBack = 2,
        Reject = 3

    }
    /// <summary>
    /// No explicit numbers: members take 0 to 5 in declaration order, so inserting or reordering
    /// members renumbers every later one.
    /// </summary>
    public enum PostProcessMessageType
    {
        ProcessAsNonDP2Message,
        ProcessResetDP2JobMessage,
        ProcessPD2ImagesMessage,
        CorrectionDoneMessage,
        ApplyManualCorrectionMessage,
        ResetZensmartJobsMessage
    }
    /// <summary>
    /// One member, Product, implicitly 0, which is also the default value.
    /// </summary>
    public enum OrderItemType
    {
        Product
    }
}
