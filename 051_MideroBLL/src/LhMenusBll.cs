/*
 * Client for the authentication service's AuthMenu endpoints, covering stations, users,
 * applications, menus, menu extensions and per-user menu and role assignment. The constructor
 * resolves the service base address once per instance, and every method sends its request object
 * through LHHttpHelper.SendJsonData to a path under it. Most methods first stamp module, menu and
 * action names onto the request, which mutates the caller's object. Results come back in three
 * shapes: typed data that is mostly null on a non-200 status, a raw ResultMap the caller must
 * inspect, or the server's message string. In every method a caught exception is passed to
 * HandleException and null is returned.
 */
using System;
using System.Collections.Generic;
using NORRAREL.Framework.Client.Net;
using Midero.Entity;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Core;

namespace Midero.BLL
{
    /// <summary>
    /// The service address is fixed when an instance is constructed, so later configuration changes
    /// are only seen by new instances.
    /// </summary>
    public class LhMenusBll : BaseBll
    {
        /// <summary>
        /// 权限认证地址
        /// </summary>
        private string AddressService = string.Empty;

        public LhMenusBll()
        {
            // The configured address needs its own trailing separator, because Midero/ is
            // concatenated directly with no slash inserted.
            AddressService = ServiceConfigs.GetServiceElement("auth").ServiceAddress + "Midero/";
        }

        /// <summary>
        /// 获取网点信息
        /// </summary>
        /// <returns></returns>
        public List<LhScStation> GetLhScStations(LhMenuRequest authRequest = null)
        {
            try
            {
                // With no request supplied, the query defaults to the logged-in user's application
                // id, station id and station type from AuthManager.
                if (authRequest == null)
                {
                    authRequest = new LhMenuRequest();
                    authRequest.applicationId = AuthManager.CurrentAppId();
                    authRequest.stationId = AuthManager.AuthUserInfo.StationId;
                    authRequest.stationType = AuthManager.AuthUserInfo.StationType;
                    LhStationInfoBll station = new LhStationInfoBll();
                    // userName receives the id of the station record found for the current
                    // station; if none is found, the null-conditional leaves it null and the
                    // request is still sent.
                    authRequest.userName = station.GetSingleStation(AuthManager.AuthUserInfo.StationId)?.id;
                }
                // The metadata is set after the null check so it applies to both supplied and
                // defaulted requests, overwriting any caller values.
                authRequest.moduleName = "安全认证中心";
                authRequest.menuName = "菜单分配";
                authRequest.actionName = "获取网点信息";

                ResultMap result = LHHttpHelper.SendJsonData(AddressService + "AuthMenu/getStations", authRequest);

                if (result.status != 200)
                {
                    // Null, not an empty list, signals failure here, so callers must null-check
                    // before iterating.
                    return null;
                }

                return result.GetDefaultData<List<LhScStation>>();
            }
            catch (Exception ex)
            {
                Logger.Write("获取安全认证中心网点信息错误" + ex.Message);
                // The exception is logged here and also handed to the shared HandleException; the
                // method still returns null afterwards.
                HandleException(ex);
                return null;
            }
        }

        /// <summary>
        /// 获取网点人员
        /// </summary>
        /// <returns></returns>
        public LhUserMenu GetScUsersByStation(LhMenuRequest authRequest)
        {
            try
            {
                authRequest.moduleName = "安全认证中心";
                authRequest.menuName = "菜单分配";
                authRequest.actionName = "获取网点人员";

                // This posts to getUsers, a different path from the getUser endpoint that GetUsers
                // calls.
                ResultMap result = LHHttpHelper.SendJsonData(AddressService + "AuthMenu/getUsers", authRequest);

                if (result.status != 200)
                {
                    return null;
                }

                // Returns a single LhUserMenu object rather than a list, or null on failure.
                return result.GetDefaultData<LhUserMenu>();
            }
            catch (Exception ex)
            {
                Logger.Write("获取安全认证中心登录人错误" + ex.Message);

                HandleException(ex);
                return null;
            }
        }

        /// <summary>
        /// 根据网点获取菜单
        /// </summary>
        /// <returns></returns>
        public List<LhMenus> GetMenusByStation(LhScUserMenu userMenu)
        {
            try
            {
                userMenu.moduleName = "安全认证中心";
                userMenu.menuName = "菜单分配";
                userMenu.actionName = "获取人员菜单";

                // Sends the caller's LhScUserMenu to getUserMenus; the result is null on a non-200
                // status or an exception.
                ResultMap result = LHHttpHelper.SendJsonData(AddressService + "AuthMenu/getUserMenus", userMenu);

                if (result.status != 200)
                {
                    return null;
                }

                return result.GetDefaultData<List<LhMenus>>();
            }
            catch (Exception ex)
            {
                Logger.Write("获取安全认证中心菜单错误" + ex.Message);

                HandleException(ex);
                return null;
            }
        }

