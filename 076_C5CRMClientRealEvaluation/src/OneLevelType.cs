/*
 * Defines the top-level evaluation category enum, whose sole member carries a display description.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Client.RealEvaluation
{
    public enum OneLevelType : int
    {
        /// <summary>
        /// 实物测评
        /// </summary>
        [EnumDescription("实物测评")]
        RealEvaluation = 3
    }
}
