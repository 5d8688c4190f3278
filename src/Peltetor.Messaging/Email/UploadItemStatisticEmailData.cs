/*
 * Reports upload item statistics as an UploadItems/UploadItem list. Each entry holds Threshould,
 * CurrentCount, a start and end date as text, and three status flags.
 */
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email;

[Serializable]
[XmlRoot("EmailData")]
public class UploadItemStatisticEmailData : EmailBase
{
    private List<UItem> items = new List<UItem>();

    public UploadItemStatisticEmailData()
    {
        EmailType = EmailType.UploadItemStatistic;
    }

    [XmlArray("UploadItems")]
    [XmlArrayItem("UploadItem")]
    public List<UItem> UploadItems => items;

    [Serializable]
    public class UItem
    {
        [XmlElement("Threshould")]
        public int Threshould { get; set; }

        [XmlElement("CurrentCount")]
        public int CurrentCount { get; set; }

        [XmlElement("StartDate")]
        public string StartDate { get; set; }

        [XmlElement("EndDate")]
        public string EndDate { get; set; }

        [XmlElement("Created")]
        public bool Created { get; set; }

        [XmlElement("InProgress")]
        public bool InProgress { get; set; }

        [XmlElement("Failed")]
        public bool Failed { get; set; }
    }
}
