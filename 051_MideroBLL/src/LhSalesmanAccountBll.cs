/*
 * Wraps the account web service for salesman accounts. Most methods build a request stamped with
 * the current user's station and menu, action and module labels, post it as JSON through
 * LHHttpHelper.SendJsonData, and treat status 200 as success. Read paths keep
 * CacheEntity.SalesmanAccounts (and CacheEntity.AccountsExt for extended accounts) filled and
 * keyed by account code. IsCheckAcount loads the cache only when it is empty, and the code, name
 * and start-group lookups then run over that cache in memory. Full refreshes clear the cache
 * before refilling it, and GetAveAccounts also clears it, so the next lookup reloads from the
 * server. Failures are mostly logged and returned as false, empty lists or null, and several calls
 * pass the server message back through an error parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Midero.Entity;
using System.Data;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Client.Net;
using Midero.Cache;
using NORRAREL.SecurityCenter.Core;

namespace Midero.BLL
{
    public class LhSalesmanAccountBll : BaseBll
    {
        #region 访问路径
        /// <summary>
        /// Base address of the account service, resolved once per instance in the constructor. Each
        /// account endpoint path is appended directly to it. The average-start and start-group
        /// calls use Address instead, and the COD group call resolves its own address.
        /// </summary>
        private string accountAddress = string.Empty;
        public LhSalesmanAccountBll()
        {
            accountAddress = GetServiceAddress("MideroService2");
        }

        #endregion
        /// <summary>
        /// 获取账户编号和名称
        /// </summary>
        public Dictionary<string, string> GetAccountCodeAndName()
        {
            // Loads CacheEntity.SalesmanAccounts from the server first if it is empty. The
            // dictionary is then built from CacheBll.Instance.GetSalesmanAccounts() and maps each
            // account code to its name.
            IsCheckAcount();
            Dictionary<string, string> dic = CacheBll.Instance.GetSalesmanAccounts().Values.Cast<LhSalesmanAccount>().ToDictionary(d => d.code, d => d.name);
            return dic;
        }

        public List<LhSalesmanAccount> GetAllAccounts()
        {
            try
            {
                // Fetches the current station's accounts, rebuilds CacheEntity.SalesmanAccounts
                // from them, and fills in groupName for each account that has a groupCode.
                // Example: accounts A (group G1) and B (group G2) with an empty group cache. A
                // triggers one FeeStartGroup/GetGroup call, which fills the group cache and sets
                // A's name. B then reads G2's name from that cache.
                LhSalesmanAccount account = new LhSalesmanAccount();
                account.createOrgCode = AuthManager.AuthUserInfo.StationId;
                account.versionNo = 0;
                account.menuName = MenuNameType.价格算法定义.ToString();
                account.actionName = "查询账户";
                account.moduleName = ModelType.同城件快递费计算引擎.ToString();
                // A non-200 status and any exception both end in an empty list and leave the
                // existing account cache as it was.
                ResultMap resultMap = LHHttpHelper.SendJsonData(accountAddress + "AccountOpt/Find", account);
                if (resultMap.status == 200)
                {
                    List<LhSalesmanAccount> accounts = resultMap.GetDefaultData<List<LhSalesmanAccount>>();
                    // A successful call with no data also returns an empty list without clearing
                    // the cache.
                    if (accounts == null)
                    {
                        return new List<LhSalesmanAccount>();
                    }
                    else
                    {
                        // The cache is cleared only after a usable list arrives, so a failed
                        // refresh keeps the old entries.
                        CacheEntity.SalesmanAccounts.Clear();
                        foreach (LhSalesmanAccount item in accounts)
                        {
                            // When the server returns the same code twice, the first account is
                            // cached, but the returned list still holds both.
                            if (!CacheEntity.SalesmanAccounts.ContainsKey(item.code))
                            {
                                CacheEntity.SalesmanAccounts.Add(item.code, item);
                            }

                            if (!string.IsNullOrEmpty(item.groupCode))
                            {
                                // Start groups are requested only while their cache is empty. If
                                // the server returns no groups, the cache stays empty and the same
                                // request is sent again for the next account that has a groupCode.
                                if (CacheEntity.StartGroups.Count == 0)
                                {
                                    string url =
                                        Address + "FeeStartGroup/GetGroup";
                                    LhStartGroup requestMode = new LhStartGroup();
                                    requestMode.createOrgCode = AuthManager.AuthUserInfo.StationId;
                                    requestMode.menuName = MenuNameType.价格算法定义.ToString();
                                    requestMode.actionName = "查询发件组";
                                    requestMode.moduleName = ModelType.同城件快递费计算引擎.ToString();
                                    ResultMap resultMap2 = LHHttpHelper.SendJsonData(url, requestMode);
                                    if (resultMap2.status == 200)
                                    {
                                        List<LhStartGroup> lstGroup = resultMap2.GetDefaultData<List<LhStartGroup>>();
                                        if (lstGroup != null)
                                        {
                                            foreach (LhStartGroup group in lstGroup)
                                            {
                                                // Groups are cached by groupCode, and a repeated
                                                // code keeps the first group.
                                                if (!CacheEntity.StartGroups.ContainsKey(group.groupCode))
                                                {
                                                    CacheEntity.StartGroups.Add(group.groupCode, group);
                                                }

                                                // In this loop only the account that triggered the
                                                // fetch gets its name. Later accounts take the
                                                // cached lookup in the else branch.
                                                if (item.groupCode == group.groupCode)
                                                {
                                                    item.groupName = group.groupName;
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // The null-conditional access leaves groupName null when the
                                    // cache lookup returns null for this code.
                                    item.groupName = CacheEntity.GetName<LhStartGroup>(item.groupCode, CacheType.FEESTARTGROUP)?.groupName;
                                }
                            }
                        }

                        // These are the same objects now held in the cache, so edits to them also
                        // change the cached accounts.
                        return accounts;
                    }
                }
                else
                {
                    return new List<LhSalesmanAccount>();
                }
            }
            catch (Exception ex)
            {
                // HandleException is not called here, so the caller sees only an empty list.
                NORRAREL.Framework.Core.Logger.Write(ex.Message);
                return new List<LhSalesmanAccount>();
            }
        }

        /// <summary>
        /// 查询账户并添加缓存
        /// </summary>
        public List<LhSalesmanAccount> GetAllAccountWithCache()
        {
            try
            {
                // Same fetch and cache rebuild as GetAllAccounts, but group names are not resolved
                // and exceptions are also passed to HandleException.
                LhSalesmanAccount account = new LhSalesmanAccount();
                account.createOrgCode = AuthManager.AuthUserInfo.StationId;
                account.versionNo = 0;
                account.menuName = MenuNameType.价格算法定义.ToString();
                account.actionName = "查询账户";
                account.moduleName = ModelType.同城件快递费计算引擎.ToString();
                ResultMap resultMap = LHHttpHelper.SendJsonData(accountAddress + "AccountOpt/Find", account);
                if (resultMap.status == 200)
                {
                    List<LhSalesmanAccount> accounts = resultMap.GetDefaultData<List<LhSalesmanAccount>>();
                    if (accounts == null)
                    {
                        return new List<LhSalesmanAccount>();
                    }
                    else
                    {
                        // Cleared only after a non-null list arrives. Duplicate codes keep the
                        // first account.
                        CacheEntity.SalesmanAccounts.Clear();
                        foreach (LhSalesmanAccount item in accounts)
                        {
                            if (!CacheEntity.SalesmanAccounts.ContainsKey(item.code))
                            {
                                CacheEntity.SalesmanAccounts.Add(item.code, item);
                            }
                        }
                        return accounts;
                    }
                }
                else
                {
                    return new List<LhSalesmanAccount>();
                }
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.Logger.Write("查询账户添加缓存失败" + ex.Message);
                HandleException(ex);
                return new List<LhSalesmanAccount>();
            }
        }

        /// <summary>
        /// 修改账户和发件组关系
        /// </summary>
        public bool UpdateAccount(Dictionary<string, LhSalesmanAccount> dic)
        {
            try
            {
                // The new and old group codes come from the first account in the dictionary, and
                // every account is sent under that one pair. An empty dictionary makes First
                // throw, and the catch turns that into false.
                AccountCritertion account = new AccountCritertion();
                account.code = dic.Values.First().groupCode;
                account.targetObjectCode = dic.Values.First().oldGroupCode;
                account.account = dic.Values.ToList();
                account.blongOrg = AuthManager.AuthUserInfo.StationId;
                account.menuName = MenuNameType.发件组管理.ToString();
                account.actionName = "修改账户发件组";
                account.moduleName = ModelType.同城件快递费计算引擎.ToString();
                // Only the status is checked. The server message is discarded and the local cache
                // is not updated.
                ResultMap resultMap = LHHttpHelper.SendJsonData(accountAddress + "AccountOpt/UpdateGroupRelation", account);
                if (resultMap.status == 200)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.Logger.Write(ex.Message);
                HandleException(ex);
                return false;
            }
        }

        /// <summary>
        /// 匹配价格包括匹配账户  账户or编号
        /// </summary>
        /// <param name="critertion"></param>
        public List<LhSalesmanAccount> GetAccountsByMatPrice(MatProductCritertion critertion)
        {
            IsCheckAcount();
            // ToList gives a new list, but the account objects in it are shared with the cache.
            List<LhSalesmanAccount> list = CacheEntity.SalesmanAccounts.Values.Cast<LhSalesmanAccount>().ToList();
            List<LhSalesmanAccount> newList;
            // A null or empty codeAndName returns every cached account.
            if (!string.IsNullOrEmpty(critertion.codeAndName))
            {
                // An exact code match wins over a name match. With codeAndName "1001", accounts
                // whose code is "1001" are returned if any exist; otherwise accounts named "1001"
                // are returned, which may be none. Both comparisons use == and are case-sensitive.
                if (list.Where(l => l.code == critertion.codeAndName).ToList().Count > 0)
                {
                    newList = list.Where(l => l.code == critertion.codeAndName).ToList();

                }
                else
                {
                    newList = list.Where(l => l.name == critertion.codeAndName).ToList();

                }
            }
            else
                newList = list;
            return newList;
        }

        /// <summary>
        /// 获取指定发件组下的账户信息
        /// </summary>
        /// <param name="stationCode">账户创建分拨中心代码</param>
        /// <param name="lhFeeFormula">主表对象</param>
        public List<LhSalesmanAccount> GetStartRelations(string stationCode, LhFeeFormula lhFeeFormula)
        {
            try
            {
                // Runs inside the try, so a failed cache load is logged and gives an empty list.
                IsCheckAcount();
                List<LhSalesmanAccount> list = CacheEntity.SalesmanAccounts.Values.Cast<LhSalesmanAccount>().ToList();
                if (list == null)
                {
                    return new List<LhSalesmanAccount>();
                }
                else
                {
                    // Compared with ==, so a null startGroupCode selects accounts whose groupCode
                    // is also null.
                    List<LhSalesmanAccount> newList = list.Where(w => w.groupCode == lhFeeFormula.startGroupCode).ToList();
                    return newList;
                }
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.Logger.Write(ex.Message);
                HandleException(ex);
                return new List<LhSalesmanAccount>();
            }
        }

        /// <summary>
        /// 获取账户集合
        /// </summary>
        public List<LhSalesmanAccount> GetAccounts()
        {
            // Cache first: any cached entry returns the whole cache without a server call. Changes
            // on the server are seen only after the cache has been cleared.
            if (CacheEntity.SalesmanAccounts.Count > 0)
            {
                return CacheEntity.SalesmanAccounts.Values.Cast<LhSalesmanAccount>().ToList();
            }
            else
            {
                // There is no try/catch here, so exceptions from the request reach the caller,
                // including callers of IsCheckAcount.
                LhSalesmanAccount account = new LhSalesmanAccount();
                account.createOrgCode = AuthManager.AuthUserInfo.StationId;
                account.versionNo = 0;
                account.menuName = MenuNameType.价格算法定义.ToString();
                account.actionName = "查询账户";
                account.moduleName = ModelType.同城件快递费计算引擎.ToString();
                ResultMap resultMap = LHHttpHelper.SendJsonData(accountAddress + "AccountOpt/Find", account);
                if (resultMap.status == 200)
                {
                    List<LhSalesmanAccount> accounts = resultMap.GetDefaultData<List<LhSalesmanAccount>>();
                    if (accounts == null)
                    {
                        return new List<LhSalesmanAccount>();
                    }
                    else
                    {
                        // Rebuilt the same way as in GetAllAccountWithCache, with the first
                        // account kept per code.
                        CacheEntity.SalesmanAccounts.Clear();
                        foreach (LhSalesmanAccount item in accounts)
                        {
                            if (!CacheEntity.SalesmanAccounts.ContainsKey(item.code))
                                CacheEntity.SalesmanAccounts.Add(item.code, item);
                        }
                        return accounts;
                    }
                }
                else
                {
                    return new List<LhSalesmanAccount>();
                }
            }
        }

        /// <summary>
        /// 完全同步账户数据
        /// </summary>
        public List<LhSalesmanAccount> GetAccounts(AccountCritertion accountCritertion)
        {
            try
            {
                // Overwrites menuName, actionName and moduleName on the caller's own object before
                // sending it.
                accountCritertion.menuName = MenuNameType.价格算法定义.ToString();
                accountCritertion.actionName = "单个查询账户";
                accountCritertion.moduleName = ModelType.同城件快递费计算引擎.ToString();
                ResultMap resultMap = LHHttpHelper.SendJsonData(accountAddress + "AccountOpt/SysnData", accountCritertion);
                if (resultMap.status == 200)
                {
                    List<LhSalesmanAccount> accounts = resultMap.GetDefaultData<List<LhSalesmanAccount>>();
                    // Returned as deserialized, which may be null. The cache is not touched.
                    return accounts;
                }
                else
                {
                    // Failures yield null here, while GetAccounts() and GetAllAccounts return
                    // empty lists.
                    return null;

                }
            }
            catch (Exception ex)
            {
                Logger.Write(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// 修改账户代收到付价格组
        /// </summary>
        public bool UpdateCodGroupMem(Dictionary<string, LhSalesmanAccount> dic)
        {
            try
            {
                AccountCritertion account = new AccountCritertion();
                // The price group code is read from the first account's extend2, and every account
                // is sent under it. An empty dictionary throws inside the try and returns false.
                account.code = dic.Values.First().extend2;
                account.account = dic.Values.ToList();
                account.blongOrg = AuthManager.AuthUserInfo.StationId;
                account.menuName = MenuNameType.代收到付价格组.ToString();
                account.actionName = "修改账户代收到付价格组";
                account.moduleName = ModelType.代收到付费用计算.ToString();
                // Sent to the address resolved from LhCodServer, not to accountAddress.
                ResultMap resultMap = LHHttpHelper.SendJsonData(GetServiceAddress(LhCodServer) + "cod/Price/updateGroupMember", account);
                if (resultMap.status == 200)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.Logger.Write(ex.Message);
                HandleException(ex);
                return false;
            }
        }

        /// <summary>
        /// 账户初始化
        /// </summary>
        public void IsCheckAcount()
        {
            // If the server returns nothing or fails, the cache stays empty and the next call
            // tries again. Exceptions from GetAccounts are not caught here.
            if (CacheEntity.SalesmanAccounts.Count == 0)
            {
                GetAccounts();
            }
        }

        /// <summary>
        /// Same lazy load for CacheEntity.AccountsExt, through GetAccountsExt.
        /// </summary>
        public void IsCheckAcountExt()
        {
            if (CacheEntity.AccountsExt.Count == 0)
            {
                GetAccountsExt();
            }
        }

        /// <summary>
        /// 获取账户集合  ，影响式分单
        /// </summary>
        public List<LhSalesmanAccount> GetAccountsExt()
        {
            // Cache first, like GetAccounts(). Otherwise the extended accounts are downloaded page
            // by page until the server reports no next page.
            if (CacheEntity.AccountsExt.Count > 0)
            {
                return CacheEntity.AccountsExt.Values.Cast<LhSalesmanAccount>().ToList();
            }
            else
            {
                BasePageResponse<LhSalesmanAccount> data = new BasePageResponse<LhSalesmanAccount>();
                BaseReq request = new BaseReq();
                int pageCount = 0;
                request.versionNo = 0;
                do
                {
                    pageCount++;
                    // From the second page on, versionNoLog is set to 2 and stays set for every
                    // later request.
                    if (pageCount != 1)
                    {
                        request.versionNoLog = 2;
                    }
                    request.createOrgCode = AuthManager.AuthUserInfo.StationId;

                    request.menuName = MenuNameType.分部账户管理.ToString();
                    request.actionName = "分部账户数据下载";
                    request.moduleName = ModelType.影响式分单.ToString();

                    ResultMap resultMap = LHHttpHelper.SendJsonData(accountAddress + "download/get/extendAccount", request);
                    if (resultMap.status == 200)
                    {
                        BasePageResponse<LhSalesmanAccount> model = resultMap.GetDefaultData<BasePageResponse<LhSalesmanAccount>>();
                        if (model != null && model.objLst != null && model.objLst.Count > 0)
                        {
                            // The next request carries the highest versionNo of this page. For
                            // example, a page with versionNo 5, 9 and 7 sends 9 next.
                            request.versionNo = model.objLst.Max(t => Convert.ToInt64(t.versionNo));
                            data = model;
                            // The first page replaces the whole cache content, and later pages
                            // add to it.
                            if (pageCount == 1)
                            {
                                CacheEntity.AccountsExt.Clear();
                            }
                            foreach (LhSalesmanAccount item in model.objLst)
                            {
                                if (!CacheEntity.AccountsExt.ContainsKey(item.code))
                                {
                                    // Each newly cached account gets userType 5. An account whose
                                    // code is already cached is neither changed nor added.
                                    item.userType = 5;
                                    CacheEntity.AccountsExt.Add(item.code, item);
                                }
                            }
                        }
                        else
                        {
                            // An empty page or a failed call returns an empty list, even if
                            // earlier pages have already filled the cache.
                            return new List<LhSalesmanAccount>();
                        }
                    }
                    else
                    {
                        return new List<LhSalesmanAccount>();
                    }
                } while (data != null && data.haveNextPage);

                // Returns the whole cache content, not only the last page.
                return CacheEntity.AccountsExt.Values.Cast<LhSalesmanAccount>().ToList();
            }
        }

        public bool AccountSettObjectManager(List<LhSalesmanAccount> accountList, ref string error)
        {
            try
            {
                error = "";
                AccountCritertion account = new AccountCritertion();
                // The target settlement object comes from the first account in the list. An empty
                // list throws, and the method returns false with error set to "编辑异常".
                account.code = accountList.First().targetObjectCode;
                account.account = accountList;
                account.blongOrg = AuthManager.AuthUserInfo.StationId;
                account.menuName = MenuNameType.价格算法定义.ToString();
                account.actionName = "结算对象编辑组员";
                account.moduleName = ModelType.同城件快递费计算引擎.ToString();
                ResultMap resultMap = LHHttpHelper.SendJsonData(accountAddress + "AccountOpt/SettObjectManager", account);
                // error receives the server message on success as well as on failure.
                error = resultMap.message;
                if (resultMap.status == 200)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.Logger.Write(ex.Message);
                error = "编辑异常";
                return false;
            }
        }

        public bool AccountReChargeExcel(List<LhSalesmanAccount> account, out string error)
        {
            try
            {
                error = "";
                // The list is posted as it is, without the station or menu labels that the other
                // requests carry. error is set only when the status is not 200.
                ResultMap resultMap = LHHttpHelper.SendJsonData(accountAddress + "AccountOpt/ReChargeAll ", account);
                if (resultMap.status != 200)
                {
                    error = resultMap.message;
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Logger.Write(ex.Message);
                // The exception message is passed back through error.
                error = ex.Message;
                return false;
            }
        }

        public bool UpdateAveAccount(LhAverageStartOrgResponse response)
        {
            try
            {
                // Sent to Address rather than accountAddress. Only the status decides the result.
                ResultMap resultMap = LHHttpHelper.SendJsonData(Address + "averageStart/saveStartOrg", response);
                if (resultMap.status == 200)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.Logger.Write(ex.Message);
                HandleException(ex);
                return false;
            }
        }
        public LhAverageStartOrgResponse GetAveAccounts(string groupCode)
        {
            try
            {
                LhSalesmanAccount account = new LhSalesmanAccount();
                account.createOrgCode = AuthManager.AuthUserInfo.StationId;
                account.versionNo = 0;
                account.menuName = MenuNameType.价格算法定义.ToString();
                account.actionName = "查询账户";
                account.moduleName = ModelType.同城件快递费计算引擎.ToString();
                // Reuses the account-query labels and adds the group code to look up.
                account.groupCode = groupCode;
                ResultMap resultMap = LHHttpHelper.SendJsonData(Address + "averageStart/getStartOrg", account);
                if (resultMap.status == 200)
                {
                    LhAverageStartOrgResponse accounts = resultMap.GetDefaultData<LhAverageStartOrgResponse>();
                    if (accounts == null)
                    {
                        return new LhAverageStartOrgResponse();
                    }
                    else
                    {
                        // Clears the account cache after a non-null answer, so the next
                        // IsCheckAcount or GetAccounts call reloads accounts from the server.
                        CacheEntity.SalesmanAccounts.Clear();
                        return accounts;
                    }
                }
                else
                {
                    return new LhAverageStartOrgResponse();
                }
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.Logger.Write(ex.Message);
                return new LhAverageStartOrgResponse();
            }
        }

        /// <summary>
        /// 业务员对应的结算客户（自动完成框数据）
        /// </summary>
        public DataTable SettleObjectComplete(string code)
        {
            // Goes straight to the data-access layer, with no cache and no service call.
            return new Midero.Dal.LhSalesmanAccountDao().SettleObjectComplete(code);
        }

        /// <summary>
        /// 按账户编号查询账户（含本人余额），失败时 error 为服务端信息
        /// </summary>
        public LhSalesmanAccount GetAccountsEmpBalance(string code, ref string error)
        {
            LhSalesmanAccount account = new LhSalesmanAccount();
            account.code = code;
            account.createOrgCode = AuthManager.AuthUserInfo.StationId;
            account.actionName = "查询账户余额";
            account.moduleName = ModelType.MatAssets.ToString();
            // Uses the same Find endpoint, filtered by code. There is no try/catch, so exceptions
            // reach the caller, and the cache is not updated.
            ResultMap resultMap = LHHttpHelper.SendJsonData(accountAddress + "AccountOpt/Find", account);
            if (resultMap.status != 200)
            {
                // error is written only here. A successful call that finds no match returns null
                // and leaves error as it was.
                error = resultMap.message;
                return null;
            }
            List<LhSalesmanAccount> accounts = resultMap.GetDefaultData<List<LhSalesmanAccount>>();
            // Picks the first returned account whose code equals the requested code. Returns null
            // when the data is null or nothing matches.
            return accounts == null ? null : accounts.FirstOrDefault(a => a.code == code);
        }

        /// <summary>
        /// 按账户编号更新账户总余额
        /// </summary>
        public void UpdateYtodbTotalAmount(List<string> codes)
        {
            try
            {
                BaseRequestModel request = new BaseRequestModel();
                // The codes travel as a JSON array string in defaultString, for example
                // ["A1","A2"].
                request.defaultString = Newtonsoft.Json.JsonConvert.SerializeObject(codes);
                request.actionName = "更新账户总余额";
                request.moduleName = ModelType.MatAssets.ToString();
                // The response is ignored, so callers get no signal of failure. Exceptions are
                // only logged.
                LHHttpHelper.SendJsonData(accountAddress + "AccountOpt/UpdateYtodbTotalAmount", request);
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.Logger.Write(ex.Message);
            }
        }

        /// <summary>
        /// 分页查询账户；失败时 error 为服务端消息
        /// </summary>
        public ResultMap FindAccounts(BasePageReq<LhSalesmanAccount> req, ref string error)
        {
            // The ResultMap is returned whatever its status, so the caller can read the page data.
            // error is set only on non-200, and exceptions are not caught.
            ResultMap resultMap = LHHttpHelper.SendJsonData(accountAddress + "AccountOpt/FindPage", req);
            if (resultMap.status != 200)
            {
                error = resultMap.message;
            }
            return resultMap;
        }

        /// <summary>
        /// 停用/恢复账户（账户的 inService）
        /// </summary>
        public bool AccountUpadateOptFlag(LhSalesmanAccount account)
        {
            // Through Send, success means status 200 and nothing else. The local cache is not
            // updated.
            return Send("AccountOpt/UpdateOptFlag", account);
        }

        /// <summary>
        /// 设置账户余额预警（编码与 empWarningFee）
        /// </summary>
        public bool AccountUpdateWarning(LhSalesmanAccount account)
        {
            return Send("AccountOpt/UpdateWarning", account);
        }

        /// <summary>
        /// 更新缓存中的账户
        /// </summary>
        public void UpdateAccount(LhSalesmanAccount account)
        {
            // Changes only the local cache, adding the account under its code or replacing the
            // entry already there. Nothing is sent to the server.
            CacheEntity.SalesmanAccounts[account.code] = account;
        }

        /// <summary>
        /// 从核心同步网点的本部员工账户，返回更新的账户数；失败时 error 为服务端消息
        /// </summary>
        public int BtnUpdateAccount(string stationCode, ref string error)
        {
            AccountCritertion critertion = new AccountCritertion();
            // The given station code, not the current user's station, is sent as the owning
            // organisation.
            critertion.blongOrg = stationCode;
            critertion.actionName = "同步账户";
            critertion.moduleName = ModelType.同城件快递费计算引擎.ToString();
            ResultMap resultMap = LHHttpHelper.SendJsonData(accountAddress + "AccountOpt/SyncAccount", critertion);
            if (resultMap.status != 200)
            {
                error = resultMap.message;
                return 0;
            }
            // On success the count comes from the response data, and that count can itself be 0.
            // On failure 0 is returned with error set, so only error tells the two apart.
            // Exceptions are not caught.
            return resultMap.GetDefaultData<int>();
        }

        /// <summary>
        /// 设置账户结款方式（defaultString 为账户列表 JSON）
        /// </summary>
        public bool AccountUpdateSettType(BaseRequestModel requestModel)
        {
            return Send("AccountOpt/UpdateSettType", requestModel);
        }

        /// <summary>
        /// 禁用（code 为 "1"）或恢复（"0"）账户
        /// </summary>
        public bool AccountUpadateState(AccountCritertion critertion)
        {
            return Send("AccountOpt/UpdateState", critertion);
        }

        /// <summary>
        /// 派件价格匹配账户：账户编号或名称
        /// </summary>
        public List<LhSalesmanAccount> GetAccountsByDeliveryPrice(MatProductCritertion critertion)
        {
            // Same lookup as price matching: an exact code match first, then a name match.
            return GetAccountsByMatPrice(critertion);
        }

        /// <summary>
        /// Shared helper for the simple update calls. It posts the request to accountAddress plus
        /// the action path and returns true only for status 200. Exceptions are logged, passed to
        /// HandleException and reported as false. The server message is discarded.
        /// </summary>
        private bool Send(string action, object request)
        {
            try
            {
                return LHHttpHelper.SendJsonData(accountAddress + action, request).status == 200;
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.Logger.Write(ex.Message);
                HandleException(ex);
                return false;
            }
        }
    }
}
