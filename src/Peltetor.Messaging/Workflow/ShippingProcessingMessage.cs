/*
 * Shipping queue message with only the Label, RetriesCount and Timeout members.
 */
using System;

namespace Peltetor.Messaging.Workflow
{
    [Serializable]
    public class ShippingProcessingMessage : IQueueMessage
    {
        private int timeout;
        public string Label { get; set; }

        public int RetriesCount
        {
            get { return retriesCount; }
            set { retriesCount = value; }
        }

        public int Timeout
        {
            get { return timeout; }
            set { timeout = value; }
        }

        /// <summary>
        /// Field initializers run before the constructor wherever they are declared, so
        /// RetriesCount starts at 1 even though this field comes last.
        /// </summary>
        private int retriesCount = 1;
    }
}
