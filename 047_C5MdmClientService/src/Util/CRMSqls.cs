namespace C5.Mdm.Client.Service.Util
{
    /// <summary>
    /// 收件人相关SQL（本地 CUS_RECIPIENT 表）
    /// </summary>
    internal static class CRMSqls
    {
        /// <summary>按客户、姓名、城市、地址和电话（固话或手机）查收件人</summary>
        public const string FindRecipientByFixed = @"SELECT ID Id, CUSTOMER_ID CustomerId, NAME Name, PROV_ID ProvId, CITY_ID CityId, COUNT_ID CountId,
            ADDRESS Address, POSTAL_CODE PostalCode, MOBILEPHONE Mobilephone, PHONE Phone FROM CUS_RECIPIENT
            WHERE CUSTOMER_ID=@CustomerId AND NAME=@Name AND CITY_ID=@CityId AND ADDRESS=@Address AND (PHONE=@Phone OR MOBILEPHONE=@Phone)";

        /// <summary>同一收件人（按区县）的条数</summary>
        public const string IsNewRecipient = @"SELECT COUNT(1) FROM CUS_RECIPIENT
            WHERE CUSTOMER_ID=@CustomerId AND NAME=@Name AND COUNT_ID=@CountId AND ADDRESS=@Address AND (PHONE=@Phone OR MOBILEPHONE=@Phone)";

        /// <summary>插入收件人</summary>
        public const string InsertCusRecipient = @"INSERT INTO CUS_RECIPIENT(ID,CUSTOMER_ID,NAME,PROV_ID,CITY_ID,COUNT_ID,ADDRESS,POSTAL_CODE,MOBILEPHONE,PHONE,
            QQ_NO,MSN_NO,WANGWANG_NO,EMAIL,CUSTOMER_COMPANY,DELIVERY_ORG_CODE) VALUES(@Id,@CustomerId,@Name,@ProvId,@CityId,@CountId,@Address,@PostalCode,
            @Mobilephone,@Phone,@QqNo,@MsnNo,@WangwangNo,@Email,@CustomerCompany,@DeliveryOrgCode)";
    }
}
