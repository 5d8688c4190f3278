/*
 * Deal email payload with no fields of its own; the constructor only sets the deal email type tag.
 */
using System;
using System.Xml.Serialization;


namespace Peltetor.Messaging.Email
{
    /// <summary>
    /// Deal email.
    /// </summary>
    [Serializable]
    [XmlRoot("EmailData")]
    public class DealEmailData : EmailBase
    {
        /// <summary>
        /// .ctor
        /// </summary>
        public DealEmailData()
        {
            EmailType = EmailType.DealEmail;
        }
    }
}
