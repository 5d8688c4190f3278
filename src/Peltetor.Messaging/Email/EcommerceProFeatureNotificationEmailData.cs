using System;
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    /// <summary>
    /// Email for Ecommerce Pro Feature Notification.
    /// </summary>
    [Serializable]
    [XmlRoot("EmailData")]
    public class EcommerceProFeatureNotificationEmailData : EmailBase
    {
        /// <summary>
        /// Generated Url for all Subscription distinct.
        /// </summary>
        [XmlElement]
        public string StoreUrl { get; set; }

        /// <summary>
        /// EmailType is not in the XML, so this constructor sets it for both new and deserialized
        /// instances.
        /// </summary>
        public EcommerceProFeatureNotificationEmailData()
        {
            EmailType = EmailType.EcommerceProFeatureNotification;
        }
    }
}
