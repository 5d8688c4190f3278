/*
 * Queue message to build a calendar, labelled by its calendar id.
 */
namespace Peltetor.Messaging.PushStatic;

public class CalendarBuildMessage : QueueMessageBase
{
    public override string Label => CalendarId.ToString();

    public Guid TaskId { get; set; }

    public Guid AccountId { get; set; }

    public Guid CalendarId { get; set; }

    /// <summary>
    /// Both spread limits default to 12, and ImageCountsPerSpread starts as an empty array.
    /// </summary>
    public int MinSpreads { get; set; } = 12;

    public int MaxSpreads { get; set; } = 12;

    public int[] ImageCountsPerSpread { get; set; }

    public CalendarBuildMessage()
    {
        ImageCountsPerSpread = new int[0];
    }
}
