/*
 * Defines the payloads placed on work queues plus a few plain records used alongside them. Most
 * types derive from QueueMessageBase, which gives a retry count starting at 1, a timeout and an
 * abstract Label that each subclass computes from a per-instance Guid, a Guid property or a string
 * identifier. Constructors that stamp CreatedDate, create a MessageId or preset flags run first,
 * and XML deserialization then overwrites those values with stored ones. XmlInclude lists tell
 * XmlSerializer which concrete types may sit behind the EmailBase and BasePostProcessMessage
 * properties. The Fuji and hot-folder messages implement IQueueMessage directly, so their Label is
 * stored and their retry count starts at 0.
 */
namespace Peltetor.Messaging
{
    using PelleTra.Messaging;
    using Peltetor.Messaging.Email;
    using System;
    using System.Xml.Serialization;
    
    
    // Wraps one email payload as a queue message. Because Email is typed as the base EmailBase,
    // XmlSerializer can only write or read a concrete email type that is named in these XmlInclude
    // attributes; serializing a message holding an EmailBase subclass that is not listed here
    // throws.
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.AbuseEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.ContactOwnerData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.ContactUsEmail))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.SupportContactUsEmail))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.BugReportEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.ExpiredAlbumEmail))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.ExpiredJobEmail))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.FeedbackEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.GuestBookNotificationEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.DistributePhotoBookEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.RejectPhotoBookEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.ImagePrintEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.InvitationEmail))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.OrderNotificationEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.PremiumPaymentExpiration))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.ShareAlbumEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.UserInStoreEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.UserPrepaidEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.WelcomeEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.BalanceReportEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.BalanceReportEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.RetrieveMoneyEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.OrderCommentEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.UploadItemStatisticEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.PhotobookStatisticEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.OrderSubmitStatisticEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.ForgotPasswordEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.OrderSubmitEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.OrderShippedEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.OrderPickupEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.OrderPickupReminderEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.PrepaidReminderEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.CreditEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.GiftNoteEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.GiftCardEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.BalanceReminderEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.RefererNotificationEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.RefererCreditNotificationEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.BookOfTheMonthEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.YearRebateEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.PreYearRebateEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.PdfNotifyEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.PrepaidsWillExpireEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.PrepaidsExpiredEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.UploadPdfNotificationEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.DealEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.SubscribeEmailNewCouponEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.PrintsWizardFeedbackEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.BookEditorFeedbackEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.MetalPrintNewUserCouponEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.CartReminderEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.TaxExemptEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.ImagineEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.YearInReviewBookEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.ShareBookInSocialEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.OrderInStoreReminderEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.UserUpgradeConfirmationEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.UserUpgradeUnsubscribedEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.UserUpgradePaymentFailedEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.UserUpgradeChargeRemindEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.UserUpgradeSwitchEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.BookStateChangedRemindEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.JobInPrintingWarningEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.CancelJobEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.CancelOrderEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.StuckInCorrectedEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.SLAEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.FileSystemEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.ExternalServiceWarningEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.UserUpgrade2EndRetryEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.UserUpgrade3EndRetryEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.UserUpgradeGraceStartEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.UserUpgradeGraceRemindEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.UserUpgradeGraceEndEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.UserUpgradeCSEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.RebrandingEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.LateProOrdersEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.CustomFrameOrderEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.FujiOrderEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.EcommerceProFeatureNotificationEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.PassoverCouponCodeEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.InviteFriendEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.TaxExemptVerificationEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.BooksRemovedFromCartEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.OrderOnHoldEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.OrderReprocessedEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.Loyalty.LoyaltyUpgradedToSilverTierEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.Loyalty.LoyaltyUpgradedToGoldTierEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.Loyalty.LoyaltyUpgradedToPlatinumTierEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.ChangeEmailEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.ChangePasswordEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.FraudEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.PartialShippedJobsEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.NotificationEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.WePayReplacementEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.VerifyAccountEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.StoreSetupEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.OneTimePasswordEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.OrderDeliveredEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.PartialDeliveredJobsEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.PostDeliverySurveyEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.InvalidBookSizeEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.DuplicatedImagesEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.LostOrderEmailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peltetor.Messaging.Email.OrderArrivalDateChangedEmailData))]
    public class EmailMessage : QueueMessageBase
    {
        	// Generated once per instance by the field initializer and used only as the Label;
        	// being private it is not written by XmlSerializer, so a deserialized copy gets a
        	// fresh Guid and a different Label from the sender's copy.
        	private System.Guid id = System.Guid.NewGuid();
        	// Needed because the other constructor suppresses the implicit default one, and
        	// XmlSerializer requires a public parameterless constructor to create the object
        	// before filling Email.
        	public EmailMessage()
        	{
        	}
        	// Stores the given email as is; a null argument is not rejected and simply leaves
        	// Email null.
        	public EmailMessage(EmailBase email): base()
        	{
        		Email = email;
        	}
        	
        	public override string Label
        	{
        		get
        		{
        			return id.ToString();
        		}
        	}
        
        // With no name given the element is written as Email, and for a subclass XmlSerializer
        // adds an xsi:type attribute naming which listed type it holds so it can be rebuilt on
        // reading.
        [System.Xml.Serialization.XmlElementAttribute()]
        public Peltetor.Messaging.Email.EmailBase Email { get; set; }
    }

    /// <summary>
    /// Key/value pair used for the request headers of DownloadImageQueueMessage; unlike
    /// KeyValuePair, both members have public setters, which XmlSerializer needs in order to write
    /// and read them back.
    /// </summary>
    [System.SerializableAttribute()]
    public struct HeaderKeyValuePair<K, V> {
        
        /// <summary>
        /// Backing fields; a default-constructed pair leaves both at default(K) and default(V),
        /// which is null for the string pairs used below.
        /// </summary>
        private K keyField;
        
        private V valueField;
        
        public K Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        public V Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Names one asset by AssetId with a Regenerate flag and is labelled by its own MessageId
    /// rather than by the asset, so several messages for one asset still have distinct Labels.
    /// </summary>
    [System.SerializableAttribute()]
    public class AssetConvertMessage : QueueMessageBase {
        	/// <summary>
        	/// Stamps CreatedDate with local time, not UTC, and assigns a fresh MessageId; when
        	/// XmlSerializer builds the object these values are then replaced by the serialized
        	/// ones, so the Label and creation time survive the round trip.
        	/// </summary>
        	public AssetConvertMessage() : base() 
        	{
        		CreatedDate = DateTime.Now;
        		MessageId = Guid.NewGuid();
        	}
        
        public System.Guid MessageId {
            get;
            set;
        }
        
        public System.Guid AssetId {
            get;
            set;
        }
        
        public System.DateTime CreatedDate {
            get;
            set;
        }
        
        public bool Regenerate {
            get;
            set;
        }
        
        public override string Label
        {
        	get
        	{
        		return MessageId.ToString();
        	}
        }
    }
    
    /// <summary>
    /// Labelled by AccountId, so two messages for the same account share one Label; unlike most of
    /// its neighbours it carries no Serializable attribute.
    /// </summary>
    public class BestPictureMessage : QueueMessageBase {
        	public BestPictureMessage() : base() 
        	{
        		// Only CreatedDate is preset, in local time; AccountId has to be assigned by the
        		// caller before the Label identifies anything.
        		CreatedDate = DateTime.Now;
        	}
        
        public System.DateTime CreatedDate {
            get;
            set;
        }
        
        public System.Guid AccountId {
            get;
            set;
        }
        
        public override string Label
        {
        	get
        	{
        		return AccountId.ToString();
        	}
        }
    }
    
    /// <summary>
    /// Labelled by a private Guid rather than by AccountId, so each instance has its own Label even
    /// when several target the same account.
    /// </summary>
    [System.SerializableAttribute()]
    public class CheckAccountLoyaltyTierQueueMessage : QueueMessageBase {
        
        public System.Guid AccountId {
            get;
            set;
        }
        
    	/// <summary>
    	/// Created per instance and never serialized, so the receiving side sees a different Label
    	/// from the sender.
    	/// </summary>
    	private System.Guid id = System.Guid.NewGuid();
    	
    	public override string Label
    	{
    		get
    		{
    			return id.ToString();
    		}
    	}
    }
    

    /// <summary>
    /// Describes one download by Url, Method and optional Headers. The constructor presets Method
    /// to GET and Moved to false but creates no MessageId, so the caller must set MessageId for
    /// each message to get its own Label.
    /// </summary>
    [System.SerializableAttribute()]
    public class DownloadImageQueueMessage : QueueMessageBase {
        	public DownloadImageQueueMessage() : base() 
        	{
        		CreatedDate = DateTime.Now;
        		Moved = false;
        		Method = "GET";
        	}
        
        public System.Guid MessageId {
            get;
            set;
        }
        
        public string Url {
            get;
            set;
        }
        
        public System.DateTime CreatedDate {
            get;
            set;
        }
        
        public bool Moved {
            get;
            set;
        }
        
        public string Method {
            get;
            set;
        }
        
        /// <summary>
        /// Stored as an array of settable pairs, so it may be null or empty and a repeated key is
        /// kept as a separate entry.
        /// </summary>
        public Peltetor.Messaging.HeaderKeyValuePair<string, string>[] Headers {
            get;
            set;
        }
        
        public override string Label
        {
        	get
        	{
        		return MessageId.ToString();
        	}
        }
    }
    
    /// <summary>
    /// Labelled by InvoiceId and not marked Serializable; it has no constructor, so InvoiceId must
    /// be set by the sender before the Label means anything.
    /// </summary>
    public class InvoiceGeneratedMessage : QueueMessageBase {
        
        public System.Guid InvoiceId {
            get;
            set;
        }
        
        public override string Label
        {
        	get
        	{
        		return InvoiceId.ToString();
        	}
        }
    }

    /// <summary>
    /// Carries one order's tax details and tax result details as strings. The constructor turns
    /// Notify and OriginalTax on and Moved and Whitelabel off, while SquareSpace stays false and
    /// TransactionId stays null.
    /// </summary>
    [System.SerializableAttribute()]
    public class OrderTaxQueueMessage : QueueMessageBase {
        	public OrderTaxQueueMessage() : base() 
        	{
        		Moved = false;
        		Notify = true;
        		Whitelabel = false;
        		OriginalTax = true;
        	}
        public string OrderId {
            get;
            set;
        }
        
        public bool Moved {
            get;
            set;
        }
        
        public bool Notify {
            get;
            set;
        }
        
        public string TaxDetails {
            get;
            set;
        }
        
        public string TaxResultDetails {
            get;
            set;
        }
        
        public bool Whitelabel {
            get;
            set;
        }
        
        public bool SquareSpace {
            get;
            set;
        }
        
        public bool OriginalTax {
            get;
            set;
        }
        
        public System.Nullable<System.Guid> TransactionId {
            get;
            set;
        }
        
        /// <summary>
        /// Returns OrderId itself, so the Label is null until OrderId is set.
        /// </summary>
        public override string Label
        {
        	get
        	{
        		return OrderId;
        	}
        }
    }

    /// <summary>
    /// Plain record, not a queue message: it holds a queue name, a message type name and XML text
    /// as three independent strings, with no Label or retry settings.
    /// </summary>
    [System.SerializableAttribute()]
    public class OutgoingMessage {
        
        public string QueueName {
            get;
            set;
        }
        
        public string MessageType {
            get;
            set;
        }
        
        public string XmlDetails {
            get;
            set;
        }
    }

    /// <summary>
    /// Pairs an order number with a PaymentAction and a tax code. With no constructor, MessageId is
    /// left at its default unless the sender assigns it, and the Label is built from it.
    /// </summary>
    [System.SerializableAttribute()]
    public class PaymentDataProcessMessage : QueueMessageBase {
        
        public System.Guid MessageId {
            get;
            set;
        }
        
        public string OrderNumber {
            get;
            set;
        }
        
        public PaymentAction Action {
            get;
            set;
        }
        
        public string TaxCode {
            get;
            set;
        }
        
        public override string Label
        {
        	get
        	{
        		return MessageId.ToString();
        	}
        }
    }
    
    /// <summary>
    /// Describes one order to print along with many processing switches. The constructor turns
    /// Notify on and Moved, DonwloadAllImages and Whitelabel off; every other flag starts false and
    /// the arrays, nullable ids and PostProcess start null.
    /// </summary>
    [System.SerializableAttribute()]
    public class PrintQueueMessage : QueueMessageBase {
        	public PrintQueueMessage() : base() 
        	{
        		Moved = false;
        		Notify = true;
        		DonwloadAllImages = false;
        		Whitelabel = false;
        	}
        
        public string OrderId {
            get;
            set;
        }
        
        public System.Nullable<System.Guid> BatchId {
            get;
            set;
        }
        
        public string Email {
            get;
            set;
        }
        
        public System.Nullable<int> UserId {
            get;
            set;
        }
        
        public bool Moved {
            get;
            set;
        }
        
        public bool Notify {
            get;
            set;
        }
        
        public bool KeepWorkflowOrder {
            get;
            set;
        }
        
        public bool ProcessDP2Images {
            get;
            set;
        }
        
        public bool DonwloadAllImages {
            get;
            set;
        }
        
        public System.Nullable<System.Guid> PresetId {
            get;
            set;
        }
        
        public string XmlDetails {
            get;
            set;
        }
        
        public string[] PrintSizeFinishArray {
            get;
            set;
        }
        
        public string[] Jobs {
            get;
            set;
        }
        
        /// <summary>
        /// Jobs holds string identifiers and WorkflowJobs integers; the two arrays are set
        /// independently and either may be null.
        /// </summary>
        public int[] WorkflowJobs {
            get;
            set;
        }
        
        public bool IsCommentEmailSend {
            get;
            set;
        }
        
        /// <summary>
        /// Typed as the abstract BasePostProcessMessage, so only the subclasses listed in its
        /// XmlInclude attributes can be serialized here; it may be left null.
        /// </summary>
        public Peltetor.Messaging.Workflow.BasePostProcessMessage PostProcess {
            get;
            set;
        }
        
        public bool Whitelabel {
            get;
            set;
        }
        
        public bool SquareSpace {
            get;
            set;            
        }
        
        public bool SquareSpaceMainOrder {
            get;
            set;            
        }
        
        public bool PartnerOrder {
            get;
            set;            
        }
        
        /// <summary>
        /// ForceManualCorrection, UpdateCorrection, NoCorrection and ResetCorrection are
        /// independent booleans, so more than one can be set on the same message.
        /// </summary>
        public bool ForceManualCorrection {
            get;
            set;
        }
        
        public bool UpdateCorrection {
            get;
            set;
        }
        
        public bool NoCorrection {
            get;
            set;
        }
        
        public bool ResetCorrection {
            get;
            set;
        }
        
        /// <summary>
        /// Returns OrderId itself, so the Label is null until OrderId is set.
        /// </summary>
        public override string Label
        {
        	get
        	{
        		return OrderId;
        	}
        }
    }

    /// <summary>
    /// Records one event on an account with its time, type, subscription type and comment; labelled
    /// by AccountId, so events for the same account share a Label.
    /// </summary>
    [System.SerializableAttribute()]
    public class ProAccountStatisticMessage : QueueMessageBase {
        	/// <summary>
        	/// Presets nothing: ActionTime stays DateTime.MinValue and Type stays at its enum's
        	/// zero value unless the sender sets them.
        	/// </summary>
        	public ProAccountStatisticMessage() : base() {}
        	
        public System.Guid AccountId {
            get;
            set;
        }
        
        public System.DateTime ActionTime {
            get;
            set;
        }
        
        public ProAccountStatisticType Type {
            get;
            set;
        }
        
        public int SubscriptionType {
            get;
            set;
        }
        
        public string Comment {
            get;
            set;
        }
        
        public override string Label
        {
        	get
        	{
        		return AccountId.ToString();
        	}
        }
    }

    /// <summary>
    /// Points at the entity to invoice by EntityId and EntityType, with an order number, Orign and
    /// a shipping flag. The constructor stamps CreatedDate in local time but leaves MessageId
    /// unset, so a distinct Label depends on the sender assigning one.
    /// </summary>
    [System.SerializableAttribute()]
    public class ProcessInvoiceMessage : QueueMessageBase {
        	public ProcessInvoiceMessage() : base() 
        	{
        		CreatedDate = DateTime.Now;
        	}
        
        public System.Guid MessageId {
            get;
            set;
        }
        
        public System.Guid EntityId {
            get;
            set;
        }
        
        public string OrderNumber {
            get;
            set;
        }
        
        public System.DateTime CreatedDate {
            get;
            set;
        }
        
        public InvoiceType EntityType {
            get;
            set;
        }
        
        /// <summary>
        /// Nullable, so an unset value can be told apart from 0.
        /// </summary>
        public Nullable<int> Orign {
            get;
            set;
        }
        
        public bool RecalculateBaseShippingPrice {
            get;
            set;
        }
        
        public override string Label
        {
        	get
        	{
        		return MessageId.ToString();
        	}
        }
    }

    /// <summary>
    /// Plain record of one action on an entity for an account, not a queue message. The constructor
    /// presets Sucessed to true and ExtraData to a dash, so a record reports success and non-empty
    /// extra data unless told otherwise.
    /// </summary>
    public class ProductFlowlMessage {
        	public ProductFlowlMessage()
        	{
        		Sucessed = true;
        		ExtraData = "-";
        	}
        public string Id {
            get;
            set;
        }
        
        public System.Guid AccountId {
            get;
            set;
        }
        
        public string Entity {
            get;
            set;
        }
        
        public string Action {
            get;
            set;
        }
        
        public string ExtraData {
            get;
            set;
        }
        
        public string ServerName {
            get;
            set;
        }
        
        public bool Sucessed {
            get;
            set;
        }
        
        /// <summary>
        /// Builds a multi-line dump with a header line and one Name='value' line per property.
        /// string.Format prints a null string as nothing, so an unset Id gives Id='', and a bool
        /// prints as True or False; for example Entity set to Album and Action to Create yield
        /// Entity='Album' and Action='Create'.
        /// </summary>
        public override string ToString()
        {
        	System.Text.StringBuilder builder = new System.Text.StringBuilder();
        	// AppendLine ends each line with Environment.NewLine, so the line separator follows
        	// the platform the code runs on.
        	builder.AppendLine("ProductFlowlMessage:");
        	builder.AppendLine(string.Format("Id='{0}'", Id));
        	builder.AppendLine(string.Format("AccountId='{0}'", AccountId));
        	builder.AppendLine(string.Format("Entity='{0}'", Entity));
        	builder.AppendLine(string.Format("Action='{0}'", Action));
        	builder.AppendLine(string.Format("ExtraData='{0}'", ExtraData));
        	builder.AppendLine(string.Format("ServerName='{0}'", ServerName));
        	builder.AppendLine(string.Format("Sucessed='{0}'", Sucessed));
			
        	return builder.ToString();
        }
    }

    /// <summary>
    /// Identifies a product to preview by ProductID and ProductType, which also gives the Label;
    /// LastEdited and SpreadIndex are nullable, so either can be omitted from a request.
    /// </summary>
    [System.SerializableAttribute()]
    public class ProductPreviewMessage : QueueMessageBase {
        
        public System.Guid ProductID {
            get;
            set;
        }
        
        public ProductType ProductType {
            get;
            set;
        }
        
        public bool ClearPrerendered {
            get;
            set;
        }

        public System.Nullable<System.DateTime> LastEdited
        {
            get;
            set;
        }

        public Nullable<int> SpreadIndex {
            get;
            set;
        }
        
        public override string Label
        {
        	get
        	{
        		return ProductID.ToString();
        	}
        }
    }

    /// <summary>
    /// Names a theme by the string ThemeID, which is also the Label, so the Label is null while
    /// ThemeID is unset. IsTheme, IsProduct and IsBook are separate flags, so more than one can be
    /// true.
    /// </summary>
    [System.SerializableAttribute()]
    public class ProductThemeMessage : QueueMessageBase {
        
        	public ProductThemeMessage() : base() {}
        
        public string ThemeID {
            get;
            set;
        }
        
        public bool IsTheme {
            get;
            set;
        }
        
        public bool IsProduct {
            get;
            set;
        }
        
        public bool IsBook {
            get;
            set;
        }
        
        public string PreviewPath {
            get;
            set;
        }
        
        public override string Label
        {
        	get
        	{
        		return ThemeID;
        	}
        }
    }

    /// <summary>
    /// Plain control record with an id, an action and extra data; ToString renders the same
    /// Name='value' layout as ProductFlowlMessage, with a null Action or ExtraData shown as empty
    /// quotes.
    /// </summary>
    public class QueueControlMessage {
        	
        	public override string ToString()
        	{
        		System.Text.StringBuilder builder = new System.Text.StringBuilder();
        		builder.AppendLine("QueueControlMessage:");
        		builder.AppendLine(string.Format("Id='{0}'", Id));
        		builder.AppendLine(string.Format("Action='{0}'", Action));
        		builder.AppendLine(string.Format("ExtraData='{0}'", ExtraData));
        		
        		return builder.ToString();
        	}
        
        public System.Guid Id {
            get;
            set;
        }
        
        public string Action {
            get;
            set;
        }
        
        public string ExtraData {
            get;
            set;
        }
    }

    /// <summary>
    /// Common base for most queue messages. RetriesCount starts at 1 through its initializer, which
    /// runs before any subclass constructor body, while Timeout starts at 0. Label is get-only and
    /// abstract, so XmlSerializer never writes it and each subclass recomputes it from its own
    /// data.
    /// </summary>
    public abstract class QueueMessageBase : IQueueMessage {
        	public int RetriesCount { get; set; } = 1;
        	public int Timeout  { get; set; }
        	public abstract string Label { get; }
        	/// <summary>
        	/// Protected, so the base can only be created as part of a subclass.
        	/// </summary>
        	protected QueueMessageBase() {}
    }

    /// <summary>
    /// Lists job ids to remove for one account and whether to send an email; JobIDs may be null or
    /// empty. Labelled by a private per-instance Guid, so the Label changes after deserialization.
    /// </summary>
    [System.SerializableAttribute()]
    public class RemoveBookFromCartQueueMessage : QueueMessageBase {
        	public RemoveBookFromCartQueueMessage() : base() {}
        	
        public System.Guid AccountId {
            get;
            set;
        }
        
        public System.Guid[] JobIDs {
            get;
            set;
        }
        
        public bool SendEmail {
            get;
            set;
        }
        
        private System.Guid id = System.Guid.NewGuid();

        public override string Label 
        {
        	get
        	{
        		return id.ToString();
        	}
        }
    }

    /// <summary>
    /// Carries account data as a JSON string in AccounJson; the constructor stamps CreatedDate in
    /// local time and creates the MessageId that forms the Label.
    /// </summary>
    [System.SerializableAttribute()]
    public class SalesForceAccountMessage : QueueMessageBase {
        	public SalesForceAccountMessage() : base() {
        		
        		CreatedDate = DateTime.Now;
        		MessageId = Guid.NewGuid();
        	}
        
        public System.Guid MessageId {
            get;
            set;
        }
        
        public System.DateTime CreatedDate {
            get;
            set;
        }
        
        public override string Label
        {
        	get
        	{
        		return MessageId.ToString();
        	}
        }
        			
        public string AccounJson {
            get;
            set;
        }
    }

    /// <summary>
    /// Same shape as SalesForceAccountMessage but with a DataJson body and an IsBatch flag; its
    /// constructor sets CreatedDate and MessageId the same way.
    /// </summary>
    [System.SerializableAttribute()]
    public class SalesForceInvoiceMessage : QueueMessageBase {
        	public SalesForceInvoiceMessage() : base() {
        		
        		CreatedDate = DateTime.Now;
        		MessageId = Guid.NewGuid();
        	}
        
        public System.Guid MessageId {
            get;
            set;
        }
        
        public System.DateTime CreatedDate {
            get;
            set;
        }
        
        public bool IsBatch {
            get;
            set;
        }
        
        public override string Label
        {
        	get
        	{
        		return MessageId.ToString();
        	}
        }
        			
        public string DataJson {
            get;
            set;
        }
    }

    /// <summary>
    /// Holds one account's identifiers and a set of string fields; the constructor sets CreatedDate
    /// in local time and a new MessageId, which is the Label, while AccountId and every string stay
    /// at their defaults until assigned.
    /// </summary>
    [System.SerializableAttribute()]
    public class SyncSalesForceAccountMessage : QueueMessageBase {
        	public SyncSalesForceAccountMessage() : base() {
        		
        		CreatedDate = DateTime.Now;
        		MessageId = Guid.NewGuid();
        	}
        
        public System.Guid MessageId {
            get;
            set;
        }
        
        public System.Guid AccountId {
            get;
            set;
        }
        
        public string SalesForceId {
            get;
            set;
        }
        
        public string Email {
            get;
            set;
        }
        
        public string Owner_Id {
            get;
            set;
        }
        
        public string TestGroup {
            get;
            set;
        }
        
        public string WebCampaign {
            get;
            set;
        }
        
        public string Cadence {
            get;
            set;
        }
        
        public System.DateTime CreatedDate {
            get;
            set;
        }
        
        public string OwnerName {
            get;
            set;
        }
        
        public string CommissionStructure {
            get;
            set;
        }
        
        public string LeadStatusPrints {
            get;
            set;
        }
        
        public string LeadStatusBooks {
            get;
            set;
        }
        
        public string LeadStatusHomeDecor {
            get;
            set;
        }
        
        public override string Label {
            get {
                return MessageId.ToString();
            }
        }
    }

    /// <summary>
    /// Carries AccountId and SalesFusionId; the constructor sets CreatedDate in local time and a
    /// new MessageId, which forms the Label.
    /// </summary>
    [System.SerializableAttribute()]
    public class SyncSalesFusionAccountMessage : QueueMessageBase {
        	public SyncSalesFusionAccountMessage() : base() {
        		
        		CreatedDate = DateTime.Now;
        		MessageId = Guid.NewGuid();
        	}
        
        public System.Guid MessageId {
            get;
            set;
        }
        
        public System.Guid AccountId {
            get;
            set;
        }
        
        public string SalesFusionId {
            get;
            set;
        }
        
        public System.DateTime CreatedDate {
            get;
            set;
        }
        
        public override string Label {
        	get
        	{
        		return MessageId.ToString();
        	}
        } 
    }

    /// <summary>
    /// Points at a file by FilePath with an AllowPng flag. The constructor stamps CreatedDate and
    /// clears Moved but leaves MessageId unset, so the sender must assign one for a distinct Label.
    /// </summary>
    [System.SerializableAttribute()]
    public class UploadQueueMessage : QueueMessageBase {
        	public UploadQueueMessage() : base() {
        		
        		CreatedDate = DateTime.Now;
        		Moved = false;
        	}
        
        public System.Guid MessageId {
            get;
            set;
        }
        
        public string FilePath {
            get;
            set;
        }
        
        public System.DateTime CreatedDate {
            get;
            set;
        }
        
        public bool Moved {
            get;
            set;
        }
        
        public bool AllowPng {
            get;
            set;
        }
        
        public override string Label
        {
        	get
        	{
        		return MessageId.ToString();
        	}
        }
    }
}

