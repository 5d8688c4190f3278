/*
 * Load task message that adds a single font Guid to the base fields.
 */
using System;
using System.Xml.Serialization;

namespace Peltetor.Messaging.PushStatic;

[Serializable]
public class FontsPreviewTaskMessage : BaseLoadTaskMessage
{
    public Guid FontId { get; set; }
}
