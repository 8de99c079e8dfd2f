using NORRAREL.Framework.Utility;

namespace C5.CRM.Client.HeadlessPackage
{
    /// <summary>
    /// 是否认领(ClaimedHeadlessPackageInfo.IsClaimed)
    /// </summary>
    public enum ClaimedState
    {
        /// <summary>
        /// 待认领
        /// </summary>
        [EnumDescription("待认领")]
        ToBeClaimed = 0,

        /// <summary>
        /// 已认领
        /// </summary>
        [EnumDescription("已认领")]
        Claimed = 1
    }
}
