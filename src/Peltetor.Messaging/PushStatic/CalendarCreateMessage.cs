/*
 * Queue message describing a calendar to create: owner and optional destination accounts, start
 * year and month, and month count. It also carries minimum image sizes, print size, finish and
 * theme.
 */
using System.Drawing;

namespace Peltetor.Messaging.PushStatic;

[Serializable]
public class CalednarCreateMessage : QueueMessageBase
{
    /// <summary>
    /// The label is MessageId when one is set. A null or empty MessageId falls back to the text of
    /// AccountId.
    /// </summary>
    public override string Label 
    {
        get 
        {
            if(string.IsNullOrEmpty(MessageId))
            {
                return AccountId.ToString();
            }

            return MessageId;
        }
    }
    
    public string MessageId { get; set; }

    public Guid AccountId { get; set; }
    public Guid? DestAccountId { get; set; }
    public Guid TaskId { get; set; }
    public int? PoolSortType { get; set; }
    public int StartYear { get; set; }
    public int StartMonth { get; set; }
    public Size MinImageSize { get; set; }
    public Size MinCoverImageSize { get; set; }
    public int MonthCount { get; set; }
    public string PrintSize { get; set; }
    public string Finish { get; set; }
    public int ThemeId { get; set; }
}
