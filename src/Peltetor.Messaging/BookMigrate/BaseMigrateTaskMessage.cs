/*
 * Abstract base for migration task messages, holding task and root task ids plus source and target
 * root URIs. XmlInclude lists every subclass so XmlSerializer can write and read them when they
 * are declared as this base type; a new subclass needs its own entry.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Peltetor.Messaging.BookMigrate;

[Serializable]
[XmlInclude(typeof(PublisherLayoutMigrateTaskMessage))]
[XmlInclude(typeof(RegularThemeMigrateTaskMessage))]
[XmlInclude(typeof(SizeInfoThemeMigrateTaskMessage))]
[XmlInclude(typeof(RegularThemePublishTaskMessage))]
[XmlInclude(typeof(RegularThemeStatusTaskMessage))]
[XmlInclude(typeof(BookThemeSizeBuildMessage))]
public abstract class BaseMigrateTaskMessage : QueueMessageBase
{
    public override string Label => TaskId.ToString();

    [XmlElement]
    public Guid TaskId { get; set; }

    [XmlElement]
    public Guid? RootTaskId { get; set; }

    [XmlElement]
    public string FromRootUriString { get; set; }

    public Uri FromRootUri => new Uri(FromRootUriString.EndsWith("\\") || FromRootUriString.EndsWith("/")
        ? FromRootUriString
        : FromRootUriString + "/");

    [XmlElement]
    public string ToRootUriString { get; set; }

    /// <summary>
    /// Same trailing-slash rule as FromRootUri, applied to the target root.
    /// </summary>
    public Uri ToRootUri => new Uri(ToRootUriString.EndsWith("\\") || ToRootUriString.EndsWith("/")
        ? ToRootUriString
        : ToRootUriString + "/");
}
