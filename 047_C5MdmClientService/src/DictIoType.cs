using NORRAREL.Framework.Utility;

namespace C5.Mdm.Client.Service
{
    /// <summary>
    /// 小件基础数据字典分类
    /// </summary>
    public enum DictIoType
    {
        /// <summary>
        /// 签收类型
        /// </summary>
        [EnumDescription("签收类型")]
        SignResult,
        /// <summary>
        /// 铅封状态
        /// </summary>
        [EnumDescription("铅封状态")]
        SealStatus,
        /// <summary>
        /// 结算方式
        /// </summary>
        [EnumDescription("结算方式")]
        SettleMentType,
        /// <summary>
        /// 收发类型
        /// </summary>
        [EnumDescription("收发类型")]
        IoType,
        /// <summary>
        /// 签收失败原因
        /// </summary>
        [EnumDescription("签收失败原因")]
        DeliveryFailReason
    }
}
