/*
 * Deletion flag: No is 0, Yes is 1, and Normal, with no description, is 2.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Service.MalfunctionRepair.Contract
{
    /// <summary>
    /// 删除标志
    /// </summary>
    public enum DeleteTag
    {
        [EnumDescription("否")]No,
        [EnumDescription("是")]Yes,
        Normal = 2
    }
}
