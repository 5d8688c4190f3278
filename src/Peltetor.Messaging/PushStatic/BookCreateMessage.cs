/*
 * Queue message carrying book creation settings for an account: size, finish, cover, paper,
 * product and kind numbers, minimum and optional cover image sizes, and an optional destination
 * account. PaperType defaults to -1 and HasRoundedCorners to false; the label prefers MessageId
 * over the account id.
 */
using System;
using System.Drawing;

namespace Peltetor.Messaging.PushStatic;

[Serializable]
public class BookCreateMessage : QueueMessageBase
{
    public BookCreateMessage()
    {
        HasRoundedCorners = false;
        // Starts at -1 rather than 0, so a sender that never sets it sends -1.
        PaperType = -1;
    }

    /// <summary>
    /// Uses MessageId when it has text, otherwise the account id; e.g. a null or "" MessageId gives
    /// the AccountId Guid string.
    /// </summary>
    public override string Label => !string.IsNullOrEmpty(MessageId) ? MessageId : AccountId.ToString();

    public string MessageId { get; set; }

    public Guid AccountId { get; set; }

    public Guid? DestAccountId { get; set; }

    public Guid TaskId { get; set; }

    public int? PoolSortType { get; set; }
    public int Cover { get; set; }

    public int BookKind { get; set; }

    public string PrintSize { get; set; }

    public string Finish { get; set; }

    public string CoverColor { get; set; }

    public int ProductType { get; set; }
    public int PaperType { get; set; }

    public string EdgeGildingColor { get; set; }
    public bool HasRoundedCorners   { get; set; }

    public Size MinImageSize { get; set; }

    public Size? CoverImageSize { get; set; }
}
