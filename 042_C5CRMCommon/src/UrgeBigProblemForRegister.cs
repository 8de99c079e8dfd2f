using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    /// <summary>
    /// 催件登记问题类型
    /// </summary>
    public enum UrgeBigProblemForRegister
    {

        /// <summary>
        /// 快件查询
        /// </summary>
        [EnumDescription("快件查询")]
        ExpressQuery=623,
        /// <summary>
        /// 催件
        /// </summary>
        [EnumDescription("催件")]
        UrgeExpress=624,
        /// <summary>
        /// 信息纠错
        /// </summary>
        [EnumDescription("信息纠错")]
        InformationCorrection=741
    }
}
