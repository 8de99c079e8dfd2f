/*
 * Bundles a problem application, its earlier copy, a liability object, an automatic transfer
 * record and a second liability object for reversal into one save request. All members are plain
 * auto-properties that start null.
 */
using System.ServiceModel;

namespace CRM.Service.ArbitrationOffice.Contract
{
    public class ProblemSaveArbitrationRequestInfo
    {
        /// <summary>
        /// 问题件实体
        /// </summary>
        public ProblemApplyInfo ProblemApplyInfo
        {
            get;set;
        }

        /// <summary>
        /// 责任对象
        /// </summary>
        public LiabilitysInfo LiabilitysInfo
        {
            get;set;
        }

        /// <summary>
        /// 自动搬转操作记录
        /// </summary>
        public AutomaticBaseInfo AutomaticBaseInfo
        {
            get;set;
        }

        /// <summary>
        /// 原始问题件
        /// </summary>
        public ProblemApplyInfo OleProblemApplyInfo
        {
            // This has the same type as ProblemApplyInfo, so both states can travel together.
            // Nothing here links or compares the two objects.
            get;set;
        }

        /// <summary>
        /// 冲正奖惩对象
        /// </summary>
        public LiabilitysInfo RewordliabilityInfo { get;set; }
    }
}
