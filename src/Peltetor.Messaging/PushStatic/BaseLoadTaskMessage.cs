/*
 * Abstract base for load task messages: task and root task ids, a root URI string with a
 * normalized Uri view, and a root path. XmlInclude lists every subclass so XmlSerializer can write
 * and read them when declared as this base type; a new subclass needs its own entry here.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Peltetor.Messaging.PushStatic;

[Serializable]
[XmlInclude(typeof(AssetsPagesLoadTaskMessage))]
[XmlInclude(typeof(AssetsLoadTaskMessage))]
[XmlInclude(typeof(AssetLoadTaskMessage))]
[XmlInclude(typeof(FontsLoadTaskMessage))]
[XmlInclude(typeof(BookThemesLoadTaskMessage))]
[XmlInclude(typeof(BookThemeCategoriesLoadTaskMessage))]
[XmlInclude(typeof(SizesLoadTaskMessage))]
[XmlInclude(typeof(PricesLoadTaskMessage))]
[XmlInclude(typeof(FontsPreviewTaskMessage))]
[XmlInclude(typeof(ConfigurationLoadTaskMessage))]
[XmlInclude(typeof(CardThemeSizeLoadTaskMessage))]
[XmlInclude(typeof(CardThemesLoadTaskMessage))]
[XmlInclude(typeof(CardProductsLoadTaskMessage))]
[XmlInclude(typeof(CollageThemeSizeLoadTaskMessage))]
[XmlInclude(typeof(CollageThemesLoadTaskMessage))]
[XmlInclude(typeof(CollageProductsLoadTaskMessage))]
public abstract class BaseLoadTaskMessage : QueueMessageBase
{
    /// <summary>
    /// The queue label is the task Guid as a string.
    /// </summary>
    public override string Label => TaskId.ToString();

    [XmlElement]
    public Guid TaskId { get; set; }

    [XmlElement]
    public Guid? RootTaskId { get; set; }

    [XmlElement]
    public string RootUriString { get; set; }

    public Uri RootUri => new(RootUriString.EndsWith("\\") || RootUriString.EndsWith("/")
        ? RootUriString
        : RootUriString + "/");

    [XmlElement]
    public string RootPath { get; set; }
}
