/*
 * Lists job numbers for the stuck-in-corrected email, serialized as JobNumbers/JobNumber elements.
 */
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable]
    [XmlRoot("EmailData")]
    public class StuckInCorrectedEmailData : EmailBase
    {
        /// <summary>
        /// Starts as an empty list, so callers can add numbers at once. The setter may replace the
        /// list.
        /// </summary>
        private List<string> jobNumbers = new List<string>();

        public StuckInCorrectedEmailData()
        {
            EmailType = EmailType.StuckInCorrected;
        }

        [XmlArray("JobNumbers")]
        [XmlArrayItem("JobNumber")]
        public List<string> JobNumbers
        {
            get => jobNumbers;
            set => jobNumbers = value;
        }
    }
}
