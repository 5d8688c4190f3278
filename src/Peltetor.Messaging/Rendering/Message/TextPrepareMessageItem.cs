/*
 * Declares a memberless class, so each instance holds no data.
 */
namespace Peltetor.Messaging.Rendering.Message
{
    public class TextPrepareMessageItem
    {
    }
}
