/*
 * Load task message that narrows a theme load by theme id or URL name, with JsonOnly and
 * ThemeSizeOnly flags.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Peltetor.Messaging.PushStatic;

[Serializable]
public class BookThemesLoadTaskMessage : BaseLoadTaskMessage
{
    [XmlElement]
    public string ThemeId { get; set; }
    
    [XmlElement]
    public string UrlName { get; set; }

    [XmlElement]
    public bool JsonOnly { get; set; }

    [XmlElement]
    public bool ThemeSizeOnly { get; set; }

}
