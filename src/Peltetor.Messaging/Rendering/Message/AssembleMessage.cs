/*
 * Render message with no fields of its own; Label is the TaskId text.
 */
namespace Peltetor.Messaging.Rendering.Message
{
    public class AssembleMessage : RenderMessage
    {
        public override string Label
        {
            get { return TaskId.ToString();}
        }
    }
}
