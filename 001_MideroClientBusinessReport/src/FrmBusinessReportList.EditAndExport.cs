/*
 * Handles two actions of the business report list form: opening the edit dialog for a detail row,
 * and exporting either the summary grid or the full detail result set to an .xls file. The summary
 * export reuses the rows already bound to the grid. The detail export instead re-queries the
 * business layer page by page with the form's stored criterion. It fills each row with display
 * names from the businessReportList and accountResult lookups before passing the whole list to
 * DataGridHelper.Export. A progress indicator covers the detail fetch and is hidden on each exit
 * after it.
 */
using Midero.BLL;
using Midero.Cache;
using Midero.Client.BusinessReport;
using Midero.Client.Common;
using Midero.Entity;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Midero.Client.BusinessReport
{
    public partial class FrmBusinessReportList : FrmBase
    {
        /// <summary>
        /// 点击修改按钮
        /// </summary>
        private void ritOperation_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // The row always comes from the detail grid; if no row of this type is focused the
                // result is null and the click does nothing.
                LhBrJournalInfo info = this.gvDetail.GetFocusedRow() as LhBrJournalInfo;
                if (info != null)
                {
                    // Audited rows (auditFlag 1) are blocked here, so the edit dialog is never
                    // opened for them.
                    if (info.auditFlag == 1)
                    {
                        CommonUI.ShowNoticeMessageBox("审核数据不能修改！");
                        return;
                    }
                    // Only the first button (index 0) is handled; any other button index falls
                    // through without action.
                    int index = e.Button.Index;
                    if (index == 0)
                    {
                        // Owner ties the dialog to this form, and ShowDialog blocks until the edit
                        // window closes.
                        FrmBusinessUpdate edit = new FrmBusinessUpdate(info, 1);
                        edit.Owner = this;
                        edit.ShowDialog();
                    }
                }
            }
            catch (Exception e1)
            {
                CommonUI.HandleUIException(e1);
            }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Tab 0 is the summary tab; every other tab exports detail data.
                if (this.tabControl1.SelectedIndex == 0)
                {
                    if (gvSummary.RowCount == 0)
                    {
                        CommonUI.ShowNoticeMessageBox("汇总数据为空,请先查询");
                        return;
                    }
                    else
                    {
                        // Uses the rows bound by the last query, so no server call is made and the
                        // export matches what the grid holds.
                        var source = bdsSummary.DataSource as List<LhBrJournalInfo>;
                        var name = DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒") + "汇总信息.xls";
                        var sfd = new SaveFileDialog()
                        {
                            Filter = "Excel(*.xls)|*.xls",
                            RestoreDirectory = true,
                            FileName = name
                        };
                        // Export returning false is not reported to the user; only success shows a
                        // notice.
                        var bl = DataGridHelper.Export(source, gvSummary, name, string.Empty, false);

                        if (bl)
                        {
                            // No progress was shown in this branch; hiding it here is harmless.
                            HideProgress();
                            CommonUI.ShowNoticeMessageBox("导出数据成功");

                        }
                    }
                }
                else
                {
                    if (gvDetail.RowCount == 0)
                    {
                        CommonUI.ShowNoticeMessageBox("明细数据为空,请先查询");
                        return;
                    }
                    var name = DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒") + "明细信息.xls";
                    var sfd = new SaveFileDialog()
                    {
                        Filter = "Excel(*.xls)|*.xls",
                        RestoreDirectory = true,
                        FileName = name
                    };

                    string path = sfd.FileName;
                    var source = new List<LhBrJournalInfo>();
                    // Pages of 2000 rows use the criterion from the last query, so the export
                    // covers every matching row, not just what the grid displays.
                    var detailRequest = new BasePageReq<LhBrJournalCritertion>
                    {
                        critertion = this.critertion,
                        pageSize = 2000,
                        pageIndex = 0
                    };
                    var curentPage = 0;
                    var totalPage = 0;
                    detailRequest.menuName = MenuNameType.考核指标明细.ToString();
                    detailRequest.actionName = "明细导出";
                    detailRequest.moduleName = ModelType.CrmManagement.ToString();
                    // From here on, every exit path, whether success, failure or exception, hides
                    // this progress indicator.
                    ShowProgress("获取导出数据中...");
                    var msg = "";
                    do
                    {
                        // Page numbers are 1-based: curentPage starts at 0, so the first request
                        // asks for page 1, and versionNoLog carries the previously returned page
                        // number.
                        detailRequest.versionNoLog = curentPage;
                        detailRequest.pageIndex = curentPage + 1;
                        // A non-empty msg means the call failed; the export is abandoned and
                        // nothing is written.
                        var vrm = businessReportBll.GetBusinessDetail(detailRequest, out msg);
                        if (!string.IsNullOrEmpty(msg))
                        {
                            HideProgress();
                            CommonUI.ShowNoticeMessageBox(msg);
                            return;
                        }
                        var dataResult = vrm.GetDefaultData<LhBrJournalInfoResp>();
                        // The loop advances by the page index the server echoes back. With
                        // totalPageCount 3, requests go 1, 2, 3 and the loop stops once the
                        // returned index reaches 3. A totalPageCount of 0 still runs one request.
                        curentPage = dataResult.pageIndex;
                        totalPage = dataResult.totalPageCount;
                        var result = dataResult.objLst;
                        if (result != null && result.Count > 0)
                        {
                            foreach (var lst in result)
                            {
                                // Codes map to names by first match in businessReportList; an
                                // unknown code leaves the name null.
                                lst.firstDegreeSubjectName = businessReportList.Where(infos => infos.code == lst.firstDegreeSubject).Select(infos => infos.name).FirstOrDefault();
                                lst.detailSubjectName = businessReportList.Where(infos => infos.code == lst.detailSubject).Select(infos => infos.name).FirstOrDefault();
                                lst.paymentWayName = businessReportList.Where(infos => infos.code == lst.paymentWay).Select(infos => infos.name).FirstOrDefault();
                                // Shown as "code-name"; if the account is not found the null name
                                // concatenates as empty, giving "code-".
                                if (!string.IsNullOrEmpty(lst.recorder))
                                    lst.recorderName = lst.recorder + "-"
                                        + (accountResult.FirstOrDefault((l) => l.code == lst.recorder))?.name;
                                if (!string.IsNullOrEmpty(lst.auditUser))
                                    lst.auditUserName = lst.auditUser + "-"
                                        + (accountResult.FirstOrDefault((l) => l.code == lst.auditUser))?.name;
                                if (!string.IsNullOrEmpty(lst.billCreateTime))
                                {
                                    // DateTime.Parse throws on an unreadable date, which ends the
                                    // whole export through the catch block.
                                    lst.billCreateTime = DateTime.Parse(lst.billCreateTime).ToString("yyyy-MM-dd");
                                }
                                // Audited rows with no audit user get a fixed system-audit label
                                // instead of a user name.
                                if (string.IsNullOrEmpty(lst.auditUser) && lst.auditFlag == 1)
                                {
                                    lst.auditUserName = "系统审核";
                                }
                            }
                            if (source != null && source.Count > 0)
                            {
                                // If a page starts with the same id as the last stored row, that
                                // duplicate is dropped so a record repeated across a page boundary
                                // appears once; only the first row of each page is compared.
                                if (source[source.Count - 1].id == result[0].id)
                                {
                                    result.Remove(result[0]);
                                }
                            }
                            source.AddRange(result);
                        }
                    }
                    while (curentPage < totalPage);

                    // The file name reuses the timestamped name built above, which differs each
                    // second.
                    var bl = DataGridHelper.Export(source, gvDetail, name, string.Empty, false);
                    if (bl)
                    {
                        HideProgress();
                        CommonUI.ShowNoticeMessageBox("导出数据成功");
                        return;
                    }
                    else
                    {
                        // A failed export hides the progress without any message.
                        HideProgress();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception hides the progress and shows one generic message; the exception
                // details are not displayed.
                HideProgress();
                CommonUI.ShowNoticeMessageBox("导出异常");
            }
        }

        /// <summary>
        /// Designer components are released only when disposing is true, that is, from an explicit
        /// Dispose rather than a finalizer; the base form then cleans up its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
