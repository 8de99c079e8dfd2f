/*
 * A serializable record for one waybill's cash-on-delivery monitoring: it holds the waybill's fee,
 * status, amount, organization, employee and timing fields, plus computed properties that turn
 * integer codes into Chinese display labels and measure elapsed hours. Each computed property
 * reads the current field values every time it is read and stores nothing, so it follows whatever
 * was set last. The name properties near the end of the class are plain stored values that callers
 * must fill. The trailing count fields carry aggregate figures and are not derived here.
 */
using System;

namespace Midero.Entity
{
    /// <summary>
    /// 出口监控dto
    /// </summary>
    [Serializable]
	public class LhStlCodOutmonitor : BaseRequestModel
	{  

     	    
		/// <summary>
		///自增ID
		/// </summary>
		public int autoId { get; set; }
     	    
		/// <summary>
		///揽件人
		/// </summary>
		public string collectEmp { get; set; }
     	    
		/// <summary>
		///揽件客户
		/// </summary>
		public string collectCus { get; set; }
     	    
		/// <summary>
		///创建网点编码
		/// </summary>
		public string createOrgCode { get; set; }
     	    
		/// <summary>
		///运单编码
		/// </summary>
		public string waybillNo { get; set; }
     	    
		/// <summary>
		///费用类型（1：寄件费：2：到件费；3：往返费）
		/// </summary>
		public int feeType { get; set; }


        /// <summary>
        /// Hours since currentOrgTime, rounded to two decimals, or 0 when status is 1 or when
        /// currentOrgTime is later than now. For example, a currentOrgTime 3 hours 15 minutes ago
        /// gives 3.25. Because it reads the clock, the value changes between reads, and an unset
        /// currentOrgTime (DateTime.MinValue) gives a very large number.
        /// </summary>
        public double delayData {
            get {
                if (status == 1)
                    return 0;
                // DateTime subtraction does not convert between Kind values, so a UTC
                // currentOrgTime would be compared as if it were local time.
                TimeSpan ts = DateTime.Now - this.currentOrgTime;
                var hour = ts.TotalHours;
                // A negative span means currentOrgTime is in the future, and it is clamped to 0
                // rather than shown as a negative delay.
                if (hour < 0)
                    return 0;
                // Math.Round with no mode argument rounds midpoints to even, so 1.125 becomes
                // 1.12, not 1.13.
                return Math.Round(hour, 2);
            }
        }

        /// <summary>
        /// Label for feeType: 0 gives an empty string, 1 and 2 give their own labels, and every
        /// other value, including 3, negatives and unknown codes, falls through to the round-trip
        /// label.
        /// </summary>
        public string feeTypeName
        {
            get
            {
                if (feeType == 0)
                    return "";
                else if (feeType == 1)
                    return "寄件费";
                else if (feeType == 2)
                    return "到件费";
                else
                    return "往返费";
            }
            // Assigned values are discarded; the label is always recomputed from feeType.
            set {
            }
        }
     	    
		/// <summary>
		///状态 0 ：未签 1：已签收 2：签收异常(暂不用，废弃) 3 ：扫描  5：派件 4：转寄 6:揽件
		/// </summary>
		public int status { get; set; }

