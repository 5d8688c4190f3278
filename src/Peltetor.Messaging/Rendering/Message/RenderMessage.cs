/*
 * Abstract base for render messages: every subclass carries RootTaskId and TaskId and supplies its
 * own Label.
 */
using System;

namespace Peltetor.Messaging.Rendering.Message
{
    public abstract class RenderMessage : QueueMessageBase
    {
        protected RenderMessage()
            : base()
        {
        }

        public Guid RootTaskId { get; set; }

        public Guid TaskId { get; set; }
    }
}
