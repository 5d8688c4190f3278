/*
 * Store setup email with no fields of its own beyond those of EmailBase.
 */
using System.Xml.Serialization;

namespace Peltetor.Messaging.Email
{
    [Serializable]
    [XmlRoot("EmailData")]
    public class StoreSetupEmailData : EmailBase
    {
        public StoreSetupEmailData()
        {
            EmailType = EmailType.StoreSetup;
        }
    }
}
