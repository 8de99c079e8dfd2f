/*
 * Holds one customer's master-data record on top of MdmBaseInfo, plus the address type it nests.
 * Most values are strings, including the contract dates and the yes/no flags Used, IsCod and
 * IsAuditPass, so their formats are set by whoever fills them. BillDay and LastPayDate are int,
 * DiscountRate is float and AmountLimit is double, and each reads 0 when never set. Addresses,
 * contacts and recipients hang off the customer as three lists. Each child row carries its own
 * CustomerId back to the owner. The lists stay null until assigned, so readers must check before
 * iterating.
 */
using System.Collections.Generic;

namespace C5.Mdm.Service.Contract
{
    /// <summary>
    /// 客户信息
    /// </summary>
    public class CustomerInfo : MdmBaseInfo
    {
        /// <summary>网点客户编码</summary>
        public string StationCusCode { get; set; }
        /// <summary>企业类型</summary>
        public string EnterpriceType { get; set; }
        /// <summary>主营产品</summary>
        public string MainProduct { get; set; }
        /// <summary>合同开始日期</summary>
        public string ContractStartDate { get; set; }
        /// <summary>合同结束日期</summary>
        public string ContractEndDate { get; set; }
        /// <summary>是否启用</summary>
        public string Used { get; set; }
        /// <summary>备注</summary>
        public string Remark { get; set; }
        /// <summary>员工Id</summary>
        public string EmpId { get; set; }
        /// <summary>管理网点编码</summary>
        public string ManageOrgCode { get; set; }
        /// <summary>管理网点Id</summary>
        public string ManageOrgId { get; set; }
        /// <summary>始发网点Id</summary>
        public string OriginOrgId { get; set; }
        /// <summary>始发网点编码</summary>
        public string OriginOrgCode { get; set; }
        /// <summary>操作网点Id</summary>
        public string OperateOrgId { get; set; }
        /// <summary>操作网点编码</summary>
        public string OperateOrgCode { get; set; }
        /// <summary>客户全称</summary>
        public string FullName { get; set; }
        /// <summary>英文全称</summary>
        public string EnglishFullName { get; set; }
        /// <summary>客户类型</summary>
        public string Type { get; set; }
        /// <summary>结算客户Id</summary>
        public string SettleCustomerId { get; set; }
        /// <summary>结算客户编码</summary>
        public string SettleCustomerCode { get; set; }
        /// <summary>派件员Id</summary>
        public string DispathEmpId { get; set; }
        /// <summary>业务员Id</summary>
        public string SalesEmpId { get; set; }
        /// <summary>结算方式</summary>
        public string BalanceType { get; set; }
        /// <summary>账单日</summary>
        public int BillDay { get; set; }
        /// <summary>最后付款日</summary>
        public int LastPayDate { get; set; }
        /// <summary>信用等级</summary>
        public string CreditLevel { get; set; }
        /// <summary>商圈</summary>
        public string BusinessDistrict { get; set; }
        /// <summary>网址</summary>
        public string WebSite { get; set; }
        /// <summary>邮箱</summary>
        public string Email { get; set; }
        /// <summary>折扣率</summary>
        public float DiscountRate { get; set; }
        /// <summary>客户公司</summary>
        public string CustomerCompany { get; set; }
        /// <summary>应收账款余额控制值</summary>
        public double AmountLimit { get; set; }
        /// <summary>是否代收货款</summary>
        public string IsCod { get; set; }
        /// <summary>是否审核通过</summary>
        public string IsAuditPass { get; set; }
        /// <summary>审核状态名称</summary>
        public string IsAuditPassName { get; set; }
        /// <summary>代收货款客户标识</summary>
        public string CodCustomerFlag { get; set; }
        /// <summary>客户地址</summary>
        public List<CustomerAddressInfo> CustomerAddresses { get; set; }
        /// <summary>客户联系人</summary>
        public List<CustomerContactInfo> CustomerContacts { get; set; }
        /// <summary>收件人</summary>
        public List<RecipientInfo> RecipientInfos { get; set; }
    }

    /// <summary>
    /// 客户地址
    /// </summary>
    public class CustomerAddressInfo
    {
        /// <summary>
        /// Id identifies the address row itself, while CustomerId links it to its customer. Regions
        /// here are split into NationId, ProvinceId, CityId and CountId. RecipientInfo carries
        /// ProvId, CityId and CountId with no nation, so copying between the two cannot fill
        /// NationId. Status is a free string, and no set of values is defined in this type.
        /// </summary>
        public string Id { get; set; }
        /// <summary>客户Id</summary>
        public string CustomerId { get; set; }
        /// <summary>地址</summary>
        public string Address { get; set; }
        /// <summary>邮编</summary>
        public string PostalCode { get; set; }
        /// <summary>状态</summary>
        public string Status { get; set; }
        /// <summary>国家Id</summary>
        public string NationId { get; set; }
        /// <summary>省Id</summary>
        public string ProvinceId { get; set; }
        /// <summary>市Id</summary>
        public string CityId { get; set; }
        /// <summary>区县Id</summary>
        public string CountId { get; set; }
    }
}
