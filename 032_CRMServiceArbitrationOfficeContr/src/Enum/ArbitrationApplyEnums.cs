/*
 * Defines the code sets for arbitration applications. Enums attach a display text to each member
 * through EnumDescription. Static classes hold string constants for fields that are kept as text
 * rather than as enum values.
 */
using NORRAREL.Framework.Utility;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 仲裁申请的咨询状态（与申请的 State 文本比较）
    /// </summary>
    public enum AoApplyState
    {
        /// <summary>
        /// Numbering starts at 1, so a default or zero AoApplyState matches no named member.
        /// </summary>
        [EnumDescription("咨询")]
        Consult = 1,
        [EnumDescription("部分咨询")]
        PartConsult = 2,
        [EnumDescription("选择咨询")]
        ChooseConsult = 3
    }

    /// <summary>
    /// 仲裁申请状态
    /// </summary>
    public enum ProblemApplyState
    {
        [EnumDescription("处理完成")]
        ProblemApplyChuLiWanCheng = 1,
        [EnumDescription("已审批")]
        ProblemApplyState_YiShenPi = 2,
        [EnumDescription("申诉中")]
        AppealInApplication = 3,
        /// <summary>
        /// This member and the two after it use Chinese identifiers equal to their descriptions.
        /// Renaming them breaks every reference in code.
        /// </summary>
        [EnumDescription("公投撤销")]
        公投撤销 = 4,
        [EnumDescription("已经回访")]
        已经回访 = 5,
        [EnumDescription("快速理赔拒绝")]
        快速理赔拒绝 = 6,
        [EnumDescription("快速理赔通过")]
        快速理赔通过 = 7
    }

    /// <summary>
    /// 申请来源（与申请的 ApplySource 文本比较）
    /// </summary>
    public static class PRApplySource
    {
        /// <summary>
        /// 客户要求赔付
        /// </summary>
        public const string CustomerRequestReward = "1";
    }

    /// <summary>
    /// 是/否标记的文本（bool? 标记 ToString 后比较）
    /// </summary>
    public static class CommonAffirm
    {
        /// <summary>
        /// Equals the text bool.ToString gives for true, and the comparison is case-sensitive. A
        /// null bool? flag turns into an empty string and never matches, and no constant exists for
        /// false.
        /// </summary>
        public const string Yes = "True";
    }

    /// <summary>
    /// 仲裁录入的查询来源
    /// </summary>
    public enum EQueryType
    {
        [EnumDescription("监控揽收")]
        MonitorCollect = 1,
        [EnumDescription("监控派送")]
        MonitorDispatch = 2,
        [EnumDescription("舆情消息")]
        YuqingMsg = 3
    }

    /// <summary>
    /// 上传文件类别
    /// </summary>
    public enum UploadFileType
    {
        /// <summary>
        /// Only one upload category is defined; other kinds have no member here.
        /// </summary>
        [EnumDescription("投诉申请")]
        CmpApply = 1
    }

    /// <summary>
    /// 图片类型
    /// </summary>
    public static class EnumPictureType
    {
        /// <summary>
        /// 保价图片类型
        /// </summary>
        public enum InsurePictureType
        {
            /// <summary>
            /// Nested in a static class, so callers write EnumPictureType.InsurePictureType to
            /// reach it.
            /// </summary>
            [EnumDescription("少件")]
            AATypeForMissingPackage = 1
        }
    }
}
