/*
 * Render message carrying a DataPaths array; Label is the TaskId text.
 */
namespace Peltetor.Messaging.Rendering.Message
{
    public class CleanerMessage : RenderMessage
    {
        public string[] DataPaths { get; set; }

        public override string Label
        {
            get { return TaskId.ToString(); }
        }
    }
}
