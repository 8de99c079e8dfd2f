namespace Midero.Entity
{
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Data.SqlClient;
    using NORRAREL.Framework.Utility;

    /// <summary>
    /// Summary across centers; its totals are independent properties, not computed from differLst,
    /// so callers must keep them consistent.
    /// </summary>
    public class LhBillDetailDifferAll
    {
        /// <summary>
        /// 重差量
        /// </summary>
        public int weightDifferCount { get; set; }
 
        /// <summary>
        /// 省差量
        /// </summary>
        public int provinceDifferCount { get; set; }
 
        /// <summary>
        /// 全差量
        /// </summary>
        public int amountDifferCount { get; set; }

        /// <summary>
        ///  规则未算量
        /// </summary>
        public int noScanSum { get; set; }

        /// <summary>
        /// 一票一件未做数量
        /// </summary>
        public int noOneStopSum { get; set; }

        /// <summary>
        /// 明细总行数
        /// </summary>
        public int detailSum { get; set; }
 
        /// <summary>
        ///  差异明细
        /// </summary>
        public List<LhBillDetailDiffer> differLst { get; set; }
    }
}
