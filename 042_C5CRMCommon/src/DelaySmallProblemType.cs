using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 延误类型（问题小类：310,311,313）
    /// </summary>
    public enum DelaySmallProblemType
    {
        /// <summary>
        /// 揽收延误
        /// </summary>
        [EnumDescription("揽收延误")]
        TakingDelay = 310,  

        /// <summary>
        /// 中转延误
        /// </summary>
        [EnumDescription("中转延误")]
        TransferDelay = 311,    

        /// <summary>
        /// 派送延误
        /// </summary>
        [EnumDescription("派送延误")]
        DeliveryDelay = 313
    }
}
