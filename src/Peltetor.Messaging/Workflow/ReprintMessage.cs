/*
 * Reprint request for an order, with optional batch and preset ids and an email. It implements
 * IQueueMessage directly.
 */
using System;
using System.Xml.Serialization;

namespace Peltetor.Messaging.Workflow
{
    [Serializable]
    [XmlRoot("PrintQueueMessage")]
    public class ReprintMessage : IQueueMessage
    {
        private int timeout;
        private int retriesCount = 1;

        /// <summary>
        /// Defaults are Moved false and Notify true, RetriesCount 1 from its field initializer, and
        /// Timeout 0.
        /// </summary>
        public ReprintMessage()
        {
            Moved = false;
            Notify = true;
        }

        public string OrderId { get; set; }

        public Guid? BatchId { get; set; }

        public string Email { get; set; }

        public bool Moved { get; set; }

        public bool Notify { get; set; }

        public Guid? PresetId { get; set; }

        public bool KeepWorkflowOrder { get; set; }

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
    }
}
