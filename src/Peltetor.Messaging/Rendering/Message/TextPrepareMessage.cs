/*
 * Render message holding an array of TextPrepareMessageItem; Label is TaskId.
 */
namespace Peltetor.Messaging.Rendering.Message
{
    public class TextPrepareMessage : RenderMessage
    {
        public TextPrepareMessage()
            : base()
        {
            // Starting with an empty array keeps Items non-null unless a sender reassigns it.
            Items = new TextPrepareMessageItem[] { };
        }

        public TextPrepareMessageItem[] Items { get; set; }

        public override string Label
        {
            get { return TaskId.ToString(); }
        }
    }
}
