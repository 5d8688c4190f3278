/*
 * Render message for one numbered spread, with float DeltaX and DeltaY values.
 */
namespace Peltetor.Messaging.Rendering.Message
{
    public class RenderSpreadMessage : RenderMessage
    {
        public int SpreadNumber { get; set; }

        public float DeltaX { get; set; }

        public float DeltaY { get; set; }

        public override string Label
        {
            get
            {
                // For spread 4, the result is "Task '<TaskId>' - Spread '4'", so each spread of
                // one task gets its own label.
                return string.Format("Task '{0}' - Spread '{1}'", TaskId, SpreadNumber);
            }
        }
    }
}
