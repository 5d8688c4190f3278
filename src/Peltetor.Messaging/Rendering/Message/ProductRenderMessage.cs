/*
 * Render message keyed by a product Code, with an optional SpreadNumber; Label returns Code.
 */
namespace Peltetor.Messaging.Rendering.Message
{
    public class ProductRenderMessage : RenderMessage
    {
        public string Code { get; set; }

        public int? SpreadNumber { get; set; }

        public override string Label
        {
            get { return Code; }
        }
    }
}
