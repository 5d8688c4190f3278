using System;
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
	/// <summary>
	/// Job in printing warning email data
	/// </summary>
    [Serializable]
    [XmlRoot("EmailData")]
    public class JobInPrintingWarningEmailData : EmailBase
    {
		/// <summary>
		/// Date
		/// </summary>
		[XmlElement]
		public string Date { get; set; }

		/// <summary>
		/// Job number
		/// </summary>
		[XmlElement]
		public string JobNumber { get; set; }
        /// <summary>
        /// Date and JobNumber are free text. The type is set here rather than read from the XML.
        /// </summary>
        public JobInPrintingWarningEmailData()
        {
            EmailType = EmailType.JobInPrintingWarning;
        }
    }
}
