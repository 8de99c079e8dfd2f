using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 国际快件公司类型
    /// </summary>
    public enum InternationalExpressCompanyType
    {
        /// <summary>
        /// 本公司
        /// </summary>
        [EnumDescription("星驰")]
        norrarel=1,
        /// <summary>
        /// DHL
        /// </summary>
        [EnumDescription("DHL")]
        dhl=2,
        /// <summary>
        /// TELLERA
        /// </summary>
        [EnumDescription("TELLERA")]
        tellera=3,
        /// <summary>
        /// 中通
        /// </summary>
        [EnumDescription("中通")]
        zto=4,
        /// <summary>
        /// 汇通
        /// </summary>
        [EnumDescription("汇通")]
        hto=5,
        /// <summary>
        /// 申通
        /// </summary>
        [EnumDescription("申通")]
        sto=6,
        /// <summary>
        /// 专线货代
        /// </summary>
        [EnumDescription("专线货代")]
        zxhd=7,
        /// <summary>
        /// 顺丰
        /// </summary>
        [EnumDescription("顺丰")]
        sf=8,
        /// <summary>
        /// 韵达
        /// </summary>
        [EnumDescription("韵达")]
        yunda=9,
        /// <summary>
        /// 天天
        /// </summary>
        [EnumDescription("天天")]
        tt=10
    }
}
