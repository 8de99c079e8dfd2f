using NORRAREL.Framework.Utility;

namespace C5.CRM.Client.RealEvaluation
{
    /// <summary>
    /// 二级测评类型
    /// </summary>
    public enum TwolevelType:int
    {
        /// <summary>
        /// 受理服务
        /// </summary>
        [EnumDescription("受理服务")]
        AcceptService = 10,
        /// <summary>
        /// 揽收服务
        /// </summary>
        [EnumDescription("揽收服务")]
        CanvassService = 20,
        /// <summary>
        /// 投递服务
        /// </summary>
        [EnumDescription("投递服务")]
        DeliveryService = 30,
        /// <summary>
        /// 售后服务
        /// </summary>
        [EnumDescription("售后服务")]
        CustomerService = 40
    }
}