        /// <summary>
        /// 设置人员菜单
        /// </summary>
        /// <returns></returns>
        public string SetUserMenus(LhUserMenu userMenus)
        {
            try
            {
                userMenus.moduleName = "安全认证中心";
                userMenus.menuName = "菜单分配";
                userMenus.actionName = "设置人员菜单";

                ResultMap result = LHHttpHelper.SendJsonData(AddressService + "AuthMenu/setUserMenus", userMenus);

                // On success the server's message text is returned, so null is the only failure
                // signal, covering both a non-200 status and an exception.
                if (result.status != 200)
                {
                    return null;
                }

                return result.message;
            }
            catch (Exception ex)
            {
                Logger.Write("设置安全认证中心人员菜单错误" + ex.Message);

                HandleException(ex);
                return null;
            }
        }

        /// <summary>
        /// 设置分部账单
        /// </summary>
        /// <returns></returns>
        public ResultMap SetWebPage(LhMenuRequest authRequest)
        {
            try
            {
                authRequest.moduleName = "安全认证中心";
                authRequest.menuName = "菜单分配";
                authRequest.actionName = "设置分部账单";

                // The ResultMap is returned without a status check, so callers must inspect status
                // themselves; null appears only when an exception was caught.
                ResultMap result = LHHttpHelper.SendJsonData(AddressService + "AuthMenu/setWebPage", authRequest);
                return result;
            }
            catch (Exception ex)
            {
                Logger.Write("设置安全认证中心分部账单错误" + ex.Message);

                HandleException(ex);
                return null;
            }
        }

        /// <summary>
        /// 获取应用程序
        /// </summary>
        /// <returns></returns>
        public List<LhScApplication> GetApplications(LhMenuRequest authRequest)
        {
            try
            {
                authRequest.moduleName = "安全认证中心";
                authRequest.menuName = "菜单分配";
                authRequest.actionName = "获取应有程序信息";

                ResultMap result = LHHttpHelper.SendJsonData(AddressService + "AuthMenu/getApp", authRequest);

                if (result.status != 200)
                {
                    return null;
                }

                return result.GetDefaultData<List<LhScApplication>>();
            }
            catch (Exception ex)
            {
                Logger.Write("获取安全认证中心应用程序错误" + ex.Message);

                HandleException(ex);
                return null;
            }
        }

        /// <summary>
        /// 根据应用程序id获取菜单
        /// </summary>
        /// <returns></returns>
        public List<LhMenus> GetMenusByAppId(LhMenuRequest authRequest)
        {
            try
            {
                authRequest.moduleName = "安全认证中心";
                authRequest.menuName = "菜单分配";
                authRequest.actionName = "获取菜单";

                // Same pattern as GetApplications, sent to getApplicationMenus; it returns null on
                // a non-200 status.
                ResultMap result = LHHttpHelper.SendJsonData(AddressService + "AuthMenu/getApplicationMenus", authRequest);

                if (result.status != 200)
                {
                    return null;
                }

                return result.GetDefaultData<List<LhMenus>>();
            }
            catch (Exception ex)
            {
                Logger.Write("获取安全认证中心应用程序菜单错误" + ex.Message);

                HandleException(ex);
                return null;
            }
        }

        /// <summary>
        /// 获取单个网点
        /// </summary>
        /// <returns></returns>
        public LhScStation GetOneStation(LhMenuRequest authRequest)
        {
            try
            {
                authRequest.moduleName = "安全认证中心";
                authRequest.menuName = "菜单分配";
                authRequest.actionName = "获取单个网点信息";

                // Returns one LhScStation, or null on a non-200 status or an exception.
                ResultMap result = LHHttpHelper.SendJsonData(AddressService + "AuthMenu/getOneStations", authRequest);

                if (result.status != 200)
                {
                    return null;
                }

                return result.GetDefaultData<LhScStation>();
            }
            catch (Exception ex)
            {
                Logger.Write("获取安全认证中心单个网点信息错误" + ex.Message);

                HandleException(ex);
                return null;
            }
        }

        /// <summary>
        /// 设置试点工号
        /// </summary>
        /// <returns></returns>
        public ResultMap SetPilot(LhMenuRequest authRequest)
        {
            try
            {
                authRequest.moduleName = "安全认证中心";
                authRequest.menuName = "菜单分配";
                authRequest.actionName = "设置试点工号";

                // Like SetWebPage, the pilot, manager, legal and free setters return the raw
                // result unchecked, so a non-200 response is not null.
                ResultMap result = LHHttpHelper.SendJsonData(AddressService + "AuthMenu/setPilot", authRequest);
                return result;
            }
            catch (Exception ex)
            {
                Logger.Write("设置安全认证中心试点工号错误" + ex.Message);

                HandleException(ex);
                return null;
            }
        }

