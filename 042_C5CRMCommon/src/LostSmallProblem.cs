/*
 * Loss sub-categories numbered 330 to 332: lost during pickup, lost in transfer and lost during
 * delivery, each with display text.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    public enum LostSmallProblem
    {
        [NORRAREL.Framework.Utility.EnumDescription("揽收遗失")]
        TakingLost = 330,
        [NORRAREL.Framework.Utility.EnumDescription("中转遗失")]
        TransferLost = 331,
        [NORRAREL.Framework.Utility.EnumDescription("派送遗失")]
        DeliveryLost = 332,
    }
}
