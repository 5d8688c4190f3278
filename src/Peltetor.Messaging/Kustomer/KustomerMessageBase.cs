/*
 * Common base for Kustomer messages. The XmlInclude list lets XmlSerializer read and write the
 * three derived types through a base-typed reference.
 */
using System.Xml.Serialization;

namespace Peltetor.Messaging.Kustomer
{
    [XmlInclude(typeof(SyncKustomerAccountMessage))]
    [XmlInclude(typeof(SyncKustomerOrderMessage))]
    [XmlInclude(typeof(KustomerConversationMessage))]
    public abstract class KustomerMessageBase : QueueMessageBase
    {
        protected KustomerMessageBase()
        {
        }
    }
}
