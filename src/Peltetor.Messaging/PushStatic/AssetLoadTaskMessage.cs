/*
 * Asset load task that adds to BaseLoadTaskMessage an asset id, a width and height, and nullable
 * asset type and force-override values.
 */
using System.Xml.Serialization;

namespace Peltetor.Messaging.PushStatic;

[Serializable]
public class AssetLoadTaskMessage : BaseLoadTaskMessage
{
    [XmlElement("AssetId")]
    public string AssetId { get; set; }

    [XmlElement("Width")]
    public int Width { get; set; }

    [XmlElement("Height")]
    public int Height { get; set; }
    
    [XmlElement("AssetType")]
    public int? AssetType { get; set; }

    [XmlElement("ForceOverride")]
    public bool? ForceOverride { get; set; }
}
