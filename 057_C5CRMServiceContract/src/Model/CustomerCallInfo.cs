namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// CustomerCallInfo
    /// </summary>
    public class CustomerCallInfo
    {
        /// <summary>
        /// ID
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// Code
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// CUS_NAME
        /// </summary>
        public string CusName { get; set; }
        /// <summary>
        /// MANAGE_ORG_CODE
        /// </summary>
        public string ManageOrgCode { get; set; }
        /// <summary>
        /// MANAGE_ORG_ID
        /// </summary>
        public string ManageOrgId { get; set; }
        /// <summary>
        /// OPERATE_ORG_CODE
        /// </summary>
        public string OperateOrgCode { get; set; }
        /// <summary>
        /// OPERATE_ORG_ID
        /// </summary>
        public string OperateOrgId { get; set; }
        /// <summary>
        /// TYPE
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// SETTLE_CUSTOMER_ID
        /// </summary>
        public string SettleCustomerId { get; set; }
        /// <summary>
        /// SETTLE_CUSTOMER_CODE
        /// </summary>
        public string SettleCustomerCode { get; set; }
        /// <summary>
        /// DISPATH_EMP_ID
        /// </summary>
        public string DispathEmpId { get; set; }
        /// <summary>
        /// REMARK
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// EMAIL
        /// </summary>
        public string Email { get; set; }
        /// <summary>
        /// CUSTOMER_COMPANY
        /// </summary>
        public string CustomerCompany { get; set; }
        /// <summary>
        /// CREATE_TIME
        /// </summary>
        public string CreateTime { get; set; }
        /// <summary>
        /// MODIFY_TIME
        /// </summary>
        public string ModifyTime { get; set; }
        /// <summary>
        /// CREATE_USER_CODE
        /// </summary>
        public string CreateUserCode { get; set; }
        /// <summary>
        /// CREATE_USER_NAME
        /// </summary>
        public string CreateUserName { get; set; }
        /// <summary>
        /// MODIFY_USER_CODE
        /// </summary>
        public string ModifyUserCode { get; set; }
        /// <summary>
        /// MODIFY_USER_NAME
        /// </summary>
        public string ModifyUserName { get; set; }
        /// <summary>
        /// CREATE_ORG_CODE
        /// </summary>
        public string CreateOrgCode { get; set; }
        /// <summary>
        /// MODIFY_ORG_CODE
        /// </summary>
        public string ModifyOrgCode { get; set; }
        /// <summary>
        /// STATION_CUS_CODE
        /// </summary>
        public string StationCusCode { get; set; }
        /// <summary>
        /// ADDRESS
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// POSTAL_CODE
        /// </summary>
        public string PostalCode { get; set; }
        /// <summary>
        /// PROVINCE_ID
        /// </summary>
        public string ProvinceId { get; set; }
        /// <summary>
        /// PROVINCE_NAME
        /// </summary>
        public string ProvinceName { get; set; }
        /// <summary>
        /// CITY_ID
        /// </summary>
        public string CityId { get; set; }
        /// <summary>
        /// CITY_NAME
        /// </summary>
        public string CityName { get; set; }
        /// <summary>
        /// COUNT_ID
        /// </summary>
        public string CountId { get; set; }
        /// <summary>
        /// COUNT_NAME
        /// </summary>
        public string CountName { get; set; }
        /// <summary>
        /// SEX
        /// </summary>
        public string Sex { get; set; }
        /// <summary>
        /// PHONE
        /// </summary>
        public string Phone { get; set; }
        /// <summary>
        /// MOBILEPHONE
        /// </summary>
        public string Mobilephone { get; set; }
        /// <summary>
        /// CONTACT_NAME
        /// </summary>
        public string ContactName { get; set; }
        /// <summary>
        /// FAX
        /// </summary>
        public string Fax { get; set; }
        /// <summary>
        /// CALL_TEL
        /// </summary>
        public string CallTel { get; set; }
        /// <summary>
        /// CALL_TYPE
        /// </summary>
        public string CallType { get; set; }
        /// <summary>
        /// CALL_ID
        /// </summary>
        public string CallId { get; set; }
        /// <summary>
        /// ENTERPRISENO
        /// </summary>
        public string EnterNo { get; set; }

        /// <summary>
        /// WAYBILLNO
        /// </summary>
        public string WaybillNo { get; set; }
    }

    /// <summary>
    /// 订单渠道回传寄件人地址信息
    /// </summary>
    public class OrderAdressInfo
    {
        /// <summary>
        /// 订单渠道
        /// </summary>
        public string OrderChannelCode;
        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo;

        /// <summary>
        /// 寄件人详细地址
        /// </summary>
        public string SenderAddress;
        /// <summary>
        /// 寄件人省
        /// </summary>
        public string SenderProvName;
        /// <summary>
        /// 寄件人市
        /// </summary>
        public string SenderCityName;
        /// <summary>
        /// 寄件人区
        /// </summary>
        public string SenderCountyName;


        /// <summary>
        /// 收件人详细地址
        /// </summary>
        public string RecipientAddress;
        /// <summary>
        /// 收件人省
        /// </summary>
        public string RecipientProvName;
        /// <summary>
        /// 收件人市
        /// </summary>
        public string RecipientCityName;
        /// <summary>
        /// 收件人区
        /// </summary>
        public string RecipientCountyName;
        /// <summary>
        /// 订单机构
        /// </summary>
        public string OrgCode;

    }
}
