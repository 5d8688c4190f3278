/*
 * Describes an email about books taken out of a user's cart: the recipient, a count, a projects
 * link and a list of book jobs. Each BookJob nests its BookItem lines and works out price and
 * quantity totals from them on every read, splitting the lines by IsOnSale. UsePrepaid falls back
 * to the items when no value was set. Those computed members read Items directly, so a job's Items
 * list must be assigned before they are used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable]
    [XmlRoot("EmailData")]
    public class BooksRemovedFromCartEmailData : EmailBase
    {
        /// <summary>
        /// Starts as an empty list, so Books is never null unless a caller assigns null through the
        /// setter.
        /// </summary>
        private List<BookJob> books = new List<BookJob>();

        public BooksRemovedFromCartEmailData()
        {
            EmailType = EmailType.BooksRemovedFromCartEmail;
        }

        [XmlElement]
        public String Email { get; set; }

        [XmlElement]
        public String FullName { get; set; }

        /// <summary>
        /// Stored as given; nothing here ties it to the length of Books.
        /// </summary>
        [XmlElement]
        public int BooksCount { get; set; }

        [XmlElement]
        public String MyProjectsUrl { get; set; }

        [XmlArray]
        [XmlArrayItem("BookJob")]
        public List<BookJob> Books
        {
            get { return books; }
            set { books = value; }
        }

        [XmlElement]
        public string FirstName { get; set; }

        [XmlElement]
        public string LastName { get; set; }

        [Serializable]
        public class BookJob
        {
            private string thumbnailUrl = null;
            /// <summary>
            /// Null means no value was set, which lets UsePrepaid tell an explicit false apart from
            /// no value and fall back to the items.
            /// </summary>
            private bool? usePrepaid = null;

            public BookJob()
            {
                // Prices show by default, and a caller turns them off for each job.
                ShowPrices = true;
            }

            [XmlElement]
            public Int32 Id { get; set; }

            [XmlElement]
            public string Name { get; set; }

            [XmlElement]
            public ProductType ProductType { get; set; }

            /// <summary>
            /// Has no initializer, so it stays null until assigned; the computed totals and
            /// UsePrepaid then throw an ArgumentNullException from LINQ when read.
            /// </summary>
            [XmlArray]
            [XmlArrayItem("BookJobItem")]
            public List<BookItem> Items { get; set; }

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
            public Boolean ApplyCorrections { get; set; }

            [XmlElement]
            public int CroppingType { get; set; }

            [XmlElement]
            public String JobNumber { get; set; }

            [XmlElement]
            public bool IsFuji { get; set; }

            [XmlElement]
            public string ThumbnailUrl
            {
                get { return thumbnailUrl; }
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
            public String Mounting { get; set; }

            [XmlElement]
            public Int32 Quantity { get; set; }

            [XmlElement]
            public string TotalPrice { get; set; }

            /// <summary>
            /// Sums TotalPrice over items not on sale. For items of 10.00 (not on sale), 5.00 (on
            /// sale) and 2.50 (not on sale) it returns 12.50; an empty list gives 0.
            /// </summary>
            [XmlElement]
            public decimal TotalPriceNotSale
            {
                get { return Items.Aggregate(0.0M, (decimal total, BookItem item) => total + (!item.IsOnSale ? item.TotalPrice : 0.0M)); }
            }

            /// <summary>
            /// Mirrors TotalPriceNotSale for sale items, so the same three items give 5.00. The two
            /// totals together cover every item's TotalPrice, whatever its Type.
            /// </summary>
            [XmlElement]
            public decimal TotalPriceOnSale
            {
                get { return Items.Aggregate(0.0M, (decimal total, BookItem item) => total + (item.IsOnSale ? item.TotalPrice : 0.0M)); }
            }

            /// <summary>
            /// Counts only Product-type lines, through the two partial totals. For example, Product
            /// lines of 2 and 3 plus a non-Product line of 1 give 5.
            /// </summary>
            [XmlElement]
            public Int32 TotalQuantity
            {
                get { return TotalQuantityNotSale + TotalQuantityOnSale; }
            }

            /// <summary>
            /// An explicit value from the setter wins. Otherwise it is true when any item has a
            /// PrepaidQuantity above zero, so prepaid quantities of 0 and 2 give true, while all
            /// zeros or an empty list give false.
            /// </summary>
            [XmlElement]
            public bool UsePrepaid
            {
                get { return usePrepaid != null ? usePrepaid.Value : Items.Count((i) => i.PrepaidQuantity > 0) > 0; }
                set { usePrepaid = value; }
            }

            /// <summary>
            /// Adds the Quantity of items that are both not on sale and of Type Product; other
            /// types add nothing, though their prices still enter TotalPriceNotSale.
            /// </summary>
            [XmlElement]
            public Int32 TotalQuantityNotSale
            {
                get { return Items.Aggregate(0, (int total, BookItem item) => total + ((!item.IsOnSale && item.Type == OrderItemType.Product) ? item.Quantity : 0)); }
            }

            /// <summary>
            /// Uses the same filter with IsOnSale true, so each Product item lands in exactly one
            /// of the two quantity totals.
            /// </summary>
            [XmlElement]
            public Int32 TotalQuantityOnSale
            {
                get { return Items.Aggregate(0, (int total, BookItem item) => total + ((item.IsOnSale && item.Type == OrderItemType.Product) ? item.Quantity : 0)); }
            }

            [XmlElement]
            public String CanvasColor { get; set; }

            [XmlElement]
            public String CanvasWrapping { get; set; }

            [XmlArray]
            [XmlArrayItem("MiniThumb")]
            public List<string> MiniThumbs { get; set; }

            [XmlElement]
            public bool ShowPrices { get; set; }

            [XmlElement]
            public bool FrameJob { get; set; }

            [XmlElement]
            public bool HasFrames { get; set; }

            [XmlElement]
            public bool PrintPhotoNameOnBack { get; set; }

            [XmlElement]
            public bool PrintDateTakenOnBack { get; set; }

            [XmlElement]
            public bool PrintCustomMessageOnBack { get; set; }

            [XmlElement]
            public string CustomMessageOnBack { get; set; }

            /// <summary>
            /// One line of a job. Its prices exist both as decimals and as preformatted strings,
            /// and the two are set independently.
            /// </summary>
            [Serializable]
            public class BookItem
            {
                public BookItem()
                {
                    // Defaults to Product, so a new item counts toward the job's quantity totals
                    // unless its Type is changed.
                    Type = OrderItemType.Product;
                    ShowPrices = true;
                }

                [XmlElement]
                public OrderItemType Type { get; set; }

                [XmlElement]
                public String Description { get; set; }

                [XmlElement]
                public String SKU { get; set; }

                [XmlElement]
                public String Size { get; set; }

                [XmlElement]
                public bool IsOnSale { get; set; }

                [XmlElement]
                public Int32 Quantity { get; set; }

                [XmlElement]
                public Int32 PrepaidQuantity { get; set; }

                [XmlElement]
                public string SpreadColor { get; set; }

                [XmlElement]
                public string StorageBoxColor { get; set; }

                [XmlElement]
                public string BorderDescription { get; set; }

                [XmlElement]
                public bool WithLogo { get; set; }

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
    }
}
