/*
 * Five ratings, from VerySatisfied at 0 down to VeryDissatisfied at 4, each with display text.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Service.MalfunctionRepair.Contract
{
    /// <summary>
    /// 满意度
    /// </summary>
    public enum Satisfaction
    {
        [EnumDescription("非常满意")]VerySatisfied,
        [EnumDescription("满意")]Satisfied,
        [EnumDescription("一般")]General,
        [EnumDescription("不满意")]Dissatisfied,
        [EnumDescription("非常不满意")]VeryDissatisfied
    }
}
