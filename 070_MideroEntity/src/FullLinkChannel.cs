using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 全链路渠道
    /// </summary>
    public enum FullLinkChannel
    {

        /// <summary>
        /// 全部
        /// </summary>
        [EnumDescription("全部")]
        ALL = 0,

        /// <summary>
        /// 非阿里系和拼多多订单即为散单
        /// </summary>
        [EnumDescription("散单")]
        Other = 1,

         /// <summary>
        /// 淘系订单
        /// </summary>
        [EnumDescription("淘系订单")]
        TaoBao = 2,

        /// <summary>
        /// 拼多多订单
        /// </summary>
        [EnumDescription("拼多多系订单")]
        PDD = 3
    }
}
