/*
 * Migration task message carrying a theme's URL name, its list of size strings, and its featured
 * and open flags.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Peltetor.Messaging.BookMigrate;

[Serializable]
public class RegularThemeStatusTaskMessage : BaseMigrateTaskMessage
{
    [XmlElement]
    public string UrlName { get; set; }

    [XmlElement]
    public string[] Sizes { get; set; }

    [XmlElement]
    public bool IsFeatured { get; set; }

    [XmlElement]
    public bool IsOpen { get; set; }
}
