/*
 * Number of times a case has been urged, 0 to 3, each with display text; values 4 to 10 follow on
 * without any.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    public enum RemindersType
    {
        [NORRAREL.Framework.Utility.EnumDescription("未催办")]
        RemindersZero = 0,
        [NORRAREL.Framework.Utility.EnumDescription("催办一次")]
        RemindersOne = 1,
        [NORRAREL.Framework.Utility.EnumDescription("催办二次")]
        RemindersTwo = 2,
        [NORRAREL.Framework.Utility.EnumDescription("催办三次")]
        RemindersThree = 3,
        Approve = 4,
        Process = 5,
        REMINDER = 6,
        /// <summary>
        /// Despite their 10/20/30 suffixes, these three members hold 7, 8 and 9.
        /// </summary>
        REMINDERSTYPE10 = 7,
        REMINDERSTYPE20 = 8,
        REMINDERSTYPE30 = 9,
        Reminders = 10
    }
}
