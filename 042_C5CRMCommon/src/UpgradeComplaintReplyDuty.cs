/*
 * Marks an upgraded-complaint reply as without duty (0) or with duty (1), each labelled via
 * EnumDescription.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    public enum UpgradeComplaintReplyDuty
    {

        /// <summary>
        /// 无责回复
        /// </summary>
        [EnumDescription("无责回复")]
        UpgradeReplyNoDuty = 0,

        /// <summary>
        /// 有责回复
        /// </summary>
        [EnumDescription("有责回复")]
        UpgradeReplyHaveDuty = 1,
    }
}
