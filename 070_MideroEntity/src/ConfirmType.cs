using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    /// <summary>
    /// 确认函转总公司状态
    /// </summary>
    public enum ConfirmType
    {
        /// <summary>
        /// 分公司确认转总公司
        /// </summary>
        [EnumDescription("转总公司")]
        转总公司 = 0,
        /// <summary>
        /// 总公司确认转分公司
        /// </summary>
        [EnumDescription("总公司确认")]
        总公司确认 = 1,
        /// <summary>
        /// 总公司撤销
        /// </summary>
        [EnumDescription("总公司撤销")]
        总公司撤销 = 2,
        /// <summary>
        /// 转分公司
        /// </summary>
        [EnumDescription("转分公司")]
        转分公司 = 3,
        /// <summary>
        /// 分公司驳回
        /// </summary>
        [EnumDescription("分公司驳回")]
        分公司驳回 = 4,
        /// <summary>
        /// 未发送确认函
        /// </summary>
        [EnumDescription("未发确认函或已删除")]
        未发确认函或已删除 = 5,
        /// <summary>
        /// 网点确认客户
        /// </summary>
        [EnumDescription("网点确认客户")]
        网点确认客户 = 6,
        /// <summary>
        /// 总公司驳回客户
        /// </summary>
        [EnumDescription("总公司驳回客户")]
        总公司驳回客户 = 7,
        /// <summary>
        /// 总公司确认客户
        /// </summary>
        [EnumDescription("总公司确认客户")]
        总公司确认客户 = 8
    }
}
