/*
 * Selection mode in which 1 is single choice and 2 is multiple choice, each with display text.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    public enum SelectionType
    {
        [NORRAREL.Framework.Utility.EnumDescription("单选")]
        SingleSelect = 1,
        [NORRAREL.Framework.Utility.EnumDescription("多选")]
        ManySelect = 2
    }
}
