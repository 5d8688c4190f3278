using System;

namespace Peltetor.Messaging.Email
{
    /// <summary>
    /// Attribute for description of email types
    /// </summary>
    public class EmailTypeDescriptionAttribute : Attribute
    {
        /// <summary>
        /// Type description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// XSL path to transform EmailData
        /// </summary>
        public string XslPathHtml { get; set; }

        /// <summary>
        /// XSL path to transform EmailData
        /// </summary>
        public string XslPathText { get; set; }

        /// <summary>
        /// Paths are stored as given. Without AttributeUsage, the attribute can go on any target,
        /// only once per target, and is inherited.
        /// </summary>
        public EmailTypeDescriptionAttribute(string description, string xslPathHtml, string xslPathText)
        {
            Description = description;
            XslPathHtml = xslPathHtml;
            XslPathText = xslPathText;
        }
    }
}
