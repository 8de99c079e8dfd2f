/*
 * Single-member enumeration: SysProcess is 2, so default(AoType), which is zero, matches no
 * member.
 */
using NORRAREL.Framework.Utility;

namespace CRM.Service.ArbitrationOffice.Contract.Enum
{
    public enum AoType
    {
        [EnumDescription("系统处理")] SysProcess = 2,
    }
}
