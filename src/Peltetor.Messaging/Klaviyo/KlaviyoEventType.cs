/*
 * Enumerates event kinds, with one member, OrderStatusUpdated.
 */
namespace Peltetor.Messaging.Klaviyo
{
    public enum KlaviyoEventType
    {
        OrderStatusUpdated
    }
}
