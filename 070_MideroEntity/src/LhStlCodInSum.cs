/*
 * Holds one summary row of counts and amounts for a single organization, identified by a code and
 * a name, along with a fee type name. The three counts and four amounts are stored through plain
 * setters, with no checks or links between them. The unsigned count and the three rates have no
 * backing field. They are recomputed from the current counts on every read, so setting totalCount
 * or signCount later changes what they return.
 */
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 返货转账COD实体
    /// </summary>
	public class LhStlCodInSum
	{
		public LhStlCodInSum()
		{}
		#region Model
        private string _currentOrgCode;
        private string _currentOrgName;
        /// <summary>
        /// Denominator of every rate below; when it is 0, each rate reads as "0.00" instead of
        /// dividing.
        /// </summary>
        private int _totalCount;
        private int _signCount;
        private int _issueCount;
        private string _feeTypeName;
        /// <summary>
        /// Both non-nullable amounts start at 0, so an unset row reads as zero, while the two
        /// nullable amounts below read as null until assigned.
        /// </summary>
        private decimal _initAmount=0;
        private decimal _codAmount=0;
        private decimal? _actualAmount;
        private decimal? _handlingAmount;
		#endregion
		#region Model
		/// <summary>
		/// 当前网点
		/// </summary>
        public string currentOrgCode
		{

            get { return _currentOrgCode; }

            set { _currentOrgCode = value;  }
		}

        /// <summary>
        /// 当前网点名称
        /// </summary>
        public string currentOrgName
        {

            get { return _currentOrgName; }

            set { _currentOrgName = value; }
        }

		/// <summary>
		/// 件量
		/// </summary>
        public int totalCount
		{

            get { return _totalCount; }

            set { _totalCount = value; }
		}
		/// <summary>
		/// 签收数
		/// </summary>
        public int signCount
		{

            get { return _signCount; }

            set { _signCount = value; }
		}
		/// <summary>
		/// 签收率
		/// </summary>
        public string signRateD
        {
            get { 
                // Multiplying by 1.0 makes the division use double arithmetic, so 3 signed of 4
                // gives 0.75 rather than the integer result 0; the value is a fraction, not a
                // percent, rounded to two places (2 of 3 gives "0.67") and written with the
                // current culture's decimal separator.
                if (totalCount!=0)
                    return (signCount * 1.0 / totalCount).ToString("0.00");
                else
                    return 0.ToString("0.00");
            }
        }

        /// <summary>
        /// 未签收数
        /// </summary>
        public int unSignCount
		{
            // Computed, not stored; nothing limits signCount to totalCount, so 5 signed of 4 gives
            // -1, and unSignRateD then reads "-0.25".
            get { return totalCount - signCount; }
		}
		/// <summary>
		/// 未签收率
		/// </summary>
        public string unSignRateD
        {
            get {
                if (totalCount!=0)
                    return (unSignCount * 1.0 / totalCount).ToString("0.00");
                else
                    return 0.ToString("0.00");
            }
		}
		/// <summary>
		/// 问题件数
		/// </summary>
        public int issueCount
		{

            get { return _issueCount; }

            set { _issueCount = value; }
		}
		/// <summary>
		/// 问题件率
		/// </summary>
        public string issueRate
        {
            get {
                if (totalCount!=0)
                    return (issueCount * 1.0 / totalCount).ToString("0.00");
                else
                    return 0.ToString("0.00");
            }

		}

		/// <summary>
		/// 费用类型名称
		/// </summary>
        public string feeTypeName
		{

            get { return _feeTypeName; }

            set { _feeTypeName = value; }
		}

        /// <summary>
        /// 货款
        /// </summary>
        public decimal initAmount
        {

            get { return _initAmount; }

            set { _initAmount = value; }
        }

		/// <summary>
        /// 应转款金额
		/// </summary>
        public decimal codAmount
		{

            get { return _codAmount; }

            set { _codAmount = value; }
              
		}
		/// <summary>
        /// 实转款金额
		/// </summary>
        public decimal? actualAmount
		{

            get { return _actualAmount; }

            set { _actualAmount = value; }
		}
		/// <summary>
        /// 手续费
		/// </summary>
        public decimal? handlingAmount
		{

            get { return _handlingAmount; }

            set { _handlingAmount = value; }
		}
		#endregion Model
    }
}
