/*
 * Lists account kinds as numeric codes, with each of the six codes tagged with a description
 * attribute.
 */
using NORRAREL.Framework.Utility;


namespace Midero.Entity
{
    /// <summary>
    /// 账户类型枚举
    /// </summary>
    public enum AccountType
    {
        [EnumDescription("客户")] CUS = 1,
        [EnumDescription("业务员")] EMP = 2,
        [EnumDescription("分部")] SUB = 3,
        [EnumDescription("承包区")] AREA = 4,
        [EnumDescription("驿站")] STATION = 5,
        [EnumDescription("散单")] CACHEPAY = 6,
        /// <summary>
        /// These names reuse values 1 and 2 from CUS and EMP, so converting 1 or 2 back to a name
        /// may yield either spelling.
        /// </summary>
        customer = 1,
        emp = 2
    }
}
