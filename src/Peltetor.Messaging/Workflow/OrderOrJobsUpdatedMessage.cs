/*
 * Names an updated order or job by OrdeNumber, JobNumber and an optional JobId.
 */
using System;

namespace Peltetor.Messaging.Workflow
{
    [Serializable]
    public class OrderOrJobsUpdatedMessage : QueueMessageBase
    {
        public OrderOrJobsUpdatedMessage()
        {
        }

        public string OrdeNumber { get; set; }

        public string JobNumber { get; set; }

        public int? JobId { get; set; }

        public override string Label
        {
            get
            {
                // Joins the two parts with no separator, so "1001" and "J7" give "1001J7"; a null
                // part adds nothing.
                return OrdeNumber + JobNumber;
            }
        }
    }
}
