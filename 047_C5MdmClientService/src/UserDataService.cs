/*
 * Looks up employee and account data. Static methods filter DataTables from the IEmployeeDao set
 * in the static constructor. Two static methods run SQL through ServiceInvoker with the logged-in
 * user's station and login name. Instance methods fetch salesman accounts over HTTP into the
 * CacheEntity dictionaries. FindUser() and the id and code lookups all search a filtered copy of
 * the full user table. FindAccount fills CacheEntity.SalesmanAccounts once, and FindEmp and
 * FindCustomer filter it by user type; for branch stations FindEmp also pages extension accounts
 * into CacheEntity.AccountsExt and merges them in.
 */
using System;
using System.Collections.Generic;
using System.Data;
using C5.Common;
using C5.Common.Client;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Client.Net;
using C5.Mdm.Client.Service.IDao;
using C5.Mdm.Client.Service.IService;
using NORRAREL.SecurityCenter.Core;
using C5.Mdm.Service.Contract;
using DataTable = System.Data.DataTable;
using Midero.Entity;
using Midero.Cache;
using Midero.Entity.Fault;
using System.Linq;
using Midero.Entity.Fault.PackMgr;

namespace C5.Mdm.Client.Service
{
    public class UserDataService
    {

        /// <summary>
        /// Set once in the static constructor and shared by every static lookup; if creating it
        /// throws, the type fails to initialize and every use of this class throws
        /// TypeInitializationException.
        /// </summary>
        static IEmployeeDao EmployeeDao;
        static UserDataService()
        {
            EmployeeDao = MdmDaoFactory.CreateInstance<IEmployeeDao>();
        }

        /// <summary>
        /// 通过名字或编码进行查询匹配
        /// </summary>
        /// <param name="codeOrName"></param>
        /// <returns></returns>
        public static DataTable FindPartUser(string codeOrName)
        {
            // Passed straight to the DAO, with none of the status filtering that the FindUser
            // overloads apply.
            return EmployeeDao.FindPartUser(codeOrName);
        }

        /// <summary>
        /// 根据标杆编码查找用户信息(标杆员工异动功能使用)
        /// </summary>
        /// <param name="stationCode">标杆编码</param>
        /// <returns></returns>
        public static DataTable FindUser(string stationCode)
        {
            DataTable dataTable = EmployeeDao.FindAllUser(stationCode);
            if (dataTable != null)
            {
                // The view keeps rows whose STATUS, USER_ORG_STATUS and USED mark them as valid
                // and whose IN_SERVICE is ACTIVE or SUSPEND; ToTable copies just those rows, and
                // when none pass the method returns null, not an empty table.
                DataView dataview = new DataView(dataTable);
                dataview.RowFilter = @" STATUS='VALID' AND USER_ORG_STATUS ='VALID' AND USED='Y'
                                                AND (IN_SERVICE='ACTIVE' OR IN_SERVICE='SUSPEND')";
                if (dataview.Count > 0)
                    return dataview.ToTable();
            }
            return null;
        }

        /// <summary>
        /// 根据当前登录用户的网点查找用户信息
        /// 客服回访任务指派时使用
        /// </summary>
        /// <param name="stationId"></param>
        /// <returns></returns>
        public static DataTable FindUserByStation(string stationId)
        {
            // Same as FindUser(stationCode) except that false goes to the DAO and USER_ORG_STATUS
            // is not checked, so users whose organisation link is invalid still appear.
            DataTable dataTable = EmployeeDao.FindAllUser(stationId, false);
            if (dataTable != null)
            {
                DataView dataview = new DataView(dataTable);
                dataview.RowFilter = @" STATUS='VALID' AND USED='Y'
                                                AND (IN_SERVICE='ACTIVE' OR IN_SERVICE='SUSPEND')";
                if (dataview.Count > 0)
                    return dataview.ToTable();
            }
            return null;
        }
        /// <summary>
        /// 查找未停用的用户
        /// </summary>
        /// <returns></returns>
        public static DataTable FindUser()
        {
            // Applies the same filter to FindAllUser; FindUserById, FindUserByCode and
            // FindUserRowByCode all search this result.
            DataTable dataTable = FindAllUser();
            if (dataTable != null)
            {
                DataView dataview = new DataView(dataTable);
                dataview.RowFilter = @" STATUS='VALID' AND USER_ORG_STATUS ='VALID' AND USED='Y'
                                                AND (IN_SERVICE='ACTIVE' OR IN_SERVICE='SUSPEND')";
                if (dataview.Count > 0)
                    return dataview.ToTable();
            }
            return null;
        }
        /// <summary>
        /// 查找所有用户
        /// </summary>
        /// <returns></returns>
        public static DataTable FindAllUser()
        {
            return EmployeeDao.FindAllUser();
        }