        /// <summary>
        /// 设置经理工号
        /// </summary>
        /// <returns></returns>
        public ResultMap SetManage(LhMenuRequest authRequest)
        {
            try
            {
                authRequest.moduleName = "安全认证中心";
                authRequest.menuName = "菜单分配";
                authRequest.actionName = "设置经理工号";

                ResultMap result = LHHttpHelper.SendJsonData(AddressService + "AuthMenu/setManage", authRequest);
                return result;
            }
            catch (Exception ex)
            {
                Logger.Write("设置安全认证中心经理工号错误" + ex.Message);

                HandleException(ex);
                return null;
            }
        }

        /// <summary>
        /// 设置法人工号
        /// </summary>
        /// <returns></returns>
        public ResultMap SetLegal(LhMenuRequest authRequest)
        {
            try
            {
                authRequest.moduleName = "安全认证中心";
                authRequest.menuName = "菜单分配";
                authRequest.actionName = "设置法人工号";

                ResultMap result = LHHttpHelper.SendJsonData(AddressService + "AuthMenu/setLegal", authRequest);
                return result;
            }
            catch (Exception ex)
            {
                Logger.Write("设置安全认证中心法人工号错误" + ex.Message);

                HandleException(ex);
                return null;
            }
        }

        /// <summary>
        /// 解除限制
        /// </summary>
        /// <returns></returns>
        public ResultMap SetFree(LhMenuRequest authRequest)
        {
            try
            {
                authRequest.moduleName = "安全认证中心";
                authRequest.menuName = "菜单分配";
                authRequest.actionName = "解除限制";

                ResultMap result = LHHttpHelper.SendJsonData(AddressService + "AuthMenu/setFree", authRequest);
                return result;
            }
            catch (Exception ex)
            {
                Logger.Write("设置安全认证中心解除限制" + ex.Message);

                HandleException(ex);
                return null;
            }
        }

        /// <summary>
        /// 获取所有菜单
        /// </summary>
        /// <returns></returns>
        public List<LhMenus> GetAllMenus(LhMenuRequest authRequest)
        {
            try
            {
                authRequest.moduleName = "安全认证中心";
                // This method and GetAllMenusExt stamp 菜单维护 as the menu name instead of 菜单分配.
                authRequest.menuName = "菜单维护";
                authRequest.actionName = "获取菜单";

                ResultMap result = LHHttpHelper.SendJsonData(AddressService + "AuthMenu/queryMenu", authRequest);

                if (result.status != 200)
                {
                    return null;
                }

                return result.GetDefaultData<List<LhMenus>>();
            }
            catch (Exception ex)
            {
                // Unlike the assignment methods, failures here are not written to Logger; they are
                // only passed to HandleException.
                HandleException(ex);
                return null;
            }
        }

        /// <summary>
        /// 添加菜单
        /// </summary>
        /// <returns></returns>
        public ResultMap AddMenu(LhMenus authRequest)
        {
            try
            {
                // Menu add, update and delete send the LhMenus object unchanged: no module, menu
                // or action names are stamped, and the raw result is returned unchecked.
                ResultMap result = LHHttpHelper.SendJsonData(AddressService + "AuthMenu/addMenu", authRequest);
                return result;
            }
            catch (Exception ex)
            {
                HandleException(ex);
                return null;
            }
        }

        /// <summary>
        /// 修改菜单
        /// </summary>
        /// <returns></returns>
        public ResultMap UpdateMenu(LhMenus authRequest)
        {
            try
            {
                ResultMap result = LHHttpHelper.SendJsonData(AddressService + "AuthMenu/updateMenu", authRequest);
                return result;
            }
            catch (Exception ex)
            {
                HandleException(ex);
                return null;
            }
        }

        /// <summary>
        /// 删除菜单
        /// </summary>
        /// <returns></returns>
        public ResultMap DeleteMenu(LhMenus authRequest)
        {
            try
            {
                ResultMap result = LHHttpHelper.SendJsonData(AddressService + "AuthMenu/deleteMenu", authRequest);
                return result;
            }
            catch (Exception ex)
            {
                HandleException(ex);
                return null;
            }
        }
        /// <summary>
        /// 获取菜单扩展
        /// </summary>
        /// <param name="authRequest"></param>
        /// <returns></returns>
        public List<LhMenuExt> GetAllMenusExt(LhMenuRequest authRequest)
        {
            try
            {
                authRequest.moduleName = "安全认证中心";
                authRequest.menuName = "菜单维护";
                authRequest.actionName = "获取菜单扩展";

                // On a non-200 status the extension list comes back as null, not empty.
                ResultMap result = LHHttpHelper.SendJsonData(AddressService + "AuthMenu/getMenuExt", authRequest);

                if (result.status != 200)
                {
                    return null;
                }

                return result.GetDefaultData<List<LhMenuExt>>();
            }
            catch (Exception ex)
            {
                HandleException(ex);
                return null;
            }
        }

