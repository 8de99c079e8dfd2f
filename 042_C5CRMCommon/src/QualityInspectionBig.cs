/*
 * Main inspection categories whose member names embed their own value. Values 201 to 205 cover
 * ring-back tone installation, greeting, polite language, business knowledge and call connection.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    public enum QualityInspectionBig
    {
        [NORRAREL.Framework.Utility.EnumDescription("彩铃安装")]
        QualityBig201 = 201,
        [NORRAREL.Framework.Utility.EnumDescription("您好,服务")]
        QualityBig202 = 202,
        [NORRAREL.Framework.Utility.EnumDescription("礼貌用语")]
        QualityBig203 = 203,
        [NORRAREL.Framework.Utility.EnumDescription("业务知识")]
        QualityBig204 = 204,
        [NORRAREL.Framework.Utility.EnumDescription("电话接通情况")]
        QualityBig205 = 205,
        /// <summary>
        /// 301 is described as the amount for the overall indicator ranking and stands apart from
        /// the 20x block.
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("总指标排名金额")]
        QualityBig301=301,
    }
}
