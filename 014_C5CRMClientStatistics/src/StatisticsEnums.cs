/*
 * Declares the statistics period, organisation level and quarter, plus a few dictionary codes, as
 * enums whose EnumDescription text is what users see. Every member has an explicit number, so an
 * integer casts to the member listed beside it.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Client.Statistics
{
    /// <summary>
    /// 统计时间类型（按天：0  周：1  月：2  季度：3）
    /// </summary>
    public enum StatisticsDateType
    {
        [EnumDescription("天")]
        DATE = 0,
        [EnumDescription("周")]
        WEEK = 1,
        [EnumDescription("月")]
        MONTH = 2,
        [EnumDescription("季度")]
        QUARTER = 3
    }

    /// <summary>
    /// 统计组织类型【1全网 2管区 3省区 4转运中心 5分公司 6分部】
    /// </summary>
    public enum StatisticsStationType
    {
        /// <summary>
        /// Numbering starts at 1, so 0 cast to this type is not a defined member.
        /// </summary>
        [EnumDescription("全网")]
        ALL = 1,
        [EnumDescription("管区")]
        MANAGE_AREA = 2,
        [EnumDescription("省区")]
        REGION_MANAGE = 3,
        [EnumDescription("转运中心")]
        TRANSFER_CENTER = 4,
        [EnumDescription("分公司")]
        BRANCH = 5,
        [EnumDescription("分部")]
        SUB_DEPARTMENT = 6
    }

    /// <summary>
    /// 季度
    /// </summary>
    public enum Quarter
    {
        /// <summary>
        /// Each member equals its quarter number. A month m maps to (m - 1) / 3 + 1 in integer
        /// arithmetic, so 8 gives 3, which is Q3.
        /// </summary>
        [EnumDescription("第一季度")]
        Q1 = 1,
        [EnumDescription("第二季度")]
        Q2 = 2,
        [EnumDescription("第三季度")]
        Q3 = 3,
        [EnumDescription("第四季度")]
        Q4 = 4
    }

    /// <summary>
    /// 内勤配置的客户对象（COMPLAINT_TYPE）
    /// </summary>
    public enum ContactObjectType
    {
        /// <summary>
        /// UPGRADE is the only member, with value 3.
        /// </summary>
        [EnumDescription("升级客户对象")]
        UPGRADE = 3
    }

    /// <summary>
    /// 字典D11111：前台/后台（BEFORE_OR_BACK）
    /// </summary>
    public enum D11111_BeforeOrBack
    {
        [EnumDescription("前台")]
        QIAN = 0,
        [EnumDescription("后台")]
        HOU = 1
    }

    /// <summary>
    /// 是否
    /// </summary>
    public enum EnumYesOrNo
    {
        [EnumDescription("否")]
        NO = 0,
        [EnumDescription("是")]
        YES = 1
    }
}
