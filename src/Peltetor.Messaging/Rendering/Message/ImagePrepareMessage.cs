/*
 * Base for image preparation messages: ICode plus an OutputDirectory, labelled by ICode.
 */
namespace Peltetor.Messaging.Rendering.Message
{
    public class ImagePrepareMessage : RenderMessage
    {
        public string ICode { get; set; }

        public string OutputDirectory { get; set; }

        public override string Label
        {
            // ICode must be set before Label is read, because ToString is called on it.
            get { return ICode.ToString(); }
        }
    }
}
