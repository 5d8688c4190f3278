/*
 * Abstract base for theme conversion tasks: a TaskId, which Label returns, and an optional
 * RootTaskId, both written as XML elements.
 */
using System;
using System.Xml.Serialization;

namespace Peltetor.Messaging.ThemeConvert
{
    /// <summary>
    /// XmlInclude lets XmlSerializer handle RegularThemeConvertTaskMessage through a base-typed
    /// reference.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(RegularThemeConvertTaskMessage))]
    public abstract class BaseConvertTaskMessage: QueueMessageBase
    {
        protected BaseConvertTaskMessage()
        {
        }

        public override string Label
        {
            get
            {
                return TaskId.ToString();
            }
        }

        [XmlElement]
        public Guid TaskId { get; set; }

        [XmlElement]
        public Guid? RootTaskId { get; set; }
    }
}