        /// <summary>
        /// Compares status with each listed MonitorStatusEnum member cast to int and returns the
        /// text EnumDescription.GetFieldText produces for the matching member. Casting enum members
        /// gives constants, which switch case labels require. A status that matches no listed
        /// member yields an empty string.
        /// </summary>
        public string statusName {
            get {
                switch (status)
                {
                    case (int)MonitorStatusEnum.sign: return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MonitorStatusEnum.sign); ;
                    case (int)MonitorStatusEnum.noSign: return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MonitorStatusEnum.noSign);
                    case (int)MonitorStatusEnum.scan: return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MonitorStatusEnum.scan);
                    case (int)MonitorStatusEnum.signError: return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MonitorStatusEnum.signError);
                    case (int)MonitorStatusEnum.delivery: return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MonitorStatusEnum.delivery);
                    case (int)MonitorStatusEnum.transfer: return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MonitorStatusEnum.transfer);
                    case (int)MonitorStatusEnum.taking: return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(MonitorStatusEnum.taking);
                    default: return "";
                }
            }
        }
     	    
		/// <summary>
		///收件分拨
		/// </summary>
		public string collectOrg { get; set; }
     	    
		/// <summary>
		///操作网点编码
		/// </summary>
		public string opCode { get; set; }
     	    
		/// <summary>
		///发件转运中心编码
		/// </summary>
		public string transCenterCode { get; set; }
     	    
		/// <summary>
		///发到时间
		/// </summary>
		public DateTime transCenterTime { get; set; }
     	    
		/// <summary>
		///当前网点编码
		/// </summary>
		public string currentOrgCode { get; set; }

     	    
		/// <summary>
		///发件当前网点时间
		/// </summary>
		public DateTime currentOrgTime { get; set; }
     	    
		/// <summary>
		///创建时间
		/// </summary>
		public DateTime createTime { get; set; }
     	    
		/// <summary>
		///签单客户
		/// </summary>
		public string signEmpCode { get; set; }
     	    
		/// <summary>
		///收件人姓名
		/// </summary>
		public string receName { get; set; }
     	    
		/// <summary>
		///收件人手机号
		/// </summary>
		public string receMobile { get; set; }
     	    
		/// <summary>
		///派件员号码
		/// </summary>
		public string deliveryEmpCode { get; set; }
     	    
		/// <summary>
		///收件员姓名
		/// </summary>
		public string deleveryName { get; set; }
     	    
		/// <summary>
		///初始金额
		/// </summary>
		public decimal initAmount { get; set; }
     	    
		/// <summary>
		///代收货款
		/// </summary>
		public decimal codAmount { get; set; }
     	    
		/// <summary>
		///真实代收货款
		/// </summary>
		public decimal actualAmount { get; set; }
     	    
		/// <summary>
		///交件人工号
		/// </summary>
		public string handInEmp { get; set; }
     	    
		/// <summary>
		///交件时间
		/// </summary>
		public DateTime handInTime { get; set; }
     	    
		/// <summary>
		///交件状态
		/// </summary>
		public int handInStatus { get; set; }
     	    
		/// <summary>
		///交件类型
		/// </summary>
		public string handInType { get; set; }
     	    
		/// <summary>
		///扩展1
		/// </summary>
		public string extend1 { get; set; }
     	    
		/// <summary>
		///扩展2
		/// </summary>
		public string extend2 { get; set; }
     	    
		/// <summary>
		///扩展3
		/// </summary>
		public string extend3 { get; set; }
     	    
		/// <summary>
		///扩展4
		/// </summary>
		public string extend4 { get; set; }
     	    
		/// <summary>
		///扩展5
		/// </summary>
		public string extend5 { get; set; }
     	    
		/// <summary>
		///收件地址
		/// </summary>
		public string receAddress { get; set; }
     	    
		/// <summary>
		///备注
		/// </summary>
		public string remark { get; set; }
     	    
		/// <summary>
		///机构账单状态
		/// </summary>
		public int jgBillStatus { get; set; }

        /// <summary>
        /// Read-only label for jgBillStatus: 0 and 1 map to their texts, and any other value gives
        /// an empty string.
        /// </summary>
        public string jgBillStatusName {
            get {
                if (jgBillStatus == 0)
                {
                    return "未回传";
                }
                else if (jgBillStatus == 1)
                {
                    return "已回传";
                }
                else
                    return "";
            }
        }
     	    
		/// <summary>
		///机构账单金额
		/// </summary>
		public decimal jgBillAmount { get; set; }
     	    
		/// <summary>
		///机构让利费时间
		/// </summary>
		public DateTime jgBillTime { get; set; }
     	    
		/// <summary>
		///机构返还时间
		/// </summary>
		public DateTime jgBackTime { get; set; }
     	    
		/// <summary>
		///机构返还金额
		/// </summary>
		public decimal jgBackAmount { get; set; }
     	    
		/// <summary>
		///机构返还状态
		/// </summary>
		public int jgBackStatus { get; set; }

        /// <summary>
        /// Same 0/1 mapping pattern as the bill status, applied to jgBackStatus. Other values give
        /// an empty string.
        /// </summary>
        public string jgBackStatusName {
            get {
                if (jgBackStatus == 0)
                {
                    return "未返还";
                }
                else if (jgBackStatus == 1)
                {
                    return "已返还";
                }
                else
                    return "";
            }
        }
     	    
		/// <summary>
		///客户返还时间
		/// </summary>
		public DateTime cusBackTime { get; set; }
     	    
		/// <summary>
		///客户返还金额
		/// </summary>
		public decimal cusBackAmount { get; set; }
     	    
		/// <summary>
		///客户返还状态
		/// </summary>
		public int cusBackStatus { get; set; }

        /// <summary>
        /// Label for cusBackStatus, using the same returned/not-returned texts as jgBackStatusName.
        /// </summary>
        public string cusBackStatusName {
            get
            {
                if (cusBackStatus == 0)
                {
                    return "未返还";
                }
                else if (cusBackStatus == 1)
                {
                    return "已返还";
                }
                else
                    return "";
            }
        }
     	    
		/// <summary>
		///入库时间
		/// </summary>
		public DateTime saveTime { get; set; }
     	    
		/// <summary>
		///客户返还Code
		/// </summary>
		public string cusBackCode { get; set; }
     	    
		/// <summary>
		///发件是否下发
		/// </summary>
		public int issueStatus { get; set; }

        /// <summary>
        /// Uses the same two labels as backFlagName, so issueStatus and backFlag display identical
        /// wording for equal codes.
        /// </summary>
        public string issueStatusName {
            get
            {
                if (issueStatus == 0)
                {
                    return "未签回";
                }
                else if (issueStatus == 1)
                {
                    return "已签回";
                }
                else return "";
            }
        }
     	    
		/// <summary>
		///返件是否下发
		/// </summary>
		public int backFlag { get; set; }

        /// <summary>
        /// Label for backFlag: 0 and 1 only, and an empty string for anything else.
        /// </summary>
        public string backFlagName {
            get
            {
                if (backFlag == 0)
                {
                    return "未签回";
                }
                else if (backFlag == 1)
                {
                    return "已签回";
                }
                else return "";
            }
        }
     	    
		/// <summary>
		///收件员名称
		/// </summary>
		public string collectEmpName { get; set; }
     	    
		/// <summary>
		///水单机构
		/// </summary>
		public string matOrg { get; set; }

        /// <summary>
        /// Stored independently of matOrg; nothing here derives it from the code.
        /// </summary>
        public string matOrgName {
            get; set;
        }     	    
		/// <summary>
		///水单员工
		/// </summary>
		public string matEmp { get; set; }
     	    
		/// <summary>
		///水单客户
		/// </summary>
		public string matCus { get; set; }
     	    
		/// <summary>
		///手续费
		/// </summary>
		public decimal handlingAmount { get; set; }
     	    
		/// <summary>
		///实收货款金额
		/// </summary>
		public decimal? actualCodAmount { get; set; }
     	    
        /// <summary>
		///签收与回件支付方式 0未支付 1现金 2月结
		/// </summary>
		public int paymentType { get; set; }
     	    
		/// <summary>
		///支付方式时间
		/// </summary>
		public DateTime paymentTime { get; set; }

        /// <summary>
        /// A stored string, not computed from paymentType, so the two can disagree unless they are
        /// set together.
        /// </summary>
        public string paymentTypeName { get; set; }

        public string currentOrgName { get; set; }

        /// <summary>
        /// When collectOrg is null or empty, the result is the not-signed-back label whatever the
        /// amounts are. Otherwise, zero in both initAmount and codAmount gives the
        /// signed-back-without-amount label, and any nonzero amount gives the normal label. For
        /// example, initAmount 0, codAmount 12.5 and a non-empty collectOrg give the normal label.
        /// </summary>
        public string CollecRecordStatus
        {
            get
            {
                // decimal.Equals compares numeric value, so 0.00m counts as zero here.
                if (initAmount.Equals(decimal.Zero) && codAmount.Equals(decimal.Zero))
                {
                    if (string.IsNullOrEmpty(collectOrg))
                        return "未签回";
                    else
                        return "无金额签回";
                }
                else
                {
                    if (string.IsNullOrEmpty(collectOrg))
                        return "未签回";
                    else
                        return "正常签回";
                }
            }
            // Assignments are ignored; the value is always derived from the amounts and
            // collectOrg.
            set
            {
            }
        }

        public string matName { get; set; }

        public string matEmpName { get; set; }
        public string matCusName { get; set; }
        public string collectCusName { get; set; }
        public string cusBackName { get; set; }
        public string collectOrgName { get; set; }

        /// <summary>
        /// Aggregate counters that are set by callers and not computed in this class. totalWeight
        /// is an int, so any fractional weight is lost before it reaches this field.
        /// </summary>
        public int totalCount { get; set; }
        public int totalWeight { get; set; }
        public int issueCount { get; set; }
        public int signCount { get; set; }

    }
}
