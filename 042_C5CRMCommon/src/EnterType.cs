using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 入口类型
    /// </summary>
    public enum EnterType
    {
        /// <summary>
        /// 快运下单
        /// </summary>
        [EnumDescription("快运下单")]
        TransportOrder = 10,

        /// <summary>
        /// 快运投诉
        /// </summary>
        [EnumDescription("快运投诉")]
        TransportComplaint = 11,

        /// <summary>
        /// 快运查件
        /// </summary>
        [EnumDescription("快运查件")]
        TransportQuery = 12,

        /// <summary>
        /// 快递下单
        /// </summary>
        [EnumDescription("快递下单")]
        ExpressOrder = 20,

        /// <summary>
        /// 快递投诉
        /// </summary>
        [EnumDescription("快递投诉")]
        ExpressComplaint = 21,

        /// <summary>
        /// 快递查件
        /// </summary>
        [EnumDescription("快递查件")]
        ExpressQuery = 22,

        /// <summary>
        /// 计时达下单
        /// </summary>
        [EnumDescription("计时达下单")]
        TimingUpOrder = 30,

        /// <summary>
        /// 计时达投诉
        /// </summary>
        [EnumDescription("计时达投诉")]
        TimingUpComplaint = 31,

        /// <summary>
        /// 计时达查件
        /// </summary>
        [EnumDescription("计时达查件")]
        TimingUpQuery = 32,

        /// <summary>
        /// 计时达咨询
        /// </summary>
        [EnumDescription("计时达咨询")]
        TimingUpConsult = 33
    }
}