        /// <summary>
        /// 公司级别查找所有后处理员
        /// </summary>
        /// <returns></returns>
        public static DataTable FindAllBackStaffUserInfo()
        {
            // DELETE_TAG and BEFORE_OR_BACK are fixed at 0 in the text, and only the station code
            // is bound, from the logged-in user's StationId; GROUP BY returns each USER_CODE and
            // USER_NAME pair once.
            string SELECT_DATA = @"SELECT T1.USER_CODE,T1.USER_NAME FROM CRM_B_STAFF_CONFIG T1 WHERE T1.DELETE_TAG=" + 0 + " AND T1.BEFORE_OR_BACK=0" +
                " " +
                " AND T1.CREATE_STATION_CODE=:CREATE_STATION_CODE GROUP BY T1.USER_CODE,T1.USER_NAME";
            ParameterInfo[] parameterInfos = new[] {
                new ParameterInfo("CREATE_STATION_CODE",AuthManager.AuthUserInfo.StationId)
            };
            // The query runs through ServiceInvoker under ModuleName.CRM, and the first table of
            // the returned DataSet is the result.
            var result = ServiceInvoker.Invoke<IDataAccessService, DataSet>(p => p.ExecuteDataset(SELECT_DATA,
                null, new string[] { "CRM_B_STAFF_CONFIG" }, CommandType.Text, 60, parameterInfos), ModuleName.CRM);
            return result.Tables[0];
        }

        /// <summary>
        /// 个人级别查找后处理员
        /// </summary>
        /// <returns></returns>
        public static DataTable FindBackStaffUserInfo()
        {
            // Adds the logged-in user's LoginName as HEAD_USER_CODE, narrowing the station-wide
            // list of FindAllBackStaffUserInfo to that user.
            string SELECT_DATA = @"SELECT T1.USER_CODE,T1.USER_NAME FROM CRM_B_STAFF_CONFIG T1 WHERE T1.DELETE_TAG=" + 0 +" AND T1.BEFORE_OR_BACK=0" +
                " " +
                " AND T1.HEAD_USER_CODE=:HEAD_USER_CODE AND T1.CREATE_STATION_CODE=:CREATE_STATION_CODE GROUP BY T1.USER_CODE,T1.USER_NAME";
            ParameterInfo[] parameterInfos = new[] {
                new ParameterInfo("HEAD_USER_CODE",AuthManager.AuthUserInfo.LoginName),
                new ParameterInfo("CREATE_STATION_CODE",AuthManager.AuthUserInfo.StationId)
            };
            var result = ServiceInvoker.Invoke<IDataAccessService, DataSet>(p => p.ExecuteDataset(SELECT_DATA,
                null, new string[] { "CRM_B_STAFF_CONFIG" }, CommandType.Text, 60, parameterInfos), ModuleName.CRM);
            return result.Tables[0];
        }

        /// <summary>
        /// 根据员工ID查询员工信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static DataRow FindUserById(string id)
        {
            // A null or empty id returns null without loading users; otherwise each call rebuilds
            // the filtered user table before searching it.
            if (!string.IsNullOrEmpty(id))
            {
                DataTable dataTable = FindUser();
                if (dataTable != null)
                {
                    DataView dataview = new DataView(dataTable);
                    // The id is quoted with its quotes doubled so it stays a single literal; the
                    // row returned belongs to the new table from ToTable, not to the DAO's table.
                    dataview.RowFilter = " ID = '" + EscapeFilterValue(id) + "'";
                    if (dataview.Count > 0)
                        return dataview.ToTable().Rows[0];
                }
            }
            return null;
        }

        /// <summary>
        /// 根据员工编码查询员工姓名
        /// </summary>
        /// <param name="userCode"></param>
        /// <returns></returns>
        public static string FindUserByCode(string userCode)
        {
            // Matches on CODE and returns NAME from the first match, or null when nothing matches.
            DataTable dataTable = FindUser();
            using (DataView dataview = new DataView(dataTable))
            {
                dataview.RowFilter = " CODE = '" + EscapeFilterValue(userCode) + "'";
                if (dataview.Table != null && dataview.Table.Rows != null && dataview.ToTable().Rows.Count > 0)
                {
                    return dataview.ToTable().Rows[0]["NAME"].ToString();
                }
            }
            return null;
        }


