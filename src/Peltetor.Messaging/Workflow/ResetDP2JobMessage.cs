/*
 * Names an order, a list of job ids and a comment; Label is TaskId.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Peltetor.Messaging.Workflow
{
    [Serializable]
    public class ResetDP2JobMessage : QueueMessageBase
    {
        /// <summary>
        /// Each instance gets a new TaskId and an empty JobList. XmlSerializer runs this
        /// constructor and then assigns the TaskId read from the XML, so a received message keeps
        /// the sender's id.
        /// </summary>
        public ResetDP2JobMessage() : base()
        {
            TaskId = Guid.NewGuid();
            JobList = new List<int>();
        }

        public override string Label
        {
            get
            {
                return TaskId.ToString();
            }
        }

        [XmlElement]
        public Guid TaskId { get; set; }

        [XmlElement]
        public List<int> JobList { get; set; }

        [XmlElement]
        public int OrderId { get; set; }

        [XmlElement]
        public string Comment { get; set; }
    }
}
