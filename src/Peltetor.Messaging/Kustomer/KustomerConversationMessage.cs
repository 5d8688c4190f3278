/*
 * Kustomer conversation payload: an order number, a name, a body, an optional account and tags.
 * Each new instance draws a fresh random MessageId, which also serves as its Label.
 */
using System;
using System.Collections.Generic;

namespace Peltetor.Messaging.Kustomer
{
    [Serializable]
    public class KustomerConversationMessage : KustomerMessageBase
    {
        public KustomerConversationMessage()
        {
            MessageId = Guid.NewGuid();
        }

        public Guid MessageId { get; set; }

        public string OrderNumber { get; set; }

        public string Name { get; set; }

        public string Body { get; set; }

        public Guid? AccountId { get; set; }

        /// <summary>
        /// Tags has no default, so it stays null until a sender assigns a list.
        /// </summary>
        public List<string> Tags { get; set; }

        public override string Label
        {
            get
            {
                return MessageId.ToString();
            }
        }
    }
}
