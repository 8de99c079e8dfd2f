/*
 * The request payload for sending a bill's charge back. Every field is a string behind a plain
 * get/set property with no checks. Amounts, dates and the bill type are carried as text, so
 * whoever builds the request decides their format.
 */
namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 加固仿真平台计费回传请求参数
    /// </summary>
    public class JgBillInfo
    {

        /// <summary>
        /// 机构编号
        /// </summary>
        private string orgCode;
        public string OrgCode
        {
            get { return orgCode; }
            set { orgCode = value; }
        }

        /// <summary>
        /// 机构名称
        /// </summary>
        private string orgName;
        public string OrgName
        {
            get { return orgName; }
            set { orgName = value; }
        }

        /// <summary>
        /// 计费单号
        /// </summary>
        private string billNo;
        public string BillNo
        {
            get { return billNo; }
            set { billNo = value; }
        }

        /// <summary>
        /// 账单金额
        /// </summary>
        private string billAmount;
        /// <summary>
        /// A string, unlike ChargeBillInfo's decimal amounts, so copying an amount in needs a
        /// conversion and a chosen number format.
        /// </summary>
        public string BillAmount
        {
            get { return billAmount; }
            set { billAmount = value; }
        }

        /// <summary>
        /// 费用类型
        /// </summary>
        private string feeType;
        public string FeeType
        {
            get { return feeType; }
            set { feeType = value; }
        }

        /// <summary>
        /// 账单时间
        /// </summary>
        private string billStartTime;
        /// <summary>
        /// The start and end times are also strings, and neither their format nor their order is
        /// checked.
        /// </summary>
        public string BillStartTime
        {
            get { return billStartTime; }
            set { billStartTime = value; }
        }

        /// <summary>
        /// 账单截至时间
        /// </summary>
        private string billEndTime;
        public string BillEndTime
        {
            get { return billEndTime; }
            set { billEndTime = value; }
        }

        /// <summary>
        /// 创建人员编号
        /// </summary>
        private string createUserCode;
        /// <summary>
        /// The creator's code and name are set independently.
        /// </summary>
        public string CreateUserCode
        {
            get { return createUserCode; }
            set { createUserCode = value; }
        }

        /// <summary>
        /// 创建人名
        /// </summary>
        private string createUserName;
        public string CreateUserName
        {
            get { return createUserName; }
            set { createUserName = value; }
        }

        /// <summary>
        /// 账单类型1：电话计费账单/2：运单计费账单
        /// </summary>
        private string billType;
        /// <summary>
        /// Text holding 1 or 2 per the comment, whereas ChargeBillInfo.BillType is int?, so the
        /// value must be converted when building this request.
        /// </summary>
        public string BillType
        {
            get { return billType; }
            set { billType = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        private string memo;
        public string Memo
        {
            get { return memo; }
            set { memo = value; }
        }
    }
}
