/*
 * Names one account to sync with Kustomer. The constructor draws a new MessageId, which Label
 * returns, and AccountId is non-nullable here, unlike on the conversation message.
 */
using System;

namespace Peltetor.Messaging.Kustomer
{
    [Serializable]
    public class SyncKustomerAccountMessage : KustomerMessageBase
    {
        public SyncKustomerAccountMessage()
        {
            MessageId = Guid.NewGuid();
        }

        public Guid MessageId { get; set; }

        public Guid AccountId { get; set; }

        public bool IsInitial { get; set; }

        public override string Label
        {
            get
            {
                return MessageId.ToString();
            }
        }
    }
}
