/*
 * Field to search customers by: 1 is phone, 2 is customer code and 3 is name, each with display
 * text.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    public enum SearchCusCondition
    {
        [NORRAREL.Framework.Utility.EnumDescription("电话")]
        Phone = 1,
        [NORRAREL.Framework.Utility.EnumDescription("客户编号")]
        CustomerCode = 2,
        [NORRAREL.Framework.Utility.EnumDescription("姓名")]
        Name = 3
    }
}
