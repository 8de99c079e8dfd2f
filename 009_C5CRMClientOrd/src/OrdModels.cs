/*
 * Plain data carriers with no logic. A customer page query holds a search type, a keyword and
 * paging values. The order criterion and the branch lookup result are empty. The official price
 * result holds only a success flag. CusColumn gathers the customer table's column names as
 * constants.
 */
namespace C5.CRM.Client.Ord
{
    /// <summary>
    /// 客户分页查询条件（SearchCondition：-1 不过滤，1/2/3 按关键字查询）
    /// </summary>
    public class CusPageCriterion
    {
        /// <summary>
        /// Nothing in this class checks the range, and it gives no meaning for values other than -1
        /// and 1 to 3.
        /// </summary>
        public int SearchCondition { get; set; }
        public string KeyWord { get; set; }
        public int PageIndex { get; set; }
        public int PageSize { get; set; }
        /// <summary>
        /// This is the only member that is not a query input, and nothing in this class fills it.
        /// </summary>
        public int TotalRecord { get; set; }
    }

    /// <summary>
    /// 订单查询条件
    /// </summary>
    public class OrderCriterion
    {
    }

    /// <summary>
    /// 官方价格查询结果（success 为 "0" 表示成功）
    /// </summary>
    public class OfficialPriceResponse
    {
        /// <summary>
        /// The flag is held as text, so success is a string comparison with "0". Null or any other
        /// text, such as " 0", is not equal to it.
        /// </summary>
        public string success { get; set; }
    }

    /// <summary>
    /// 网点维护查询结果
    /// </summary>
    public class FindRegionManageResp
    {
    }

    /// <summary>
    /// 客户表列名
    /// </summary>
    public static class CusColumn
    {
        /// <summary>
        /// The values are upper-case column names declared const, so C# copies them into each
        /// compiled caller. Changing one needs those callers rebuilt.
        /// </summary>
        public const string Col_Id = "ID";
        public const string Col_Code = "CODE";
        public const string Col_CusName = "CUS_NAME";
        public const string Col_ManageOrgId = "MANAGE_ORG_ID";
        public const string Col_ManageOrgCode = "MANAGE_ORG_CODE";
        public const string Col_OperateOrgId = "OPERATE_ORG_ID";
        public const string Col_OperateOrgCode = "OPERATE_ORG_CODE";
        public const string Col_Type = "TYPE";
        public const string Col_SettleCustomerId = "SETTLE_CUSTOMER_ID";
        public const string Col_SettleCustomerCode = "SETTLE_CUSTOMER_CODE";
        public const string Col_Remark = "REMARK";
        public const string Col_StationCusCode = "STATION_CUS_CODE";
        public const string Col_DispathEmpId = "DISPATH_EMP_ID";
        public const string Col_CustomerCompany = "CUSTOMER_COMPANY";
        public const string Col_ModifyOrgCode = "MODIFY_ORG_CODE";
        public const string Col_CreateOrgCode = "CREATE_ORG_CODE";
        public const string Col_ModifyTime = "MODIFY_TIME";
        public const string Col_CreateTime = "CREATE_TIME";
        public const string Col_ModifyUserCode = "MODIFY_USER_CODE";
        public const string Col_ModifyUserName = "MODIFY_USER_NAME";
        public const string Col_CreateUserCode = "CREATE_USER_CODE";
        public const string Col_CreateUserName = "CREATE_USER_NAME";
        public const string Col_ProvinceId = "PROVINCE_ID";
        public const string Col_CityId = "CITY_ID";
        public const string Col_CountId = "COUNT_ID";
        public const string Col_Address = "ADDRESS";
        public const string Col_PostalCode = "POSTAL_CODE";
        public const string Col_Sex = "SEX";
        public const string Col_Mobilephone = "MOBILEPHONE";
        public const string Col_Phone = "PHONE";
        public const string Col_Email = "EMAIL";
        public const string Col_ContactName = "CONTACT_NAME";
        public const string Col_Fax = "FAX";
    }
}
