/*
 * Queue message for one job id and corrected date, with a ProductType. It implements IQueueMessage
 * directly, so Label, RetriesCount and Timeout are plain settable values.
 */
using System;

namespace Peltetor.Messaging.Workflow
{
    [Serializable]
    public class ProductMessage : IQueueMessage
    {
        private int jobID;
        private DateTime correctedDate;

        public string Label { get; set; }
        public int RetriesCount { get; set; }
        public int Timeout { get; set; }

        /// <summary>
        /// JobID and CorrectedDate keep explicit backing fields but behave as plain get/set
        /// properties.
        /// </summary>
        public int JobID
        {
            get { return jobID; }
            set { jobID = value; }
        }

        public DateTime CorrectedDate
        {
            get { return correctedDate; }
            set { correctedDate = value; }
        }

        public ProductType ProductType { get; set; }

        public ProductMessage()
        {
        }
    }
}
