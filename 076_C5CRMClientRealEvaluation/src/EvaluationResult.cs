using NORRAREL.Framework.Utility;

namespace C5.CRM.Client.RealEvaluation
{
    /// <summary>
    /// 满意度
    /// </summary>
    public enum EvaluationResult : int
    {
        /// <summary>
        /// 很满意
        /// </summary>
        [EnumDescription("非常满意")]
        VerySatisfied = 1,
        /// <summary>
        /// 满意
        /// </summary>
        [EnumDescription("满意")]
        Satisfied = 2,
        /// <summary>
        /// 一般
        /// </summary>
        [EnumDescription("普通")]
        General = 3,
        /// <summary>
        /// 不满意
        /// </summary>
        [EnumDescription("不满意")]
        Dissatisfied = 4,
        /// <summary>
        /// 非常不满意
        /// </summary>
        [EnumDescription("非常不满意")]
        VeryDissatisfied = 5
    }
}
