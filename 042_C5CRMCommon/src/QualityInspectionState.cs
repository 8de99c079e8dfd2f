/*
 * Review workflow states 501 to 506: not filled in, then waiting for province review, management
 * area review and head office review in turn, then approved or rejected. Each member name embeds
 * its value.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    public enum QualityInspectionState
    {
        [NORRAREL.Framework.Utility.EnumDescription("未填报")]
        QualityState501 = 501,
        [NORRAREL.Framework.Utility.EnumDescription("待省区审核")]
        QualityState502 = 502,
        [NORRAREL.Framework.Utility.EnumDescription("待管理区审核")]
        QualityState503 = 503,
        [NORRAREL.Framework.Utility.EnumDescription("待总公司审核")]
        QualityState504 = 504,
        [NORRAREL.Framework.Utility.EnumDescription("审核通过")]
        QualityState505 = 505,
        [NORRAREL.Framework.Utility.EnumDescription("审核不通过")]
        QualityState506 = 506,
        /// <summary>
        /// 507 to 513 continue one apart and have no display text.
        /// </summary>
        AUDIT = 507,
        CHECK = 508,
        LOCATION = 509,
        MANAGER = 510,
        QualityInspectionAB = 511,
        REFUSING = 512,
        UNFILL = 513,
        /// <summary>
        /// 514 (closed) and 515 use Chinese identifiers whose descriptions repeat them.
        /// </summary>
        [EnumDescription("关闭")]
        关闭 = 514,
        [EnumDescription("自己整改书")]
        自己整改书 = 515
    }
}