        /// <summary>
        /// Sends a menu extension as given, without metadata stamping, and returns the raw
        /// ResultMap for the caller to check.
        /// </summary>
        public ResultMap AddMenuExt(LhMenuExt authRequest)
        {
            try
            {
                ResultMap result = LHHttpHelper.SendJsonData(AddressService + "AuthMenu/addMenuExt", authRequest);
                return result;
            }
            catch (Exception ex)
            {
                HandleException(ex);
                return null;
            }
        }

        /// <summary>
        /// Update counterpart of AddMenuExt, with the same unchecked ResultMap contract.
        /// </summary>
        public ResultMap UpdateMenuExt(LhMenuExt authRequest)
        {
            try
            {
                ResultMap result = LHHttpHelper.SendJsonData(AddressService + "AuthMenu/updateMenuExt", authRequest);
                return result;
            }
            catch (Exception ex)
            {
                HandleException(ex);
                return null;
            }
        }

        /// <summary>
        /// 删除菜单扩展
        /// </summary>
        /// <param name="authRequest"></param>
        /// <returns></returns>
        public ResultMap DeleteMenuExt(LhMenuExt authRequest)
        {
            try
            {
                ResultMap result = LHHttpHelper.SendJsonData(AddressService + "AuthMenu/deleteMenuExt", authRequest);
                return result;
            }
            catch (Exception ex)
            {
                HandleException(ex);
                return null;
            }
        }

        /// <summary>
        /// 获取人员
        /// </summary>
        /// <param name="authRequest"></param>
        /// <returns></returns>
        public List<LhScUser> GetUsers(LhMenuRequest authRequest)
        {
            try
            {
                // No metadata is stamped and the status is not checked before deserializing, so a
                // non-200 response goes to GetDefaultData as is.
                ResultMap result = LHHttpHelper.SendJsonData(AddressService + "AuthMenu/getUser", authRequest);
                return result.GetDefaultData<List<LhScUser>>();
            }
            catch (Exception ex)
            {
                HandleException(ex);
                return null;
            }
        }

        /// <summary>
        /// 个人新增菜单
        /// </summary>
        /// <returns></returns>
        public string SetUserMenu(LhUserMenu userMenus)
        {
            try
            {
                userMenus.moduleName = "安全认证中心";
                userMenus.menuName = "菜单分配";
                userMenus.actionName = "设置人员菜单";

                // Posts to setUserMenu, a different endpoint from setUserMenus, although the
                // stamped action name is the same.
                ResultMap result = LHHttpHelper.SendJsonData(AddressService + "AuthMenu/setUserMenu", userMenus);

                if (result.status != 200)
                {
                    return null;
                }

                return result.message;
            }
            catch (Exception ex)
            {
                Logger.Write("设置安全认证中心人员菜单错误" + ex.Message);

                HandleException(ex);
                return null;
            }
        }

        /// <summary>
        /// 个人新增菜单扩展
        /// </summary>
        /// <returns></returns>
        public string SetUserMenuExt(LhUserMenu userMenus)
        {
            try
            {
                userMenus.moduleName = "安全认证中心";
                userMenus.menuName = "菜单分配";
                userMenus.actionName = "设置人员菜单扩展";

                // Same message-or-null contract as SetUserMenus, sent to setUserMenuExt.
                ResultMap result = LHHttpHelper.SendJsonData(AddressService + "AuthMenu/setUserMenuExt", userMenus);

                if (result.status != 200)
                {
                    return null;
                }

                return result.message;
            }
            catch (Exception ex)
            {
                Logger.Write("设置安全认证中心人员菜单扩展错误" + ex.Message);

                HandleException(ex);
                return null;
            }
        }

        /// <summary>
        /// 人员批量删除菜单扩展
        /// </summary>
        /// <returns></returns>
        public string BatchDelete(LhUserMenu userMenus)
        {
            try
            {
                userMenus.moduleName = "安全认证中心";
                userMenus.menuName = "菜单分配";
                userMenus.actionName = "批量删除菜单扩展";

                // Batch deletion sends the whole LhUserMenu to batchDelete; a null return means
                // the call failed or threw.
                ResultMap result = LHHttpHelper.SendJsonData(AddressService + "AuthMenu/batchDelete", userMenus);

                if (result.status != 200)
                {
                    return null;
                }

                return result.message;
            }
            catch (Exception ex)
            {
                Logger.Write("设置安全认证中心人员批量删除菜单扩展错误" + ex.Message);

                HandleException(ex);
                return null;
            }
        }
    }
}
