/*
 * Reminder count tag: the first reminder is 1, the second takes the implicit value 2, and more
 * than two is stored as -3, not 3.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    public enum ReminderTagType
    {
        [NORRAREL.Framework.Utility.EnumDescription("首次催办")]
        RemindersOne=1,
        [NORRAREL.Framework.Utility.EnumDescription("2次催办")]
        RemindersTwo,
        [NORRAREL.Framework.Utility.EnumDescription("大于2次")]
        RemindersThree=-3
    }
}
