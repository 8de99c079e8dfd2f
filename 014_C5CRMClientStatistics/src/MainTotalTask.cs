/*
 * Chooses which control becomes the main page at startup, based on the logged-in user's station
 * type and on configuration rows read through WcfDataAccessHelper. For the HEAD, MANAGE_AREA and
 * REGION_MANAGE station types, the user's staff configuration rows are read first. If any exist,
 * GetDataRow picks one row, and its COMPLAINT_TYPE and BEFORE_OR_BACK choose among the upgrade,
 * register and back controls. Without such rows, an arbitration control is shown only when a
 * second lookup finds a match; otherwise no page is set. All other station types get the station
 * summary control.
 */
using System;
using System.Collections.Generic;
using NORRAREL.Framework.Client.CoreManager;
using System.Data;

using C5.CRM.Service.Contract.Model;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Client.Common;
using C5.Common;
using NORRAREL.Framework.Data;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.Statistics
{
    /// <summary>
    /// 主页初始化任务
    /// </summary>
    public class MainTotalTask : InitTaskBase
    {
        /// <summary>
        /// 初始化数据
        /// </summary>
        public override void Do()
        {
            // Progress text is reported through OnMessage before any query runs, and an error text
            // is reported from the catch block.
            OnMessage("初始化首页...");
            try
            {
                if (AuthManager.AuthUserInfo.StationType == StationType.HEAD ||
                    AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA ||
                    AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE)
                {
                    #region w11102工单管理投诉部
                    // Only rows with DELETE_TAG 0 count, and the login name is bound as a
                    // parameter rather than joined into the SQL text.
                    string queryConfigCommonSql = @"SELECT USER_CODE,COMPLAINT_TYPE,BEFORE_OR_BACK FROM CRM_B_STAFF_CONFIG WHERE USER_CODE=:USER_CODE AND DELETE_TAG=0 ";
                    List<ParameterInfo> configCommonInfos = new List<ParameterInfo> 
                {
                   new ParameterInfo("USER_CODE",AuthManager.AuthUserInfo.LoginName)
                };
                    DataSet ds = WcfDataAccessHelper.ExecuteDataset(queryConfigCommonSql, DataBaseName.CRM, new[]
                                                          {
                                                              "CRM_B_STAFF_CONFIG"
                                                          }, configCommonInfos);
                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        // A user may have several rows; GetDataRow prefers an upgrade row, then a
                        // row whose BEFORE_OR_BACK is "0", then the first row.
                        DataRow dr = GetDataRow(ds.Tables[0]);//优先取升级客户对象权限
                        // Both sides are compared as strings, so the column's text must match the
                        // enum's integer written as decimal digits.
                        if (dr["COMPLAINT_TYPE"].ToString() == ((int)ContactObjectType.UPGRADE).ToString())
                        {
                            UcUpgradeUser ucUpgradeUser = new UcUpgradeUser();
                            FrmMainBase.SetMainPageUc(ucUpgradeUser);
                        }
                        else if (dr["BEFORE_OR_BACK"].ToString() == ((int)D11111_BeforeOrBack.QIAN).ToString()//前台
                             || ds.Tables[0].Rows.Count == 2)//2个都配置时也用前台，需求是这样
                        {
                            UcRegisterUser ucRegisterUser = new UcRegisterUser();
                            FrmMainBase.SetMainPageUc(ucRegisterUser);
                        }
                        else//后台
                        {
                            // This is reached, for example, with a single row that is neither
                            // upgrade nor front.
                            UcBackUser ucBackUser = new UcBackUser();
                            FrmMainBase.SetMainPageUc(ucBackUser);
                        }
                    }
                    #endregion
                    #region e1001仲裁小二快速编辑
                    else
                    {
                        // HEAD users are matched by login name in one table, while the other two
                        // station types are matched by station id in a dictionary table.
                        if (AuthManager.AuthUserInfo.StationType == StationType.HEAD)
                        {
                            // This table marks active rows with the character 'N', unlike the
                            // numeric 0 used in the staff query.
                            string queryConfigSql = @"SELECT USER_CODE,USER_NAME,DEPT_ID FROM AO_AUTOMATIC_BASE WHERE USER_CODE=:USER_CODE AND DELETE_TAG='N' ";
                            List<ParameterInfo> configInfos = new List<ParameterInfo> 
                {
                   new ParameterInfo("USER_CODE",AuthManager.AuthUserInfo.LoginName)
                };
                            DataSet dsConfig = WcfDataAccessHelper.ExecuteDataset(queryConfigSql, DataBaseName.CRM, new[]
                                                          {
                                                              "AO_AUTOMATIC_BASE"
                                                          }, configInfos);
                            // When this finds no row, the method ends without setting any main
                            // page for the user.
                            if (dsConfig != null && dsConfig.Tables.Count > 0 && dsConfig.Tables[0].Rows.Count > 0)
                            {
                                UcArbitrationOfficeUser uc = new UcArbitrationOfficeUser();
                                FrmMainBase.SetMainPageUc(uc);
                            }
                        }
                        else
                        {
                            // The TYPE filter is fixed, so only district-configuration entries
                            // whose CODE equals the user's station id match.
                            string queryConfigSql = @"SELECT TYPE,CODE,NAME FROM AO_DICT WHERE CODE=:CODE AND DELETE_TAG='N' AND TYPE='ConfigurationManagementDistrict'";
                            List<ParameterInfo> configInfos = new List<ParameterInfo> 
                {
                   new ParameterInfo("CODE",AuthManager.AuthUserInfo.StationId)
                };
                            DataSet dsConfig = WcfDataAccessHelper.ExecuteDataset(queryConfigSql, DataBaseName.CRM, new[]
                                                          {
                                                              "AO_DICT"
                                                          }, configInfos);
                            if (dsConfig != null && dsConfig.Tables.Count > 0 && dsConfig.Tables[0].Rows.Count > 0)
                            {
                                UcArbitrationOfficeUser uc = new UcArbitrationOfficeUser();
                                FrmMainBase.SetMainPageUc(uc);
                            }
                        }
                    }
                    #endregion
                }
                else
                {
                    UcStationMainTotal ucMainPage = new UcStationMainTotal();
                    FrmMainBase.SetMainPageUc(ucMainPage);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the queries or from creating the controls are handled here, so
                // startup carries on without a main page.
                CommonUI.HandleUIException(ex);
                OnMessage("初始化首页发生了错误");
            }
        }

        /// <summary>
        /// 取一条内勤配置：先取升级客户对象，其次取BEFORE_OR_BACK为0的，否则取第一条
        /// </summary>
        /// <param name="dataTable">一个用户多个角色多条数据</param>
        /// <returns></returns>
        private DataRow GetDataRow(DataTable dataTable)
        {

            // Null or an empty table gives null; Do only calls this after checking that rows
            // exist.
            if (dataTable != null && dataTable.Rows.Count > 0)
            {

                //先判断有没有升级客户对象如果有以他为主
                foreach (DataRow item in dataTable.Rows)
                {
                    // The first pass returns the first upgrade row, even if a front row comes
                    // before it.
                    if (item["COMPLAINT_TYPE"].ToString() == ((int)ContactObjectType.UPGRADE).ToString())
                    {
                        return item;
                    }
                }
                foreach (DataRow item in dataTable.Rows)
                {
                    // The second pass compares against the literal "0", not against an enum value;
                    // for rows [back, "0"] with no upgrade, the second row is returned.
                    if (item["BEFORE_OR_BACK"].ToString() == "0")
                    {
                        return item;
                    }
                }
                // With no upgrade row and no "0" row, the first row decides.
                return dataTable.Rows[0];
            }
            return null;
        }
    }


}
