/*
 * Complaint attachment types; Image, value 1, is the only member.
 */
using C5.CRM.Common;
using NORRAREL.Framework.Utility;

namespace C5.CRM.Client.Penalty
{
    /// <summary>
    /// 投诉附件类型
    /// </summary>
    public enum CompalintFileType
    {
        [EnumDescription("图片")]
        Image = 1
    }
}
