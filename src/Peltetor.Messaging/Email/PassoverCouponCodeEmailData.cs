/*
 * Holds only a first and last name for an email tagged PassoverCouponCode, serialized under the
 * shared EmailData root.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable, XmlRoot("EmailData")]
    public class PassoverCouponCodeEmailData : EmailBase
    {
        public PassoverCouponCodeEmailData()
            : base()
        {
            EmailType = EmailType.PassoverCouponCode;
        }

        [XmlElement]
        public string FirstName { get; set; }

        [XmlElement]
        public string LastName { get; set; }
    }
}
