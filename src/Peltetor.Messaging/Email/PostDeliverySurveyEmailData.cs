/*
 * Carries a recipient name and a survey link for an email tagged PostDeliverySurveyEmail. The base
 * parameterless constructor still runs implicitly.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable, XmlRoot("EmailData")]
    public class PostDeliverySurveyEmailData : EmailBase
    {
        public PostDeliverySurveyEmailData()
        {
            EmailType = EmailType.PostDeliverySurveyEmail;
        }

        [XmlElement]
        public string Name { get; set; }

        [XmlElement]
        public string SurveyLink { get; set; }
    }
}
