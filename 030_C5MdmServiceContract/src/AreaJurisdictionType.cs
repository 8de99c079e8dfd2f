using NORRAREL.Framework.Utility;

namespace C5.Mdm.Service.Contract
{
    /// <summary>
    /// 地域管辖类型
    /// </summary>
    public enum AreaJurisdictionType : int
    {
        /// <summary>
        /// 投诉处理
        /// </summary>
        [EnumDescription("投诉处理")]
        COMPLAINT = 1003,
        /// <summary>
        /// 问题件
        /// </summary>
        [EnumDescription("问题件")]
        PROBLEM = 1004,
        /// <summary>
        /// 仲裁处理
        /// </summary>
        [EnumDescription("仲裁处理")]
        ARBITRATION = 1005,
        /// <summary>
        /// 订单处理
        /// </summary>
        [EnumDescription("订单处理")]
        ORDER = 1006,
        /// <summary>
        /// 内部通讯
        /// </summary>
        [EnumDescription("内部通讯")]
        NETEASE_IM = 1007,
        /// <summary>
        /// 数据分析
        /// </summary>
        [EnumDescription("数据分析")]
        DATA_ANALYSIS = 1008,
    }
    
}