namespace Peltetor.Messaging.Workflow {
    /// <summary>
    /// Abstract base for the post-process step carried by PrintQueueMessage. The XmlInclude list
    /// names the six subclasses XmlSerializer accepts wherever this base type is declared;
    /// serializing any other subclass through it throws.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcessAsNonDP2Message))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcessResetDP2JobMessage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcessPD2ImagesMessage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CorrectionDoneMessage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApplyManualCorrectionMessage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResetZensmartJobsMessage))]
    public abstract class BasePostProcessMessage : QueueMessageBase {
        
        /// <summary>
        /// Label is the TaskId, so messages that share a task share a Label.
        /// </summary>
        public override string Label
        	{
        		get
        		{
        			return TaskId.ToString();
        		}
        	}
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Guid TaskId {
            get;
            set;
        }
        
        /// <summary>
        /// XmlElement on an array writes each item as its own JobList element with no wrapping
        /// element, so a null array and an empty one both produce no elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        public int[] JobList {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public PostProcessMessageType MessageType {
            get;
            set;
        }
        
        	/// <summary>
        	/// Protected, so only derived types can be constructed.
        	/// </summary>
        	protected BasePostProcessMessage() {}
    }
    
    /// <summary>
    /// Implements IQueueMessage directly rather than through QueueMessageBase, so Label is a
    /// stored, settable value that gets serialized and RetriesCount starts at 0 instead of 1. Each
    /// instance records one status with a timestamp and a source.
    /// </summary>
    [System.SerializableAttribute()]
    public class FujiLineStatusMessage : IQueueMessage {
        
        public string Label { get; set; }
        public int RetriesCount { get; set; }
        public int Timeout { get; set; }
        public string Status { get; set; }
        public System.DateTime TimestampUtc { get; set; }
        public string Source { get; set; }
    }
    
    /// <summary>
    /// Groups status entries for one job number; StatusLogs is a List that stays null until
    /// assigned. Like FujiLineStatusMessage, its Label is stored and its retry count starts at 0.
    /// </summary>
    [System.SerializableAttribute()]
    public class FujiOrderLineMessage : IQueueMessage {
        
        public string Label { get; set; }
        public int RetriesCount { get; set; }
        public int Timeout { get; set; }
        public string JobNumber { get; set; }
        public System.Collections.Generic.List<FujiLineStatusMessage> StatusLogs { get; set; }
    }

    /// <summary>
    /// Describes a report over the FromDate to ToDate range for a requester and an email address;
    /// the Label is Id, which the sender must set since no constructor creates it.
    /// </summary>
    [System.SerializableAttribute()]
    public class GenerateSQSPReportMessage : QueueMessageBase {
        
        public System.Guid Id {
            get;
            set;
        }
        
        public System.DateTime FromDate {
            get;
            set;
        }
        
        public System.DateTime ToDate {
            get;
            set;
        }
        
        public string Requester {
            get;
            set;
        }
        
        public string Email {
            get;
            set;
        }
        
        public override string Label
        {
        	get
        	{
        		return Id.ToString();
        	}
        }
    }
    
    /// <summary>
    /// Carries one PrintBatchId with a stored, settable Label; being outside QueueMessageBase, its
    /// retry count and timeout both start at 0.
    /// </summary>
    [System.SerializableAttribute()]
    public class HotFolderMessage : IQueueMessage {
        
        /// <summary>
        /// Backing field for PrintBatchId; the explicit property around it behaves like an
        /// auto-property.
        /// </summary>
        private int printBatchId;
        
        public string Label { get; set; }
        public int PrintBatchId {
            get {
                return this.printBatchId;
            }
            set {
                this.printBatchId = value;
            }
        }
        public int RetriesCount { get; set; }
        public int Timeout { get; set; }
    }
}
