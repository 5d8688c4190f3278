/*
 * Summarizes a user's prepaid purchase. It holds a total both as a float and as text, plus a
 * Prepaids list of product lines with quantity, price and text totals.
 */
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email;

[Serializable]
[XmlRoot("EmailData")]
public class UserPrepaidEmailData : EmailBase
{
    [XmlElement("UserEmail")]
    public string UserEmail { get; set; }

    [XmlElement("UserName")]
    public string UserName { get; set; }
    
    [XmlElement("TotalPrice")]
    public float TotalPrice { get; set; }

    [XmlElement("TotalPriceValue")]
    public string TotalPriceValue { get; set; }
    
    /// <summary>
    /// The list is readonly and created up front. Items are added to it rather than assigned, and
    /// the serializer fills it the same way when reading.
    /// </summary>
    private readonly List<PrepaidItemData> prepaids = new();
    [XmlArray("Prepaids")][XmlArrayItem("Prepaid")]
    public List<PrepaidItemData> Prepaids => prepaids;
    
    public UserPrepaidEmailData()
    {
        EmailType = EmailType.UserPrepaid;
    }

    [Serializable]
    public class PrepaidItemData
    {
        [XmlElement("Product")]
        public string Product { get; set; }

        [XmlElement("Quantity")]
        public int Quantity { get; set; }

        [XmlElement("Price")]
        public decimal Price { get; set; }

        [XmlElement("PriceValue")]
        public string PriceValue { get; set; }

        [XmlElement("Total")]
        public string Total { get; set; }
        
        /// <summary>
        /// Computed as Quantity times Price, so 3 × 4.50 gives 13.50. XmlIgnore keeps it out of the
        /// XML, so the text Total must be set separately.
        /// </summary>
        [XmlIgnore]
        public decimal TotalValue => Quantity * Price;
    }
}
