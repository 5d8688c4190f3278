/*
 * Migration task message that adds only a thumbnail import flag to the base fields.
 */
using System;
using System.Xml.Serialization;

namespace Peltetor.Messaging.BookMigrate;

[Serializable]
public class PublisherLayoutMigrateTaskMessage : BaseMigrateTaskMessage
{
    public bool ImportThumbnail { get; set; }
}
