/*
 * Migration task message that identifies one theme by a string id.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Peltetor.Messaging.BookMigrate;

[Serializable]
public class SizeInfoThemeMigrateTaskMessage : BaseMigrateTaskMessage
{
    [XmlElement]
    public string ThemeID { get; set; }
}
