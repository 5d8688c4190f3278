using System.Xml.Serialization;

namespace Peltetor.Messaging.Email;

/// <summary>
/// Prints wizard feedback email data
/// </summary>
[Serializable]
[XmlRoot("EmailData")]
public class PrintsWizardFeedbackEmailData : EmailBase
{
    /// <summary>
    ///  Initializes a new instance of the <see cref="PrintsWizardFeedbackEmailData" /> class.
    /// </summary>
    public PrintsWizardFeedbackEmailData()
    {
        // Every payload here uses the same EmailData root element, so this type value is what
        // marks the data as prints wizard feedback.
        EmailType = EmailType.PrintsWizardFeedbackEmailData;
    }

    /// <summary>
    /// Gets or sets FullName.
    /// </summary>
    [XmlElement("FullName")]
    public string FullName { get; set; }

    /// <summary>
    /// Gets or sets Feedback.
    /// </summary>
    [XmlElement("Feedback")]
    public string Feedback { get; set; }

    /// <summary>
    /// Gets or sets UserAgent.
    /// </summary>
    [XmlElement("UserAgent")]
    public string UserAgent { get; set; }

    /// <summary>
    /// Gets or sets SubTitle.
    /// </summary>
    public string SubTitle { get; set; }
}
