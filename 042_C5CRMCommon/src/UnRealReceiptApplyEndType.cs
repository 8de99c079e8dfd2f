using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    /// <summary>
    /// 非实物单完结场景
    /// </summary>
    public enum UnRealReceiptApplyEndType
    {

        /// <summary>
        /// 已收货
        /// </summary>
        [EnumDescription("已收货")]
        Received = 0,
        /// <summary>
        /// 其他业务场景
        /// </summary>
        [EnumDescription("其他业务场景")]
        Others = 99
    }
}
