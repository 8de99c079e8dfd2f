/*
 * Lists monitoring exception kinds with explicit values 1 to 9; Enum.GetValues sorts by value, so
 * branchSend (1) comes before branch171 (2).
 */
using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    public enum MonitorExceptionType
    {
        /// <summary>
        /// 分公司下车后停滞
        /// </summary>
        [EnumDescription("分公司下车后停滞")]
        branch171 = 2,

        /// <summary>
        /// 分公司派送异常
        /// </summary>
        [EnumDescription("分公司派件后停滞")]
        branchSend=1,

        /// <summary>
        /// 末端中心分发异常
        /// </summary>
        [EnumDescription("末端中心发出后停滞")]
        lastCenterSend = 3,
        /// <summary>
        /// Values 4 to 9 have no description attribute.
        /// </summary>
        BRACH = 4,
        BRANCHDLV = 5,
        CENTER = 6,
        branchSignExcp = 7,
        dlvSignExcp = 8,
        inCabinetExcp = 9
    }


   
}
