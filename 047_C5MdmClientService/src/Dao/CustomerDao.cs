/*
 * Reads and writes customer records in the local CRM database together with their contact
 * (CusTel), address (CusAddress) and recipient rows, and tracks their upload state in
 * Customer.uploadFlag. Upload queries load Customer rows and BuildCustomerInfos fills each one
 * with its child lists; after a push, UpdateUpload writes flag 1 and UpdateErrorUpload writes flag
 * 2 on the rows matched by station code. SaveCusInfo matches an incoming customer through FindCus.
 * It then either updates that customer with UpdateCus, which resets the flag to 0, or inserts it
 * with InsertCus, and hands contacts, addresses and recipients to the child DAOs. Store writes
 * pulled customers inside one transaction, and the Find methods answer lookups as DataTables,
 * mostly by prefix LIKE searches. Every method that opens a DbFactory connection releases it in a
 * finally block.
 */
using C5.Mdm.Service.Contract;
using Dapper;
using Dapper.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Core;
using static NORRAREL.SecurityCenter.Core.AuthManager;
using Midero.Entity;
using System.Runtime.Caching;
using C5.Common;
using C5.Mdm.Client.Model;
using DevExpress.XtraEditors;

namespace C5.Mdm.Client.Service.Dao
{
    /// <summary>
    /// Implements ICustomerDao. Besides the three child DAOs it keeps only the SQL text fields at
    /// the end, so calls share no per-call state. Each method either goes through
    /// MdmDaoHelper.GetDataAccessBase or opens a fresh DbFactory connection on DataBaseName.CRM for
    /// that call.
    /// </summary>
    class CustomerDao : C5.Mdm.Client.Service.IDao.ICustomerDao
    {
        /// <summary>
        /// 客户地址数据操作
        /// </summary>
        private readonly CusAddressDao cusAddressDao;
        /// <summary>
        /// 客户联系人数据操作
        /// </summary>
        private readonly CusTelDao cusTelDao;
        /// <summary>
        /// 收件人数据操作
        /// </summary>
        private readonly RecipientDao recipientDao;

        /// <summary>
        /// Dao层
        /// </summary>
        public CustomerDao()
        {
            // The child DAOs are created once per CustomerDao. SaveCusInfo uses them to write the
            // contact, address and recipient rows that go with a customer; Store writes the pulled contacts and addresses.
            cusAddressDao = new CusAddressDao();
            cusTelDao = new CusTelDao();
            recipientDao = new RecipientDao();
        }
        #region 查询功能

