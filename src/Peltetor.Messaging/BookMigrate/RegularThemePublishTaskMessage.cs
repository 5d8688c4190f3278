/*
 * Migration task message carrying what a theme publish needs: names, thumbnail path, short and
 * long descriptions, category and book id lists, featured and open flags, a main book id and a
 * preview spread number.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Peltetor.Messaging.BookMigrate;

[Serializable]
public class RegularThemePublishTaskMessage : BaseMigrateTaskMessage
{
    [XmlElement]
    public string Name { get; set; }

    [XmlElement]
    public string UrlName { get; set; }

    [XmlElement]
    public string ThumbPath { get; set; }

    [XmlElement]
    public string ShortDescription { get; set; }

    [XmlElement]
    public string Description { get; set; }

    /// <summary>
    /// XmlElement on an array writes each item as its own repeated element with no wrapping
    /// element; BookIds below is written the same way.
    /// </summary>
    [XmlElement]
    public string[] Categories { get; set; }

    [XmlElement]
    public string[] BookIds { get; set; }

    [XmlElement]
    public bool IsFeatured { get; set; }

    [XmlElement]
    public bool IsOpen { get; set; }

    [XmlElement]
    public string MainBookId { get; set; }

    [XmlElement]
    public int PreviewSpread { get; set; }
}
