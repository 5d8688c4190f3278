/*
 * Carries a PageTaskId together with a FilePath and a PageNumber; Label is the PageTaskId text.
 */
using System;

namespace Peltetor.Messaging.UploadFile
{
    [Serializable]
    public class UploadPageTaskCreatedMessage : QueueMessageBase
    {
        public Guid PageTaskId { get; set; }

        public string FilePath { get; set; }

        public int PageNumber { get; set; }

        public override string Label
        {
            get
            {
                return PageTaskId.ToString();
            }
        }
    }
}
