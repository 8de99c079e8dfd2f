using NORRAREL.Framework.Utility;

namespace C5.Common
{
    /// <summary>
    /// 性别
    /// </summary>
    public enum SexType
    {
        /// <summary>
        /// 男
        /// </summary>
        [EnumDescription("男")]
        Male = 0,
        /// <summary>
        /// 女
        /// </summary>
        [EnumDescription("女")]
        Female = 1
    }

    /// <summary>
    /// 是否
    /// </summary>
    public enum YesOrNoType
    {
        /// <summary>
        /// 否
        /// </summary>
        [EnumDescription("否")]
        No = 0,
        /// <summary>
        /// 是
        /// </summary>
        [EnumDescription("是")]
        Yes = 1,
        /// <summary>
        /// 审核
        /// </summary>
        [EnumDescription("审核")]
        Audit = 2,
        /// <summary>
        /// 失败
        /// </summary>
        [EnumDescription("失败")]
        Failure = 3,
        /// <summary>
        /// 调用方使用的别名（无描述，文本仍取 Yes/No 的）
        /// </summary>
        YES = Yes,
        NO = No,
        是 = Yes,
        否 = No
    }

    /// <summary>
    /// 删除标记
    /// </summary>
    public enum DeleteTagType
    {
        /// <summary>
        /// 未删除
        /// </summary>
        [EnumDescription("未删除")]
        Notdelete = 0,
        /// <summary>
        /// 已删除
        /// </summary>
        [EnumDescription("已删除")]
        Delete = 1,
        /// <summary>
        /// 调用方使用的别名（无描述）
        /// </summary>
        未删除 = Notdelete,
        正常 = Notdelete
    }
}
