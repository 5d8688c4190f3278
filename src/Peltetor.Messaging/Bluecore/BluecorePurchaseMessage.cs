/*
 * Carries one purchase event as a queue message: order id, amounts, contact identifiers, product
 * ids, time of occurrence and opt-out state, with constants for the event name and the web
 * channel.
 */
using System;
using System.Collections.Generic;

namespace Peltetor.Messaging.Bluecore;

#nullable enable

[Serializable]
public class BluecorePurchaseMessage : QueueMessageBase
{
    public const string EventName = "purchase";
    public const string WebChannel = "web";

    public BluecorePurchaseMessage()
    {  
    }

    public string OrderId { get; set; }
    
    public decimal Total { get; set; }
    
    public double Discount { get; set; }
    
    public string? Email { get; set; }

    public string? DistinctId { get; set; }

    public string? Phone { get; set; }
    
    public string Channel { get; set; }
    
    /// <summary>
    /// Starts as an empty list, so senders can add ids without a null check.
    /// </summary>
    public List<string> ProductIds { get; set; } = new();

    public DateTime OccurredAtUtc { get; set; }
    
    public bool? MarketingOptOut { get; set; }
    
    /// <summary>
    /// The queue label is the order id, so it is null until OrderId is set.
    /// </summary>
    public override string Label => OrderId;
}
