using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    /// <summary>
    /// Email data related to yearly rebate emails
    /// </summary>
    [Serializable]
    [XmlRoot("EmailData")]
    public class YearRebateEmailData : EmailBase
    {
        /// <summary>
        /// Gets or sets Amount.
        /// </summary>
        [XmlElement("Amount")]
        public string Amount { get; set; }

        /// <summary>
        /// Amount is text, so any currency formatting happens before it is set.
        /// </summary>
        public YearRebateEmailData()
        {
            EmailType = EmailType.YearRebateEmail;
        }
    }
}
