/*
 * Theme conversion task for one ThemeId, with arrays of cover, regular and optional layout ids and
 * a ConvertToAllSizes flag.
 */
using System;
using System.Xml.Serialization;

namespace Peltetor.Messaging.ThemeConvert
{
    [Serializable]
    public class RegularThemeConvertTaskMessage: BaseConvertTaskMessage
    {
        public RegularThemeConvertTaskMessage()
        {
            
        }

        [XmlElement]
        public Guid ThemeId { get; set; }

        /// <summary>
        /// With XmlElement on an array, XmlSerializer writes each Guid as its own repeated element
        /// with no wrapper; a null array writes nothing.
        /// </summary>
        [XmlElement]
        public Guid[] CoverLayouts { get; set; }
        [XmlElement]
        public Guid[] RegularLayouts { get; set; }
        [XmlElement]
        public Guid[] OptionalLayouts { get; set; }
        [XmlElement]
        public bool ConvertToAllSizes { get; set; }
    }
}
