/*
 * On-site visit flag: No is 0, Yes is 1, and Gou, without description, is 2.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Service.MalfunctionRepair.Contract
{
    /// <summary>
    /// 是否上门
    /// </summary>
    public enum IsVisit 
    {
        [EnumDescription("否")]No,
        [EnumDescription("是")]Yes,
        Gou = 2
    }
}
