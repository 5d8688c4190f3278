/*
 * Migration task message adding a theme URL name and a thumbnail import flag to the shared task
 * and root URI fields.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Peltetor.Messaging.BookMigrate;

[Serializable]
public class RegularThemeMigrateTaskMessage : BaseMigrateTaskMessage
{
    [XmlElement]
    public string UrlName { get; set; }

    [XmlElement]
    public bool ImportThumbnail { get; set; }
}
