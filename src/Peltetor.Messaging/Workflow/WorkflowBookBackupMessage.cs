/*
 * Book backup message holding a batch number and job folders, which start as an empty array. Its
 * IQueueMessage members are plain properties, with RetriesCount starting at 0.
 */
using System;

namespace Peltetor.Messaging.Workflow
{
    [Serializable]
    public class WorkflowBookBackupMessage : IQueueMessage
    {
        public WorkflowBookBackupMessage()
        {
            JobFolders = new string[] { };
        }

        public string[] JobFolders { get; set; }

        public string BatchNumber { get; set; }

        public string Label { get; set; }

        public int RetriesCount { get; set; }

        public int Timeout { get; set; }
    }
}
