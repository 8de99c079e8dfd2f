namespace Midero.Entity
{
    using System.Data.Common;
    using System.Data.SqlClient;
    using NORRAREL.Framework.Utility;

    /// <summary>
    /// One row per settlement center, holding plain auto-properties with no validation, so
    /// unassigned counts read as zero rather than missing.
    /// </summary>
    public class LhBillDetailDiffer
    {
        /// <summary>
        /// Settlement center code; nothing in this class requires it to be unique or non-null.
        /// </summary>
        public string settCode { get; set; }

        public string settName { get; set; }

        /// <summary>
        /// 重差量
        /// </summary>
        public int weightCount { get; set; }

        /// <summary>
        /// 省差量
        /// </summary>
        public int provinceCount { get; set; }

        /// <summary>
        /// 全差量
        /// </summary>
        public int amountCount { get; set; }

        /// <summary>
        /// 规则未算量
        /// </summary>
        public int noScanCount { get; set; }

        /// <summary>
        /// 一票一件未做数量
        /// </summary>
        public int noOneStopCount { get; set; }

        /// <summary>
        /// 一票一件已做数量
        /// </summary>
        public int oneStopCount { get; set; }

        /// <summary>
        /// 明细总和数
        /// </summary>
        public int detailSum { get; set; }
    }
}