        /// <summary>
        /// 根据工号查询对应临时用户的标杆编码带出姓名返回
        /// </summary>
        /// <param name="userCode"></param>
        /// <returns></returns>
        public static string FindStationUserByCode(string userCode)
        {
            // The lookup runs remotely through IMdmStationCodeAllUserService; the first row's
            // USER_NAME is returned, or null when the table has no rows.
            DataTable result = ServiceInvoker.Invoke<IMdmStationCodeAllUserService, DataTable>(p => p.FindUserNameStationCode(userCode), ModuleName.CRM);
            if (result.Rows.Count > 0)
                return result.Rows[0]["USER_NAME"].ToString();
            return null;
        }


        /// <summary>
        /// 根据员工编码查询员工信息
        /// </summary>
        /// <param name="userCode"></param>
        /// <returns></returns>
        public static DataRow FindUserRowByCode(string userCode)
        {
            // Same filter as FindUserByCode, but the whole first matching row is returned.
            DataTable dataTable = FindUser();
            using (DataView dataview = new DataView(dataTable))
            {
                dataview.RowFilter = " CODE = '" + EscapeFilterValue(userCode) + "'";
                if (dataview.Table != null && dataview.Table.Rows != null && dataview.ToTable().Rows.Count > 0)
                {
                    return dataview.ToTable().Rows[0];
                }
            }
            return null;
        }

