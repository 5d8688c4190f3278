/*
 * Cancel action for an order, built on the generic order action. It adds refund, reason and
 * whole-order options plus the ids of checked jobs.
 */
using System;

namespace Peltetor.Messaging.Workflow
{
    [Serializable]
    public class OrderCancelActionMessage : OrderGenericActionMessage
    {
        /// <summary>
        /// Starting CheckedJobsIds as an empty array keeps it non-null for readers unless a sender
        /// overwrites it.
        /// </summary>
        public OrderCancelActionMessage() : base()
        {
            CheckedJobsIds = new int[] { };
        }

        public int RefundType { get; set; }

        public string OrderNumber { get; set; }

        public bool CancelWholeOrder { get; set; }

        public bool AutoAcceptRefund { get; set; }

        public DateTime? FailedDate { get; set; }

        public DateTime CreatedDate { get; set; }

        public string Reason { get; set; }

        public bool CancelledInLab { get; set; }

        public int[] CheckedJobsIds { get; set; }
    }

    /// <summary>
    /// Generic order action that implements IQueueMessage itself, so Label, RetriesCount and
    /// Timeout are plain settable values, defaulting to null and 0.
    /// </summary>
    [Serializable]
    public class OrderGenericActionMessage : IQueueMessage
    {
        public int JobStatus { get; set; }
        public string Comment { get; set; }
        public int? ReasonID { get; set; }
        public bool? NotifyCustomer { get; set; }
        public int UserID { get; set; }
        public string CheckedJobs { get; set; }
        public bool DeveloperHelpNeeded { get; set; }
        public bool KeepOriginalShipDate { get; set; }
        public string Label { get; set; }
        public int RetriesCount { get; set; }
        public int Timeout { get; set; }

        public OrderGenericActionMessage()
        {
        }
    }
}
