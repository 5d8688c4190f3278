/*
 * Carries a bug report email's account, product and description text; the constructor tags it with
 * the BugReport email type for the shared base.
 */
using System;
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable]
    [XmlRoot("EmailData")]
    public class BugReportEmailData : EmailBase
    {
        public BugReportEmailData()
        {
            EmailType = EmailType.BugReport;
        }

        [XmlElement]
        public String Account { get; set; }

        [XmlElement]
        public String Product { get; set; }

        [XmlElement]
        public String Description { get; set; }
    }
}
