using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 投诉接口返回的结果
    /// </summary>
    public enum ComplaintReturnValue
    {
        /// <summary>
        /// 成功
        /// </summary>
        [EnumDescription("成功")]
        Sucess = 0,

        /// <summary>
        /// 已投诉过此单
        /// </summary>
        [EnumDescription("此单号已投诉过")]
        AlreadyComplaint = 1,

        /// <summary>
        /// 服务器内部错误
        /// </summary>
        [EnumDescription("内部服务错误")]
        ServerError = 2,

        /// <summary>
        /// 此单号无走件信息
        /// </summary>
        [EnumDescription("无走件信息")]
        NoWaybillNo = 3,

        /// <summary>
        /// 接入者没有权限调用此投诉服务
        /// </summary>
        [EnumDescription("不能调用此服务")]
        NoCallServer = 4,

        /// <summary>
        /// 投诉超过5次
        /// </summary>
        [EnumDescription("一天只能投诉5次")]
        CannotComplaint = 5,

        /// <summary>
        /// 非本司单号
        /// </summary>
        [EnumDescription("非星驰单号")]
        NotNorrarelWaybill = 6,

        /// <summary>
        /// 催件消息发送间隔必须不少于30分钟
        /// </summary>
        [EnumDescription("不能催件，请半个小时后再试")]
        CannotReminder = 7,

        /// <summary>
        /// 没有此订单
        /// </summary>
        [EnumDescription("没有此订单")]
        NoOrder = 8
    }
}
