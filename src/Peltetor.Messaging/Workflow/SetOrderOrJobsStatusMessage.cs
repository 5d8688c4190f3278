/*
 * Status update for an order and its jobs. It carries nullable order and job statuses, job ids and
 * numbers, shipping details and per-job upscale counts; Label is OrdeNumber.
 */
using System;

namespace Peltetor.Messaging.Workflow
{
    [Serializable]
    public class JobUpscaleInfo
    {
        public JobUpscaleInfo()
        {
        }

        public string JobNumber { get; set; }

        public int UpscaledImagesCount { get; set; }
    }

    [Serializable]
    public class SetOrderOrJobsStatusMessage : QueueMessageBase
    {
        public SetOrderOrJobsStatusMessage()
        {
        }

        /// <summary>
        /// OrderStatus and JobStatus are nullable, so a sender can leave either one unset.
        /// </summary>
        public int? OrderStatus { get; set; }

        public string OrdeNumber { get; set; }

        public string Comment { get; set; }

        public int? JobStatus { get; set; }

        public int[] JobIDs { get; set; }

        public override string Label
        {
            get { return OrdeNumber; }
        }
        public string[] Jobs { get; set; }
        public bool IsZensmart { get; set; }
        public string Status { get; set; }
        public string ConsignmentNumbers { get; set; }
        public string LogisticsProviders { get; set; }
        public string ZenSmartPostfix { get; set; }
        public DateTime CreateDate { get; set; }
        public JobUpscaleInfo[] JobsWithUpscaledByClaidImages { get; set; }
    }
}
