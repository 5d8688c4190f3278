/*
 * Queue message naming a task, account and book, with spread count bounds defaulting to 5 and 20
 * and an array of image counts per spread; labeled by book id.
 */
using System;

namespace Peltetor.Messaging.PushStatic;

public class BookBuildMessage : QueueMessageBase
{
    public BookBuildMessage()
    {
        // Starts with an empty array so readers need no null check when the sender sets no counts.
        ImageCountsPerSpread = new int[0];
    }


    public int MinSpreads { get; set; } = 5;
    public int MaxSpreads { get; set; } = 20;

    public override string Label => BookId.ToString();

    public Guid TaskId { get; set; }

    public Guid AccountId { get; set; }

    public Guid BookId { get; set; }

    public int[] ImageCountsPerSpread { get; set; }
}
