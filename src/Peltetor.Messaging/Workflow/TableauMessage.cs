/*
 * Queue message carrying a single Code, which is also its Label.
 */
using System;

namespace Peltetor.Messaging.Workflow
{
    [Serializable]
    public class TableauMessage : QueueMessageBase
    {
        public TableauMessage() : base()
        {
        }

        public string Code { get; set; }

        public override string Label
        {
            get { return Code; }
        }
    }
}
