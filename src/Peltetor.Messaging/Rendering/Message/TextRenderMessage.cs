/*
 * Render message carrying text markup as an XmlDocument, an OutputPaths array and a CoverColor
 * string; Label is TaskId.
 */
using System.Xml;

namespace Peltetor.Messaging.Rendering.Message
{
    public class TextRenderMessage : RenderMessage
    {
        public XmlDocument TextMarkup { get; set; }

        public string[] OutputPaths { get; set; }

        public string CoverColor { get; set; }

        public override string Label
        {
            get { return TaskId.ToString(); }
        }
    }
}
