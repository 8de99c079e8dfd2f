using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 运单关键信息
    /// </summary>
    public class ExpWaybillDigestInfo
    {
        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo { get; set; }

        /// <summary>
        /// 快件类型编码
        /// </summary>
        public string expType { get; set; }

        /// <summary>
        /// 快件类型名称
        /// </summary>
        public string expTypeName { get; set; }

        /// <summary>
        /// 揽件员工编号
        /// </summary>
        public string takingEmpCode { get; set; }

        /// <summary>
        /// 揽件员工姓名
        /// </summary>
        public string takingEmpName { get; set; }

        /// <summary>
        /// 发件方编码
        /// </summary>
        public string senderCustomerCode { get; set; }

        /// <summary>
        /// 发货方名称。
        /// </summary>
        public string senderCustomerName { get; set; }

        /// <summary>
        /// 发货方省编码
        /// </summary>
        public string senderProv { get; set; }

        /// <summary>
        /// 发货方省名称
        /// </summary>
        public string senderProvName { get; set; }

        /// <summary>
        /// 发货方市编码
        /// </summary>
        public string senderCity { get; set; }

        /// <summary>
        /// 发货方市名称
        /// </summary>
        public string senderCityName { get; set; }

        /// <summary>
        /// 发货方区县编码
        /// </summary>
        public string senderTown { get; set; }

        /// <summary>
        /// 发货方区县名称。
        /// </summary>
        public string senderTownName { get; set; }

        /// <summary>
        /// 发货方详细地址
        /// </summary>
        public string senderDetailAddress { get; set; }

        /// <summary>
        /// 发货方座机号码
        /// </summary>
        public string senderTel { get; set; }

        /// <summary>
        /// 收货方座机号码
        /// </summary>
        public string receiverTel { get; set; }

        /// <summary>
        /// 发货方姓名
        /// </summary>
        public string senderName { get; set; }

        /// <summary>
        /// 开单机构编号
        /// </summary>
        public string billSourceOrgCode { get; set; }

        /// <summary>
        /// 开单机构名称。	
        /// </summary>
        public string billSourceOrgName { get; set; }

        /// <summary>
        /// 操作机构编号
        /// </summary>
        public string sourceOrgCode { get; set; }

        /// <summary>
        /// 操作机构名称
        /// </summary>
        public string sourceOrgName { get; set; }

        /// <summary>
        /// 发货时间
        /// </summary>
        public DateTime? sendTime { get; set; }

        /// <summary>
        /// 投递员工编码。
        /// </summary>
        public string deliveryEmpCode { get; set; }

        /// <summary>
        /// 投递员工姓名
        /// </summary>
        public string deliveryEmpName { get; set; }

        /// <summary>
        /// 收货方编码
        /// </summary>
        public string receiverCustomerCode { get; set; }

        /// <summary>
        /// 收货方名称
        /// </summary>
        public string receiverCustomerName { get; set; }

        /// <summary>
        /// 目的机构编号
        /// </summary>
        public string desOrgCode { get; set; }

        /// <summary>
        /// 目的机构名称
        /// </summary>
        public string desOrgName { get; set; }

        /// <summary>
        /// 妥投时间
        /// </summary>
        public DateTime? deliveryTime { get; set; }

        /// <summary>
        /// 收货时间
        /// </summary>
        public DateTime? reveiveTime { get; set; }

        /// <summary>
        /// 业务类型编码
        /// </summary>
        public string  businessTypeCode { get; set; }

        /// <summary>
        /// 快件内容编码
        /// </summary>
        public string  expressContentCode { get; set; }

        /// <summary>
        /// 快件内容名称
        /// </summary>
        public string expressContentName { get; set; }

        /// <summary>
        /// 时效类型编码。
        /// </summary>
        public string effectiveTypeCode { get; set; }

        /// <summary>
        /// 时效类型名称。
        /// </summary>
        public string effectiveTypeName   { get; set; }

        /// <summary>
        /// 邮件类型编码
        /// </summary>
        public string businessDomainCode { get; set; }

        /// <summary>
        /// 运输方式编码
        /// </summary>
        public string transportTypeCode { get; set; }

        /// <summary>
        /// 运单重量
        /// </summary>
        public double weight { get; set; }

        /// <summary>
        /// 禁发航空标识
        /// </summary>
        public string airForbidden { get; set; }

        /// <summary>
        /// 付款类型
        /// </summary>
        public string payType { get; set; }

        /// <summary>
        /// 大小件标识
        /// </summary>
        public string parentchildFlag { get; set; }

        /// <summary>
        /// 大件运单号
        /// </summary>
        public string parentWaybillNo { get; set; }

        /// <summary>
        /// 小件总数
        /// </summary>
        public int subExpressNumber { get; set; }

        /// <summary>
        /// 回单号
        /// </summary>
        public string returnWaybillNo { get; set; }

        /// <summary>
        /// 委托机构编码
        /// </summary>
        public string delegateOrgCode { get; set; }

        /// <summary>
        /// 面单订单号。
        /// </summary>
        public string orderNo { get; set; }

        /// <summary>
        /// 电子运单标识
        /// </summary>
        public string eWaybillFlag   { get; set; }

        /// <summary>
        /// 国内快件或进出口快件转换标识
        /// </summary>
        public string ieFlag { get; set; }

        /// <summary>
        /// 省内转件标识
        /// </summary>
        public string innerWaybillFlag { get; set; }
        
        /// <summary>
        /// 电子回单标识
        /// </summary>
        public string exchFlag { get; set; }

        /// <summary>
        /// 短信通知标识
        /// </summary>
        public string smsFlag { get; set; }

        /// <summary>
        /// 揽件标识
        /// </summary>
        public string takingFlg { get; set; }

        /// <summary>
        /// 车辆到达标识
        /// </summary>
        public string truckArriveFlg { get; set; }

        /// <summary>
        /// 投递标识
        /// </summary>
        public string deliveryFlg { get; set; }

        /// <summary>
        /// 运单重录标识
        /// </summary>
        public string waybillInputFlg { get; set; }
        /// <summary>
        /// 运单重发次数
        /// </summary>
        public int resendTimes { get; set; }

        /// <summary>
        /// 运单状态
        /// </summary>
        public string status { get; set; }

        /// <summary>
        /// 运单状态名称
        /// </summary>
        public string statusName { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>

        public DateTime? modifyTime { get; set; }

        /// <summary>
        /// 签名标识
        /// </summary>
        public string signatureFlag { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? createTime { get; set; }

        /// <summary>
        /// 解析录入时间
        /// </summary>
        public DateTime? inputTime { get; set; }

        /// <summary>
        /// 发件方重量
        /// </summary>
        public double collectWeight { get; set; }

        /// <summary>
        /// 中转中最大收集重量
        /// </summary>
        public double maxBranchWeight { get; set; }

        /// <summary>
        /// 中转件最大交接重量
        /// </summary>
        public double maxTransferWeight { get; set; }

        /// <summary>
        /// 解析录入重量
        /// </summary>
        public double waybillInputWeight { get; set; }

        /// <summary>
        /// 最后一次操作动作代码
        /// </summary>
        public int lastOpCode { get; set; }

        /// <summary>
        /// 最后一次操作动作子代码
        /// </summary>
        public string lastAuxOpCode { get; set; }

        /// <summary>
        /// 最后一次操作机构编号
        /// </summary>
        public string lastOpOrgCode { get; set; }

        /// <summary>
        /// 最后一次操作时间
        /// </summary>
        public DateTime? lastOpTime { get; set; }

        /// <summary>
        /// 客户到付运费
        /// </summary>
        public double customerTransferFee { get; set; }

        /// <summary>
        /// 投递机构编码
        /// </summary>
        public string  deliveryOrgCode { get; set; }

        /// <summary>
        /// 投递机构名称。
        /// </summary>
        public string deliveryOrgName { get; set; }

        /// <summary>
        /// 签收机构编码
        /// </summary>
        public string siginoffOrgCode { get; set; }

        /// <summary>
        /// 签收机构名称
        /// </summary>
        public string siginoffOrgName   { get; set; }

        /// <summary>
        /// 签收人姓名
        /// </summary>
        public string siginoffCustomerName { get; set; }

        /// <summary>
        /// 剩余等待费
        /// </summary>
        public double dfFee { get; set; }

        /// <summary>
        /// 剩余拒收费
        /// </summary>
        public double dsAmt { get; set; }

        /// <summary>
        /// 原始等待费
        /// </summary>
        public double originDfFee { get; set; }

        /// <summary>
        /// 原始拒收费
        /// </summary>
        public double originDsAmt { get; set; }

        /// <summary>
        /// 保价金额
        /// </summary>
        public double assuranceAmt{ get; set; }

        /// <summary>
        /// 保价费
        /// </summary>
        public double assuranceFee { get; set; }

        /// <summary>
        /// 实际产生的等待费
        /// </summary>
        public double actualDfFee { get; set; }

        /// <summary>
        /// 实际产生的拒收费。
        /// </summary>
        public double actualDsFee { get; set; }

        /// <summary>
        /// 配送失败原因编码
        /// </summary>
        public string deliveryFailReasonCode { get; set; }

        /// <summary>
        /// 配送失败原因
        /// </summary>
        public string deliveryFailReason { get; set; }

        /// <summary>
        /// 备用数字1
        /// </summary>
        public double backupNum1 { get; set; }

        /// <summary>
        /// 备用数字2
        /// </summary>
        public double backupNum2 { get; set; }

        /// <summary>
        /// 备用数字3
        /// </summary>
        public double backupNum3 { get; set; }

        /// <summary>
        /// 备用字段1
        /// </summary>
        public string backup1 { get; set; }

        /// <summary>
        /// 备用字段2
        /// </summary>
        public string backup2  { get; set; }

        /// <summary>
        /// 备用字段3
        /// </summary>
        public string backup3 { get; set; }

        /// <summary>
        /// 备用字段4
        /// </summary>
        public string backup4 { get; set; }

        /// <summary>
        /// 目的转件中心编码
        /// </summary>
        public string desTransCtr { get; set; }

        /// <summary>
        /// 收件市编码
        /// </summary>
        public string desCity { get; set; }

        /// <summary>
        /// 收件市名称
        /// </summary>
        public string desCityName { get; set; }

        /// <summary>
        /// 收件省编码
        /// </summary>
        public string desProv { get; set; }

        /// <summary>
        /// 收件省名称
        /// </summary>
        public string desProvName { get; set; }

        /// <summary>
        /// 收件区县编码
        /// </summary>
        public string desCountry { get; set; }

        /// <summary>
        /// 收件区县名称
        /// </summary>
        public string desCountryName { get; set; }

        /// <summary>
        /// 收货方详细地址
        /// </summary>
        public string receiverDetailAddress { get; set; }

        /// <summary>
        /// 输入类型
        /// </summary>
        public string  inputType { get; set; }

        /// <summary>
        /// 第一次操作时间
        /// </summary>
        public DateTime? firstOpTime { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string remark { get; set; }

        /// <summary>
        /// 收货方姓名
        /// </summary>
        public string receiverName { get; set; }

        /// <summary>
        /// 旗帜
        /// </summary>
        public string flag { get; set; }
    }
}
