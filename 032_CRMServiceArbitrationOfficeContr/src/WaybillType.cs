/*
 * Three waybill kinds numbered 1 to 3, each with a description; default(WaybillType) is zero,
 * which matches none of them.
 */
using NORRAREL.Framework.Utility;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 运单类型
    /// </summary>
    public enum WaybillType
    {
        [EnumDescription("手写")]
        Handwritten = 1,

        [EnumDescription("电子")]
        Electronic = 2,

        [EnumDescription("普通打印面单")]
        OrdinaryPrinting = 3
    }
}
