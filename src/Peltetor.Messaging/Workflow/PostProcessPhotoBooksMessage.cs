/*
 * Concrete post-process messages built on BasePostProcessMessage. Each constructor stamps
 * MessageType with its own PostProcessMessageType value, and that is the only place these classes
 * set it. Each class then adds just the fields its step needs. A WorkflowQueueMessage can carry
 * one of them in its PostProcess property.
 */
using System;
using System.Xml.Serialization;

namespace Peltetor.Messaging.Workflow
{
    [Serializable]
    public class ProcessAsNonDP2Message : BasePostProcessMessage
    {
        public ProcessAsNonDP2Message() : base()
        {
            MessageType = PostProcessMessageType.ProcessAsNonDP2Message;
        }

        [XmlElement]
        public int CurrentJobStatus { get; set; }
    }

    [Serializable]
    public class ProcessResetDP2JobMessage : BasePostProcessMessage
    {
        public ProcessResetDP2JobMessage() : base()
        {
            MessageType = PostProcessMessageType.ProcessResetDP2JobMessage;
        }

        /// <summary>
        /// OrderId and Comment match fields on ResetDP2JobMessage, which is a separate queue
        /// message rather than a post-process one.
        /// </summary>
        [XmlElement]
        public int OrderId { get; set; }

        [XmlElement]
        public string Comment { get; set; }
    }

    [Serializable]
    public class ProcessPD2ImagesMessage : BasePostProcessMessage
    {
        public ProcessPD2ImagesMessage() : base()
        {
            MessageType = PostProcessMessageType.ProcessPD2ImagesMessage;
        }
    }

    [Serializable]
    public class CorrectionDoneMessage : BasePostProcessMessage
    {
        public CorrectionDoneMessage() : base()
        {
            MessageType = PostProcessMessageType.CorrectionDoneMessage;
        }

        /// <summary>
        /// XmlElement on the array writes one JobNumbers element per job number, with no wrapper
        /// element.
        /// </summary>
        [XmlElement]
        public string[] JobNumbers { get; set; }

        [XmlElement]
        public int NewJobStatus { get; set; }
    }

    [Serializable]
    public class ApplyManualCorrectionMessage : BasePostProcessMessage
    {
        public ApplyManualCorrectionMessage() : base()
        {
            MessageType = PostProcessMessageType.ApplyManualCorrectionMessage;
        }

        /// <summary>
        /// Same shape as CorrectionDoneMessage, with job numbers plus NewJobStatus; only
        /// MessageType tells the two apart.
        /// </summary>
        [XmlElement]
        public string[] JobNumbers { get; set; }

        [XmlElement]
        public int NewJobStatus { get; set; }
    }

    [Serializable]
    public class ResetZensmartJobsMessage : BasePostProcessMessage
    {
        public ResetZensmartJobsMessage() : base()
        {
            MessageType = PostProcessMessageType.ResetZensmartJobsMessage;
        }

        [XmlElement]
        public string[] JobNumbers { get; set; }
    }
}
