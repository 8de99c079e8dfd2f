using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 出口岸
    /// </summary>
    public enum IExpExportPort
    {
        /// <summary>
        /// PVG
        /// </summary>
        [EnumDescription("PVG")]
        PVG10 = 10,
        /// <summary>
        /// HGH
        /// </summary>
        [EnumDescription("HGH")]
        HGH20 = 20,
        /// <summary>
        /// NGB
        /// </summary>
        [EnumDescription("NGB")]
        NGB30 = 30
    }
}
