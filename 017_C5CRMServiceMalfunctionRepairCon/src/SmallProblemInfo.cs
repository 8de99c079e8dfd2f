/*
 * Holds one small problem together with the big problem it belongs to, as a plain data record.
 * Every property only stores and returns its value with no checks, so nulls and mismatched pairs
 * pass through unchanged.
 */
namespace C5.CRM.Service.MalfunctionRepair.Contract
{
    /// <summary>
    /// All fields start null, so a new instance reports no IDs or names until callers set them.
    /// </summary>
    public class SmallProblemInfo
    {
        /// <summary>
        /// 小问题IDid
        /// </summary>
        private decimal? smallProblemid;

        /// <summary>
        /// 小问题名称
        /// </summary>
        private string smallProblemName;

        /// <summary>
        /// 大问题ID
        /// </summary>
        private decimal? bigProblemId;

        /// <summary>
        /// 大问题名称
        /// </summary>
        private string bigProblemName;

        /// <summary>
        /// 问题类型
        /// </summary>
        private decimal? problemType;

        /// <summary>
        /// The nullable decimal lets an absent ID stay null rather than default to zero.
        /// </summary>
        public decimal? SmallProblemid
        {
            get
            {
                return smallProblemid;
            }
            set
            {
                smallProblemid = value;
            }
        }
        public string SmallProblemName
        {
            get
            {
                return smallProblemName;
            }
            set
            {
                smallProblemName = value;
            }
        }
        /// <summary>
        /// Nothing here ties this ID to BigProblemName or to the small problem, so callers must
        /// keep them consistent.
        /// </summary>
        public decimal? BigProblemId
        {
            get
            {
                return bigProblemId;
            }
            set
            {
                bigProblemId = value;
            }
        }
        public string BigProblemName
        {
            get
            {
                return bigProblemName;
            }
            set
            {
                bigProblemName = value;
            }
        }
        /// <summary>
        /// 问题类型
        /// </summary>
        public decimal? ProblemType
        {
            // Returns null until set, so readers must handle a missing type.
            get
            {
                return problemType;
            }
            set
            {
                problemType = value;
            }
        }

        /// <summary>
        /// 小问题描述
        /// </summary>
        public string SmallProblemDesc { get; set; }
    }
}
