namespace Midero.Entity
{
    public class DepartureMonitorMaster
    {

        /// <summary>
        /// 双击状态
        /// </summary>
        public bool doubleClick { get; set; }

        /// <summary>
        /// 部门
        /// </summary>
        public string matName { set; get; }

        /// <summary>
        /// 部门编号
        /// </summary>
        public string matOrg { set; get; }

        /// <summary>
        /// 扫描人名称
        /// </summary>
        public string scanEmpName { set; get; }

        /// <summary>
        /// 扫描人
        /// </summary>
        public string scanEmp { set; get; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string customerName { set; get; }

        /// <summary>
        /// 客户
        /// </summary>
        public string customer { set; get; }

        /// <summary>
        /// 总件数
        /// </summary>
        public int totalCount { set; get; }

        /// <summary>
        /// 总重量
        /// </summary>
        public decimal totalWeight { set; get; }

        /// <summary>
        /// 已扫描件数
        /// </summary>
        public int signCount { set; get; }

        /// <summary>
        /// 已扫描率
        /// </summary>
        public double signRateD
        {
            get
            {
                // A zero total yields 0 instead of dividing, so a department with no pieces shows
                // a 0% scanned rate rather than NaN.
                if (totalCount != 0)
                    return (double)signCount / totalCount;
                else
                    return 0;
            }
        }
        /// <summary>
        /// 未扫描件数
        /// </summary>
        public int unSignCount
        {
            get
            {
                // Derived on every read and never stored. If signCount exceeds totalCount this
                // goes negative. Example: 10 total, 7 scanned gives 3.
                return totalCount - signCount;
            }
        }
        /// <summary>
        /// 未扫描率
        /// </summary>
        public double unSignRateD
        {
            get
            {
                // Uses the derived unscanned count, so signRateD plus unSignRateD is 1 whenever
                // totalCount is nonzero. With 10 total and 3 unscanned, this returns 0.3.
                if (totalCount != 0)
                    return (double)unSignCount / totalCount;
                else
                    return 0;
            }
        }
        /// <summary>
        /// 异常件数
        /// </summary>
        public int issueCount { set; get; }

        /// <summary>
        /// 异常率
        /// </summary>
        public string issueRate
        {
            get
            {
                // Returns display text, not a number. "p2" multiplies by 100 and keeps two
                // decimals using the current culture, so 3 of 40 gives about "7.50 %".
                if (totalCount != 0)
                    return (((double)issueCount / totalCount).ToString("p2"));
                else
                    return ((0.00).ToString("p2"));
            }

        }

    }
}
