/*
 * Migration task message carrying one theme id and an array of book Guids, each written as an XML
 * element.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Peltetor.Messaging.BookMigrate;

[Serializable]
public class BookThemeSizeBuildMessage : BaseMigrateTaskMessage
{
    [XmlElement]
    public Guid ThemeId { get; set; }

    [XmlElement]
    public Guid[] Books { get; set; }
}
