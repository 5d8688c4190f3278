/*
 * Render message for a product preview: ProductID and ProductType, with optional LastEdited,
 * SpreadNumber and Theme that stay null when absent. Label is ProductID.
 */
using System;

namespace Peltetor.Messaging.Rendering.Message
{
    public class PreviewRenderMessage : RenderMessage
    {
        public Guid ProductID { get; set; }

        public ProductType ProductType { get; set; }

        public DateTime? LastEdited { get; set; }

        public int? SpreadNumber { get; set; }

        public string CustomizationPath { get; set; }

        public override string Label
        {
            get { return ProductID.ToString(); }
        }

        public bool? Theme { get; set; }
    }
}
