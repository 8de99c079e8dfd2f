/*
 * Single member Yes equal to 0, so the default value is Yes.
 */
using NORRAREL.Framework.Utility;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 问题件统一的“是”的枚举
    /// </summary>
    public enum YesType
    {
        [EnumDescription("是")] Yes = 0
    }
}
