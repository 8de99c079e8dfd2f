/*
 * Bill-check filter values: ALL is -1, the two generation outcomes are 1 and 0, and 2 and 3 extend
 * the range.
 */
using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    public enum CheckBillType
    {
        /// <summary>
        /// 全部账单
        /// </summary>
        [EnumDescription("全部")]
        ALL = -1,

        /// <summary>
        /// 能生成账单
        /// </summary>
        [EnumDescription("能生成账单")]
        GenerateBills = 1,

        /// <summary>
        /// 不能生成账单
        /// </summary>
        [EnumDescription("不能生成账单")]
        NotGenerateBills = 0,
        /// <summary>
        /// Values 2 and 3 carry no description attribute.
        /// </summary>
        BILLSUCCESS = 2,
        NOTBILLED = 3
    }
}
