using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 网点责任原因
    /// </summary>
    public enum ComplaintStationDuty
    {
        /// <summary>
        /// 责任不清
        /// </summary>
        [EnumDescription("责任不清")]
        UnClearDuty = 1,
        /// <summary>
        /// 运输中原因
        /// </summary>
        [EnumDescription("运输中原因")]
        TransportReason = 2,
        /// <summary>
        /// 不可抗拒原因
        /// </summary>
        [EnumDescription("不可抗拒原因")]
        IrresistibleReason = 3
    }
}