        /// <summary>
        /// 根据客户编号查找客户地址
        /// </summary>
        /// <param name="customerId">客户编号</param>
        public List<CustomerAddressInfo> GetCusAddress(string customerId)
        {
            // Loads one customer's addresses whose statu column is 0 or 1; the Status column is
            // read back separately into the model. The id is bound as a parameter, so quotes in it
            // need no escaping.
            List<NORRAREL.Framework.Client.DataAccess.ParameterInfo> parameters = new List<NORRAREL.Framework.Client.DataAccess.ParameterInfo>();
            parameters.Add(new NORRAREL.Framework.Client.DataAccess.ParameterInfo("CustomerId", customerId));
            string selectSql = @"
                               select Id,
                               CustomerId,
                               Address,
                               PostalCode,
                               Status,
                               NationId, 
                               ProvId,
                               CityId,
                               CountId
                               from  CusAddress
                               where 
                               CustomerId = @CustomerId and statu in(0,1)";
            // A null DataSet or one with no tables is treated like no rows: the method then
            // returns an empty list, never null.
            DataSet ds = MdmDaoHelper.GetDataAccessBase.ExecuteDataset(selectSql, parameters);
            List<CustomerAddressInfo> customerAddressInfoes = new List<CustomerAddressInfo>();
            if (ds != null && ds.Tables.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Columns are read by position, so indexes 0 to 8 must follow the order of the
                    // select list above. Adding a column to the query without shifting these
                    // indexes puts values into the wrong properties. Each as string cast yields
                    // null for DBNull and for any value the provider returns as a non-string, such
                    // as an integer.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = dt.Rows[i];
                        CustomerAddressInfo customerAddressInfo = new CustomerAddressInfo();
                        customerAddressInfo.Id = dr[0] as string;
                        customerAddressInfo.CustomerId = dr[1] as string;
                        customerAddressInfo.Address = dr[2] as string;
                        customerAddressInfo.PostalCode = dr[3] as string;
                        customerAddressInfo.Status = dr[4] as string;
                        customerAddressInfo.NationId = dr[5] as string;
                        // ProvId in the table becomes ProvinceId in the model; the other names
                        // match their columns.
                        customerAddressInfo.ProvinceId = dr[6] as string;
                        customerAddressInfo.CityId = dr[7] as string;
                        customerAddressInfo.CountId = dr[8] as string;
                        customerAddressInfoes.Add(customerAddressInfo);
                    }
                }
            }
            return customerAddressInfoes;
        }

        /// <summary>
        /// 根据客户编号查找客户联系人
        /// </summary>
        /// <param name="customerId">客户编号</param>
        public List<CustomerContactInfo> GetCusTel(string customerId)
        {
            // Same shape as GetCusAddress: one CustomerId parameter, contacts restricted to statu
            // 0 or 1, and an empty list when nothing is found.
            List<NORRAREL.Framework.Client.DataAccess.ParameterInfo> parameters = new List<NORRAREL.Framework.Client.DataAccess.ParameterInfo>();
            parameters.Add(new NORRAREL.Framework.Client.DataAccess.ParameterInfo("CustomerId", customerId));
            string selectSql = @"
                               select Id,
                                   Name,
                                   Sex,
                                   Phone,
                                   Mobilephone,
                                   Email,
                                   Msn,
                                   Qq,
                                   Wangwang,
                                   CustomerId,
                                   Status,
                                   EnglishName,
                                   FaxInfo  
                                from 
                                CusTel
                                where 
                                CustomerId=@CustomerId and statu in(0,1)";
            // A missing data set or an empty first table leaves the list empty rather than null.
            DataSet ds = MdmDaoHelper.GetDataAccessBase.ExecuteDataset(selectSql, parameters);
            List<CustomerContactInfo> customerContactInfoes = new List<CustomerContactInfo>();
            if (ds != null && ds.Tables.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                if (dt != null && dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Thirteen columns are read by index 0 to 12 in select order; Sex and
                        // Status come back as strings, and a cell whose value is not a string
                        // becomes null.
                        DataRow dr = dt.Rows[i];
                        CustomerContactInfo customerContactInfo = new CustomerContactInfo();
                        customerContactInfo.Id = dr[0] as string;
                        customerContactInfo.Name = dr[1] as string;
                        customerContactInfo.Sex = dr[2] as string;
                        customerContactInfo.Phone = dr[3] as string;
                        customerContactInfo.Mobilephone = dr[4] as string;
                        customerContactInfo.Email = dr[5] as string;
                        customerContactInfo.Msn = dr[6] as string;
                        customerContactInfo.Qq = dr[7] as string;
                        customerContactInfo.Wangwang = dr[8] as string;
                        customerContactInfo.CustomerId = dr[9] as string;
                        customerContactInfo.Status = dr[10] as string;
                        customerContactInfo.EnglishName = dr[11] as string;
                        // The FaxInfo column feeds the Fax property.
                        customerContactInfo.Fax = dr[12] as string;
                        customerContactInfoes.Add(customerContactInfo);
                    }
                }
            }
            return customerContactInfoes;
        }

        /// <summary>
        /// 根据客户编号查找客户收件人
        /// </summary>
        /// <param name="customerId">客户编号</param>
        public List<RecipientInfo> GetRecipiEnt(string customerId)
        {
            List<NORRAREL.Framework.Client.DataAccess.ParameterInfo> parameters = new List<NORRAREL.Framework.Client.DataAccess.ParameterInfo>();
            parameters.Add(new NORRAREL.Framework.Client.DataAccess.ParameterInfo("CustomerId", customerId));
            // Unlike the address and contact queries, recipients are not filtered by any status
            // column, so every RecipientInfo row of the customer is returned.
            string selectSql = @"
                               select Id,
                               CustomerId,
                               Name,
                               ProvId,
                               CityId,
                               CountId,
                               Address,
                               PostalCode,
                               Mobilephone,
                               Phone,
                               QqNo,
                               MsnNo,
                               WangwangNo,
                               Email,
                               CustomerCompany,
                               DeliveryOrgCode  
                                from 
                                RecipientInfo
                                where 
                                CustomerId=@CustomerId";
            DataSet ds = MdmDaoHelper.GetDataAccessBase.ExecuteDataset(selectSql, parameters);
            List<RecipientInfo> RecipientInfoes = new List<RecipientInfo>();
            if (ds != null && ds.Tables.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                if (dt != null && dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Sixteen columns are mapped by index 0 to 15 in the order of the select
                        // list; keep both in step when editing either.
                        DataRow dr = dt.Rows[i];
                        RecipientInfo RecipientInfo = new RecipientInfo();
                        RecipientInfo.Id = dr[0] as string;
                        RecipientInfo.CustomerId = dr[1] as string;
                        RecipientInfo.Name = dr[2] as string;
                        RecipientInfo.ProvId = dr[3] as string;
                        RecipientInfo.CityId = dr[4] as string;
                        RecipientInfo.CountId = dr[5] as string;
                        RecipientInfo.Address = dr[6] as string;
                        RecipientInfo.PostalCode = dr[7] as string;
                        RecipientInfo.Mobilephone = dr[8] as string;
                        RecipientInfo.Phone = dr[9] as string;
                        RecipientInfo.QqNo = dr[10] as string;
                        RecipientInfo.MsnNo = dr[11] as string;
                        RecipientInfo.WangwangNo = dr[12] as string;
                        RecipientInfo.Email = dr[13] as string;
                        RecipientInfo.CustomerCompany = dr[14] as string;
                        RecipientInfo.DeliveryOrgCode = dr[15] as string;
                        RecipientInfoes.Add(RecipientInfo);
                    }
                }
            }
            return RecipientInfoes;
        }

        /// <summary>
        /// 公用方法提取table数据集
        /// </summary>
        /// <param name="table">数据集</param>
        /// <returns>客户信息</returns>
        private List<CustomerInfo> BuildCustomerInfos(DataTable table)
        {
            // Turns rows from a select * on Customer into CustomerInfo objects. Because the query
            // is select *, indexes 0 to 40 depend on the physical column order of the Customer
            // table, not on any list in this file. Index 24 is skipped and VersionNo is forced to
            // 0. A null or empty table gives an empty list.
            List<CustomerInfo> customerInfos = new List<CustomerInfo>();
            if (table != null && table.Rows.Count > 0)
            {
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    DataRow dr = table.Rows[i];
                    CustomerInfo customerInfo = new CustomerInfo();
                   customerInfo.Id = dr[0] as string;
                    customerInfo.Code = dr[1] as string;
                    customerInfo.Name = dr[2] as string;
                    customerInfo.StationCusCode = dr[3] as string;
                    customerInfo.EnterpriceType = dr[4] as string;
                    customerInfo.MainProduct = dr[5] as string;
                    // string.Concat of a cell gives an empty string for both DBNull and null, so
                    // an empty contract start date becomes null. Any other value goes through
                    // Convert.ToDateTime, which throws if the value is not a date, and then
                    // through UtilityHelper.FormatTime.
                    customerInfo.ContractStartDate = string.Concat(dr[6]) == "" ? null : UtilityHelper.FormatTime(Convert.ToDateTime(dr[6]));
                    customerInfo.ContractEndDate = string.Concat(dr[7]) == "" ? null : UtilityHelper.FormatTime(Convert.ToDateTime(dr[7]));
                    customerInfo.Used = dr[8] as string;
                    customerInfo.Remark = dr[9] as string;
                    customerInfo.EmpId = dr[10] as string;
                    customerInfo.ManageOrgCode = dr[11] as string;
                    customerInfo.ManageOrgId = dr[12] as string;
                    customerInfo.OperateOrgId = dr[13] as string;
                    customerInfo.OperateOrgCode = dr[14] as string;
                    customerInfo.FullName = dr[15] as string;
                    customerInfo.EnglishName = dr[16] as string;
                    customerInfo.EnglishFullName = dr[17] as string;
                    customerInfo.Type = dr[18] as string;
                    customerInfo.SettleCustomerId = dr[19] as string;
                    customerInfo.SettleCustomerCode = dr[20] as string;
                    customerInfo.DispathEmpId = dr[21] as string;
                    customerInfo.SalesEmpId = dr[22] as string;
                    customerInfo.Status = dr[23] as string;
                    // Whatever the table holds at index 24 is ignored; every built customer
                    // carries version 0.
                    customerInfo.VersionNo = 0;
                    customerInfo.CreateUserCode = dr[25] as string;
                    customerInfo.CreateOrgCode = dr[26] as string;
                    // Creation and modification times follow the same rule as the contract dates:
                    // empty becomes null, and anything else must convert to a date.
                    customerInfo.CreateTime =string.Concat(dr[27]) == "" ? null : UtilityHelper.FormatTime(Convert.ToDateTime(dr[27]));
                    customerInfo.ModifyTime = string.Concat(dr[28]) == "" ? null : UtilityHelper.FormatTime(Convert.ToDateTime(dr[28]));
                    customerInfo.ModifyUserCode = dr[29] as string;
                    customerInfo.ModifyOrgCode = dr[30] as string;
                    customerInfo.BalanceType = dr[31] as string;
                    // BillDay and LastPayDate are parsed from the cell text. A cell holding 15
                    // gives 15 and an empty cell gives 0. Text that is not an integer makes
                    // int.Parse throw FormatException, which ends the whole build.
                    customerInfo.BillDay = string.Concat(dr[32]) == "" ? 0 : int.Parse(dr[32].ToString());
                    customerInfo.LastPayDate = string.Concat(dr[33]) == "" ? 0 : int.Parse(dr[33].ToString());
                    customerInfo.CreditLevel = dr[34] as string;
                    customerInfo.BusinessDistrict = dr[35] as string;
                    customerInfo.WebSite = dr[36] as string;
                    customerInfo.Email = dr[37] as string;
                    // float.Parse follows the current culture, so a stored 0.95 reads as 0.95
                    // where the decimal separator is a dot; an empty cell gives 0.
                    customerInfo.DiscountRate = string.Concat(dr[38]) == "" ? 0 : float.Parse(dr[38].ToString());
                    customerInfo.CustomerCompany = dr[39] as string;
                    customerInfo.AmountLimit = Convert.ToDouble(dr[40]);//应收账款余额控制值
                    // Three more queries run for each customer, keyed by its id: a table of 10
                    // customers costs 30 further round trips on top of the initial select.
                    List<CustomerAddressInfo> customerAddressInfos = GetCusAddress(customerInfo.Id);
                    List<CustomerContactInfo> customerContactInfos = GetCusTel(customerInfo.Id);
                    List<RecipientInfo> recipientInfos = GetRecipiEnt(customerInfo.Id);
                    // Empty child lists are stored as null, not as empty lists, so consumers of
                    // CustomerInfo must null-check CustomerAddresses, CustomerContacts and
                    // RecipientInfos.
                    customerInfo.CustomerAddresses = customerAddressInfos.Count > 0 ? customerAddressInfos : null;
                    customerInfo.CustomerContacts = customerContactInfos.Count > 0 ? customerContactInfos : null;
                    customerInfo.RecipientInfos = recipientInfos.Count > 0 ? recipientInfos : null;

                    customerInfos.Add(customerInfo);
                }
            }
            return customerInfos;
        }

        /// <summary>
        /// 根据客户推送状态与是否已删除查找客户信息
        /// 查询所有需要上传的客户信息
        /// </summary>
        /// <param name="customerStatus">上传状态</param>
        public List<CustomerInfo> GetCusUpload(CustomerStatus customerStatus)
        {
            // Selects customers whose uploadFlag equals the integer value of the given
            // CustomerStatus and whose status column is 0, each loaded with its child lists.
            List<NORRAREL.Framework.Client.DataAccess.ParameterInfo> parameters = new List<NORRAREL.Framework.Client.DataAccess.ParameterInfo>();
            parameters.Add(new NORRAREL.Framework.Client.DataAccess.ParameterInfo("uploadFlag", (int)customerStatus));
            string selectSql = @"select * from Customer where uploadFlag=@uploadFlag and status=0";
            DataSet ds = MdmDaoHelper.GetDataAccessBase.ExecuteDataset(selectSql, parameters);
            List<CustomerInfo> customerInfos = new List<CustomerInfo>();
            if (ds != null && ds.Tables.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                // BuildCustomerInfos never returns null, so both branches give a list; the empty
                // customerInfos list is only used when no table came back.
                return BuildCustomerInfos(dt);
            }
            else return customerInfos;
        }

        /// <summary>
        /// 根据客户推送状态与是否已删除查找客户信息
        /// 不论status查询所有需要上传的客户信息
        /// </summary>
        /// <param name="customerStatus">上传状态</param>
        public List<CustomerInfo> GetAllCusUpload(CustomerStatus customerStatus)
        {
            List<NORRAREL.Framework.Client.DataAccess.ParameterInfo> parameters = new List<NORRAREL.Framework.Client.DataAccess.ParameterInfo>();
            parameters.Add(new NORRAREL.Framework.Client.DataAccess.ParameterInfo("uploadFlag", (int)customerStatus));
            // Same as GetCusUpload without the status filter, so rows of every status that carry
            // that flag are returned.
            string selectSql = @"select * from Customer where uploadFlag=@uploadFlag";
            DataSet ds = MdmDaoHelper.GetDataAccessBase.ExecuteDataset(selectSql, parameters);
            List<CustomerInfo> customerInfos = new List<CustomerInfo>();
            if (ds != null && ds.Tables.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                return BuildCustomerInfos(dt);
            }
            else return customerInfos;
        }

        /// <summary>
        /// 查询未推送客户数量
        /// </summary>
        public int GetCusUploadCount()
        {
            // Counts rows with uploadFlag 0 and status 0. The literal 0 is concatenated into the
            // text, so no parameters are needed. Convert.ToInt32 converts whatever numeric type
            // ExecuteScalar returns, and a null scalar would give 0.
            string selectSql = "select count(1) from Customer where uploadFlag=" + 0 + " and status=0";
            return Convert.ToInt32(MdmDaoHelper.GetDataAccessBase.ExecuteScalar(selectSql));
        }

        /// <summary>
        /// 根据客户推送状态与是否已删除查找客户信息
        /// </summary>
        public List<CustomerInfo> GetCusUploadByCpu()
        {
            List<NORRAREL.Framework.Client.DataAccess.ParameterInfo> parameters = new List<NORRAREL.Framework.Client.DataAccess.ParameterInfo>();
            parameters.Add(new NORRAREL.Framework.Client.DataAccess.ParameterInfo("uploadFlag", 0));
            // Picks the next batch to push: at most 10 customers with uploadFlag 0 and status 0
            // whose NexUploadtime is not later than the database's current time, earliest first.
            // limit 0,10 means skip none and take ten. A customer whose NexUploadtime lies in the
            // future stays out of the batch until that time passes.
            string selectSql = @"select * from Customer where uploadFlag=@uploadFlag and status=0 and NexUploadtime<=datetime('NOW') order by NexUploadtime limit 0,10 ";
            DataSet ds = MdmDaoHelper.GetDataAccessBase.ExecuteDataset(selectSql, parameters);
            List<CustomerInfo> customerInfos = new List<CustomerInfo>();
            if (ds != null && ds.Tables.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                return BuildCustomerInfos(dt);
            }
            else return customerInfos;
        }

        #endregion

        #region 更新已上传Customer
        /// <summary>
        /// 更新上传标识为已上传
        /// </summary>
        /// <param name="results">返回信息集</param>
        public void UpdateUpload(List<ReturnInfo> results)
        {
            // Null or empty results change nothing and send no statement.
            if (results != null && results.Count > 0)
            {
                // All updates are collected into one text of semicolon-separated statements and
                // sent in a single ExecuteNonQuery call.
                StringBuilder updateSql = new StringBuilder();
                foreach (ReturnInfo result in results)
                {
                    // Each result updates the rows whose stationCusCode equals its CustomerCode
                    // byte for byte (collate BINARY, so case matters), except the row whose id
                    // equals result.Id. Those rows get uploadFlag 1 and code set to that
                    // CustomerCode. Example: CustomerCode A1 with Id x updates every A1 row except
                    // id x. Values are quoted literals, so each goes through EscapeSql first, and
                    // a null CustomerCode appends nothing and becomes an empty literal.
                    updateSql.Append(@"update Customer set uploadFlag=" + 1 + " ,code='");
                    updateSql.Append(EscapeSql(result.CustomerCode));
                    updateSql.Append("' where stationCusCode collate BINARY='");
                    updateSql.Append(EscapeSql(result.CustomerCode));
                    updateSql.Append("' and id collate BINARY !='");
                    updateSql.Append(EscapeSql(result.Id));
                    updateSql.Append("';");
                }
                MdmDaoHelper.GetDataAccessBase.ExecuteNonQuery(updateSql.ToString());
            }
        }
        /// <summary>
        /// 更新上传标识为失败
        /// </summary>
        /// <param name="results">返回信息集</param>
        public void UpdateErrorUpload(List<ReturnInfo> results)
        {
            if (results != null && results.Count > 0)
            {
                StringBuilder updateSql = new StringBuilder();
                foreach (ReturnInfo result in results)
                {
                    // Mirrors UpdateUpload with the same row matching and escaping, but writes
                    // uploadFlag 2.
                    updateSql.Append(@"update Customer set uploadFlag=" + 2 + " ,code='");
                    updateSql.Append(EscapeSql(result.CustomerCode));
                    updateSql.Append("' where stationCusCode collate BINARY='");
                    updateSql.Append(EscapeSql(result.CustomerCode));
                    updateSql.Append("' and id collate BINARY !='");
                    updateSql.Append(EscapeSql(result.Id));
                    updateSql.Append("';");
                }
                MdmDaoHelper.GetDataAccessBase.ExecuteNonQuery(updateSql.ToString());
            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value fits inside a quoted SQL literal: O'Neil
            // becomes O''Neil. Null stays null, and StringBuilder.Append then adds nothing.
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion

        #region 保存插入修改

        /// <summary>
        /// 根据客户信息查找客户
        /// </summary>
        /// <param name="customerInfo">客户信息</param>
        private DataTable FindCus(CustomerInfo customerInfo)
        {
            // Searches for an existing customer that matches the incoming one. It returns a table
            // with CustomerId, contactId, Address, CountId and CityId columns, or null when
            // nothing matches. The settle customer code is tried first, then the first contact's
            // name with its phone, then with its mobile phone; the first non-empty result wins.
            DbFactory dbFactory = new DbFactory(DataBaseName.CRM);
            IDbConnection conn = dbFactory.CreateDbConnection();
            try
            {
                List<NORRAREL.Framework.Client.DataAccess.ParameterInfo> parmList = new List<NORRAREL.Framework.Client.DataAccess.ParameterInfo>();
                // Indexing [0] requires at least one contact, and SaveCusInfo checks this before
                // calling. A null first element skips the contact searches.
                CustomerContactInfo contactInfo = customerInfo.CustomerContacts[0];
                DataTable dt = null;
                // A non-empty SettleCustomerCode is looked up against stationCusCode through
                // FindCusByCode, which opens its own connection.
                if (!string.IsNullOrEmpty(customerInfo.SettleCustomerCode))//存在客户编号，即为快递关联电商，查询是否客户编号
                {
                    dt= FindCusByCode(customerInfo);//是否存在，是则是修改，不是则是插入。修改资料必推送
                }
                // A hit by code returns at once, so the contact's name is not checked in that
                // case.
                if (dt != null && dt.Rows.Count > 0)
                {
                    Logger.Write("发货客户为:" + customerInfo.SettleCustomerCode, "CustomerDao");
                    return dt;
                }
                else if (contactInfo != null)
                {
                       
                    // From here on the contact lookups need a name: an empty name throws
                    // DataAccessException, which the catch rethrows to SaveCusInfo.
                    if (string.IsNullOrEmpty(contactInfo.Name))
                    {
                        throw new DataAccessException();
                    }
                    // Name plus landline: the query accepts the value in either the Phone or the
                    // Mobilephone column of CusTel.
                    if (!string.IsNullOrEmpty(contactInfo.Phone))
                    {
                        parmList.Add(new NORRAREL.Framework.Client.DataAccess.ParameterInfo("Name", contactInfo.Name));
                        parmList.Add(new NORRAREL.Framework.Client.DataAccess.ParameterInfo("Phone", contactInfo.Phone));
                        // CusTel is an inner join, so only customers with a contact row can match.
                        // CusAddress is a left join, so a customer yields one row per address, or
                        // a single row with null address fields when it has none.
                        dt =Dapper.Data.DbConnectionExtensions.ExecuteDataTable(
                         conn,
                         @"select s.id CustomerId, ct.id contactId, ca.Address, ca.CountId, ca.CityId 
                         from Customer s 
                         join CusTel ct on s.id=ct.CustomerId 
                         left join CusAddress ca on s.id=ca.CustomerId 
                         where ct.Name=@Name and (ct.Phone=@Phone or ct.Mobilephone=@Phone)",
                         parmList.ChangeDynamicParameters());
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            return dt;
                        }
                    }
                    // If the landline search found nothing or was skipped, the mobile number is
                    // tried against the same two columns.
                    if (!string.IsNullOrEmpty(contactInfo.Mobilephone))
                    {
                        parmList.Add(new NORRAREL.Framework.Client.DataAccess.ParameterInfo("Name", contactInfo.Name));
                        parmList.Add(new NORRAREL.Framework.Client.DataAccess.ParameterInfo("Phone", contactInfo.Mobilephone));
                        dt = Dapper.Data.DbConnectionExtensions.ExecuteDataTable(
                         conn,
                         @"select s.id CustomerId, ct.id contactId, ca.Address, ca.CountId, ca.CityId 
                         from Customer s 
                         join CusTel ct on s.id=ct.CustomerId 
                         left join CusAddress ca on s.id=ca.CustomerId 
                         where ct.Name=@Name and (ct.Phone=@Phone or ct.Mobilephone=@Phone)",
                         parmList.ChangeDynamicParameters());
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            return dt;
                        }
                    }
                }
                // Reached when no search found rows, including the case of a null first contact
                // with no code match.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The connection is released on every path, including the early returns and the
                // rethrow.
                dbFactory.Release(conn);
            }
        }

        /// <summary>
        /// 根据客户信息查找客户
        /// </summary>
        /// <param name="customerInfo">客户信息</param>
        private DataTable FindCusByCode(CustomerInfo customerInfo)
        {
            // Looks up customers whose stationCusCode equals the incoming SettleCustomerCode. Both
            // joins are left joins, so a customer with no contacts or addresses still returns one
            // row, with null contactId and address fields. No match gives an empty table.
            DbFactory dbFactory = new DbFactory(DataBaseName.CRM);
            IDbConnection conn = dbFactory.CreateDbConnection();
            string sql = @"select s.id CustomerId, ct.id contactId, ca.Address, ca.CountId, ca.CityId 
                         from Customer s 
                         left join CusTel ct on s.id=ct.CustomerId 
                         left join CusAddress ca on s.id=ca.CustomerId 
                         where s.stationCusCode = @Code";
            List<NORRAREL.Framework.Client.DataAccess.ParameterInfo> parmList = new List<NORRAREL.Framework.Client.DataAccess.ParameterInfo>()
                {
                    new NORRAREL.Framework.Client.DataAccess.ParameterInfo("Code",customerInfo.SettleCustomerCode)
                };
            try
            {
                DataTable dt = Dapper.Data.DbConnectionExtensions.ExecuteDataTable(
                         conn,
                         sql,
                         parmList.ChangeDynamicParameters());
                return dt;
                
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dbFactory.Release(conn);
            }
        }

        /// <summary>
        /// 保存客户信息
        /// </summary>
        /// <param name="customerInfo">客户信息</param>
        public void SaveCusInfo(CustomerInfo customerInfo)
        {
            // Saves one incoming customer, either as an update of a matched customer or as a new
            // one. At least one contact is required; without one, DataAccessException is thrown
            // before any database work.
            if (customerInfo.CustomerContacts == null || customerInfo.CustomerContacts.Count < 1)
            {
                throw new DataAccessException();
            }
            // Only the first contact and the first address are saved; further list entries are
            // ignored.
            CustomerContactInfo customerContactInfo = customerInfo.CustomerContacts[0];
            CustomerAddressInfo customerAddresInfo;
            if (customerInfo.CustomerAddresses == null || customerInfo.CustomerAddresses.Count < 1)
            {
                // With no address a blank one is used, so the matching below compares empty values
                // and the insert path still writes an address row.
                customerAddresInfo = new CustomerAddressInfo();
            }
            else
            {
                customerAddresInfo = customerInfo.CustomerAddresses[0];
            }
            DataTable dt = FindCus(customerInfo);
            // Update path: FindCus returned at least one row for an existing customer.
            if (dt != null && dt.Rows.Count > 0)
            {//修改
                string customerId = "";
                string contactId="";
                bool hasAddress = false;
                // customerId and contactId end up holding the last row's values. hasAddress
                // becomes true if any row has the same Address, CountId and CityId as the incoming
                // address, with null and empty treated alike. Example: incoming Road 1 with
                // CountId c and CityId x matches a row holding exactly those three values; a row
                // with Road 2 does not.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow row = dt.Rows[i];
                    customerId = row["CustomerId"] as string;
                    contactId = row["contactId"] as string;
                    if (string.Concat(row["Address"]) == (string.IsNullOrEmpty(customerAddresInfo.Address) ? "" : customerAddresInfo.Address) &&
                        string.Concat(row["CountId"]) == (string.IsNullOrEmpty(customerAddresInfo.CountId) ? "" : customerAddresInfo.CountId) &&
                        string.Concat(row["CityId"]) == (string.IsNullOrEmpty(customerAddresInfo.CityId) ? "" : customerAddresInfo.CityId))
                    {
                        hasAddress = true;
                    }
                }
                // Throws when the matched rows carry no customer id, so nothing is written for
                // such a match.
                if (string.IsNullOrEmpty(customerId))
                {
                    throw new DataAccessException("客户id不存在");
                }
                // The contact id comes from the last row and is null when a code match found no
                // contact; the check further down then inserts a new contact.
                customerContactInfo.Id = contactId;
                // Chained assignment runs right to left, so the contact, the customer and the
                // address all get the matched customer id.
                customerAddresInfo.CustomerId = customerInfo.Id = customerContactInfo.CustomerId = customerId;
                // An incoming address with Address, CountId and CityId all empty counts as already
                // present, so no blank address row is added to an existing customer.
                if (string.IsNullOrEmpty(customerAddresInfo.Address)&&string.IsNullOrEmpty(customerAddresInfo.CountId)&&string.IsNullOrEmpty(customerAddresInfo.CityId))
                {
                    hasAddress = true;
                }
                if (!hasAddress)//需要修改
                {
                    // A differing address is added as a new row; existing address rows are left as
                    // they are.
                    cusAddressDao.InsertCusAddress(customerAddresInfo);
                }

                // UpdateCus writes only the non-empty optional fields and sets uploadFlag back to
                // 0 for this customer.
                UpdateCus(customerInfo);
                if (string.IsNullOrEmpty(customerContactInfo.Id))
                {
                    // A new contact gets a fresh GUID as its id before the insert.
                    customerContactInfo.Id = Guid.NewGuid().ToString(); 
                    cusTelDao.InsertCusTel(customerContactInfo);
                }
                else

                {cusTelDao.UpdateCusTel(customerContactInfo);}
            }
            else
            {//插入
                // Insert path: one new GUID becomes the id of the customer and the CustomerId of
                // its address and contact.
                customerAddresInfo.CustomerId = customerContactInfo.CustomerId = customerInfo.Id = Guid.NewGuid().ToString();
                // The customer row is written first, then the address, then the contact. They are
                // separate calls with no transaction spanning them here, so a failure in a later
                // call leaves the earlier rows written. InsertCus takes its values from
                // GetParameters, which sets uploadFlag to 1.
                InsertCus(customerInfo);
                cusAddressDao.InsertCusAddress(customerAddresInfo);
                cusTelDao.InsertCusTel(customerContactInfo);
            }
            // Only the first recipient is saved, linked to the final customer id from either path.
            if (customerInfo.RecipientInfos != null && customerInfo.RecipientInfos.Count>0)
            {
                RecipientInfo recipientInfo = customerInfo.RecipientInfos[0];
                recipientInfo.CustomerId = customerInfo.Id;
                // FindRecipient decides between update and insert; on a match, the first row's Id
                // is reused so the update targets that row.
                DataTable dt_recipent = recipientDao.FindRecipient(recipientInfo);
                if(dt_recipent!=null && dt_recipent.Rows.Count>0)
                {
                    // ToString on a DBNull Id gives an empty string.
                    string recipientID = dt_recipent.Rows[0]["Id"].ToString();
                    recipientInfo.Id = recipientID;
                    recipientDao.UpdateCusRecipient(recipientInfo);
                }
                else
                {

                    recipientDao.InsertCusRecipient(recipientInfo);
                }
            }
         }

        /// <summary>
        /// 插入客户信息
        /// </summary>
        /// <param name="customerInfo">客户信息</param>
        public void InsertCus(CustomerInfo customerInfo)
        {
            // Inserts a full Customer row built by GetParameters, inside a transaction on its own
            // connection. On any exception the transaction is rolled back and the exception
            // rethrown.
            DbFactory dbFactory = new DbFactory(DataBaseName.CRM);
            IDbConnection conn = dbFactory.CreateDbConnection();
            IDbTransaction transaction = conn.BeginTransaction();
            try
            {
                // GetParameters supplies every placeholder below, with uploadFlag fixed at 1 and
                // statu taken from Status.
                DynamicParameters Parameters = GetParameters(customerInfo);
                SqlMapper.Execute(conn, @"INSERT INTO[Customer](
                        id,
                        code,
                        name,
                        stationCusCode,
                        enterpriceType,
                        mainProduct,
                        contractStartDate,
                        contractEndDate,
                        used,
                        remark,
                        empId,
                        manageOrgCode,
                        manageOrgId,
                        operateOrgId,
                        operateOrgCode,
                        fullName,
                        englishName,
                        englishFullName,
                        type,
                        settleCustomerId,
                        settleCustomerCode,
                        dispathEmpId,
                        salesEmpId,
                        statu,
                        versionNo,
                        createUserCode,
                        createOrgCode,
                        createTime,
                        modifyTime,
                        modifyUserCode,
                        modifyOrgCode,
                        balanceType,
                        billDay,
                        lastPayDate,
                        creditLevel,
                        businessDistrict,
                        website,
                        email,
                        discountRate,
                        customerCompany,
                        uploadFlag,
                        isCod,
                        isAuditPass,
                        isAuditPassName,
                        codCustomerFlag,
                        amountLimit
                        )
                     VALUES(
                        @id,
                        @code,
                        @name,
                        @stationCusCode,
                        @enterpriceType,
                        @mainProduct,
                        @contractStartDate,
                        @contractEndDate,
                        @used,
                        @remark,
                        @empId,
                        @manageOrgCode,
                        @manageOrgId,
                        @operateOrgId,
                        @operateOrgCode,
                        @fullName,
                        @englishName,
                        @englishFullName,
                        @type,
                        @settleCustomerId,
                        @settleCustomerCode,
                        @dispathEmpId,
                        @salesEmpId,
                        @statu,
                        @versionNo,
                        @createUserCode,
                        @createOrgCode,
                        @createTime,
                        @modifyTime,
                        @modifyUserCode,
                        @modifyOrgCode,
                        @balanceType,
                        @billDay,
                        @lastPayDate,
                        @creditLevel,
                        @businessDistrict,
                        @website,
                        @email,
                        @discountRate,
                        @customerCompany,
                        @uploadFlag,
                        @isCod,
                        @isAuditPass,
                        @isAuditPassName,
                        @codCustomerFlag,
                        @amountLimit);", Parameters);
                transaction.Commit();
            }
            catch (Exception ex)
            {
                transaction.Rollback();
                throw ex;
            }
            finally
            {
                dbFactory.Release(conn);
            }

        }

        /// <summary>
        /// 更新客户信息--前置机返回curTime为空
        /// </summary>
        /// <param name="customerInfo">客户信息</param>  
        public void UpdateCus(CustomerInfo customerInfo)
        {
            // Partially updates one customer by id. The modifier fields and uploadFlag are always
            // written, while six optional fields are added only when non-empty, so an empty
            // incoming value never clears a stored one.
            DbFactory dbFactory = new DbFactory(DataBaseName.CRM);
            IDbConnection conn = dbFactory.CreateDbConnection();
            IDbTransaction transaction = conn.BeginTransaction();
            try
            {
                StringBuilder updateSql = new StringBuilder(@"update Customer set modifyTime=@modifyTime,
                    modifyUserCode=@modifyUserCode,modifyOrgCode=@modifyOrgCode,uploadFlag=@uploadFlag,");
                List<NORRAREL.Framework.Client.DataAccess.ParameterInfo> parmList = new List<NORRAREL.Framework.Client.DataAccess.ParameterInfo>();
                parmList.Add(new NORRAREL.Framework.Client.DataAccess.ParameterInfo("Id", customerInfo.Id));
                // The modifier org and user come from the logged-in user through AuthUserInfo, and
                // the time from CoreTime.SystemTime, not from the incoming customer.
                parmList.Add(new NORRAREL.Framework.Client.DataAccess.ParameterInfo("modifyOrgCode", AuthUserInfo.StationId));
                parmList.Add(new NORRAREL.Framework.Client.DataAccess.ParameterInfo("modifyTime", CoreTime.SystemTime));
                parmList.Add(new NORRAREL.Framework.Client.DataAccess.ParameterInfo("modifyUserCode", AuthUserInfo.LoginName));
                // Resetting uploadFlag to 0 puts the customer back among the flag-0 rows that the
                // upload queries select.
                parmList.Add(new NORRAREL.Framework.Client.DataAccess.ParameterInfo("uploadFlag", 0));
                // Each optional field appends its own assignment followed by a comma.
                if (!string.IsNullOrEmpty(customerInfo.StationCusCode))
                {
                    updateSql.Append("" + " stationCusCode=@stationCusCode,");
                    parmList.Add(new NORRAREL.Framework.Client.DataAccess.ParameterInfo("stationCusCode", customerInfo.StationCusCode));
                }
                if (!string.IsNullOrEmpty(customerInfo.DispathEmpId))
                {
                    updateSql.Append("" + " dispathEmpId=@dispathEmpId,");
                    parmList.Add(new NORRAREL.Framework.Client.DataAccess.ParameterInfo("dispathEmpId", customerInfo.DispathEmpId));
                }
                if (!string.IsNullOrEmpty(customerInfo.SettleCustomerId))
                {
                    updateSql.Append("" + " settleCustomerId=@settleCustomerId,");
                    parmList.Add(new NORRAREL.Framework.Client.DataAccess.ParameterInfo("settleCustomerId", customerInfo.SettleCustomerId));
                }
                if (!string.IsNullOrEmpty(customerInfo.SettleCustomerCode))
                {
                    updateSql.Append("" + " settleCustomerCode=@settleCustomerCode,");
                    parmList.Add(new NORRAREL.Framework.Client.DataAccess.ParameterInfo("settleCustomerCode", customerInfo.SettleCustomerCode));
                }
                if (!string.IsNullOrEmpty(customerInfo.BalanceType))
                {
                    updateSql.Append("" + " balanceType=@balanceType,");
                    parmList.Add(new NORRAREL.Framework.Client.DataAccess.ParameterInfo("balanceType", customerInfo.BalanceType));
                }
                if (!string.IsNullOrEmpty(customerInfo.CustomerCompany))
                {
                    updateSql.Append("" + " customerCompany=@customerCompany,");
                    parmList.Add(new NORRAREL.Framework.Client.DataAccess.ParameterInfo("customerCompany", customerInfo.CustomerCompany));
                }
                // The fixed part already ends with a comma, so there is always exactly one
                // trailing comma to drop. Example: with only BalanceType set, the text ends
                // uploadFlag=@uploadFlag, balanceType=@balanceType where id=@Id.
                updateSql.Remove(updateSql.Length - 1, 1);
                updateSql.Append("" + " where id=@Id");

                Dapper.SqlMapper.Execute(
                conn,
                updateSql.ToString(),
                parmList.ChangeDynamicParameters());


                transaction.Commit();
            }
            catch (Exception ex)
            {
                transaction.Rollback();
                throw ex;
            }
            finally
            {
                dbFactory.Release(conn);
            }
        }
        /// <summary>
        /// 保存拉取客户信息，判定是插入或是修改
        /// </summary>
        /// <param name="obj"></param>
        public void Store(List<CustomerInfo> obj)
        {
            // Writes a pulled batch of customers on one connection inside one transaction. An
            // exception for any item rolls back the whole batch, including items written before
            // it, and is then rethrown.
            DbFactory dbFactory = new DbFactory(DataBaseName.CRM);
            IDbConnection conn = dbFactory.CreateDbConnection();
            IDbTransaction transaction = conn.BeginTransaction();
            try
            {
                // A null list throws inside the try, so it also ends in a rollback.
                foreach (CustomerInfo item in obj)
                {
                    DynamicParameters Parameters = GetParameters(item);
                    // An existing id means update; otherwise the customer is inserted. The update
                    // rewrites a fixed subset of columns and leaves code, type, creation fields,
                    // contract dates and uploadFlag as stored. The insert writes the full row,
                    // with uploadFlag 1 from GetParameters.
                    if (SqlMapper.ExecuteScalar<long>(conn, @"SELECT COUNT(id) FROM Customer where id=@Id ",new {Id = item.Id}) > 0)
                        SqlMapper.Execute(conn, @"UPDATE [Customer] SET 
                        [stationCusCode] = @stationCusCode,
                        [name] = @name,
                        [fullName] = @fullName,
                        [mainProduct] = @mainProduct,
                        [customerCompany] = @customerCompany,
                        [statu] = @statu,
                        [versionNo] = @versionNo,
                        [modifyTime] = @modifyTime,
                        [modifyUserCode] = @modifyUserCode,
                        [modifyOrgCode] = @modifyOrgCode,
                        [isCod] = @isCod,
                        [isAuditPass] = @isAuditPass,
                        [isAuditPassName] = @isAuditPassName,
                        [balanceType] = @balanceType,
                        [codCustomerFlag] = @codCustomerFlag,
                        [billDay] = @billDay,
                        [lastPayDate]=@lastPayDate,
                        [amountLimit]= @amountLimit,
                        [englishName] = @englishName,
                        [englishFullName] = @englishFullName,
                        [manageOrgId] = @manageOrgId,
                        [manageOrgCode] = @manageOrgCode,
                        [operateOrgId] = @operateOrgId,
                        [operateOrgCode] = @operateOrgCode,
                        [dispathEmpId] = @dispathEmpId,
                        [settleCustomerId]=@settleCustomerId,
                        [settleCustomerCode]=@settleCustomerCode 
                         WHERE id=@id", Parameters, transaction);
                    else
                        SqlMapper.Execute(conn, @"INSERT INTO [Customer](
                        [id],[code],[name],[stationCusCode],[enterpriceType],[mainProduct],[contractStartDate],
                        [contractEndDate],[used],[remark],[empId],[manageOrgCode],[manageOrgId],[operateOrgId],
                        [operateOrgCode],[fullName],[englishName],[englishFullName],[type],[settleCustomerId],
                        [settleCustomerCode],[dispathEmpId],[salesEmpId],[statu],[versionNo],[createUserCode],
                        [createOrgCode],[createTime],[modifyTime],[modifyUserCode],[modifyOrgCode],[balanceType],
                        [billDay],[lastPayDate],[creditLevel],[businessDistrict],[website],[email],[discountRate],
                        [customerCompany],[amountLimit],[uploadFlag],[isCod],[isAuditPass],[isAuditPassName],[codCustomerFlag]
                        ) VALUES (@Id,
                         @code,
                         @name,
                         @stationCusCode,
                         @enterpriceType,
                         @mainProduct,
                         @contractStartDate,
                         @contractEndDate,
                         @used,
                         @remark,
                         @empId,
                         @manageOrgCode,
                         @manageOrgId,
                         @operateOrgId,
                         @operateOrgCode,
                         @fullName,
                         @englishName,
                         @englishFullName,
                         @type,
                         @settleCustomerId,
                         @settleCustomerCode,
                         @dispathEmpId,
                         @salesEmpId,
                         @statu,
                         @versionNo,
                         @createUserCode,
                         @createOrgCode,
                         @createTime,
                         @modifyTime,
                         @modifyUserCode,
                         @modifyOrgCode,
                         @balanceType,
                         @billDay,
                         @lastPayDate,
                         @creditLevel,
                         @businessDistrict,
                         @website,
                         @email,
                         @discountRate,
                         @customerCompany,
                         @amountLimit,
                         @uploadFlag,
                         @isCod,
                         @isAuditPass,
                         @isAuditPassName,
                         @codCustomerFlag
                         );", Parameters, transaction);
                    // The pulled contacts and addresses are stored with their customer, replaced by id, and its
                    // ChangeRecord row carries the customer's status: the lookups by phone and address read these.
                    if (item.CustomerContacts != null)
                        item.CustomerContacts.ForEach(contact => cusTelDao.StoreCusTel(contact, conn, transaction));
                    if (item.CustomerAddresses != null)
                        item.CustomerAddresses.ForEach(address => cusAddressDao.StoreCusAddress(address, conn, transaction));
                    // INSERT OR REPLACE overwrites a conflicting row, so with Id as its key the
                    // table keeps the status of the latest pull for each customer.
                    // FindSendCustomerByPhone and FindCustomerByCallPhone only return customers
                    // whose recorded status is 0 or 1.
                    SqlMapper.Execute(conn, "INSERT OR REPLACE INTO ChangeRecord(Id,status) VALUES(@Id,@statu)", Parameters, transaction);
                }
                //提交事务         
                transaction.Commit();
            }
            catch (Exception ex)
            {
                transaction.Rollback();
                throw ex;
            }
            finally
            {
                dbFactory.Release(conn);
            }
        }

        /// <summary>
        /// Maps a CustomerInfo onto Dapper parameters named after the SQL placeholders used by
        /// InsertCus and Store; a statement may use only some of them. Renaming a placeholder in
        /// either statement needs the same change here.
        /// </summary>
        public DynamicParameters GetParameters(CustomerInfo obj)
        {
            DynamicParameters d = new DynamicParameters();
            d.Add("Id", obj.Id);
            d.Add("code", obj.Code);
            d.Add("name", obj.Name);
            d.Add("stationCusCode", obj.StationCusCode);
            d.Add("enterpriceType", obj.EnterpriceType);
            d.Add("mainProduct", obj.MainProduct);
            d.Add("contractStartDate", obj.ContractStartDate);
            d.Add("contractEndDate", obj.ContractEndDate);
            d.Add("used", obj.Used);
            d.Add("remark", obj.Remark);
            d.Add("empId", obj.EmpId);
            d.Add("manageOrgCode", obj.ManageOrgCode);
            d.Add("manageOrgId", obj.ManageOrgId);
            d.Add("operateOrgId", obj.OperateOrgId);
            d.Add("operateOrgCode", obj.OperateOrgCode);
            d.Add("fullName", obj.FullName);
            d.Add("englishName", obj.EnglishName);
            d.Add("englishFullName", obj.EnglishFullName);
            d.Add("type", obj.Type);
            d.Add("settleCustomerId", obj.SettleCustomerId);
            d.Add("settleCustomerCode", obj.SettleCustomerCode);
            d.Add("dispathEmpId", obj.DispathEmpId);
            d.Add("salesEmpId", obj.SalesEmpId);
            // The model's Status feeds the statu column and the ChangeRecord status.
            d.Add("statu", obj.Status);
            d.Add("versionNo", obj.VersionNo);
            d.Add("createUserCode", obj.CreateUserCode);
            d.Add("createOrgCode", obj.CreateOrgCode);
            d.Add("createTime", obj.CreateTime);
            d.Add("modifyTime", obj.ModifyTime);
            d.Add("modifyUserCode", obj.ModifyUserCode);
            d.Add("modifyOrgCode", obj.ModifyOrgCode);
            d.Add("balanceType", obj.BalanceType);
            d.Add("billDay", obj.BillDay);
            d.Add("lastPayDate", obj.LastPayDate);
            d.Add("creditLevel", obj.CreditLevel);
            d.Add("businessDistrict", obj.BusinessDistrict);
            d.Add("website", obj.WebSite);
            d.Add("email", obj.Email);
            d.Add("discountRate", obj.DiscountRate);
            d.Add("customerCompany", obj.CustomerCompany);
            // uploadFlag is always 1, whatever the object holds, so rows inserted with these
            // parameters are not among the flag-0 rows the upload queries select.
            d.Add("uploadFlag", 1);
            d.Add("isCod", obj.IsCod);
            d.Add("isAuditPass", obj.IsAuditPass);
            d.Add("isAuditPassName", obj.IsAuditPassName);
            d.Add("codCustomerFlag", obj.CodCustomerFlag);
            d.Add("amountLimit", obj.AmountLimit);
            return d;
        }

        #endregion

        #region 前台查询

        /// <summary>
        /// 通过其他信息查询收件人客户
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public DataTable FindSendCustomerByAddress(string query)
        {
            DbFactory dbFactory = new DbFactory(DataBaseName.CRM);
            IDbConnection conn = dbFactory.CreateDbConnection();
            try
            {
                // Selects customers of type 1, 3 or 4 with statu 0 or 1 that own at least one
                // address beginning with the query text.
                string sql = @"select Id CustomerId,Code, Name, Type, OperateOrgId CustomerOrgId , OperateOrgId 
                                from Customer where type in(1,3,4)
                and statu in (0,1) and ( id in (select CustomerId from CusAddress where Address like @Query))";
                DynamicParameters dp = new DynamicParameters();
                // Appending % makes this a prefix match: Main finds Main St 5 but not 12 Main. A
                // null query becomes % alone and matches every address, and a % or _ inside the
                // query also acts as a wildcard.
                dp.Add("Query", query + "%");
                DataTable dt = Dapper.Data.DbConnectionExtensions.ExecuteDataTable(
                         conn,
                         sql,
                         dp);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dbFactory.Release(conn);
            }
        }

        /// <summary>
        /// 通过电话查询收件人客户
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public DataTable FindSendCustomerByPhone(string query)
        {
            DbFactory dbFactory = new DbFactory(DataBaseName.CRM);
            IDbConnection conn = dbFactory.CreateDbConnection();
            try
            {
                // Uses the same customer filter as the address search, narrowed to ids whose
                // ChangeRecord status and contact status are 0 or 1 and whose contact Phone or
                // Mobilephone begins with the query. Because CusTel columns are tested in the
                // WHERE clause, the left join behaves like an inner join, and customers without
                // contacts drop out.
                string sql = @"select Id CustomerId,Code, Name, Type, OperateOrgId CustomerOrgId , OperateOrgId 
                from Customer where type in(1,3,4)
                and statu in (0,1) and id in (
                select s.Id from Customer s 
                join ChangeRecord cr on s.Id=cr.Id   
                left join CusTel ct on s.Id=ct.CustomerId
                where cr.status in (0,1) and ct.status in (0,1) and (ct.Phone like @Query";
                // Closes both the OR group and the IN subquery opened above.
                sql = sql + " or ct.Mobilephone like @Query))";
                DynamicParameters dp = new DynamicParameters();
                dp.Add("Query", query + "%");
                DataTable dt = Dapper.Data.DbConnectionExtensions.ExecuteDataTable(
                         conn,
                         sql,
                         dp);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dbFactory.Release(conn);
            }
        }

        /// <summary>
        /// 通过名字查询收件人客户
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public DataTable FindSendCustomerByName(string query)
        {
            DbFactory dbFactory = new DbFactory(DataBaseName.CRM);
            IDbConnection conn = dbFactory.CreateDbConnection();
            try
            {
                // Prefix match on the customer name, under the same type and statu filter as the
                // other send-customer searches.
                string sql = @"select Id CustomerId, Code, Name, Type, OperateOrgId CustomerOrgId, OperateOrgId from Customer where type in(1,3,4) and statu in (0,1) and name like @Query";
                sql = sql + @""; 
                DynamicParameters dp = new DynamicParameters();
                dp.Add("Query", query + "%");
                DataTable dt = Dapper.Data.DbConnectionExtensions.ExecuteDataTable(
                         conn,
                         sql,
                         dp);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dbFactory.Release(conn);
            }
        }

        /// <summary>
        /// 通过客户编码查询客户
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public DataTable FindSendCustomerByCode(string query)
        {
            DbFactory dbFactory = new DbFactory(DataBaseName.CRM);
            IDbConnection conn = dbFactory.CreateDbConnection();
            try
            {
                // Prefix match on code, under the same type and statu filter.
                string sql = @"select Id CustomerId,Code, Name, Type, OperateOrgId CustomerOrgId, OperateOrgId from Customer where type in(1,3,4) and statu in (0,1) and code like @Query";
                DynamicParameters dp = new DynamicParameters();
                dp.Add("Query", query + "%");
                DataTable dt = Dapper.Data.DbConnectionExtensions.ExecuteDataTable(
                         conn,
                         sql,
                         dp);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dbFactory.Release(conn);
            }
        }

        /// <summary>
        /// 通过客户编码获取客户名字
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public DataRow FindSendCustomerNameByCode(string query)
        {
            DbFactory dbFactory = new DbFactory(DataBaseName.CRM);
            IDbConnection conn = dbFactory.CreateDbConnection();
            try
            {
                // Exact match on stationCusCode, statu 0 only, with no wildcard; the first row is
                // returned, or null when none matches.
                string sql = @"select Name from Customer where stationCusCode = @Query and statu = 0";
                DynamicParameters dp = new DynamicParameters();
                dp.Add("Query", query);
                DataTable dt = Dapper.Data.DbConnectionExtensions.ExecuteDataTable(
                         conn,
                         sql,
                         dp);
                if (dt.Rows.Count > 0){
                    return dt.Rows[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dbFactory.Release(conn);
            }
        }

        /// <summary>
        /// 通过网点查询收件人客户
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public DataTable FindSendCustomerByStationCode(string query)
        {
            DbFactory dbFactory = new DbFactory(DataBaseName.CRM);
            IDbConnection conn = dbFactory.CreateDbConnection();
            try
            {
                // Prefix match on stationCusCode, under the same type and statu filter.
                string sql = @"select Id CustomerId,Code, Name, Type, OperateOrgId CustomerOrgId , OperateOrgId from Customer where type in(1,3,4) and statu in (0,1) and stationCusCode like @Query";
                DynamicParameters dp = new DynamicParameters();
                dp.Add("Query", query + "%");
                DataTable dt = Dapper.Data.DbConnectionExtensions.ExecuteDataTable(
                         conn,
                         sql,
                         dp);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dbFactory.Release(conn);
            }
        }

        /// <summary>
        /// 通过电话查询发货客户
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public DataTable FindReceiveCustomerByPhone(string customerId, string query)
        {
            DbFactory dbFactory = new DbFactory(DataBaseName.CRM);
            IDbConnection conn = dbFactory.CreateDbConnection();
            try
            {
                // ReceiveSql ends inside its WHERE clause, so filters are appended as and terms;
                // here the query must begin a contact's Phone or Mobilephone.
                string sql = ReceiveSql + @"
                          and (ct.Phone like @Query
                          or ct.Mobilephone like @Query)
                         ";
                List<NORRAREL.Framework.Client.DataAccess.ParameterInfo> parmList = new List<NORRAREL.Framework.Client.DataAccess.ParameterInfo>(){
                    new NORRAREL.Framework.Client.DataAccess.ParameterInfo(){Name="Query", Value = query + "%"}
                };
                // A given customerId is left out of the results, compared byte for byte; an empty
                // or null id adds no term.
                if (!string.IsNullOrEmpty(customerId))
                {
                    sql += @" and s.id!=@CustomerId collate BINARY";
                    parmList.Add(new NORRAREL.Framework.Client.DataAccess.ParameterInfo(){Name="CustomerId",Value= customerId});
                }
                // ReceiveSqlOrderBy must come last because it holds the ORDER BY and the row
                // limit.
                sql += ReceiveSqlOrderBy;
                DataTable dt = Dapper.Data.DbConnectionExtensions.ExecuteDataTable(
                         conn,
                         sql,
                         parmList.ChangeDynamicParameters());
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dbFactory.Release(conn);
            }
        }

        /// <summary>
        /// 通过地址查询发货客户
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public DataTable FindReceiveCustomerByAddress(string customerId, string query)
        {
            DbFactory dbFactory = new DbFactory(DataBaseName.CRM);
            IDbConnection conn = dbFactory.CreateDbConnection();
            try
            {
                // Filters on an address prefix; the rest is shared with
                // FindReceiveCustomerByPhone.
                string sql = ReceiveSql + @" and ca.address like @Query";
                List<NORRAREL.Framework.Client.DataAccess.ParameterInfo> parmList = new List<NORRAREL.Framework.Client.DataAccess.ParameterInfo>(){
                    new NORRAREL.Framework.Client.DataAccess.ParameterInfo(){Name="Query", Value = query + "%"}
                };
                if (!string.IsNullOrEmpty(customerId))
                {
                    sql += @" and s.id!=@CustomerId collate BINARY";
                    parmList.Add(new NORRAREL.Framework.Client.DataAccess.ParameterInfo(){Name="CustomerId",Value= customerId});
                }
                sql += ReceiveSqlOrderBy;
                DataTable dt = Dapper.Data.DbConnectionExtensions.ExecuteDataTable(
                         conn,
                         sql,
                         parmList.ChangeDynamicParameters());
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dbFactory.Release(conn);
            }
        }

        /// <summary>
        /// 通过名字查询发货客户
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public DataTable FindReceiveCustomerByName(string customerId, string query)
        {
            DbFactory dbFactory = new DbFactory(DataBaseName.CRM);
            IDbConnection conn = dbFactory.CreateDbConnection();
            try
            {
                // Filters on a customer name prefix; the exclusion and ordering match the other
                // receive searches.
                string sql = ReceiveSql + @" and s.name like @Query";
                List<NORRAREL.Framework.Client.DataAccess.ParameterInfo> parmList = new List<NORRAREL.Framework.Client.DataAccess.ParameterInfo>(){
                    new NORRAREL.Framework.Client.DataAccess.ParameterInfo(){Name="Query", Value = query + "%"}
                };
                if (!string.IsNullOrEmpty(customerId))
                {
                    sql += @" and s.id!=@CustomerId collate BINARY";
                    parmList.Add(new NORRAREL.Framework.Client.DataAccess.ParameterInfo(){Name="CustomerId",Value= customerId});
                }
                sql += ReceiveSqlOrderBy;
                DataTable dt = Dapper.Data.DbConnectionExtensions.ExecuteDataTable(
                         conn,
                         sql,
                         parmList.ChangeDynamicParameters());
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dbFactory.Release(conn);
            }
        }

        /// <summary>
        /// 通拔打过来的电话匹配客户
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public DataTable FindCustomerByCallPhone(string query)
        {
            DbFactory dbFactory = new DbFactory(DataBaseName.CRM);
            IDbConnection conn = dbFactory.CreateDbConnection();
            try
            {
                // Matches an incoming phone number by prefix against contact Phone and
                // Mobilephone, with no type or statu filter on Customer itself. A customer with
                // several matching contacts appears once per contact.
                string sql = @"select s.Id CustomerId ,s.code ,s.Name,s.type,s.customerCompany CustomerCompany
                from Customer s 
                join ChangeRecord cr on s.Id=cr.Id   
                left join CusTel ct on s.Id=ct.CustomerId
                where  cr.status in (0,1) and ct.status in (0,1) and (ct.Phone like @Query";
                sql = sql + " or ct.Mobilephone like @Query)";
                // The single parameter is wrapped in a list because ChangeDynamicParameters is
                // called on lists.
                NORRAREL.Framework.Client.DataAccess.ParameterInfo parmList = new NORRAREL.Framework.Client.DataAccess.ParameterInfo(){Name="Query", Value = query + "%"};
                DataTable dt = Dapper.Data.DbConnectionExtensions.ExecuteDataTable(
                         conn,
                         sql,
                         new List<NORRAREL.Framework.Client.DataAccess.ParameterInfo>() { parmList }.ChangeDynamicParameters());
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dbFactory.Release(conn);
            }
        }

        
        /// <summary>
        /// 查询是否名称为集团客户，集团客户不能下单
        /// </summary>
        /// <param name="customerCode"></param>
        /// <returns></returns>
        public bool CheckIsCollection(string customerCode)
        {
            // Returns true when at least one customer has this Code, type 7 or 10, and both isCod
            // and isAuditPass equal to 1; the statement is the static selectSql field.
            DbFactory dbFactory = new DbFactory(DataBaseName.CRM);
            IDbConnection conn = dbFactory.CreateDbConnection();
            try
            {
                DynamicParameters dp = new DynamicParameters();
                dp.Add("Code", customerCode);
                dp.Add("isCod", "1");
                dp.Add("isAuditPass", "1");
                // ExecuteScalar<long> reads the count, and any count above zero means true.
                long count = SqlMapper.ExecuteScalar<long>(
                         conn,
                         selectSql,
                         dp);
                if (count > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dbFactory.Release(conn);
            }
        }

        /// <summary>
        /// 根据不同条件查询客户类型
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public DataTable FindCustomerByType(string query)
        {
            // Returns code, type and statu for every customer with statu 0 or 1; no parameters are
            // bound.
            DbFactory dbFactory = new DbFactory(DataBaseName.CRM);
            IDbConnection conn = dbFactory.CreateDbConnection();
            try
            {
                string getsql = @"select code, type,statu from Customer where ";
                string sql = getsql + "statu in (0,1)";
                DataTable dt = Dapper.Data.DbConnectionExtensions.ExecuteDataTable(
                         conn,
                         sql,
                         null);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dbFactory.Release(conn);
            }
        }
        /// <summary>
        /// 根据不同条件查询客户类型
        /// </summary>
        /// <returns></returns>
        public DataTable FindForeignCustomer()
        {
            DbFactory dbFactory = new DbFactory(DataBaseName.CRM);
            IDbConnection conn = dbFactory.CreateDbConnection();
            try
            {
                // Selects customers with statu 1, used 1 and remark 3 that are managed by the
                // logged-in user's station (AuthUserInfo.StationId); the values are bound as text.
                List<NORRAREL.Framework.Client.DataAccess.ParameterInfo> parmList = new List<NORRAREL.Framework.Client.DataAccess.ParameterInfo>(){
                    new NORRAREL.Framework.Client.DataAccess.ParameterInfo("statu","1"),
                    new NORRAREL.Framework.Client.DataAccess.ParameterInfo("used","1"),
                    new NORRAREL.Framework.Client.DataAccess.ParameterInfo("remark","3"),
                    new NORRAREL.Framework.Client.DataAccess.ParameterInfo("manageOrgCode",AuthUserInfo.StationId)
                };
                DataTable dt = Dapper.Data.DbConnectionExtensions.ExecuteDataTable(
                         conn,
                         @"select Id CustomerId, Code, Name, Type, OperateOrgId CustomerOrgId, OperateOrgId from Customer 
                         where statu=@statu and used=@used and remark=@remark and manageOrgCode=@manageOrgCode",
                         parmList.ChangeDynamicParameters());
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dbFactory.Release(conn);
            }
        }
        public DataTable FindSendCustomer()
        {
            DbFactory dbFactory = new DbFactory(DataBaseName.CRM);
            IDbConnection conn = dbFactory.CreateDbConnection();
            try
            {
                // Selects all customers with statu 0 and used 1, regardless of station.
                List<NORRAREL.Framework.Client.DataAccess.ParameterInfo> parmList = new List<NORRAREL.Framework.Client.DataAccess.ParameterInfo>(){
                    new NORRAREL.Framework.Client.DataAccess.ParameterInfo("statu","0"),
                    new NORRAREL.Framework.Client.DataAccess.ParameterInfo("used","1")
                };
                DataTable dt = Dapper.Data.DbConnectionExtensions.ExecuteDataTable(
                         conn,
                         @"select Id CustomerId, Code, Name, Type, OperateOrgId CustomerOrgId, OperateOrgId from Customer 
                         where statu=@statu and used=@used",
                         parmList.ChangeDynamicParameters());
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dbFactory.Release(conn);
            }
        }


        #endregion

        #region 静态变量
        /// <summary>
        /// Base query for the receive searches. It ends with WHERE conditions so callers can append
        /// and terms, then ReceiveSqlOrderBy. Because contact and address statu are tested in the
        /// WHERE clause, only type 2 or 3 customers with statu 0 that have both a statu 0 contact
        /// and a statu 0 address appear, one row per contact-address pair. Joins compare ids byte
        /// for byte. Type 3 rows sort first, and at most 20 rows come back.
        /// </summary>
        private string ReceiveSql = @"
                    select s.id CustomerId,
                    s.code,
                    s.Name,
                    s.type,
                    s.operateOrgId CustomerOrgId,
                    s.operateOrgId,
                    ca.Address,
                    ca.ProvId,
                    ca.cityId,
                    ca.countId from Customer s 
                left join CusTel ct on s.Id collate BINARY=ct.CustomerId collate BINARY
                left join CusAddress ca on s.Id collate BINARY=ca.CustomerId collate BINARY
                where
                type in(2,3) and s.statu=0 and ct.statu=0 and ca.statu=0";
        /// <summary>
        /// 收件人查询ORDER BY语句
        /// </summary>
        private string ReceiveSqlOrderBy = @"
                order by case s.type 
                when '3' then 1
                else 2 
                END
                limit 0,20;";

        /// <summary>
        /// 判定是否集团客户查询语句
        /// </summary>
        private static string selectSql = @"select count(1) from [Customer] where Code=@Code and type in(7,10) and isCod=@isCod and isAuditPass=@isAuditPass";
        #endregion
    }
}
