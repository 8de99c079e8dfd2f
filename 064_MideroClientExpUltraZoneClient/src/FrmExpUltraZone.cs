/*
 * Queries, exports, imports and bills over-zone fees on two tabs: a per-settlement-customer
 * summary in gvSum, paged by pagerControl1, and a per-waybill detail list in gvExpULtraZone, paged
 * by pagerControl2. Each pager's LoadData handler checks the date range, rebuilds the shared
 * critertion field from the filters and the user's station, calls ExpUltraZoneBll, and fills
 * display names from the account and station lists copied in Form1_Load. Export, bill creation and
 * the settlement-code dialog reuse whatever critertion the last load left, so they act on the most
 * recent query's filters. Double-clicking a summary row sets isDouble and setCode and reloads the
 * detail tab for that customer; the Query button clears isDouble. Import reads an xlsx, checks its
 * rows locally, sends the accepted ones to the server and writes rejected rows to a timestamped
 * workbook beside the source file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Midero.BLL;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using Midero.Cache;
using Midero.Client.Common;
using Midero.Client.WaybillSelect;
using Midero.Common;
using Midero.Entity;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;
using CoreManager = NORRAREL.Framework.Client.CoreManager;

namespace Midero.Client.ExpUltraZoneClient
{
    /// <summary>
    /// The View attribute ties this form to the given route string in the NORRAREL CoreManager
    /// framework.
    /// </summary>
    [CoreManager.View("/ExpUltraZone/ExpUltraZoneQuery")]
    public class FrmExpUltraZone : FrmBase
    {
        /// <summary>
        /// Business-layer gateway created in Form1_Load; every query, export, bill and import call
        /// goes through it, so none of those handlers can work before the form has loaded.
        /// </summary>
        ExpUltraZoneBll _bll;
        /// <summary>
        /// Criteria shared by all handlers. Each pager load replaces it with a new instance,
        /// exports send it as is with their own paging, CreateBill adds lstSettCode and billUser,
        /// and the edit dialog's closing handler overwrites SettCode. Form1_Load sets it to an
        /// empty instance.
        /// </summary>
        ExpUltraZoneCritertion critertion;
        /// <summary>
        /// Progress window that DataTableToObject creates for each import; btnImport_Click closes
        /// it after that method returns, on both its null and non-null results.
        /// </summary>
        Common.CustomForm.CusProgressBarControlForm _progressBar;
        /// <summary>
        /// List of cached salesman accounts, copied once at load; every code-to-name lookup for
        /// settlement, material, employee, customer and billing codes scans it, so accounts added
        /// to the cache later show no name until the form is reopened.
        /// </summary>
        private List<LhSalesmanAccount> accountResult;
        /// <summary>
        /// List of cached organizations, copied once at load, used only to resolve createOrgName
        /// and sourceBranchName in detail rows.
        /// </summary>
        private List<LhStationInfo> stationResult;
        /// <summary>
        /// Code of the last double-clicked summary row; read only by pagerControl2_LoadData while
        /// isDouble is true.
        /// </summary>
        private string setCode;
        /// <summary>
        /// True after a summary-row double-click, false after the Query button; chooses which
        /// criteria branch the detail loader builds.
        /// </summary>
        private bool isDouble;
        
        /// <summary>
        /// Presets the pickers to roughly the last 30 days: start from the date 30 days back via
        /// FormatBeginTime, end from now via FormatEndTimeMs. The loaders reject spans longer than
        /// 31 days.
        /// </summary>
        public FrmExpUltraZone()
        {
            InitializeComponent();
            dpkStart.Text = UtilityHelper.FormatBeginTime(DateTime.Now.Date.AddDays(-30));
            dpkEnd.Value = DateTime.Parse(UtilityHelper.FormatEndTimeMs(DateTime.Now));
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Both fields must exist before any pager or button handler runs, because every one of
            // them reads _bll or critertion.
            _bll = new Midero.BLL.ExpUltraZoneBll();
            critertion = new ExpUltraZoneCritertion();
            CoreManager.GridViewHelper.InitGridView(gvExpULtraZone);
            CoreManager.GridViewHelper.InitGridView(gvSum);
            autotxtSettCode.ItemSelected += autotxtSettCode_ItemSelected;
            autotxtSettCode.EditValueChanged += autotxtSettCode_EditValueChanged;
            // The Option column's button is wired here rather than in InitializeComponent, unlike
            // resbtnExpress.
            repositoryItembuttonOption.ButtonClick += repositoryItembuttonOption_ButtonClick;
            // Sets up the settlement-customer box; the item it passes to ItemSelected is read
            // below as a DataRowView with name and code columns.
            AutoCompleteHelper.InitAccountAuto(autotxtSettCode);
            accountResult = CacheEntity.SalesmanAccounts.Values.Cast<LhSalesmanAccount>().ToList();
            stationResult = CacheEntity.Orginzations.Values.Cast<LhStationInfo>().ToList();
            
        }

        /// <summary>
        /// A picked row puts its name in Text and its code in Tag. Tag is set after Text, so if the
        /// Text change raises EditValueChanged and clears Tag, the code set afterwards still
        /// stands. Any other selection clears Tag.
        /// </summary>
        void autotxtSettCode_ItemSelected(object obj)
        {
            DataRowView rowView = obj as DataRowView;
            if (rowView != null)
            {
                autotxtSettCode.Text = rowView["name"] as string;
                autotxtSettCode.Tag = rowView["code"] as string;
            }
            else
            {
                autotxtSettCode.Tag = null;
            }
        }

        void autotxtSettCode_EditValueChanged(object sender, EventArgs e)
        {
            // Any edit clears the code, so the loaders filter by settlement customer only after a
            // pick from the list; typed text alone applies no customer filter.
            autotxtSettCode.Tag = null;
        }

        /// <summary>
        /// 查询汇总数据
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalRecords"></param>
        /// <returns></returns>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            // Hiding first closes any progress window left from an earlier call before the new one
            // opens.
            HideProgress();
            ShowProgress(MideroResource.LoadingPleaseWait);
            try
            {
                // Both checks return null with zero records and make no server call. A span of 31
                // days and one second gives TotalDays just over 31 and is rejected; exactly 31
                // days passes.
                if (dpkStart.Value > dpkEnd.Value)
                {
                    HideProgress();
                    CommonUI.ShowNoticeMessageBox("开始时间不能晚于结束时间！");
                    totalRecords = 0;
                    return null;
                }

                if ((dpkEnd.Value - dpkStart.Value).TotalDays > 31)
                {
                    HideProgress();
                    CommonUI.ShowNoticeMessageBox("时间跨度最大31天！");
                    totalRecords = 0;
                    return null;
                }

                // A fresh instance each load drops any SettCode, lstSettCode or billUser left by
                // the edit dialog or bill creation.
                critertion = new ExpUltraZoneCritertion()
                                 {
                                     StartTime = dpkStart.Value,
                                     EndTime = dpkEnd.Value
                                 };
                if (autotxtSettCode.Tag != null && !string.IsNullOrEmpty(autotxtSettCode.Tag.ToString()))
                {
                    critertion.SettCode = autotxtSettCode.Tag.ToString().Trim();
                }

                // Fixed filters: the logged-in user's station, the audited status sent as its
                // numeric string, the plain-query mode and queryType 1.
                critertion.createOrg = AuthManager.AuthUserInfo.StationId;
                critertion.BillStatus = ((int)ExpUltraZoneWaybillStatus.已审核).ToString();
                critertion.iDoubleClick = (int)ExpQueryParameter.查询;
                critertion.queryType = 1;
                var request = new BasePageReq<ExpUltraZoneCritertion>
                                  {
                                      critertion = critertion,
                                     pageSize = pageSize,
                                      pageIndex = pageIndex,
                                  };
                // Menu, action and module names identify the call; the summary uses Query, and the
                // detail loader uses QueryDetails.
                request.menuName =MenuNameType.EXP_ZONE_QUERY.ToString ();
                request.actionName = MideroActionType.Query;
                request.moduleName = ModelType.BLL.ToString ();
                string error = string.Empty;
                // The server reports failure through the ref string. A non-empty error shows a
                // notice and falls through to the shared exit below, which returns null with zero
                // records.
                ResultMap resMap = _bll.GetUltraZoneSum(request, ref error);
                if (!string.IsNullOrEmpty(error))
                {
                    CommonUI.ShowNoticeMessageBox(error);
                }
                else
                {
                    ExpUltraZoneClientResp resp = resMap.GetDefaultData<ExpUltraZoneClientResp>();
                    totalRecords = resp.totalRecords;
                    int pageCount = resp.totalPageCount;
                    List<ExpUltraZoneClientInfo> data = resp.objLst;

                    foreach (var salesman in data)
                    {
                        // FirstOrDefault scans the cached accounts; an unknown code leaves Name
                        // null, and the grid shows an empty cell.
                        salesman.Name = accountResult.FirstOrDefault(l => l.code == salesman.code)?.name;
                    }
                    // The pager is bound to the same binding source; the list is also returned so
                    // the pager can take it.
                    bdsExpSum.DataSource = data;
                    gvSum.RefreshData();
                    HideProgress();
                    return data;
                }
               
            }
            catch (Exception ex)
            {
                HideProgress();
                // The exception's full text, not just its message, goes into the wrapped message,
                // and control then reaches the shared null return.
                CommonUI.HandleUIException(new Exception(string.Format("查询超区费失败！失败原因：{0}", ex)));
            }
            HideProgress();
            totalRecords = 0;
            return null;
        }
        /// <summary>
        /// 查询明细数据
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalRecords"></param>
        /// <returns></returns>
        private object pagerControl2_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            HideProgress();
            ShowProgress(MideroResource.LoadingPleaseWait);
            try
            {
                // Same range checks as the summary loader; the detail query is rejected under the
                // same conditions.
                if (dpkStart.Value > dpkEnd.Value)
                {
                    HideProgress();
                    CommonUI.ShowNoticeMessageBox("开始时间不能晚于结束时间！");
                    totalRecords = 0;
                    return null;
                }

                if ((dpkEnd.Value - dpkStart.Value).TotalDays > 31)
                {
                    HideProgress();
                    CommonUI.ShowNoticeMessageBox("时间跨度最大31天！");
                    totalRecords = 0;
                    return null;
                }

                critertion = new ExpUltraZoneCritertion()
                {
                    StartTime = dpkStart.Value,
                    EndTime = dpkEnd.Value
                };
                // Drill-down branch: the typed customer box is ignored and the material, employee,
                // billing and customer filters are blanked. SettCode comes from the double-clicked
                // row, and iDoubleClick tells the server whether that code is empty or not.
                if (isDouble)
                {
                    critertion.MatCode = string.Empty;
                    critertion.EmpCode = string.Empty;
                    critertion.BillingCode = string.Empty;
                    critertion.CustomerCode = string.Empty;
                    critertion.SettCode = setCode;
                    if (string.IsNullOrEmpty(setCode))
                    {
                        critertion.iDoubleClick = (int) ExpQueryParameter.都为空;
                    }
                    else
                    {
                        critertion.iDoubleClick = (int) ExpQueryParameter.结算客户不为空;
                    }
                    critertion.queryType = 1;
                    critertion.createOrg = AuthManager.AuthUserInfo.StationId;
                    critertion.BillStatus = ((int)ExpUltraZoneWaybillStatus.已审核).ToString();
                }
                else
                {
                    // Normal branch, built like the summary query: the customer filter comes only
                    // from the picked code in Tag.
                    if (autotxtSettCode.Tag != null && !string.IsNullOrEmpty(autotxtSettCode.Tag.ToString()))
                        critertion.SettCode = autotxtSettCode.Tag.ToString().Trim();
                    critertion.createOrg = AuthManager.AuthUserInfo.StationId;
                    critertion.BillStatus = ((int)ExpUltraZoneWaybillStatus.已审核).ToString();
                    critertion.iDoubleClick = (int)ExpQueryParameter.查询;
                    critertion.queryType = 1;
                }
                
                var request = new BasePageReq<ExpUltraZoneCritertion>
                {
                    critertion = critertion,
                    pageSize = pageSize,
                    pageIndex = pageIndex,
                };
                request.menuName = MenuNameType.EXP_ZONE_QUERY.ToString();
                request.actionName = MideroActionType.QueryDetails;
                request.moduleName = ModelType.BLL.ToString();
                string error = string.Empty;
                ResultMap resMap = _bll.GetUltraZoneDetails(request, ref error);
                if (!string.IsNullOrEmpty(error))
                {
                    CommonUI.ShowNoticeMessageBox(error);
                }
                else
                {
                    ExpUltraZoneClientResp resp = resMap.GetDefaultData<ExpUltraZoneClientResp>();
                    totalRecords = resp.totalRecords;
                    int pageCount = resp.totalPageCount;
                    List<ExpUltraZoneClientInfo> data = resp.objLst;

                    // Ten names are resolved per row: eight from accounts (settlement, material,
                    // employee, customer, billing and the three material-belong codes) and two
                    // from stations. Each is a linear scan, so a page of 50 rows makes 500 scans
                    // of the cached lists.
                    foreach (var salesman in data)
                    {
                        salesman.settName = accountResult.FirstOrDefault(l => l.code == salesman.settCode)?.name;
                        salesman.createOrgName = stationResult.FirstOrDefault(l => l.code == salesman.createOrgCode)?.name;
                        salesman.sourceBranchName = stationResult.FirstOrDefault(l => l.code == salesman.sourceBranchCode)?.name;
                        salesman.matName = accountResult.FirstOrDefault(l => l.code == salesman.matCode)?.name;
                        salesman.empName = accountResult.FirstOrDefault(l => l.code == salesman.empCode)?.name;
                        salesman.customerName = accountResult.FirstOrDefault(l => l.code == salesman.customerCode)?.name;
                        salesman.billingName = accountResult.FirstOrDefault(l => l.code == salesman.billingCode)?.name;
                        salesman.matBelongEmpName = accountResult.FirstOrDefault(l => l.code == salesman.matBelongEmp)?.name;
                        salesman.matBelongCusName = accountResult.FirstOrDefault(l => l.code == salesman.matBelongCus)?.name;
                        salesman.matBelongSellName = accountResult.FirstOrDefault(l => l.code == salesman.matBelongSell)?.name;
                    }
                    bdsExpULtraZone.DataSource = data;
                    gvExpULtraZone.RefreshData();
                    HideProgress();
                    return data;
                }

            }
            catch (Exception ex)
            {
                HideProgress();
                CommonUI.HandleUIException(new Exception(string.Format("查询超区费失败！失败原因：{0}", ex)));
            }
            HideProgress();
            totalRecords = 0;
            return null;
        }
        /// <summary>
        /// 查询超区费
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Clearing isDouble makes the detail tab use the typed filter again. Only the active
            // tab reloads; the other keeps its old rows. Bill creation and import also call this
            // with null arguments.
            isDouble = false;
            if (xtraTabControl1.SelectedTabPageIndex == 0)
            {
                pagerControl1.Visible = true;
                pagerControl1.ReLoadData();
            }

            else if (xtraTabControl1.SelectedTabPageIndex == 1)
            {
                pagerControl2.Visible = true;
                pagerControl2.ReLoadData();
            }
        }

        /// <summary>
        /// 修改超区费订单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItembuttonOption_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // The button acts on the focused detail row; no row does nothing.
                var model = gvExpULtraZone.GetFocusedRow() as ExpUltraZoneClientInfo;
                if (model == null)
                    return;
                //填写修改结算客户的表单
                FrmUltraZoneModifySettCode frmSettCode = new FrmUltraZoneModifySettCode(model);
                // ShowDialog blocks until the dialog closes, so this handler has run by the time
                // it returns. The detail reload happens only when the dialog reports isSuccess;
                // that reload rebuilds critertion, so the copied SettCode remains only if it is
                // skipped.
                frmSettCode.FormClosing += (s, e1) =>
                {
                    critertion.SettCode = model.settCode;
                    //关闭后刷新超区费明细列表
                    if (frmSettCode.isSuccess)
                    {
                        pagerControl2.Visible = true;
                        pagerControl2.ReLoadData();
                    }
                };
                frmSettCode.ShowDialog();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void btnDownLoadTem_Click(object sender, EventArgs e)
        {

            try
            {
                // Copies the bundled template from the UltraZone/template folder under the startup
                // directory to the chosen path, overwriting any file there. A missing source
                // throws and is reported by the catch.
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = @"excel(*.xlsx)|*.xlsx";
                sfd.FileName = "超区费报表模板.xlsx";
                sfd.RestoreDirectory = true;
                DialogResult res = sfd.ShowDialog();
                if (DialogResult.OK == res)
                {
                    File.Copy(Application.StartupPath + @"//UltraZone//template//UltraZone.xlsx", sfd.FileName, true);
                    CommonUI.ShowNoticeMessageBox("下载模板成功！");
                }
            }
            catch (Exception exception)
            {
                CommonUI.HandleUIException(exception);
            }
        }


        private void btnExport_Click(object sender, EventArgs e)
        {
            // Both names start with the same timestamp; excelPath is used by the detail export and
            // excelPath1 by the summary export.
            string excelPath = CoreManager.UtilityHelper.FormatExportTime(DateTime.Now) + "_按单号超区费.xlsx";
            string excelPath1 = CoreManager.UtilityHelper.FormatExportTime(DateTime.Now) + "_按客户超区费.xlsx";
            if (xtraTabControl1.SelectedTabPageIndex == 0)
            {
                // An empty grid is taken to mean no query has run, so nothing is exported.
                if (gvSum.RowCount == 0)
                {
                    CommonUI.ShowNoticeMessageBox("没有需要导出的数据，请先查询！");
                    return;
                }
                string fileName = new SaveFileDialog
                {
                    Filter = @"excel(*.xlsx)|*.xlsx",
                    RestoreDirectory = true,
                    FileName = excelPath1
                }.FileName;

                try
                {
                    List<ExpUltraZoneClientInfo> resultlist = new List<ExpUltraZoneClientInfo>();
                    // Export pages reuse the current critertion with 2000 rows per request, so
                    // they follow the last load's filters and not the pager's page size.
                    var sendCriterias = new BasePageReq<ExpUltraZoneCritertion>
                    {
                        critertion = critertion,
                        pageSize = 2000,
                        pageIndex = 0
                    };
                    int pageIndex = 0;
                    int pageCount = 0;
                    sendCriterias.menuName = MenuNameType.EXP_ZONE_QUERY.ToString();
                    sendCriterias.actionName = MideroActionType.Export;
                    sendCriterias.moduleName = ModelType.BLL.ToString();
                    ShowProgress(string.Format("报表下载中，请耐心等待...."));
                    // pageIndex holds the last page the server returned. With totalPageCount 3,
                    // pages 1, 2 and 3 are requested, and the loop stops once the response reports
                    // page 3. With zero pages, one request is made and the loop ends.
                    do
                    {
                        // versionNoLog carries the previous page number, 0 on the first request.
                        sendCriterias.versionNoLog = pageIndex;
                        sendCriterias.pageIndex = pageIndex + 1;
                        string errorInfo = string.Empty;
                        ResultMap resMap = _bll.GetUltraZoneSum(sendCriterias, ref errorInfo);
                        if (!string.IsNullOrEmpty(errorInfo))
                        {
                            HideProgress();
                            CommonUI.ShowNoticeMessageBox(errorInfo);
                            return;
                        }
                        ExpUltraZoneClientResp resp = resMap.GetDefaultData<ExpUltraZoneClientResp>();
                        // The loop follows the page number and count the server sends back, not a
                        // local counter.
                        pageIndex = resp.pageIndex;
                        pageCount = resp.totalPageCount;
                        List<ExpUltraZoneClientInfo> data = resp.objLst;

                        if (data != null && data.Count > 0)
                        {
                            foreach (var salesman in data)
                            {
                                salesman.Name = accountResult.FirstOrDefault(l => l.code == salesman.code)?.name;
                            }

                            // A customer split across a page boundary is kept once: if the last
                            // collected row has code A and the new page starts with code A, that
                            // first row is dropped before appending.
                            if (resultlist != null && resultlist.Count > 0)
                            {
                                if (resultlist[resultlist.Count - 1].code == data[0].code)
                                {
                                    data.Remove(data[0]);
                                }
                            }
                            resultlist.AddRange(data);
                        }
                    } while (pageIndex < pageCount);

                    HideProgress();
                    // Rows are written with gvSum's columns; the helper's result decides whether
                    // the success notice appears.
                    if (DataGridHelper.Export(resultlist, gvSum, fileName, "", false))
                    {
                        CommonUI.ShowNoticeMessageBox("文件导出成功！");
                    }
                }
                catch (Exception ex)
                {
                    HideProgress();
                    CommonUI.HandleUIException(ex);
                    CommonUI.ShowNoticeMessageBox("文件导出失败！");
                }
            }
            else
            {
                // The detail export shows no progress window and skips the boundary check, so
                // every returned row is kept.
                if (gvExpULtraZone.RowCount == 0)
                {
                    CommonUI.ShowNoticeMessageBox("没有需要导出的数据，请先查询！");
                    return;
                }

                try
                {
                    List<ExpUltraZoneClientInfo> resultlist = new List<ExpUltraZoneClientInfo>();
                    var sendCriterias = new BasePageReq<ExpUltraZoneCritertion>
                    {
                        critertion = critertion,
                        pageSize = 2000,
                        pageIndex = 0
                    };
                    int pageIndex = 0;
                    int pageCount = 0;
                    sendCriterias.menuName = MenuNameType.EXP_ZONE_QUERY.ToString();
                    sendCriterias.actionName = MideroActionType.ExportDetails;
                    sendCriterias.moduleName = ModelType.BLL.ToString();
                    do
                    {
                        sendCriterias.versionNoLog = pageIndex;
                        sendCriterias.pageIndex = pageIndex + 1;
                        string errorInfo = string.Empty;
                        ResultMap resMap = _bll.GetUltraZoneDetails(sendCriterias, ref errorInfo);
                        if (!string.IsNullOrEmpty(errorInfo))
                        {
                            CommonUI.ShowNoticeMessageBox(errorInfo);
                            return;
                        }
                        ExpUltraZoneClientResp resp = resMap.GetDefaultData<ExpUltraZoneClientResp>();
                        pageIndex = resp.pageIndex;
                        pageCount = resp.totalPageCount;
                        List<ExpUltraZoneClientInfo> data = resp.objLst;


                        // An empty or null page adds nothing, but the loop still continues on the
                        // returned counters.
                        if (data != null && data.Count > 0)
                        {
                            foreach (var salesman in data)
                            {
                                salesman.settName = accountResult.FirstOrDefault(l => l.code == salesman.settCode)?.name;
                                salesman.createOrgName = stationResult.FirstOrDefault(l => l.code == salesman.createOrgCode)?.name;
                                salesman.sourceBranchName = stationResult.FirstOrDefault(l => l.code == salesman.sourceBranchCode)?.name;
                                salesman.matName = accountResult.FirstOrDefault(l => l.code == salesman.matCode)?.name;
                                salesman.empName = accountResult.FirstOrDefault(l => l.code == salesman.empCode)?.name;
                                salesman.customerName = accountResult.FirstOrDefault(l => l.code == salesman.customerCode)?.name;
                                salesman.billingName = accountResult.FirstOrDefault(l => l.code == salesman.billingCode)?.name;
                                salesman.matBelongEmpName = accountResult.FirstOrDefault(l => l.code == salesman.matBelongEmp)?.name;
                                salesman.matBelongCusName = accountResult.FirstOrDefault(l => l.code == salesman.matBelongCus)?.name;
                                salesman.matBelongSellName = accountResult.FirstOrDefault(l => l.code == salesman.matBelongSell)?.name;
                            }
                            resultlist.AddRange(data);
                        }
                    } while (pageIndex < pageCount);

                    // With an empty filePath, DataGridHelper.Export asks for the target in its own
                    // save dialog, offering this generated name. The summary export takes its name
                    // from an unopened SaveFileDialog.
                    if (DataGridHelper.Export(resultlist, gvExpULtraZone, excelPath, "", false))
                    {
                        CommonUI.ShowNoticeMessageBox("文件导出成功！");
                    }
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                    CommonUI.ShowNoticeMessageBox("文件导出失败！");
                }
            }
        }

        /// <summary>
        /// 生成明细账单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCreateBill_Click(object sender, EventArgs e)
        {
            
            try
            {
                // Selection comes from the check-box column that the designer enables on gvSum.
                if (gvSum.GetSelectedRows().Count() == 0)
                {
                    CommonUI.ShowNoticeMessageBox("请选择要生成账单的账单！");
                    return;
                }

                List<string> codeList = new List<string>();
                List<ExpUltraZoneClientInfo> cancelList = new List<ExpUltraZoneClientInfo>();
                // Collects distinct non-empty customer codes from the selected rows: three rows
                // with codes A, A and B give [A, B] and a count of 2 in the prompt.
                foreach (int gridRow in gvSum.GetSelectedRows())
                {
                    var rowInfo = gvSum.GetRow(gridRow) as ExpUltraZoneClientInfo;
                    if (rowInfo != null)
                    {
                        if (!string.IsNullOrEmpty(rowInfo.code))
                        {
                            if (!codeList.Contains(rowInfo.code))
                            {
                                codeList.Add(rowInfo.code);
                            }
                        }
                    }
                }

                if (codeList.Count > 0)
                {
                    if (CommonUI.ShowQuestionMessageBox($@"本月已出账：{codeList.Count}个月结客户，确认生成账单?") == DialogResult.Yes)
                    {
                        try
                        {
                            ShowProgress("正在生成账单，请耐心等待...");
                            // Adds the codes and the user to the shared critertion, so the bill
                            // covers the current query's date range and station. The query rerun
                            // in finally rebuilds critertion afterwards.
                            critertion.lstSettCode = codeList;
                            critertion.billUser = AuthManager.AuthUserInfo.UserCode;
                            bool isSuccess = _bll.CreateBill(critertion);
                            HideProgress();
                            CommonUI.ShowNoticeMessageBox(isSuccess ? "账单生成成功！" : "账单生成失败！");
                        }
                        catch (Exception ex)
                        {
                            CommonUI.HandleUIException(ex);
                            CommonUI.ShowErrorMessageBox(ex.Message);
                        }
                        finally
                        {
                            // Runs after success or failure: closes progress, reruns the query on
                            // the active tab and empties the detail grid's binding source.
                            HideProgress();
                            btnQuery_Click(null, null);
                            bdsExpULtraZone.DataSource = new List<ExpUltraZoneClientInfo>();
                        }
                    }
                }
                else
                {
                    // Reached when every selected row had an empty code.
                    CommonUI.ShowNoticeMessageBox("选择的月结客户汇总下没有记录，无法生成账单！");
                    return;
                }
               
                
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        /// <summary>
        /// 导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // The button stays disabled while an import runs; each exit path below turns it back
            // on.
            btnImport.Enabled = false;
            OpenFileDialog ofdExcel = new OpenFileDialog
            {
                Filter = @"excel(*.xlsx)|*.xlsx",
                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop),
                Multiselect = false
            };


            if (ofdExcel.ShowDialog() == DialogResult.Cancel)
            {
                btnImport.Enabled = true;
                return;
            }
            // Seconds since the Unix epoch in UTC; only used to make the reject file's name.
            TimeSpan ts = DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0);
            string filePath = ofdExcel.FileName;
            // Only the extension is read, lowercased, so a file named with .XLSX passes the check.
            FileInfo fileInfo = new FileInfo(Path.GetFileName(ofdExcel.FileName));

            string extInfo = fileInfo.Extension.ToLower();
            if (!@".xlsx".Equals(extInfo))
            {
                CommonUI.ShowErrorMessageBox("该文件不是xlsx类型！");
                btnImport.Enabled = true;
                return;

            }
            if (ofdExcel.SafeFileName != null)
            {
                // Convert.ToInt64 rounds, so TotalSeconds of 1234567890.6 gives a reject file
                // named TempFile_1234567891.xlsx in the source file's folder.
                string path = Path.GetDirectoryName(ofdExcel.FileName) + "/TempFile_" + Convert.ToInt64(ts.TotalSeconds) +
                              extInfo;
                DataTable dt = null;
                string errorInfo = null;
                // Row 0 of the resulting table is the spreadsheet's title row.
                if (AsposeUtil.ExcelFileToDataTable(filePath, out dt, out errorInfo))
                {

                    // Zero or one row means the sheet has at most the title row, so it counts as
                    // empty.
                    if (dt.Rows.Count == 0 || dt.Rows.Count == 1)
                    {
                        CommonUI.ShowNoticeMessageBox("您导入的模板是空文件！");
                        btnImport.Enabled = true;
                        return;
                    }
                    string showErrorInfo;
                    try
                    {
                        // A non-null result is the reject table; showErrorInfo is set on every
                        // return path.
                        DataTable dataTable = DataTableToObject(dt, path, out showErrorInfo);
                        if (dataTable != null)
                        {
                            if (_progressBar != null) _progressBar.Close();
                            string fileName = null;
                            // Rejects are written without a title row, since the reject table's
                            // first row already repeats the titles. On failure fileName carries
                            // the error text, and the return skips the summary notice while
                            // finally still runs.
                            if (!AsposeUtil.DataTableToExcelNoTitle(dataTable, path, ref fileName))
                            {
                                CommonUI.ShowNoticeMessageBox(fileName);
                                return;
                            }
                        }
                        else
                        {
                            if (_progressBar != null) _progressBar.Close();
                        }
                    }
                    finally
                    {
                        // Re-enables the button and reruns the query even if the steps above
                        // throw, so the grids show the imported state.
                        btnImport.Enabled = true;
                        btnQuery_Click(null, null);

                    }
                    CommonUI.ShowNoticeMessageBox(showErrorInfo);
                }
                else
                {
                    // The workbook could not be read; errorInfo holds the reader's message.
                    CommonUI.ShowNoticeMessageBox(errorInfo);
                }

            }
            btnImport.Enabled = true;
        }

        /// <summary>
        /// Three string columns, in the order used for the reject workbook.
        /// </summary>
        private DataTable FailDataTable()
        {
            DataTable dt = new DataTable();
            dt.Columns.AddRange(new[]{
                                              new DataColumn("运单号",typeof(string)),
                                              new DataColumn("超区费费结算客户",typeof(string)),
                                               new DataColumn("错误信息",typeof(string))});
            return dt;
        }

        private DataTable FailDataDetails(DataTable table, string wayBill, string usercode, string error)
        {
            // Appends one row and returns the same table instance, so callers can reassign without
            // effect.
            DataRow dr = table.NewRow();
            dr["运单号"] = wayBill;
            dr["超区费费结算客户"] = usercode;
            dr["错误信息"] = error;
            table.Rows.Add(dr);
            return table;
        }

        /// <summary>
        /// Checks the title row, then each data row, builds the accepted list, sends it to
        /// BindingSettObj and returns the reject table if any row failed, otherwise null.
        /// errorMessage carries the summary or the reason for stopping.
        /// </summary>
        private DataTable DataTableToObject(DataTable data, string filePath, out string errorMessage)
        {

            DataTable failTable = FailDataTable();
            int failnum = 0;
            int successNum = 0;
            // Column indexes stay 0 until the title scan finds their titles; the count checks
            // below stop the method if either title is missing.
            int _orderCodeIndex = 0;
            int _settCodeIndex = 0;
            int titleNum = 0;
            int codeNum = 0;
            string organCode = AuthManager.AuthUserInfo.StationId;
            // Progress range runs from 0 to the row count minus one, counting the title row.
            _progressBar = new Common.CustomForm.CusProgressBarControlForm(0, data.Rows.Count - 1, 1, 0, true, true);
            _progressBar.CusProgressBar.SetProcessText("正在导入超区费，请稍后......");
            _progressBar.Activate();
            _progressBar.Show();
            try
            {
                var sttParamList = new List<ExpUltraZoneClientInfo>();
                for (int i = 0; i < data.Rows.Count; i++)
                {
                    _progressBar.SetProgressBar(i + 1, i);
                    if (i == 0)
                    {
                        try
                        {
                            // Every column of row 0 is compared, trimmed and exact, with each
                            // title, and each title must appear exactly once: two waybill-number
                            // columns give codeNum 2 and are rejected like a missing one.
                            for (int j = 0; j < data.Columns.Count; j++)
                            {
                                string column = data.Rows[0][j].ToString().Trim();
                                if (!string.IsNullOrEmpty(column))
                                {
                                    if (@"运单号".Equals(column))
                                    {
                                        codeNum++;
                                        _orderCodeIndex = j;
                                    }
                                    else if (@"超区费客户".Equals(column))
                                    {
                                        titleNum++;
                                        _settCodeIndex = j;
                                    }
                                }
                            }
                            if (codeNum != 1)
                            {
                                errorMessage = @"模板中没有运单号或者模板格式不正确！";
                                return null;
                            }
                            if (titleNum != 1)
                            {
                                errorMessage = @"模板中没有超区费费客户或者模板格式不正确！";
                                return null;
                            }

                            // The limit counts the title row, so at most 9999 data rows pass.
                            if (data.Rows.Count > 10000)
                            {
                                errorMessage = @"导入数据超过上限10000个，请重新导入！";
                                return null;
                            }
                            // The reject table's first row repeats the titles because the workbook
                            // is written without a title row.
                            failTable = FailDataDetails(failTable, @"运单号", @"超区费客户", "");


                        }
                        catch (Exception)
                        {
                            // Any exception while reading the title row ends the import with a
                            // format message.
                            errorMessage = @"模板格式不正确！";
                            return null;
                        }

                        continue;
                    }

                    string orderCode = data.Rows[i][_orderCodeIndex].ToString().Trim();
                    string settCode = data.Rows[i][_settCodeIndex].ToString().Trim();
                    // Fully blank lines are skipped and counted neither as success nor failure.
                    if (string.IsNullOrEmpty(orderCode) && string.IsNullOrEmpty(settCode))
                        continue;

                    if (string.IsNullOrEmpty(orderCode))
                    {
                        failnum++;
                        failTable = FailDataDetails(failTable, orderCode, settCode, "运单号为空！");
                        continue;
                    }
                    // Checks run in this order and the first failure records the row: empty
                    // waybill, length 9 to 30 of ASCII letters and digits (an 8-character code
                    // fails here), IsLegalNumber, empty customer, then a repeat within the file.
                    Regex reg = new Regex("^[a-zA-Z0-9]+$");
                    if (orderCode.Length > 30 || orderCode.Length < 9 || !reg.IsMatch(orderCode))
                    {
                        failnum++;
                        failTable = FailDataDetails(failTable, orderCode, settCode, "运单号不符合要求！");
                        continue;
                    }

                    if (!CommonHelper.IsLegalNumber(orderCode))
                    {
                        failnum++;
                        failTable = FailDataDetails(failTable, orderCode, settCode, "运单号为非数字类型！");
                        continue;
                    }
                    if (string.IsNullOrEmpty(settCode))
                    {
                        failnum++;
                        failTable = FailDataDetails(failTable, orderCode, settCode, "超区费费结算客户为空！");
                        continue;
                    }
                    // Only accepted rows are compared, so if the first copy of a waybill was
                    // rejected, a later copy can still be accepted. A waybill on rows 2 and 5 is
                    // reported at row 5. Each check scans the list.
                    if (sttParamList.FirstOrDefault(l => l.waybillNo == orderCode) != null)//导入时有重复项
                    {
                        failnum++;
                        failTable = FailDataDetails(failTable, orderCode, settCode, "运单号在导入文件中重复出现！");
                        continue;
                    }
                    // Each accepted row is stamped with the user's station.
                    var sttParam = new ExpUltraZoneClientInfo()
                    {
                        createOrgCode = AuthManager.AuthUserInfo.StationId,
                        settCode = settCode,
                        waybillNo = orderCode,
                    };
                    sttParamList.Add(sttParam);
                }
                if (sttParamList.Count > 0)
                {
                    // The returned list holds the rows the server refused, each with its reason in
                    // remark.
                    List<ExpUltraZoneClientInfo> remarkList = _bll.BindingSettObj(sttParamList);
                    if (remarkList != null)
                    {
                        foreach (var info in remarkList)
                        {
                            failnum++;
                            failTable = FailDataDetails(failTable, info.waybillNo, info.settCode, info.remark);
                        }
                        // With 10 rows sent, 2 refused and 3 local failures, failnum is 5 and
                        // successNum is 8.
                        successNum = sttParamList.Count - remarkList.Count;
                        // Moves to the detail tab so the query rerun by the caller shows the
                        // imported rows.
                        xtraTabControl1.SelectedTabPageIndex = 1;
                        if (failnum > 0)
                        {
                            errorMessage = $@"超区费费导入成功{successNum}行,
导入失败{failnum}行,请到{filePath}目录下查看错误原因！";
                            return failTable;

                        }

                    }
                }
                else if (failnum > 0)
                {
                    errorMessage = $@"超区费费导入成功{successNum}行,
导入失败{failnum}行,请到{filePath}目录下查看错误原因！";
                    return failTable;
                }
                else
                {
                    // No data rows at all; nothing is sent and no reject file is written.
                    errorMessage = "模板中没有记录，请填写后导入！";
                    return null;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            // Reached when nothing failed, after a null server result, or after an exception
            // handled above; null means the caller writes no reject file.
            errorMessage = $@"超区费费导入成功{successNum}行，导入失败0行！";
            return null;
        }

        private void gvSum_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Two clicks on a summary row open its details: the detail tab is selected, isDouble
            // and setCode are set, and pagerControl2 reloads with that customer's code.
            if (e.Clicks == 2)//双击查看详情
            {
                try
                {
                    var model = gvSum.GetFocusedRow() as ExpUltraZoneClientInfo;
                    if (model == null)
                        return;

                    xtraTabControl1.SelectedTabPageIndex = 1;
                    isDouble = true;
                    setCode = model.code;
                    pagerControl2.ReLoadData();

                }
                catch (Exception exception)
                {

                    CommonUI.HandleUIException(exception);
                }

            }
        }

        private void resbtnExpress_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Passes the focused detail row, or null when there is none, to the track viewer.
            ExpUltraZoneClientInfo waybill = gvExpULtraZone.GetFocusedRow() as ExpUltraZoneClientInfo;
            ShowWaybillLifeCycle(waybill);
        }
        /// <summary>
        /// 显示轨迹
        /// </summary>
        /// <param name="lhBillingDetails"></param>
        public void ShowWaybillLifeCycle(ExpUltraZoneClientInfo lhBillingDetails)
        {

            // A null row does nothing; a row without a waybill number gets a notice.
            if (lhBillingDetails != null)
            {
                string waybillNo = lhBillingDetails.waybillNo;
                if (string.IsNullOrEmpty(waybillNo))
                {
                    CommonUI.ShowNoticeMessageBox("没有找到该运单相关记录！");
                    return;
                }
                try
                {
                    // Progress shows while GetInfo loads the track and is hidden before the modal
                    // dialog opens. The dialog appears only if GetInfo set isShow.
                    ShowProgress("正在查询运单轨迹，请稍后...");
                    var frmWaybill = new FrmWaybillSmall();
                    frmWaybill.GetInfo(waybillNo);
                    frmWaybill.Text = MideroResource.LifeCycle + waybillNo + MideroResource.WaybillQuery;
                    HideProgress();
                    if (frmWaybill.isShow)
                    {
                        //显示结果
                        frmWaybill.ShowDialog(this);
                    }

                }
                catch (Exception ex)
                {
                    HideProgress();
                    CommonUI.HandleUIException(ex);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer container's components before the base form's resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// Builds the layout. gvSum gets check-box multi-select, which bill creation reads, and its
        /// RowCellClick drives the drill-down. Each pager shares its grid's binding source and
        /// raises LoadData into its loader. The summary grid's amount, count and weight columns and
        /// the detail grid's amount and weight columns have sum footers, and the detail grid's
        /// waybill column has a count footer.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlTopCri = new DevExpress.XtraLayout.LayoutControl();
            this.btnDownLoadTem = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateBill = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.autotxtSettCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.dpkEnd = new System.Windows.Forms.DateTimePicker();
            this.dpkStart = new System.Windows.Forms.DateTimePicker();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.customText = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gcSum = new DevExpress.XtraGrid.GridControl();
            this.bdsExpSum = new System.Windows.Forms.BindingSource();
            this.gvSum = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSett_Code1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSett_name1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.LHPagerControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gcExpULtraZone = new DevExpress.XtraGrid.GridControl();
            this.bdsExpULtraZone = new System.Windows.Forms.BindingSource();
            this.gvExpULtraZone = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOption = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItembuttonOption = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colWaybill_No = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.resbtnExpress = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colSett_Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSett_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinal_Amt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDest_Weight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUz_Point = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExch_Waybill_No = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiver_Addr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDest_Content = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreate_Time = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSource_Org_Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSource_Org_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSource_Branch_Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSource_Branch_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMat_Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMat_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmp_Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmp_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomer_Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomer_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBilling_Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBilling_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatBelongEmp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatBelongEmpName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatBelongCus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatBelongCusName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatBelongSell = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatBelongSellName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pagerControl2 = new NORRAREL.Framework.Client.CoreManager.LHPagerControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlTopCri)).BeginInit();
            this.layoutControlTopCri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.autotxtSettCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsExpSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcExpULtraZone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsExpULtraZone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExpULtraZone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItembuttonOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resbtnExpress)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.layoutControlTopCri);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1342, 106);
            this.panelControl1.TabIndex = 0;
            // 
            // layoutControlTopCri
            // 
            this.layoutControlTopCri.AllowCustomization = false;
            this.layoutControlTopCri.Controls.Add(this.btnDownLoadTem);
            this.layoutControlTopCri.Controls.Add(this.btnExport);
            this.layoutControlTopCri.Controls.Add(this.btnImport);
            this.layoutControlTopCri.Controls.Add(this.btnCreateBill);
            this.layoutControlTopCri.Controls.Add(this.btnQuery);
            this.layoutControlTopCri.Controls.Add(this.autotxtSettCode);
            this.layoutControlTopCri.Controls.Add(this.dpkEnd);
            this.layoutControlTopCri.Controls.Add(this.dpkStart);
            this.layoutControlTopCri.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlTopCri.Location = new System.Drawing.Point(2, 2);
            this.layoutControlTopCri.Name = "layoutControlTopCri";
            this.layoutControlTopCri.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(365, 568, 250, 350);
            this.layoutControlTopCri.Root = this.layoutControlGroup1;
            this.layoutControlTopCri.Size = new System.Drawing.Size(1338, 102);
            this.layoutControlTopCri.TabIndex = 0;
            this.layoutControlTopCri.Text = "layoutControl1";
            // 
            // btnDownLoadTem
            // 
            this.btnDownLoadTem.Location = new System.Drawing.Point(657, 33);
            this.btnDownLoadTem.MaximumSize = new System.Drawing.Size(130, 23);
            this.btnDownLoadTem.MinimumSize = new System.Drawing.Size(130, 23);
            this.btnDownLoadTem.Name = "btnDownLoadTem";
            this.btnDownLoadTem.Size = new System.Drawing.Size(130, 23);
            this.btnDownLoadTem.StyleController = this.layoutControlTopCri;
            this.btnDownLoadTem.TabIndex = 10;
            this.btnDownLoadTem.Text = "下载导入模板";
            this.btnDownLoadTem.ToolTip = "下载超区费导入模板";
            this.btnDownLoadTem.Click += new System.EventHandler(this.btnDownLoadTem_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(556, 60);
            this.btnExport.MaximumSize = new System.Drawing.Size(87, 23);
            this.btnExport.MinimumSize = new System.Drawing.Size(87, 23);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(87, 23);
            this.btnExport.StyleController = this.layoutControlTopCri;
            this.btnExport.TabIndex = 9;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(455, 60);
            this.btnImport.MaximumSize = new System.Drawing.Size(87, 23);
            this.btnImport.MinimumSize = new System.Drawing.Size(87, 23);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(87, 23);
            this.btnImport.StyleController = this.layoutControlTopCri;
            this.btnImport.TabIndex = 9;
            this.btnImport.Text = "导入";
            this.btnImport.ToolTip = "导入";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnCreateBill
            // 
            this.btnCreateBill.Location = new System.Drawing.Point(556, 33);
            this.btnCreateBill.MaximumSize = new System.Drawing.Size(87, 23);
            this.btnCreateBill.MinimumSize = new System.Drawing.Size(87, 23);
            this.btnCreateBill.Name = "btnCreateBill";
            this.btnCreateBill.Size = new System.Drawing.Size(87, 23);
            this.btnCreateBill.StyleController = this.layoutControlTopCri;
            this.btnCreateBill.TabIndex = 9;
            this.btnCreateBill.Text = "生成账单";
            this.btnCreateBill.Click += new System.EventHandler(this.btnCreateBill_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(455, 33);
            this.btnQuery.MaximumSize = new System.Drawing.Size(87, 23);
            this.btnQuery.MinimumSize = new System.Drawing.Size(87, 23);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(87, 23);
            this.btnQuery.StyleController = this.layoutControlTopCri;
            this.btnQuery.TabIndex = 8;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // autotxtSettCode
            // 
            this.autotxtSettCode.ItemCount = 0;
            this.autotxtSettCode.Location = new System.Drawing.Point(301, 33);
            this.autotxtSettCode.MaximumSize = new System.Drawing.Size(150, 20);
            this.autotxtSettCode.MinimumSize = new System.Drawing.Size(150, 20);
            this.autotxtSettCode.Name = "autotxtSettCode";
            this.autotxtSettCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.autotxtSettCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autotxtSettCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autotxtSettCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.autotxtSettCode.SelectAll = false;
            this.autotxtSettCode.SelectItem = null;
            this.autotxtSettCode.SelectValue = null;
            this.autotxtSettCode.Size = new System.Drawing.Size(150, 20);
            this.autotxtSettCode.StyleController = this.layoutControlTopCri;
            this.autotxtSettCode.TabIndex = 6;
            this.autotxtSettCode.TriggersEnabled = true;
            // 
            // dpkEnd
            // 
            this.dpkEnd.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dpkEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpkEnd.Location = new System.Drawing.Point(91, 57);
            this.dpkEnd.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.dpkEnd.MaximumSize = new System.Drawing.Size(155, 20);
            this.dpkEnd.MinDate = new System.DateTime(2016, 1, 1, 0, 0, 0, 0);
            this.dpkEnd.MinimumSize = new System.Drawing.Size(155, 20);
            this.dpkEnd.Name = "dpkEnd";
            this.dpkEnd.Size = new System.Drawing.Size(155, 20);
            this.dpkEnd.TabIndex = 5;
            // 
            // dpkStart
            // 
            this.dpkStart.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dpkStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpkStart.Location = new System.Drawing.Point(91, 33);
            this.dpkStart.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.dpkStart.MaximumSize = new System.Drawing.Size(155, 20);
            this.dpkStart.MinDate = new System.DateTime(2016, 1, 1, 0, 0, 0, 0);
            this.dpkStart.MinimumSize = new System.Drawing.Size(155, 20);
            this.dpkStart.Name = "dpkStart";
            this.dpkStart.Size = new System.Drawing.Size(155, 20);
            this.dpkStart.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1338, 102);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "查询条件";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.customText,
            this.layoutControlItem5,
            this.emptySpaceItem4,
            this.layoutControlItem2,
            this.layoutControlItem6,
            this.emptySpaceItem1,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.emptySpaceItem3,
            this.layoutControlItem10,
            this.emptySpaceItem2,
            this.emptySpaceItem5,
            this.emptySpaceItem6});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1338, 102);
            this.layoutControlGroup2.Text = "查询条件";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.dpkStart;
            this.layoutControlItem1.CustomizationFormText = "开始时间";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(236, 24);
            this.layoutControlItem1.Text = "开始时间：";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // customText
            // 
            this.customText.Control = this.autotxtSettCode;
            this.customText.CustomizationFormText = "结算客户";
            this.customText.Location = new System.Drawing.Point(236, 0);
            this.customText.Name = "customText";
            this.customText.Size = new System.Drawing.Size(205, 24);
            this.customText.Text = "结算客户";
            this.customText.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnQuery;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(441, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(91, 27);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(777, 23);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(537, 36);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.dpkEnd;
            this.layoutControlItem2.CustomizationFormText = "结束时间";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(441, 35);
            this.layoutControlItem2.Text = "结束时间：";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnCreateBill;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(542, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(91, 27);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(532, 0);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(10, 26);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 26);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 26);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btnImport;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(441, 27);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(91, 32);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.btnExport;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(542, 27);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(91, 32);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(777, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(537, 23);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.btnDownLoadTem;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(643, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(134, 59);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(532, 26);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 33);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(633, 0);
            this.emptySpaceItem5.MaxSize = new System.Drawing.Size(10, 26);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(10, 26);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(10, 26);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(633, 26);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(10, 33);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.xtraTabControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 106);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1342, 504);
            this.panelControl2.TabIndex = 1;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1338, 500);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gcSum);
            this.xtraTabPage1.Controls.Add(this.pagerControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1332, 471);
            this.xtraTabPage1.Text = "汇总";
            // 
            // gcSum
            // 
            this.gcSum.DataSource = this.bdsExpSum;
            this.gcSum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSum.Location = new System.Drawing.Point(0, 0);
            this.gcSum.MainView = this.gvSum;
            this.gcSum.Name = "gcSum";
            this.gcSum.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.gcSum.Size = new System.Drawing.Size(1332, 440);
            this.gcSum.TabIndex = 0;
            this.gcSum.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSum});
            // 
            // bdsExpSum
            // 
            this.bdsExpSum.DataSource = typeof(Midero.Entity.ExpUltraZoneClientInfo);
            // 
            // gvSum
            // 
            this.gvSum.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSett_Code1,
            this.colSett_name1,
            this.colSumAmount,
            this.colSumCount,
            this.colSumWeight});
            this.gvSum.GridControl = this.gcSum;
            this.gvSum.Name = "gvSum";
            this.gvSum.OptionsSelection.MultiSelect = true;
            this.gvSum.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvSum.OptionsView.ShowFooter = true;
            this.gvSum.OptionsView.ShowGroupPanel = false;
            this.gvSum.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvSum_RowCellClick);
            // 
            // colSett_Code1
            // 
            this.colSett_Code1.AppearanceCell.Options.UseTextOptions = true;
            this.colSett_Code1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSett_Code1.AppearanceHeader.Options.UseTextOptions = true;
            this.colSett_Code1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSett_Code1.Caption = "结算客户编码";
            this.colSett_Code1.FieldName = "code";
            this.colSett_Code1.Name = "colSett_Code1";
            this.colSett_Code1.OptionsColumn.AllowEdit = false;
            this.colSett_Code1.OptionsColumn.AllowFocus = false;
            this.colSett_Code1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colSett_Code1.Visible = true;
            this.colSett_Code1.VisibleIndex = 1;
            this.colSett_Code1.Width = 261;
            // 
            // colSett_name1
            // 
            this.colSett_name1.AppearanceCell.Options.UseTextOptions = true;
            this.colSett_name1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSett_name1.AppearanceHeader.Options.UseTextOptions = true;
            this.colSett_name1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSett_name1.Caption = "结算客户名称";
            this.colSett_name1.FieldName = "Name";
            this.colSett_name1.Name = "colSett_name1";
            this.colSett_name1.OptionsColumn.AllowEdit = false;
            this.colSett_name1.OptionsColumn.AllowFocus = false;
            this.colSett_name1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colSett_name1.Visible = true;
            this.colSett_name1.VisibleIndex = 2;
            this.colSett_name1.Width = 326;
            // 
            // colSumAmount
            // 
            this.colSumAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colSumAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSumAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colSumAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSumAmount.Caption = "超区费合计";
            this.colSumAmount.FieldName = "sumAmount";
            this.colSumAmount.Name = "colSumAmount";
            this.colSumAmount.OptionsColumn.AllowEdit = false;
            this.colSumAmount.OptionsColumn.AllowFocus = false;
            this.colSumAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colSumAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colSumAmount.Visible = true;
            this.colSumAmount.VisibleIndex = 3;
            this.colSumAmount.Width = 163;
            // 
            // colSumCount
            // 
            this.colSumCount.AppearanceCell.Options.UseTextOptions = true;
            this.colSumCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSumCount.AppearanceHeader.Options.UseTextOptions = true;
            this.colSumCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSumCount.Caption = "票数合计";
            this.colSumCount.FieldName = "sumCount";
            this.colSumCount.Name = "colSumCount";
            this.colSumCount.OptionsColumn.AllowEdit = false;
            this.colSumCount.OptionsColumn.AllowFocus = false;
            this.colSumCount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colSumCount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colSumCount.Visible = true;
            this.colSumCount.VisibleIndex = 4;
            this.colSumCount.Width = 163;
            // 
            // colSumWeight
            // 
            this.colSumWeight.AppearanceCell.Options.UseTextOptions = true;
            this.colSumWeight.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSumWeight.AppearanceHeader.Options.UseTextOptions = true;
            this.colSumWeight.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSumWeight.Caption = "重量合计";
            this.colSumWeight.FieldName = "sumWeight";
            this.colSumWeight.Name = "colSumWeight";
            this.colSumWeight.OptionsColumn.AllowEdit = false;
            this.colSumWeight.OptionsColumn.AllowFocus = false;
            this.colSumWeight.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colSumWeight.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colSumWeight.Visible = true;
            this.colSumWeight.VisibleIndex = 5;
            this.colSumWeight.Width = 163;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            serializableAppearanceObject2.ForeColor = System.Drawing.Color.Blue;
            serializableAppearanceObject2.Options.UseForeColor = true;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "修改", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = this.bdsExpSum;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 440);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "共{0}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.RecordDisplayFormat = "共{0}条记录";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(1332, 31);
            this.pagerControl1.TabIndex = 2;
            this.pagerControl1.TotalRecords = 0;
            this.pagerControl1.LoadData += new NORRAREL.Framework.Client.CoreManager.LHPagerControl.LoadDataEventHandler(this.pagerControl1_LoadData);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gcExpULtraZone);
            this.xtraTabPage2.Controls.Add(this.pagerControl2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1332, 471);
            this.xtraTabPage2.Text = "明细";
            // 
            // gcExpULtraZone
            // 
            this.gcExpULtraZone.DataSource = this.bdsExpULtraZone;
            this.gcExpULtraZone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcExpULtraZone.Location = new System.Drawing.Point(0, 0);
            this.gcExpULtraZone.MainView = this.gvExpULtraZone;
            this.gcExpULtraZone.Name = "gcExpULtraZone";
            this.gcExpULtraZone.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItembuttonOption,
            this.resbtnExpress});
            this.gcExpULtraZone.Size = new System.Drawing.Size(1332, 440);
            this.gcExpULtraZone.TabIndex = 0;
            this.gcExpULtraZone.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvExpULtraZone});
            // 
            // bdsExpULtraZone
            // 
            this.bdsExpULtraZone.DataSource = typeof(Midero.Entity.ExpUltraZoneClientInfo);
            // 
            // gvExpULtraZone
            // 
            this.gvExpULtraZone.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOption,
            this.colWaybill_No,
            this.gridColumn1,
            this.colSett_Code,
            this.colSett_name,
            this.colBillStatus,
            this.colFinal_Amt,
            this.colDest_Weight,
            this.colUz_Point,
            this.colExch_Waybill_No,
            this.colReceiver_Addr,
            this.colDest_Content,
            this.colCreate_Time,
            this.colSource_Org_Code,
            this.colSource_Org_name,
            this.colSource_Branch_Code,
            this.colSource_Branch_name,
            this.colMat_Code,
            this.colMat_name,
            this.colEmp_Code,
            this.colEmp_name,
            this.colCustomer_Code,
            this.colCustomer_name,
            this.colBilling_Code,
            this.colBilling_name,
            this.colMatBelongEmp,
            this.colMatBelongEmpName,
            this.colMatBelongCus,
            this.colMatBelongCusName,
            this.colMatBelongSell,
            this.colMatBelongSellName});
            this.gvExpULtraZone.GridControl = this.gcExpULtraZone;
            this.gvExpULtraZone.Name = "gvExpULtraZone";
            this.gvExpULtraZone.OptionsView.ColumnAutoWidth = false;
            this.gvExpULtraZone.OptionsView.ShowFooter = true;
            this.gvExpULtraZone.OptionsView.ShowGroupPanel = false;
            // 
            // colOption
            // 
            this.colOption.AppearanceCell.Options.UseTextOptions = true;
            this.colOption.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOption.AppearanceHeader.Options.UseTextOptions = true;
            this.colOption.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOption.Caption = "操作";
            this.colOption.ColumnEdit = this.repositoryItembuttonOption;
            this.colOption.Name = "colOption";
            this.colOption.Visible = true;
            this.colOption.VisibleIndex = 0;
            this.colOption.Width = 120;
            // 
            // repositoryItembuttonOption
            // 
            this.repositoryItembuttonOption.AutoHeight = false;
            serializableAppearanceObject3.ForeColor = System.Drawing.Color.Blue;
            serializableAppearanceObject3.Options.UseForeColor = true;
            this.repositoryItembuttonOption.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "修改", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.repositoryItembuttonOption.Name = "repositoryItembuttonOption";
            this.repositoryItembuttonOption.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colWaybill_No
            // 
            this.colWaybill_No.AppearanceCell.Options.UseTextOptions = true;
            this.colWaybill_No.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colWaybill_No.AppearanceHeader.Options.UseTextOptions = true;
            this.colWaybill_No.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colWaybill_No.Caption = "运单号";
            this.colWaybill_No.FieldName = "waybillNo";
            this.colWaybill_No.Name = "colWaybill_No";
            this.colWaybill_No.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "waybillNo", "共{0}条")});
            this.colWaybill_No.Visible = true;
            this.colWaybill_No.VisibleIndex = 1;
            this.colWaybill_No.Width = 150;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "轨迹";
            this.gridColumn1.ColumnEdit = this.resbtnExpress;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            this.gridColumn1.Width = 45;
            // 
            // resbtnExpress
            // 
            this.resbtnExpress.AutoHeight = false;
            this.resbtnExpress.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "轨迹", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.resbtnExpress.Name = "resbtnExpress";
            this.resbtnExpress.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.resbtnExpress.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.resbtnExpress_ButtonClick);
            // 
            // colSett_Code
            // 
            this.colSett_Code.AppearanceCell.Options.UseTextOptions = true;
            this.colSett_Code.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSett_Code.AppearanceHeader.Options.UseTextOptions = true;
            this.colSett_Code.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSett_Code.Caption = "结算客户编码";
            this.colSett_Code.FieldName = "settCode";
            this.colSett_Code.Name = "colSett_Code";
            this.colSett_Code.Visible = true;
            this.colSett_Code.VisibleIndex = 3;
            this.colSett_Code.Width = 80;
            // 
            // colSett_name
            // 
            this.colSett_name.AppearanceCell.Options.UseTextOptions = true;
            this.colSett_name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSett_name.AppearanceHeader.Options.UseTextOptions = true;
            this.colSett_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSett_name.Caption = "结算客户名称";
            this.colSett_name.FieldName = "settName";
            this.colSett_name.Name = "colSett_name";
            this.colSett_name.Visible = true;
            this.colSett_name.VisibleIndex = 4;
            this.colSett_name.Width = 180;
            // 
            // colBillStatus
            // 
            this.colBillStatus.AppearanceCell.Options.UseTextOptions = true;
            this.colBillStatus.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBillStatus.AppearanceHeader.Options.UseTextOptions = true;
            this.colBillStatus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBillStatus.Caption = "账单状态";
            this.colBillStatus.FieldName = "billStatus";
            this.colBillStatus.Name = "colBillStatus";
            this.colBillStatus.Visible = true;
            this.colBillStatus.VisibleIndex = 5;
            // 
            // colFinal_Amt
            // 
            this.colFinal_Amt.AppearanceCell.Options.UseTextOptions = true;
            this.colFinal_Amt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFinal_Amt.AppearanceHeader.Options.UseTextOptions = true;
            this.colFinal_Amt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFinal_Amt.Caption = "超区费";
            this.colFinal_Amt.FieldName = "finalAmt";
            this.colFinal_Amt.Name = "colFinal_Amt";
            this.colFinal_Amt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colFinal_Amt.Visible = true;
            this.colFinal_Amt.VisibleIndex = 6;
            // 
            // colDest_Weight
            // 
            this.colDest_Weight.AppearanceCell.Options.UseTextOptions = true;
            this.colDest_Weight.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDest_Weight.AppearanceHeader.Options.UseTextOptions = true;
            this.colDest_Weight.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDest_Weight.Caption = "重量";
            this.colDest_Weight.FieldName = "destWeight";
            this.colDest_Weight.Name = "colDest_Weight";
            this.colDest_Weight.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colDest_Weight.Visible = true;
            this.colDest_Weight.VisibleIndex = 7;
            this.colDest_Weight.Width = 110;
            // 
            // colUz_Point
            // 
            this.colUz_Point.AppearanceCell.Options.UseTextOptions = true;
            this.colUz_Point.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUz_Point.AppearanceHeader.Options.UseTextOptions = true;
            this.colUz_Point.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUz_Point.Caption = "超区点";
            this.colUz_Point.FieldName = "uzPoint";
            this.colUz_Point.Name = "colUz_Point";
            this.colUz_Point.Visible = true;
            this.colUz_Point.VisibleIndex = 8;
            this.colUz_Point.Width = 80;
            // 
            // colExch_Waybill_No
            // 
            this.colExch_Waybill_No.AppearanceCell.Options.UseTextOptions = true;
            this.colExch_Waybill_No.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colExch_Waybill_No.AppearanceHeader.Options.UseTextOptions = true;
            this.colExch_Waybill_No.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colExch_Waybill_No.Caption = "换单号";
            this.colExch_Waybill_No.FieldName = "exchWaybillNo";
            this.colExch_Waybill_No.Name = "colExch_Waybill_No";
            this.colExch_Waybill_No.Visible = true;
            this.colExch_Waybill_No.VisibleIndex = 9;
            this.colExch_Waybill_No.Width = 150;
            // 
            // colReceiver_Addr
            // 
            this.colReceiver_Addr.AppearanceCell.Options.UseTextOptions = true;
            this.colReceiver_Addr.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colReceiver_Addr.AppearanceHeader.Options.UseTextOptions = true;
            this.colReceiver_Addr.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colReceiver_Addr.Caption = "收件地址";
            this.colReceiver_Addr.FieldName = "receiverAddr";
            this.colReceiver_Addr.Name = "colReceiver_Addr";
            this.colReceiver_Addr.Visible = true;
            this.colReceiver_Addr.VisibleIndex = 10;
            this.colReceiver_Addr.Width = 250;
            // 
            // colDest_Content
            // 
            this.colDest_Content.AppearanceCell.Options.UseTextOptions = true;
            this.colDest_Content.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDest_Content.AppearanceHeader.Options.UseTextOptions = true;
            this.colDest_Content.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDest_Content.Caption = "目的地信息";
            this.colDest_Content.FieldName = "destContent";
            this.colDest_Content.Name = "colDest_Content";
            this.colDest_Content.Visible = true;
            this.colDest_Content.VisibleIndex = 11;
            this.colDest_Content.Width = 200;
            // 
            // colCreate_Time
            // 
            this.colCreate_Time.AppearanceCell.Options.UseTextOptions = true;
            this.colCreate_Time.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCreate_Time.AppearanceHeader.Options.UseTextOptions = true;
            this.colCreate_Time.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCreate_Time.Caption = "创建时间";
            this.colCreate_Time.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colCreate_Time.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreate_Time.FieldName = "createTime";
            this.colCreate_Time.Name = "colCreate_Time";
            this.colCreate_Time.OptionsColumn.AllowEdit = false;
            this.colCreate_Time.OptionsColumn.AllowFocus = false;
            this.colCreate_Time.Visible = true;
            this.colCreate_Time.VisibleIndex = 12;
            this.colCreate_Time.Width = 160;
            // 
            // colSource_Org_Code
            // 
            this.colSource_Org_Code.AppearanceCell.Options.UseTextOptions = true;
            this.colSource_Org_Code.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSource_Org_Code.AppearanceHeader.Options.UseTextOptions = true;
            this.colSource_Org_Code.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSource_Org_Code.Caption = "网点编码";
            this.colSource_Org_Code.FieldName = "createOrgCode";
            this.colSource_Org_Code.Name = "colSource_Org_Code";
            this.colSource_Org_Code.Visible = true;
            this.colSource_Org_Code.VisibleIndex = 13;
            this.colSource_Org_Code.Width = 70;
            // 
            // colSource_Org_name
            // 
            this.colSource_Org_name.AppearanceCell.Options.UseTextOptions = true;
            this.colSource_Org_name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSource_Org_name.AppearanceHeader.Options.UseTextOptions = true;
            this.colSource_Org_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSource_Org_name.Caption = "网点名称";
            this.colSource_Org_name.FieldName = "createOrgName";
            this.colSource_Org_name.Name = "colSource_Org_name";
            this.colSource_Org_name.Visible = true;
            this.colSource_Org_name.VisibleIndex = 14;
            this.colSource_Org_name.Width = 150;
            // 
            // colSource_Branch_Code
            // 
            this.colSource_Branch_Code.AppearanceCell.Options.UseTextOptions = true;
            this.colSource_Branch_Code.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSource_Branch_Code.AppearanceHeader.Options.UseTextOptions = true;
            this.colSource_Branch_Code.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSource_Branch_Code.Caption = "来源分部编码";
            this.colSource_Branch_Code.FieldName = "sourceBranchCode";
            this.colSource_Branch_Code.Name = "colSource_Branch_Code";
            this.colSource_Branch_Code.Visible = true;
            this.colSource_Branch_Code.VisibleIndex = 15;
            this.colSource_Branch_Code.Width = 120;
            // 
            // colSource_Branch_name
            // 
            this.colSource_Branch_name.AppearanceCell.Options.UseTextOptions = true;
            this.colSource_Branch_name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSource_Branch_name.AppearanceHeader.Options.UseTextOptions = true;
            this.colSource_Branch_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSource_Branch_name.Caption = "来源分部名称";
            this.colSource_Branch_name.FieldName = "sourceBranchName";
            this.colSource_Branch_name.Name = "colSource_Branch_name";
            this.colSource_Branch_name.Visible = true;
            this.colSource_Branch_name.VisibleIndex = 16;
            this.colSource_Branch_name.Width = 150;
            // 
            // colMat_Code
            // 
            this.colMat_Code.AppearanceCell.Options.UseTextOptions = true;
            this.colMat_Code.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMat_Code.AppearanceHeader.Options.UseTextOptions = true;
            this.colMat_Code.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMat_Code.Caption = "物料客户编码";
            this.colMat_Code.FieldName = "matCode";
            this.colMat_Code.Name = "colMat_Code";
            this.colMat_Code.Visible = true;
            this.colMat_Code.VisibleIndex = 17;
            this.colMat_Code.Width = 100;
            // 
            // colMat_name
            // 
            this.colMat_name.AppearanceCell.Options.UseTextOptions = true;
            this.colMat_name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMat_name.AppearanceHeader.Options.UseTextOptions = true;
            this.colMat_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMat_name.Caption = "物料客户名称";
            this.colMat_name.FieldName = "matName";
            this.colMat_name.Name = "colMat_name";
            this.colMat_name.Visible = true;
            this.colMat_name.VisibleIndex = 18;
            this.colMat_name.Width = 120;
            // 
            // colEmp_Code
            // 
            this.colEmp_Code.AppearanceCell.Options.UseTextOptions = true;
            this.colEmp_Code.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEmp_Code.AppearanceHeader.Options.UseTextOptions = true;
            this.colEmp_Code.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEmp_Code.Caption = "业务员编码";
            this.colEmp_Code.FieldName = "empCode";
            this.colEmp_Code.Name = "colEmp_Code";
            this.colEmp_Code.Visible = true;
            this.colEmp_Code.VisibleIndex = 19;
            this.colEmp_Code.Width = 100;
            // 
            // colEmp_name
            // 
            this.colEmp_name.AppearanceCell.Options.UseTextOptions = true;
            this.colEmp_name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEmp_name.AppearanceHeader.Options.UseTextOptions = true;
            this.colEmp_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEmp_name.Caption = "业务员名称";
            this.colEmp_name.FieldName = "empName";
            this.colEmp_name.Name = "colEmp_name";
            this.colEmp_name.Visible = true;
            this.colEmp_name.VisibleIndex = 20;
            this.colEmp_name.Width = 100;
            // 
            // colCustomer_Code
            // 
            this.colCustomer_Code.AppearanceCell.Options.UseTextOptions = true;
            this.colCustomer_Code.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCustomer_Code.AppearanceHeader.Options.UseTextOptions = true;
            this.colCustomer_Code.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCustomer_Code.Caption = "客户编码";
            this.colCustomer_Code.FieldName = "customerCode";
            this.colCustomer_Code.Name = "colCustomer_Code";
            this.colCustomer_Code.Visible = true;
            this.colCustomer_Code.VisibleIndex = 21;
            // 
            // colCustomer_name
            // 
            this.colCustomer_name.AppearanceCell.Options.UseTextOptions = true;
            this.colCustomer_name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCustomer_name.AppearanceHeader.Options.UseTextOptions = true;
            this.colCustomer_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCustomer_name.Caption = "客户名称";
            this.colCustomer_name.FieldName = "customerName";
            this.colCustomer_name.Name = "colCustomer_name";
            this.colCustomer_name.Visible = true;
            this.colCustomer_name.VisibleIndex = 22;
            this.colCustomer_name.Width = 100;
            // 
            // colBilling_Code
            // 
            this.colBilling_Code.AppearanceCell.Options.UseTextOptions = true;
            this.colBilling_Code.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBilling_Code.AppearanceHeader.Options.UseTextOptions = true;
            this.colBilling_Code.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBilling_Code.Caption = "计费客户编码";
            this.colBilling_Code.FieldName = "billingCode";
            this.colBilling_Code.Name = "colBilling_Code";
            this.colBilling_Code.Visible = true;
            this.colBilling_Code.VisibleIndex = 23;
            this.colBilling_Code.Width = 90;
            // 
            // colBilling_name
            // 
            this.colBilling_name.AppearanceCell.Options.UseTextOptions = true;
            this.colBilling_name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBilling_name.AppearanceHeader.Options.UseTextOptions = true;
            this.colBilling_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBilling_name.Caption = "计费客户名称";
            this.colBilling_name.FieldName = "billingName";
            this.colBilling_name.Name = "colBilling_name";
            this.colBilling_name.Visible = true;
            this.colBilling_name.VisibleIndex = 24;
            this.colBilling_name.Width = 120;
            // 
            // colMatBelongEmp
            // 
            this.colMatBelongEmp.Caption = "物料归属业务员";
            this.colMatBelongEmp.FieldName = "matBelongEmp";
            this.colMatBelongEmp.Name = "colMatBelongEmp";
            this.colMatBelongEmp.Visible = true;
            this.colMatBelongEmp.VisibleIndex = 25;
            this.colMatBelongEmp.Width = 90;
            // 
            // colMatBelongEmpName
            // 
            this.colMatBelongEmpName.Caption = "物料归属业务员名称";
            this.colMatBelongEmpName.FieldName = "matBelongEmpName";
            this.colMatBelongEmpName.Name = "colMatBelongEmpName";
            this.colMatBelongEmpName.Visible = true;
            this.colMatBelongEmpName.VisibleIndex = 26;
            this.colMatBelongEmpName.Width = 120;
            // 
            // colMatBelongCus
            // 
            this.colMatBelongCus.Caption = "物料归属客户";
            this.colMatBelongCus.FieldName = "matBelongCus";
            this.colMatBelongCus.Name = "colMatBelongCus";
            this.colMatBelongCus.Visible = true;
            this.colMatBelongCus.VisibleIndex = 27;
            this.colMatBelongCus.Width = 90;
            // 
            // colMatBelongCusName
            // 
            this.colMatBelongCusName.Caption = "物料归属客户名称";
            this.colMatBelongCusName.FieldName = "matBelongCusName";
            this.colMatBelongCusName.Name = "colMatBelongCusName";
            this.colMatBelongCusName.Visible = true;
            this.colMatBelongCusName.VisibleIndex = 28;
            this.colMatBelongCusName.Width = 120;
            // 
            // colMatBelongSell
            // 
            this.colMatBelongSell.Caption = "物料归属销售";
            this.colMatBelongSell.FieldName = "matBelongSell";
            this.colMatBelongSell.Name = "colMatBelongSell";
            this.colMatBelongSell.Visible = true;
            this.colMatBelongSell.VisibleIndex = 29;
            this.colMatBelongSell.Width = 90;
            // 
            // colMatBelongSellName
            // 
            this.colMatBelongSellName.Caption = "物料归属销售名称";
            this.colMatBelongSellName.FieldName = "matBelongSellName";
            this.colMatBelongSellName.Name = "colMatBelongSellName";
            this.colMatBelongSellName.Visible = true;
            this.colMatBelongSellName.VisibleIndex = 30;
            this.colMatBelongSellName.Width = 120;
            // 
            // pagerControl2
            // 
            this.pagerControl2.BindingSource = this.bdsExpULtraZone;
            this.pagerControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl2.Location = new System.Drawing.Point(0, 440);
            this.pagerControl2.Marked = false;
            this.pagerControl2.Name = "pagerControl2";
            this.pagerControl2.PageDisplayFormat = "共{0}页";
            this.pagerControl2.PageIndex = 1;
            this.pagerControl2.RecordDisplayFormat = "共{0}条记录";
            this.pagerControl2.RecordSimpleDisplayFormat = null;
            this.pagerControl2.Size = new System.Drawing.Size(1332, 31);
            this.pagerControl2.TabIndex = 2;
            this.pagerControl2.TotalRecords = 0;
            this.pagerControl2.LoadData += new NORRAREL.Framework.Client.CoreManager.LHPagerControl.LoadDataEventHandler(this.pagerControl2_LoadData);
            // 
            // FrmExpUltraZone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1342, 610);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmExpUltraZone";
            this.Text = "超区费查询";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlTopCri)).EndInit();
            this.layoutControlTopCri.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.autotxtSettCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsExpSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcExpULtraZone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsExpULtraZone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExpULtraZone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItembuttonOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resbtnExpress)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Designer container released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControlTopCri;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autotxtSettCode;
        private System.Windows.Forms.DateTimePicker dpkEnd;
        private System.Windows.Forms.DateTimePicker dpkStart;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem customText;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton btnCreateBill;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl gcExpULtraZone;
        /// <summary>
        /// Detail grid; its Option and track button columns act on the focused row.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvExpULtraZone;
        private System.Windows.Forms.BindingSource bdsExpULtraZone;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colWaybill_No;
        private DevExpress.XtraGrid.Columns.GridColumn colSett_Code;
        private DevExpress.XtraGrid.Columns.GridColumn colSource_Org_Code;
        private DevExpress.XtraGrid.Columns.GridColumn colSource_Branch_Code;
        private DevExpress.XtraGrid.Columns.GridColumn colExch_Waybill_No;
        private DevExpress.XtraGrid.Columns.GridColumn colDest_Weight;
        private DevExpress.XtraGrid.Columns.GridColumn colFinal_Amt;
        private DevExpress.XtraGrid.Columns.GridColumn colUz_Point;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiver_Addr;
        private DevExpress.XtraGrid.Columns.GridColumn colBilling_Code;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomer_Code;
        private DevExpress.XtraGrid.Columns.GridColumn colEmp_Code;
        private DevExpress.XtraGrid.Columns.GridColumn colMat_Code;
        private DevExpress.XtraGrid.Columns.GridColumn colOption;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItembuttonOption;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraGrid.Columns.GridColumn colMat_name;
        private DevExpress.XtraGrid.Columns.GridColumn colEmp_name;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomer_name;
        private DevExpress.XtraGrid.Columns.GridColumn colBilling_name;
        private DevExpress.XtraGrid.Columns.GridColumn colSource_Org_name;
        private DevExpress.XtraGrid.Columns.GridColumn colSource_Branch_name;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraGrid.GridControl gcSum;
        /// <summary>
        /// Summary grid, bound to code, Name, sumAmount, sumCount and sumWeight on
        /// ExpUltraZoneClientInfo.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvSum;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private System.Windows.Forms.BindingSource bdsExpSum;
        private DevExpress.XtraGrid.Columns.GridColumn colSett_Code1;
        private DevExpress.XtraGrid.Columns.GridColumn colSett_name1;
        private DevExpress.XtraGrid.Columns.GridColumn colSett_name;
        private DevExpress.XtraGrid.Columns.GridColumn colSumAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colSumCount;
        private DevExpress.XtraGrid.Columns.GridColumn colSumWeight;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.SimpleButton btnDownLoadTem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraGrid.Columns.GridColumn colBillStatus;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraGrid.Columns.GridColumn colDest_Content;
        private DevExpress.XtraGrid.Columns.GridColumn colCreate_Time;
        private DevExpress.XtraGrid.Columns.GridColumn colMatBelongEmp;
        private DevExpress.XtraGrid.Columns.GridColumn colMatBelongEmpName;
        private DevExpress.XtraGrid.Columns.GridColumn colMatBelongCus;
        private DevExpress.XtraGrid.Columns.GridColumn colMatBelongCusName;
        private DevExpress.XtraGrid.Columns.GridColumn colMatBelongSell;
        private DevExpress.XtraGrid.Columns.GridColumn colMatBelongSellName;
        /// <summary>
        /// Summary pager; its LoadData is pagerControl1_LoadData and ReLoadData is called by the
        /// Query button.
        /// </summary>
        private NORRAREL.Framework.Client.CoreManager.LHPagerControl pagerControl1;
        /// <summary>
        /// Detail pager; reloaded by the Query button, the summary double-click, the edit dialog
        /// and indirectly by bill creation.
        /// </summary>
        private NORRAREL.Framework.Client.CoreManager.LHPagerControl pagerControl2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit resbtnExpress;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

    }
}
