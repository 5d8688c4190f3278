/*
 * Load task message naming one collage theme and one of its theme sizes by string ids.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Peltetor.Messaging.PushStatic;

[Serializable]
public class CollageThemeSizeLoadTaskMessage : BaseLoadTaskMessage
{
    [XmlElement]
    public string ThemeId { get; set; }

    [XmlElement]
    public string ThemeSizeId { get; set; }
}
