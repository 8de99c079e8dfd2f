/*
 * Three export styles numbered 1 to 3, each with a display text read through EnumDescription.
 */
using NORRAREL.Framework.Utility;
namespace Midero.Client.Common.CustomForm
{
    /// <summary>
    /// 换肤样式枚举
    /// </summary>
    public enum ExportStyleEnum
    {
        [EnumDescription("默认")]
        Default = 1,
        [EnumDescription("无样式")]
        None = 2,
        [EnumDescription("护眼模式")]
        Protected = 3
    }
}
