/*
 * Roles of the people handling a management task: head-office lead 0, province-area lead 1,
 * province-area executor 2.
 */
namespace Midero.Entity
{
    using NORRAREL.Framework.Utility;
    /// <summary>
    /// 行管人角色
    /// </summary>
    public enum SanctionUserType
    {
        [EnumDescription("总部负责人")]
        HeadInCharge = 0,
        [EnumDescription("管省区负责人")]
        ManageInCharge = 1,
        [EnumDescription("管省区执行人")]
        ManageExcute = 2
    }
}
