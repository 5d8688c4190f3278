/*
 * Enumerates event kinds, with the Description attribute giving each known member a text name.
 */
using System.ComponentModel;

namespace Peltetor.Messaging.Klaviyo
{
    public enum FacebookEventType
    {
        /// <summary>
        /// Unknown carries no Description attribute.
        /// </summary>
        Unknown = -1,
        [Description("AddToCart")]
        AddToCart = 1,
        [Description("Purchase")]
        Purchase = 2,
    }
}
