using System;
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    /// <summary>
    /// Expired job xml data class
    /// </summary>
    [Serializable]
    [XmlRoot("EmailData")]
    public class ExpiredJobEmail : EmailBase
    {
        /// <summary>
        /// OrderUrl
        /// </summary>
        [XmlElement] public string OrderUrl { get; set; }

        /// <summary>
        /// UserName
        /// </summary>
        [XmlElement] public string UserName { get; set; }

        /// <summary>
        /// DeleteDate
        /// </summary>
        [XmlElement] public string DeleteDate { get; set; }

        /// <summary>
        /// OrderName
        /// </summary>
        [XmlElement] public string OrderName { get; set; }

        /// <summary>
        /// EmailType is not serialized, so this sets it for new and deserialized instances.
        /// DeleteDate is text and goes out exactly as the caller formats it.
        /// </summary>
        public ExpiredJobEmail()
        {
            EmailType = EmailType.JobExpireEmail;
        }
    }
}
