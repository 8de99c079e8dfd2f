/*
 * Old-part requisition flag with two values: No is 0, Yes is 1.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Service.MalfunctionRepair.Contract
{
    /// <summary>
    /// 旧件征用标志
    /// </summary>
    public enum IsAftermarket
    {
        [EnumDescription("否")]No,
        [EnumDescription("是")]Yes
    }
}
