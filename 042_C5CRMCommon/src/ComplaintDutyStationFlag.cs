using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 是否责任网点
    /// </summary>
    public enum ComplaintDutyStationFlag
    {
        /// <summary>
        /// 责任网点
        /// </summary>
        [EnumDescription("责任网点")]
        DutyStation = 0,
        /// <summary>
        /// 非责任网点
        /// </summary>
        [EnumDescription("非责任网点")]
        NoDutyStation = 1
    }
}
