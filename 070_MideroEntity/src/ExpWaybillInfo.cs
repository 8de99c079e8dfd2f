/*
 * Holds one waybill's tracking record as a mutable set of auto-properties with no constructor,
 * logic or validation, so each member keeps its type's default until a caller assigns it.
 */
using System;
using System.Collections.Generic;

namespace Midero.Entity
{
    /// <summary>
    /// 平台物流信息表
    /// </summary>
    public class ExpWaybillInfo
    {
        /// <summary>
        /// Like the other string members, this starts null when unset, and nothing here checks that
        /// it is non-empty or unique.
        /// </summary>
        public string waybillNo { get; set; }
        public string containerNo { get; set; }
        public string matOrg { get; set; }
        public string matEmp { get; set; }
        public string matCustomer { get; set; }
        public string matSeller { get; set; }
        /// <summary>
        /// Kept as a string, unlike createTime, so its format is whatever the writer supplied; it
        /// is not parsed or checked here.
        /// </summary>
        public string takingTime { get; set; }
        public string takingOrg { get; set; }
        public string createOrg { get; set; }
        /// <summary>
        /// A DateTime cannot be null, so an unset value reads as DateTime.MinValue rather than as
        /// missing, as with every DateTime member here.
        /// </summary>
        public DateTime createTime { get; set; }
        public string op710delOrg { get; set; }
        public string op710delTime { get; set; }
        public DateTime handonTime { get; set; }
        public string handonOrg { get; set; }
        public string handonEmp { get; set; }
        /// <summary>
        /// Defaults to false, so an unassigned record reads as unsigned.
        /// </summary>
        public bool sign { get; set; }
        public string signOrg { get; set; }
        public DateTime signTime { get; set; }
        public DateTime signUploadTime { get; set; }
        public string signType { get; set; }
        public string receiver { get; set; }
        public string signEmp { get; set; }
        public string terminalType { get; set; }

        public string terminalNo { get; set; }

        public int mamayizhan { get; set; }
        /// <summary>
        /// Not initialized, so it stays null until assigned, and calling Add before then throws
        /// NullReferenceException; deliveryDelList behaves the same way.
        /// </summary>
        public List<DeliveryOrgInfo> deliverylist { get; set; }

		public List<DeliveryOrgInfo> deliveryDelList { get; set; }

		public DateTime currentTime { get; set; }

		public bool noScanFlag { get; set; }

		public DateTime currentDataCreateTime { get; set; }
		public DateTime matCreateTime { get; set; }
		
		public string matScan { get; set; }
		public string matScanName { get; set; }
		public string matBranch { get; set; }
		public string matBranchName { get; set; }
		public string matOrgName { get; set; }
		
		public string matEmpName { get; set; }
		
		public string matCustomerName { get; set; }
		public string matSellerName { get; set; }
		public string matType { get; set; }
		public string takingEmp { get; set; }
		public string createEmp { get; set; }
		public DateTime handonModifyTime { get; set; }
		public DateTime firstSignTime { get; set; }
		public string handonEmpName { get; set; }
		public string signEmpName { get; set; }
		public string handonOrgName { get; set; }
		public string signOrgName { get; set; }
    }
}
