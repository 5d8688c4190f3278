using System;
using System.Xml.Serialization;


namespace Peltetor.Messaging.Email
{
    /// <summary>
    /// Custom frame order email data
    /// </summary>
    [Serializable]
    [XmlRoot("EmailData")]
    public class CustomFrameOrderEmailData : EmailBase
    {
        /// <summary>
        /// First name
        /// </summary>
        [XmlElement]
        public string FirstName { get; set; }

        /// <summary>
        /// Last name
        /// </summary>
        [XmlElement]
        public string LastName { get; set; }

        /// <summary>
        /// .ctor
        /// </summary>
        public CustomFrameOrderEmailData()
        {
            // Sets the type that the XML cannot carry. The first and last names are omitted from
            // the XML when left null.
            EmailType = EmailType.CustomFrameOrder;
        }
    }
}
