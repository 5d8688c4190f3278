/*
 * Holds the data for an order-submission email as one XML-serializable object under the root
 * element EmailData, with nested types for addresses, the card, the payment method, the jobs and
 * their items, coupons, discounts and seasonal sections. A few setters derive a second property
 * from the value they store: OrderID fills CleanOrderID, ArrivalDate and FirstArrivalDate fill
 * their display strings, and a one-job Jobs list sets PrepaidsOnly. A derived value is only
 * current if the matching setter ran after any direct write to that derived property. The job
 * totals and UsePrepaid are computed from the job's Items each time they are read. Most money
 * fields are strings the caller has already formatted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using ShippingMethod = Peltetor.Messaging.Email.OrderShippedEmailData.ShippingMethodEx;

namespace Peltetor.Messaging.Email
{
    /// <summary>
    /// The constructor sets EmailType. Two derived types reuse all of these members and overwrite
    /// EmailType after this constructor has run.
    /// </summary>
    [Serializable, XmlRoot("EmailData")]
    public class OrderSubmitEmailData : EmailBase
    {
        public OrderSubmitEmailData()
            : base()
        {
            EmailType = EmailType.OrderSubmitEmail;
        }

        /// <summary>
        /// Backing field for OrderID, so that its setter can also work out CleanOrderID.
        /// </summary>
        private string orderID;
        [XmlElement]
        public string OrderID
        {
            get
            {
                return orderID;
            }
            set
            {
                // The raw value is stored first, including null or empty. CleanOrderID is only
                // touched when the value has text, so a null or empty OrderID leaves the previous
                // CleanOrderID in place.
                orderID = value;
                if(!String.IsNullOrEmpty(orderID))
                {
                    // Keeps the text before the first underscore, but only when that underscore is
                    // not the first character. For example, "12345_2" gives "12345", "12345" stays
                    // "12345", and "_77" stays "_77" because IndexOf returns 0.
                    CleanOrderID = orderID.IndexOf('_') > 0 ? orderID.Substring(0, orderID.IndexOf('_')) : orderID;
                }
            }
        }

        /// <summary>
        /// Normally filled by the OrderID setter. A direct assignment here holds only until OrderID
        /// is set again.
        /// </summary>
        [XmlElement]
        public string CleanOrderID { get; set; }

        [XmlElement]
        public string Email { get; set; }

        [XmlElement]
        public string Date { get; set; }

        [XmlElement]
        public bool PaidOnly { get; set; }

        [XmlElement]
        public bool ShowSpecialAlympics { get; set; }

        [XmlElement]
        public string SpecialAlympicsDiscount { get; set; }

        [XmlElement]
        public Address ShippingAddress { get; set; }

        [XmlElement]
        public Address BillingAddress { get; set; }

        [XmlElement]
        public string MapUrl { get; set; }

        [XmlElement]
        public string MapName { get; set; }

        [XmlElement]
        public string Timetable { get; set; }

        /// <summary>
        /// Backing field for ArrivalDate, so that its setter can also fill ArrivalDateString.
        /// </summary>
        private DateTime arrivalDate;
        [XmlElement]
        public DateTime ArrivalDate
        {
            get
            {
                return arrivalDate;
            }
            set
            {
                arrivalDate = value;
                // The display string is rebuilt on every set with the current thread culture's
                // long date pattern. The same date can therefore read differently depending on
                // where the object is filled.
                ArrivalDateString = arrivalDate.ToLongDateString();
            }
        }

        /// <summary>
        /// Nullable, so an order can have no first arrival date at all.
        /// </summary>
        private DateTime? firstArrivalDate;
        [XmlElement]
        public DateTime? FirstArrivalDate
        {
            get
            {
                return firstArrivalDate;
            }
            set
            {
                firstArrivalDate = value;
                // A null date gives an empty string rather than null, so FirstArrivalDateString is
                // never left holding text for a date that was cleared.
                FirstArrivalDateString = firstArrivalDate.HasValue ? firstArrivalDate.Value.ToLongDateString() : String.Empty;
            }
        }

        /// <summary>
        /// Filled by the ArrivalDate setter. Setting this string directly does not change
        /// ArrivalDate.
        /// </summary>
        [XmlElement]
        public string ArrivalDateString { get; set; }

        [XmlElement]
        public string FirstArrivalDateString { get; set; }

        [XmlElement]
        public CreditCard CCard { get; set; }

        [XmlElement]
        public PaymentMethod Method { get; set; }

        [XmlElement]
        public int JobsCount { get; set; }

        /// <summary>
        /// Starts as an empty list, so Jobs is not null unless a caller assigns null.
        /// </summary>
        private List<OrderJob> jobs = new List<OrderJob>();
        [XmlArray, XmlArrayItem("OrderJob")]
        public List<OrderJob> Jobs
        {
            get
            {
                return jobs;
            }
            set
            {
                jobs = value;
                // PrepaidsOnly is only recomputed when the assigned list holds exactly one job. A
                // null, empty or multi-job list leaves whatever value PrepaidsOnly already had.
                if (jobs != null && jobs.Count == 1)
                {
                    var job = jobs[0];

                    // The single job counts as prepaids only when its ProductType is NotAvailable.
                    // For example, one job of type NotAvailable sets PrepaidsOnly to true, and one
                    // job of any other type sets it to false.
                    PrepaidsOnly = job.ProductType == ProductType.NotAvailable;
                }
            }
        }

        [XmlElement]
        public bool LoyaltyMember { get; set; }

        [XmlElement]
        public decimal LoyaltyPoints { get; set; }

        [XmlElement]
        public decimal TotalLoyaltyPoints { get; set; }

        /// <summary>
        /// Written by the Jobs setter, and can also be set directly. The last write wins.
        /// </summary>
        [XmlElement]
        public bool PrepaidsOnly { get; set; }

        [XmlElement]
        public bool ShowCountry { get; set; }

        [XmlElement]
        public bool ShowPhone { get; set; }

        [XmlElement]
        public string Subtotal { get; set; }

        [XmlElement]
        public string Shipping { get; set; }

        [XmlElement]
        public string RushDelivery { get; set; }

        [XmlElement]
        public string WhiteLabelShippingDelivery { get; set; }

        [XmlElement]
		public string ManualReviewPrice { get; set; }

		[XmlElement]
		public string GiftNotePrice { get; set; }

		[XmlElement]
        public string GiftNote { get; set; }

        [XmlElement]
		public string PONumber { get; set; }

        [XmlElement]
        public string Discount { get; set; }

        [XmlElement]
        public string Balance { get; set; }

        [XmlElement]
        public string Taxes { get; set; }

        [XmlElement]
        public string Total { get; set; }

        [XmlElement]
        public string FirstName { get; set; }

        [XmlElement]
        public string LastName { get; set; }

        [XmlElement]
        public DateTime ProcessedDate { get; set; }

        [XmlElement]
        public DateTime OrderedDate { get; set; }

        [XmlElement]
        public DateTime ShippingDate { get; set; }

        /// <summary>
        /// Starts as an empty string rather than null when no survey link is supplied.
        /// </summary>
        [XmlElement]
        public string PostPurchaseSurveyUri { get; set; } = string.Empty;

        [XmlElement]
        public SukkotSection Sukkot { get; set; }

        [XmlElement]
        public bool ShowSection2 { get; set; }

        [XmlElement]
        public bool ShowPassover { get; set; }

        [XmlElement]
        public LoyaltyTier LoyaltyTierData { get; set; }

        [XmlElement]
        public string LoyaltyDiscount { get; set; }

        /// <summary>
        /// These three collections are public fields, not properties, and each starts as an empty
        /// list that callers add to.
        /// </summary>
        [XmlArray, XmlArrayItem("GroupedJob")]
        public List<GroupedJob> GroupedJobs = new List<GroupedJob>();

        [XmlArray, XmlArrayItem("CouponInfo")]
        public List<CouponInfo> AppliedCoupons = new List<CouponInfo>();

        [XmlArray, XmlArrayItem("PromotionDiscounts")]
        public List<PromotionDiscountInfo> AppliedDiscounts = new List<PromotionDiscountInfo>();


        /// <summary>
        /// Postal and contact details used for both ShippingAddress and BillingAddress. The
        /// IsBilling and IsShipping flags record which role an instance plays.
        /// </summary>
        [Serializable]
        public class Address
        {
            [XmlElement]
            public virtual string Company { get; set; }

            [XmlElement]
            public virtual string FirstName { get; set; }

            [XmlElement]
            public virtual string LastName { get; set; }

            [XmlElement]
            public virtual string AddressLine1 { get; set; }

            [XmlElement]
            public virtual string AddressLine2 { get; set; }

            [XmlElement]
            public virtual string City { get; set; }

            [XmlElement]
            public virtual string State { get; set; }

            [XmlElement]
            public virtual string Phone { get; set; }

            [XmlElement]
            public virtual string CellPhone { get; set; }

            [XmlElement]
            public virtual string Fax { get; set; }

            [XmlElement]
            public virtual string ZipCode { get; set; }

            [XmlElement]
            public virtual string Country { get; set; }

            [XmlElement]
            public virtual bool IsBilling { get; set; }

            [XmlElement]
            public virtual bool IsShipping { get; set; }

            /// <summary>
            /// Built on each read. String.Format turns a null name part into empty text, so
            /// FirstName "Ann" with a null LastName gives "Ann " with a trailing space.
            /// </summary>
            [XmlElement]
            public virtual string FullName 
            {
                get
                {
                    return String.Format("{0} {1}", FirstName, LastName);
                }
            }

            /// <summary>
            /// Joins the non-empty parts in a fixed order, each with its own separator. For
            /// example, AddressLine1 "1 Main St", City "Springfield", State "IL" and ZipCode
            /// "62701" give "1 Main St Springfield, IL 62701". Company, names, phones and Country
            /// are not included.
            /// </summary>
            [XmlElement]
            public virtual string FullAddress
            {
                get
                {
                    StringBuilder addressBuilder = new StringBuilder();
                    if(!String.IsNullOrEmpty(AddressLine1))
                    {
                        addressBuilder.Append(AddressLine1);
                    }

                    if(!String.IsNullOrEmpty(AddressLine2))
                    {
                        addressBuilder.Append(" " + AddressLine2);
                    }

                    if(!String.IsNullOrEmpty(City))
                    {
                        addressBuilder.Append(" " + City);
                    }

                    if(!String.IsNullOrEmpty(State))
                    {
                        addressBuilder.Append(", " + State);
                    }

                    if(!String.IsNullOrEmpty(ZipCode))
                    {
                        addressBuilder.Append(" " + ZipCode);
                    }

                    return addressBuilder.ToString();
                }
            }
        }

        [Serializable]
        public class CreditCard
        {
            [XmlElement]
            public virtual string Name { get; set; }

            [XmlElement]
            public virtual string CSC { get; set; }

            [XmlElement]
            public virtual int ExpirationMonth { get; set; }

            [XmlElement]
            public virtual int ExpirationYear { get; set; }

            [XmlElement]
            public virtual string NameOnCard { get; set; }

            /// <summary>
            /// The month is not zero-padded. For example, month 3 and year 2027 give "3/2027".
            /// </summary>
            [XmlElement]
            public virtual string ExpirationDate
            {
                get
                {
                    return String.Format("{0}/{1}", ExpirationMonth, ExpirationYear);
                }
            }

            [XmlElement]
            public virtual string DisplayCreditCardNumber { get; set; }
        }

        /// <summary>
        /// The chosen payment and shipping option. ShipMethod uses the ShippingMethodEx type
        /// through the ShippingMethod alias declared at the top of the file.
        /// </summary>
        [Serializable]
        public class PaymentMethod
        {
            [XmlElement]
            public string Id { get; set; }

            [XmlElement]
            public ShippingMethod ShipMethod { get; set; }

            [XmlElement]
            public string Description { get; set; }

            [XmlElement]
            public bool Rush { get; set; }

            [XmlElement]
            public bool WhiteLabel { get; set; }

            [XmlElement]
            public decimal Total { get; set; }
        }

        /// <summary>
        /// One printed job in the order. All of its totals and its quantity counts are computed
        /// from Items on each read.
        /// </summary>
        [Serializable]
        public class OrderJob
        {
            /// <summary>
            /// Prices are shown by default, so a job only hides them when ShowPrices is set to
            /// false.
            /// </summary>
            public OrderJob()
            {
                ShowPrices = true;
            }

            [XmlElement]
            public int Id { get; set; }

            [XmlElement]
            public string Name { get; set; }

            [XmlElement]
            public ProductType ProductType { get; set; }

            [XmlArray, XmlArrayItem("OrderJobItem")]
            public List<OrderItem> Items { get; set; }

            [XmlElement]
            public int PagesCount { get; set; }

            [XmlElement]
            public int MonthesCount { get; set; }

            [XmlElement]
            public string Description { get; set; }

            [XmlElement]
            public string Finish { get; set; }

            [XmlElement]
            public int BorderType { get; set; }

            [XmlElement]
            public bool ApplyCorrections { get; set; }

            [XmlElement]
            public int CroppingType { get; set; }

            [XmlElement]
            public string JobNumber { get; set; }

            [XmlElement]
            public bool IsFuji { get; set; }

            private string thumbnailUrl;
            [XmlElement]
            public string ThumbnailUrl
            {
                get
                {
                    return thumbnailUrl;
                }
                set
                {
                    thumbnailUrl = value;
                }
            }

            [XmlElement]
            public int CroppedCount { get; set; }

            [XmlElement]
            public int FullFrameCount { get; set; }

            [XmlElement]
            public string Mounting { get; set; }

            [XmlElement]
            public int Quantity { get; set; }

            [XmlElement]
            public string TotalPrice { get; set; }

            /// <summary>
            /// Adds the TotalPrice of every item that is not on sale, whatever its Type. For
            /// example, a non-sale product at 10, an on-sale product at 5 and a non-sale
            /// non-product item at 4 give 14.
            /// </summary>
            [XmlElement]
            public decimal TotalPriceNotSale { 
                get 
                {
                    return Items.Aggregate(decimal.Zero, (total, item) => total + (!item.IsOnSale ? item.TotalPrice : decimal.Zero));
                } 
            }

            /// <summary>
            /// The counterpart of TotalPriceNotSale. In the same example it gives 5, so the two
            /// totals split every item's TotalPrice with no overlap.
            /// </summary>
            [XmlElement]
            public decimal TotalPriceOnSale
            {
                get
                {
                    return Items.Aggregate(decimal.Zero, (total, item) => total + (item.IsOnSale ? item.TotalPrice : decimal.Zero));
                }
            }

            /// <summary>
            /// Counts only items whose Type is Product. For example, 2 non-sale products, 1 on-sale
            /// product and 3 non-product items give 2 + 1 = 3.
            /// </summary>
            [XmlElement]
            public int TotalQuantity
            {
                get
                {
                    return TotalQuantityNotSale + TotalQuantityOnSale;
                }
            }

            /// <summary>
            /// Null until UsePrepaid is assigned, so the getter can tell an explicit value apart
            /// from one it should derive.
            /// </summary>
            private bool? usePrepaid;
            [XmlElement]
            public bool UsePrepaid
            {
                get
                {
                    // With no explicit value, the job uses prepaid when at least one item has a
                    // PrepaidQuantity above zero. After any assignment, the stored value is
                    // returned and Items is no longer consulted.
                    if (!usePrepaid.HasValue)
                    {
                        return Items.Count(i => i.PrepaidQuantity > 0) > 0;
                    }

                    return usePrepaid.Value;
                }
                set { usePrepaid = value; }
            }

            /// <summary>
            /// Sums Quantity over items that are products and not on sale. Items of any other Type
            /// are left out of both quantity counts.
            /// </summary>
            [XmlElement]
            public int TotalQuantityNotSale
            {
                get
                {
                    return Items.Aggregate(0, (total, item) => total + (!item.IsOnSale && item.Type == OrderItemType.Product ? item.Quantity : 0));
                }
            }

            [XmlElement]
            public int TotalQuantityOnSale
            {
                get
                {
                    return Items.Aggregate(0, (total, item) => total + (item.IsOnSale && item.Type == OrderItemType.Product ? item.Quantity : 0));
                }
            }

            [XmlElement]
            public string CanvasColor { get; set; }

            [XmlElement]
            public string CanvasWrapping { get; set; }

            [XmlArray, XmlArrayItem("MiniThumb")]
            public List<string> MiniThumbs { get; set; }

            [XmlElement]
            public bool ShowPrices { get; set; }
             
            [XmlElement]
            public bool FrameJob { get; set; }

            [XmlElement]
            public bool HasFrames { get; set; }

            [XmlElement]
            public DateTime ArrivalDate { get; set; }

            [XmlElement]
            public bool PrintPhotoNameOnBack { get; set; }

            [XmlElement]
            public bool PrintDateTakenOnBack { get; set; }

            [XmlElement]
            public bool PrintCustomMessageOnBack { get; set; }

            [XmlElement]
            public string CustomMessageOnBack { get; set; }

            /// <summary>
            /// One line within a job. Quantity and PrepaidQuantity are stored separately. Both
            /// numeric prices and preformatted price strings are carried.
            /// </summary>
            [Serializable]
            public class OrderItem
            {
                /// <summary>
                /// A new item counts as a product by default, so it enters the job's quantity
                /// totals unless its Type is changed.
                /// </summary>
                public OrderItem()
                {
                    Type = OrderItemType.Product;
                    ShowPrices = true;
                }

                [XmlElement]
                public OrderItemType Type { get; set; }

                [XmlElement]
                public string Description { get; set; }

                [XmlElement]
                public string SKU { get; set; }

                [XmlElement]
                public string Size { get; set; }

                [XmlElement]
                public bool IsOnSale { get; set; }

                [XmlElement]
                public int Quantity { get; set; }

                [XmlElement]
                public int PrepaidQuantity { get; set; }

                [XmlElement]
                public string SpreadColor { get; set; }

                [XmlElement]
                public string StorageBoxColor { get; set; }
                
                [XmlElement]
                public string BorderDescription { get; set; }

                [XmlElement]
                public bool WithLogo { get; set; }

                [XmlElement]
                public bool ApplyCorrections { get; set; }

                [XmlElement]
                public string CanvasWrapping { get; set; }

                [XmlElement]
                public string CanvasColor { get; set; }

				[XmlElement]
				public decimal UnitPrice { get; set; }

				[XmlElement]
				public string SUnitPrice { get; set; }

                [XmlElement]
                public decimal TotalPrice { get; set; }

                [XmlElement]
                public bool ShowPrices { get; set; }

                [XmlElement]
                public string STotalPrice { get; set; }
            }
        }

        [Serializable]
        public class CouponInfo
        {
            [XmlElement]
            public string Description { get; set; }

            [XmlElement]
            public string Code { get; set; }
        }

        [Serializable]
        public class PromotionDiscountInfo
        {
            [XmlElement]
            public decimal Amount { get; set; }

            [XmlElement]
            public string Product { get; set; }

            [XmlElement]
            public bool IsPercent { get; set; }

            [XmlElement]
            public string PrintSize { get; set; }

            [XmlElement]
            public bool IsPerItem { get; set; }
        }

        [Serializable]
        public class SukkotSection
        {
            [XmlElement]
            public bool Enabled { get; set; }

            [XmlElement]
            public bool Show { get; set; }

            [XmlElement]
            public DateTime Start { get; set; }
            
            [XmlElement]
            public DateTime End { get; set; }

            [XmlElement]
            public string Text { get; set; }

            [XmlElement]
            public string Code { get; set; }
        }

        [Serializable]
        public class LoyaltyTier
        {
            [XmlElement]
            public string Description { get; set; }

            [XmlElement]
            public string Discount { get; set; }
        }

        /// <summary>
        /// A set of jobs grouped under one date and shipping method, with their own item count and
        /// price total. Those totals are stored as given and are not computed from Jobs.
        /// </summary>
        [Serializable]
        public class GroupedJob
        {
            [XmlElement]
            public DateTime Date { get; set; }

            [XmlElement]
            public List<OrderJob> Jobs { get; set; }

            [XmlElement]
            public string ShippingMethod { get; set; }

            [XmlElement]
            public int TotalItems { get; set; }

            [XmlElement]
            public decimal TotalPrice { get; set; }
        }
    }
}
