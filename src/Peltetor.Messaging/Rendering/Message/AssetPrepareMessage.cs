/*
 * Render message naming an asset by ICode and ACode, with a numeric AssetType and an
 * OutputDirectory.
 */
namespace Peltetor.Messaging.Rendering.Message
{
    public class AssetPrepareMessage : RenderMessage
    {
        #region [ Construction ]

        public AssetPrepareMessage()
            : base()
        {
        }

        #endregion

        #region [ Overrides ]

        public string ICode { get; set; }

        public string ACode { get; set; }

        public int AssetType { get; set; }

        public string OutputDirectory { get; set; }

        /// <summary>
        /// Label is ICode rather than TaskId, so it is null until ICode is set.
        /// </summary>
        public override string Label
        {
            get { return ICode; }
        }

        #endregion
    }
}
