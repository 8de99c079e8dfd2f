/*
 * Holds one summary row of counts for a transfer-in organization, a handling employee and a
 * receiving customer, each kept as a separate name and code pair, plus a fee type name. The pairs,
 * the counts and the fee type are plain stored values with no checks between them. The unsigned
 * count and the three rates have no backing field and are recomputed from totalCount, signCount
 * and issueCount on each read. They follow the same rules as LhStlCodInSum: a fraction rounded to
 * two places, or "0.00" when totalCount is 0.
 */
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 退货转账COD实体
    /// </summary>
	public class LhStlCodOutSum
	{
		public LhStlCodOutSum()
		{}
		#region Model
        /// <summary>
        /// Each pair is a display name and a code set through separate setters; all six strings
        /// stay null until assigned.
        /// </summary>
        private string _matOrgName;
        private string _matOrg;
        private string _matEmpName;
        private string _matEmp;
        private string _matCusName;
        private string _matCus;
        private int _totalCount;
        private int _signCount;
        private int _issueCount;
        private string _feeTypeName;


        #endregion
        #region Model
        /// <summary>
        /// 转入网点名称
        /// </summary>
        public string matOrgName
        {

            get { return _matOrgName; }

            set { _matOrgName = value;  }
        }
        /// <summary>
        /// 转入网点编码
        /// </summary>
        public string matOrg
        {

            get { return _matOrg; }

            set { _matOrg = value;  }
        }
        /// <summary>
        /// 转入经办人姓名
        /// </summary>
        public string matEmpName
        {

            get { return _matEmpName; }

            set { _matEmpName = value;  }
        }
        /// <summary>
        /// 转入经办人编码
        /// </summary>
        public string matEmp
        {

            get { return _matEmp; }

            set { _matEmp = value;  }
        }
        /// <summary>
        /// 收件客户名称
        /// </summary>
        public string matCusName
        {

            get { return _matCusName; }

            set { _matCusName = value;  }
        }
        /// <summary>
        /// 收件客户编码
        /// </summary>
        public string matCus
        {

            get { return _matCus; }

            set { _matCus = value;  }
        }

        /// <summary>
        /// 件量
        /// </summary>
        public int totalCount
        {

            get { return _totalCount; }

            set { _totalCount = value;  }
        }
        /// <summary>
        /// 签收数
        /// </summary>
        public int signCount
        {

            get { return _signCount; }

            set { _signCount = value;  }
        }
        /// <summary>
        /// 签收率
        /// </summary>
        public string signRateD
        {
            get {
                // The 1.0 factor forces double division, so 1 signed of 3 gives 0.333..., which
                // the "0.00" format rounds to "0.33".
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
            // If signCount is larger than totalCount, this becomes negative, and the unsigned rate
            // then shows a negative fraction.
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

            set { _issueCount = value;  }
        }
        /// <summary>
        /// 问题件率
        /// </summary>
        public string issueRate
        {
            get { 
                // issueCount is not tied to signCount, so the three rates need not add up to 1.00;
                // only signRateD and unSignRateD split totalCount between them.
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

            set { _feeTypeName = value;  }
        }

        #endregion Model
	}
}
