/*
 * Load task message carrying a list of assets, each given as an id with a width and height, plus
 * an optional force-override flag whose null value lets the sender leave it unset.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Peltetor.Messaging.PushStatic;


[Serializable]
public class AssetsLoadTaskMessage : BaseLoadTaskMessage
{
    [XmlElement]
    public AssetsData[] Assets { get; set; }

    [XmlElement]
    public bool? ForceOverride { get; set; }

    [Serializable]
    public class AssetsData
    {
        [XmlElement]
        public string Id { get; set; }

        [XmlElement]
        public int Width { get; set; }

        [XmlElement]
        public int Height { get; set; }
    }
}