        /// <summary>
        /// 转义行过滤表达式中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeFilterValue(string value)
        {
            // Doubling quotes is how DataView filter literals escape them: a'b becomes a''b, so
            // the filter CODE = 'a''b' matches the code a'b; null stays null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Read once per instance; endpoint paths such as AccountOpt/Find are appended directly, so
        /// the configured value must end with whatever separator they need.
        /// </summary>
        private string address = SystemData.GetStringValue("MideroService2");

        /// <summary>
        /// Returns type-5 accounts from FindAccount and, when StationType equals the name of
        /// OrgType.分部, adds the extension accounts whose codes are not already salesman accounts.
        /// </summary>
        public List<LhSalesmanAccount> FindEmp()
        {
            try
            {
                List<LhSalesmanAccount> list = FindAccount();
                if (list != null && list.Count > 0)
                    list = list.Where(l => l.userType == 5).ToList();
                if (AuthManager.AuthUserInfo.StationType == OrgType.分部.ToString())
                {
                    //清空机制
                    if (CacheEntity.AccountsExt.Count == 0)
                    {
                        // The paged download runs only while AccountsExt is empty, so once pages
                        // are stored later calls reuse them.
                        BasePageResponse<LhSalesmanAccount> basePageResponse = new BasePageResponse<LhSalesmanAccount>();
                        BaseReq req = new BaseReq();
                        int page = 0;
                        req.versionNo = 0;
                        do
                        {
                            page++;
                            // Every request carries the version reached so far; pages after the
                            // first also send versionNoLog = 2.
                            if (page != 1)
                                req.versionNoLog = 2;
                            req.createOrgCode = AuthManager.AuthUserInfo.StationId;
                            req.menuName = MenuNameType.系统初始化.ToString();
                            req.actionName = "分部账户数据下载";
                            req.moduleName = ModelType.账号.ToString();
                            // Each page is requested by a JSON POST to Download/Get/extendAccount
                            // under the configured address.
                            var result = LHHttpHelper.SendJsonData(address + "Download/Get/extendAccount", req);

                            if (result.status != 200)
                            {
                                basePageResponse = null;
                                // In a do-while, continue jumps to the loop test, and with
                                // basePageResponse null that ends the download, keeping whatever
                                // pages were already cached.
                                continue;
                            }
                            BasePageResponse<LhSalesmanAccount> pageResponse = result.GetDefaultData<BasePageResponse<LhSalesmanAccount>>();
                            // An empty or unreadable page ends the loop in the same way.
                            if (pageResponse == null || pageResponse.objLst == null || pageResponse.objLst.Count == 0)
                            {
                                basePageResponse = null;
                                continue;
                            }
                            // The next request's version is the maximum versionNo in this page.
                            // For example, page versions 12, 40 and 17 give 40. A page that leaves
                            // the version where it was would be asked for again, so it is the last.
                            long versionNo = pageResponse.objLst.Max(t => Convert.ToInt64(t.versionNo));
                            basePageResponse = versionNo > req.versionNo ? pageResponse : null;
                            req.versionNo = versionNo;
                            // The cache is cleared only before the first page is stored, so after
                            // the loop it holds every page received.
                            if (page == 1)
                                CacheEntity.AccountsExt.Clear();
                            foreach (var item in pageResponse.objLst)
                            {
                                // Accounts are keyed by code; when a code repeats across pages,
                                // the first one stored is kept.
                                if (!CacheEntity.AccountsExt.ContainsKey(item.code))
                                    CacheEntity.AccountsExt.Add(item.code, item);
                            }

                        } while (basePageResponse != null && basePageResponse.haveNextPage);
                    }
                    // Reads whatever AccountsExt holds, whether downloaded just now or left by an
                    // earlier call.
                    List<LhSalesmanAccount> accountList = CacheEntity.AccountsExt.Values.Cast<LhSalesmanAccount>().ToList();
                    if (accountList != null && accountList.Count > 0)
                    {
                        //let us merge salesman's account and last account
                        foreach (var item in accountList)
                        {
                            // An extension account is added only when its code is absent from
                            // SalesmanAccounts of any user type, so a code present in both appears
                            // at most once, as the salesman copy if it passed the type-5 filter.
                            if (CacheEntity.SalesmanAccounts.ContainsKey(item.code))
                                continue;
                            else
                                list.Add(item);
                        }
                    }
                }
                return list;
            }
            catch (Exception)
            {
                // Any exception in the lookup or download returns null instead of a partial list.
                return null;
            }
        }
        /// <summary>
        /// 根据条件查询账号信息(可匿名)
        /// </summary>
        /// <returns></returns>
        public List<LhSalesmanAccount> FindCustomer()
        {
            try
            {
                // Filters the same cached accounts to user type 6, with no extension download.
                List<LhSalesmanAccount> list = FindAccount();
                if (list != null && list.Count > 0)
                    list = list.Where(l => l.userType == 6).ToList();
                return list;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 6.4.2.6	查询业务员账户无分页接口
        /// </summary>
        /// <returns></returns>
        private List<LhSalesmanAccount> FindAccount()
        {
            try
            {
                List<LhSalesmanAccount> list = new List<LhSalesmanAccount>();
                #region 说明
                //请求方式    POST
                //请求头    Content-Type:application/json

                //请求参数
                //字段    是否必填    类型    说明
                //versionNo    Y    BigDecimal    数据包版本号
                //createOrgCode    Y    String    下载人所在机构编码
                //menuName    Y    String    *菜单名称(操作该功能的菜单名称)
                //actionName    Y    String    *动作名称(操作该功能的具体动作名称)例如保存配送任务
                //moduleName    Y    String    **模块名称

                //已缓存，则执行走缓存流程
                //如果没有缓存任何数据，则获取全量表数据
                #endregion

                //要发送的数据体
                if (CacheEntity.SalesmanAccounts.Count == 0)
                {
                    // Only an empty SalesmanAccounts cache triggers this full download, sent with
                    // versionNo 0 and the user's station as createOrgCode.
                    LhSalesmanAccount model = new LhSalesmanAccount();
                    model.createOrgCode = AuthManager.AuthUserInfo.StationId;
                    model.versionNo = decimal.Zero;
                    model.menuName = MenuNameType.系统初始化.ToString();
                    model.actionName = "查询账户";
                    model.moduleName = ModelType.账号.ToString();
                    // Sent as a JSON POST to AccountOpt/Find under the configured address.
                    var result = LHHttpHelper.SendJsonData(address + "AccountOpt/Find", model);
                    if (result.status != 200)
                    {
                        // A failed status or an unreadable body returns an empty list and leaves
                        // the cache empty, so the next call tries again.
                        return new List<LhSalesmanAccount>();
                    }
                    var accounts = result.GetDefaultData<List<LhSalesmanAccount>>();
                    if (accounts == null)
                    {

                        return new List<LhSalesmanAccount>();
                    }
                    // The cache is cleared before filling; accounts are keyed by code, and the
                    // first of any repeated code is kept.
                    CacheEntity.SalesmanAccounts.Clear();
                    foreach (LhSalesmanAccount item in accounts)
                    {
                        if (!CacheEntity.SalesmanAccounts.ContainsKey(item.code))
                            CacheEntity.SalesmanAccounts.Add(item.code, item);
                    }
                }

                // Each call returns a new list built from the cached values, so callers such as
                // FindEmp can add to it without changing the dictionary.
                return CacheEntity.SalesmanAccounts.Values.Cast<LhSalesmanAccount>().ToList();
            }
            catch (Exception)
            {
                // Exceptions give null, and FindEmp and FindCustomer both return null in that
                // case.
                return null;
            }
        }
    }
}
