/*
 * Load task message selecting assets by an optional page range, an optional page size and an array
 * of asset type numbers, with an optional force-override flag.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Peltetor.Messaging.PushStatic;

[Serializable]
public class AssetsPagesLoadTaskMessage : BaseLoadTaskMessage
{
    [XmlElement]
    public int? FromPage { get; set; }

    [XmlElement]
    public int? ToPage { get; set; }

    [XmlElement]
    public int? PageSize { get; set; }

    [XmlElement]
    public int[] AssetTypes { get; set; }

    [XmlElement]
    public bool? ForceOverride { get; set; }
}
