/*
 * Loads, acts on, exports and prints business journal rows for the audit form. Every query goes
 * through businessReportBll.GetBusinessDetail with a BasePageReq and reads the answer as
 * LhBrJournalInfoResp. Each returned row then gets display names from businessReportList and
 * accountResult, and its bill date is cut to yyyy-MM-dd. The selected tab picks the path: 0 is the
 * summary, 1 the detail, 2 the print page. The detail pager and the detail export share the
 * critertion field. The print query builds pointCritertion from the form controls, and the print
 * header reads it later, so a print query has to run before printing.
 */
using Midero.BLL;
using Midero.Client.Common;
using Midero.Entity;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using CoreManager = NORRAREL.Framework.Client.CoreManager;

namespace Midero.Client.BusinessReport
{
    public partial class FrmBusinessReportAudit : CoreManager.FrmBase
    {
        /// <summary>
        /// Pager callback that returns one page of detail rows and reports the total count through
        /// totalRecords. It binds the same list to the detail grid before returning it. On any
        /// error it shows the message, sets totalRecords to 0 and returns null, so the pager shows
        /// no rows.
        /// </summary>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            HideProgress();//因为该分页控件加载数据的方法1在判断权限的时候可能会弹出错误框，所以先隐藏进度框
            ShowProgress("查询中...");

            int totalPage = 0;

            try
            {
                //准备条件
                BasePageReq<LhBrJournalCritertion> req = new BasePageReq<LhBrJournalCritertion>
                {
                    critertion = critertion,//查询条件
                    pageSize = pageSize,//每页显示的记录数
                    pageIndex = pageIndex//当前页码，第一页为0
                };

                //调用查询方法
                ResultMap result = businessReportBll.GetBusinessDetail(req, out string error);
                // A non-empty error string from the business layer means the query failed, so no
                // page data is read.
                if (!string.IsNullOrEmpty(error))
                {
                    HideProgress();
                    CoreManager.CommonUI.HandleUIException(new Exception(error));
                    totalRecords = 0;
                    HideProgress();
                    return null;
                }

                // totalRecords and totalPageCount are taken from this response; only totalRecords
                // goes back to the pager.
                LhBrJournalInfoResp response = result.GetDefaultData<LhBrJournalInfoResp>();

                totalRecords = response.totalRecords;//总记录数
                totalPage = response.totalPageCount;//总页数

                List<LhBrJournalInfo> ojlLst = response.objLst;

                // A null objLst skips the name lookups and is bound as is, which leaves the grid
                // empty.
                if (ojlLst != null)
                {
                    foreach (LhBrJournalInfo lst in ojlLst)
                    {
                        // Looks up each code's display name in businessReportList; FirstOrDefault
                        // yields null when no entry matches, so an unknown code gives a blank name
                        // instead of an exception. The same list serves subject, detail subject
                        // and payment way codes.
                        lst.firstDegreeSubjectName = (from infos in businessReportList
                                                      where infos.code == lst.firstDegreeSubject
                                                      select infos.name).FirstOrDefault();

                        lst.detailSubjectName = (from infos in businessReportList
                                                 where infos.code == lst.detailSubject
                                                 select infos.name).FirstOrDefault();

                        lst.paymentWayName = (from infos in businessReportList
                                              where infos.code == lst.paymentWay
                                              select infos.name).FirstOrDefault();

                        // Builds the display text as "code-name". If no account matches, ?.name
                        // gives null and concatenation treats null as empty, so recorder "A01"
                        // with no match shows as "A01-".
                        if (!string.IsNullOrEmpty(lst.recorder))
                            lst.recorderName = lst.recorder + "-" + (from l in accountResult where l.code == lst.recorder select l).FirstOrDefault()?.name;
                        if (!string.IsNullOrEmpty(lst.auditUser))
                            lst.auditUserName = lst.auditUser + "-" + (from l in accountResult where l.code == lst.auditUser select l).FirstOrDefault()?.name;
                        // DateTime.Parse uses the current culture and throws on text it can't
                        // read; that jumps to the catch below and the whole page comes back null.
                        // A value with a time part keeps only its date.
                        if (!string.IsNullOrEmpty(lst.billCreateTime))
                        {
                            lst.billCreateTime = DateTime.Parse(lst.billCreateTime).ToString("yyyy-MM-dd");
                        }
                        // A row with auditFlag 1 and no auditUser is shown as audited by the
                        // system. This branch and the one above can't both run, because this one
                        // needs auditUser to be empty.
                        if (string.IsNullOrEmpty(lst.auditUser) && lst.auditFlag == 1)
                        {
                            lst.auditUserName = "系统审核";
                        }
                    }
                }

                // Rebinding replaces the grid contents with this page, and RefreshData redraws
                // gvDetail from the new source.
                bsdDetail.DataSource = ojlLst;
                gvDetail.RefreshData();

                HideProgress();
                return ojlLst;
            }
            catch (Exception ex)
            {
                // The shown message includes the full exception text, parse failures from the loop
                // above among them.
                HideProgress();
                CoreManager.CommonUI.HandleUIException(new Exception(string.Format("分页控件加载数据出错：{0}", ex)));
                totalRecords = 0;
                HideProgress();
                return null;
            }
        }

        /// <summary>
        /// Handles the buttons in the detail grid's operation column and acts on the focused row.
        /// Index 0 audits, 1 opens the revoke dialog and 2 opens the red-reversal update dialog. A
        /// null focused row does nothing, and any exception is shown through HandleUIException.
        /// </summary>
        private void ribOperation_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                LhBrJournalInfo lb = gvDetail.GetFocusedRow() as LhBrJournalInfo;
                if (lb != null)
                {

                    switch (e.Button.Index)
                    {
                        case 0:
                            //收入财务审核
                            if (lb.auditFlag != 0)
                                return;
                            // Only unaudited rows (auditFlag 0) reach this point; other rows
                            // return without any message.
                            var result = NORRAREL.Framework.Client.CoreManager.CommonUI.ShowQuestionMessageBox(string.Format("确定审核单据号:{0} 的数据吗?", lb.voucherNumber));
                            if (result == DialogResult.Yes)
                            {
                                // The focused grid row object is changed in place, so its
                                // auditUser holds the current user's code whatever the call
                                // returns.
                                lb.auditUser = AuthManager.AuthUserInfo.UserCode;
                                var list = new List<LhBrJournalInfo>();
                                list.Add(lb);
                                // The audit call takes its rows as a JSON array in defaultString,
                                // so even a single row is wrapped in a one-element list first.
                                string json = JsonConvert.SerializeObject(list);
                                BaseRequestModel critertion = new BaseRequestModel();
                                critertion.defaultString = json;

                                // On success the select button handler is called directly with
                                // null arguments. On failure a status of "0" shows msg as a plain
                                // notice, and any other status shows it as an error.
                                var isBool = businessReportBll.AuditBusinessReport(critertion, out string msg, out string status);
                                if (isBool)
                                {
                                    btnSelect_Click(null, null);
                                }
                                else
                                {
                                    if (status == "0")
                                    {
                                        NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox(msg);
                                    }
                                    else
                                    {
                                        NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(new Exception(msg));
                                    }
                                }
                            }
                            break;
                        case 1:
                            // Revoking is also offered only for unaudited rows. The revoke form
                            // gets the row object and opens modally with this form as owner.
                            if (lb.auditFlag != 0)
                                return;
                            FrmBusinessRevoke frm = new FrmBusinessRevoke(lb);
                            frm.Owner = this;
                            frm.ShowDialog();
                            break;
                        case 2:
                            // Red reversal needs auditFlag 1 and redSign of 1, 2 or 3, because the
                            // negated test !(x != 1 && x != 2) is the same as x == 1 || x == 2.
                            // For example, auditFlag 1 with redSign 2 opens the dialog in mode 2,
                            // while redSign 0 shows the notice.
                            if (lb.auditFlag == 1 && (!(lb.redSign != 1 && lb.redSign != 2) || lb.redSign == 3))
                            {
                                FrmBusinessUpdate frmBu = new FrmBusinessUpdate(lb, 2);
                                frmBu.Owner = this;
                                frmBu.ShowDialog();
                            }
                            else
                            {
                                NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox("该数据不能进行红冲");
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Same red-reversal check and dialog as operation button 2, but a row that fails the check
        /// is ignored without a notice.
        /// </summary>
        private void ribRed_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                LhBrJournalInfo lb = gvDetail.GetFocusedRow() as LhBrJournalInfo;
                if (lb != null)
                {
                    if (lb.auditFlag == 1 && (!(lb.redSign != 1 && lb.redSign != 2) || lb.redSign == 3))
                    {
                        FrmBusinessUpdate frm = new FrmBusinessUpdate(lb, 2);
                        frm.Owner = this;
                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
            }
        }
        //Excel按钮单击事件
        private void btnExcel_Click(object sender, EventArgs e)
        {
            //注：为了导出快速，一律按每次每2000条分页查询然后导出的方式进行
            try
            {
                // The summary tab exports whatever list is bound to bdsSummary, with no new query;
                // gvSummary supplies the column layout.
                if (tabControl2.SelectedIndex == 0)
                {
                    if (gvSummary.RowCount == 0)
                    {
                        NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox("汇总数据为空,请先查询");
                        return;
                    }
                    List<LhBrJournalInfo> list = this.bdsSummary.DataSource as List<LhBrJournalInfo>;
                    // The file name is the current local time in year-month-day hour-minute-second
                    // form with a fixed suffix, so two exports in different seconds get different
                    // names.
                    string excelName = DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒") + "汇总信息.xls";

                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    //过滤器
                    saveFileDialog.Filter = "Excel(*.xls)|*.xls";
                    saveFileDialog.RestoreDirectory = true;
                    saveFileDialog.FileName = excelName;

                    // The success notice appears only when DataGridHelper.Export returns true; a
                    // false result shows nothing here.
                    bool isExportSuccess = DataGridHelper.Export<LhBrJournalInfo>(list, gvSummary, excelName, "", false);
                    if (isExportSuccess)
                    {
                        NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox("导出数据成功");
                    }
                }
                else if (tabControl2.SelectedIndex == 1)
                {
                    if (gvDetail.RowCount == 0)
                    {
                        NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox("明细数据为空,请先查询");
                        return;
                    }
                    string excelName = DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒") + "明细信息.xls";

                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    //过滤器
                    saveFileDialog.Filter = "Excel(*.xls)|*.xls";
                    saveFileDialog.RestoreDirectory = true;
                    saveFileDialog.FileName = excelName;
                    //获取文件名
                    string filePath = saveFileDialog.FileName;

                    // The detail export doesn't use the visible page. It queries every page again
                    // with the pager's critertion and gathers them all into this list.
                    List<LhBrJournalInfo> list = new List<LhBrJournalInfo>();

                    #region 循环分页查询
                    BasePageReq<LhBrJournalCritertion> req = new BasePageReq<LhBrJournalCritertion>
                    {
                        critertion = critertion,//查询条件
                        pageSize = 2000,//每页显示的记录数
                        pageIndex = 0//当前页码，第一页为0
                    };

                    int pageIndex = 0; int totalPage = 0;
                    // These three fields tag the request with the menu, action and module names.
                    req.menuName = MenuNameType.LhBrJournalQueryList.ToString();
                    req.actionName = "明细导出";
                    req.moduleName = ModelType.Lh.ToString();

                    ShowProgress("获取导出数据中...");

                    // pageIndex starts at 0, and each pass sends pageIndex + 1, so the first
                    // request carries 1. The loop then takes pageIndex from the response and goes
                    // on while it is below totalPageCount. For 4500 rows at 2000 per page,
                    // responses of 1/3 and 2/3 continue and 3/3 stops. A response with
                    // totalPageCount 0 stops after one pass.
                    do
                    {
                        req.versionNoLog = pageIndex;
                        req.pageIndex = pageIndex + 1;

                        //调用查询方法
                        ResultMap result = businessReportBll.GetBusinessDetail(req, out string error);
                        // An error on any page ends the export and drops the rows gathered so far.
                        if (!string.IsNullOrEmpty(error))
                        {
                            HideProgress();
                            CoreManager.CommonUI.HandleUIException(new Exception(error));
                            return;
                        }

                        LhBrJournalInfoResp response = result.GetDefaultData<LhBrJournalInfoResp>();

                        pageIndex = response.pageIndex;
                        totalPage = response.totalPageCount;//总页数

                        List<LhBrJournalInfo> ojlLst = response.objLst;

                        // An empty or null page adds nothing, but the loop still moves on by the
                        // response's pageIndex.
                        if (ojlLst != null && ojlLst.Count > 0)
                        {
                            foreach (LhBrJournalInfo lst in ojlLst)
                            {
                                // Same name and date enrichment as the pager, including the
                                // system-audit label, so the exported rows read like the grid.
                                lst.firstDegreeSubjectName = (from infos in businessReportList
                                                              where infos.code == lst.firstDegreeSubject
                                                              select infos.name).FirstOrDefault();

                                lst.detailSubjectName = (from infos in businessReportList
                                                         where infos.code == lst.detailSubject
                                                         select infos.name).FirstOrDefault();

                                lst.paymentWayName = (from infos in businessReportList
                                                      where infos.code == lst.paymentWay
                                                      select infos.name).FirstOrDefault();

                                if (!string.IsNullOrEmpty(lst.recorder))
                                    lst.recorderName = lst.recorder + "-" + (from l in accountResult where l.code == lst.recorder select l).FirstOrDefault()?.name;
                                if (!string.IsNullOrEmpty(lst.auditUser))
                                    lst.auditUserName = lst.auditUser + "-" + (from l in accountResult where l.code == lst.auditUser select l).FirstOrDefault()?.name;
                                if (!string.IsNullOrEmpty(lst.billCreateTime))
                                {
                                    lst.billCreateTime = DateTime.Parse(lst.billCreateTime).ToString("yyyy-MM-dd");
                                }
                                if (string.IsNullOrEmpty(lst.auditUser) && lst.auditFlag == 1)
                                {
                                    lst.auditUserName = "系统审核";
                                }
                            }

                            // If the new page starts with the row that ended the previous page
                            // (same id), that row is dropped so it appears once. Only the first
                            // row of each page is checked.
                            if (list != null && list.Count > 0)
                            {
                                if (list[list.Count - 1].id == ojlLst[0].id)
                                {
                                    ojlLst.Remove(ojlLst[0]);
                                }
                            }
                            list.AddRange(ojlLst);
                        }

                    } while (pageIndex < totalPage);
                    #endregion

                    // gvDetail supplies the column layout for the gathered rows. The progress box
                    // is hidden whether the export succeeds or not.
                    bool isExportSuccess = DataGridHelper.Export<LhBrJournalInfo>(list, gvDetail, excelName, "", false);
                    if (isExportSuccess)
                    {
                        HideProgress();
                        NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox("导出数据成功");
                    }
                    else
                    {
                        HideProgress();
                    }
                }
                else
                {
                    NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox("请切换到汇总或明细界面进行导出!");
                }
            }
            catch (Exception ex)
            {
                // The user sees a fixed export-error message instead of the exception text.
                HideProgress();
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(new Exception("导出异常"));
            }
        }

        /// <summary>
        /// 打印查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectPoint_Click(object sender, EventArgs e)
        {
            // Runs only on the print tab (index 2). It builds a new pointCritertion from the print
            // controls rather than reusing critertion, then pages through all matching rows into
            // the print grid.
            try
            {
                if (tabControl2.SelectedIndex == 2)
                {
                    // A fresh condition object on every run; the print header later reads its
                    // beginTime and endTime.
                    pointCritertion = new LhBrJournalCritertion();
                    //录入时间判断
                    if (dtpRecordBegin.Value > dtpRecordEnd.Value)
                    {
                        NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox("开始时间必须小于结束时间！");
                        return;
                    }
                    // TimeSpan.Days counts whole days only, so a range of 7 days and 23 hours
                    // gives 7 and passes, while 8 full days is rejected.
                    double days = (dtpRecordEnd.Value - dtpRecordBegin.Value).Days;
                    if (days > 7)
                    {
                        NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox("最长只能查询打印7天的数据");
                        return;
                    }
                    // The begin and end times are stored as strings formatted by UtilityHelper,
                    // and the header handler parses them back with DateTime.Parse. The combo
                    // values below are read with ToString and int.Parse, so an empty or
                    // non-numeric selection throws and lands in the catch.
                    pointCritertion.beginTime = UtilityHelper.FormatConditionBeginTimeMs(dtpRecordBegin.Value);
                    pointCritertion.endTime = UtilityHelper.FormatConditionEndTimeMs(dtpRecordEnd.Value);
                    // ---------------------------------------conditions start
                    if (rdbHappen.Checked)
                        pointCritertion.timeType = 0;
                    else if (rdbInput.Checked)
                        pointCritertion.timeType = 1;
                    else if (rdbAudit.Checked)
                        pointCritertion.timeType = 2;
                    // 一级科目
                    pointCritertion.firstDegreeSubject = ccbClassa.EditValue.ToString();
                    // 二级科目
                    pointCritertion.detailSubject = ccbClassb.EditValue.ToString();
                    // 审核状态
                    pointCritertion.auditFlag = int.Parse(ccbAuditState.EditValue.ToString());
                    //付款方
                    pointCritertion.paymentWay = ccbPayment.EditValue.ToString();
                    // Results are limited to the logged-in user's station code.
                    pointCritertion.createOrgCode = AuthManager.AuthUserInfo.StationCode;

                    List<LhBrJournalInfo> list = new List<LhBrJournalInfo>();

                    #region 循环分页查询
                    // Same 2000-row paging loop and page-boundary duplicate check as the detail
                    // export, driven by pointCritertion instead of critertion.
                    BasePageReq<LhBrJournalCritertion> req = new BasePageReq<LhBrJournalCritertion>
                    {
                        critertion = pointCritertion,//查询条件
                        pageSize = 2000,//每页显示的记录数
                        pageIndex = 0//当前页码，第一页为0
                    };

                    int pageIndex = 0;
                    int totalPage = 0;
                    req.menuName = MenuNameType.LhBrJournalQueryList.ToString();
                    req.actionName = "导出明细查询";
                    req.moduleName = ModelType.Lh.ToString();

                    ShowProgress("获取打印数据中...");

                    do
                    {
                        req.versionNoLog = pageIndex;
                        req.pageIndex = pageIndex + 1;

                        //调用查询方法
                        ResultMap result = businessReportBll.GetBusinessDetail(req, out string error);
                        if (!string.IsNullOrEmpty(error))
                        {
                            HideProgress();
                            CoreManager.CommonUI.HandleUIException(new Exception(error));
                            return;
                        }

                        LhBrJournalInfoResp response = result.GetDefaultData<LhBrJournalInfoResp>();

                        pageIndex = response.pageIndex;
                        totalPage = response.totalPageCount;//总页数

                        List<LhBrJournalInfo> ojlLst = response.objLst;

                        if (ojlLst != null && ojlLst.Count > 0)
                        {
                            // Unlike the pager and the export, this enrichment doesn't add the
                            // system-audit label for audited rows that have no auditor.
                            foreach (LhBrJournalInfo lst in ojlLst)
                            {
                                lst.firstDegreeSubjectName = (from infos in businessReportList
                                                              where infos.code == lst.firstDegreeSubject
                                                              select infos.name).FirstOrDefault();

                                lst.detailSubjectName = (from infos in businessReportList
                                                         where infos.code == lst.detailSubject
                                                         select infos.name).FirstOrDefault();

                                lst.paymentWayName = (from infos in businessReportList
                                                      where infos.code == lst.paymentWay
                                                      select infos.name).FirstOrDefault();

                                if (!string.IsNullOrEmpty(lst.recorder))
                                    lst.recorderName = lst.recorder + "-" + (from l in accountResult where l.code == lst.recorder select l).FirstOrDefault()?.name;
                                if (!string.IsNullOrEmpty(lst.auditUser))
                                    lst.auditUserName = lst.auditUser + "-" + (from l in accountResult where l.code == lst.auditUser select l).FirstOrDefault()?.name;
                                if (!string.IsNullOrEmpty(lst.billCreateTime))
                                {
                                    lst.billCreateTime = DateTime.Parse(lst.billCreateTime).ToString("yyyy-MM-dd");
                                }
                            }

                            if (list != null && list.Count > 0)
                            {
                                if (list[list.Count - 1].id == ojlLst[0].id)
                                {
                                    ojlLst.Remove(ojlLst[0]);
                                }
                            }
                            list.AddRange(ojlLst);
                        }

                    } while (pageIndex < totalPage);
                    #endregion

                    HideProgress();

                    // The print grid shows the gathered rows, and the print button is enabled only
                    // when at least one row was found, so printing follows a non-empty print
                    // query.
                    bdsPointDetail.DataSource = list;
                    gvPorint.RefreshData();
                    //如果查询到数据打印键设置可用
                    if (list.Count > 0)
                    {
                        btnPrint.Enabled = true;
                    }
                    else
                    {
                        btnPrint.Enabled = false;
                    }
                }
                else
                {
                    NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox("请切换到打印明细页面进行查询!");
                }
            }
            catch (Exception ex)
            {
                HideProgress();
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
            }
        }

        //打印按钮单击事件
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints the print-tab grid through a DevExpress PrintingSystem, after checking the
            // tab and that the grid has rows.
            try
            {
                if (tabControl2.SelectedIndex == 2)
                {
                    //如果表格中没有数据不能打印
                    if (gvPorint.DataRowCount == 0)
                    {
                        NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox("打印明细数据为空,请先打印查询");
                        return;
                    }
                    //打印对象
                    PrintingSystem ps = new PrintingSystem();
                    //打印控件对象
                    PrintableComponentLink link = null;

                    // The link must be in the system's Links and have its component, paper and
                    // header set before CreateDocument builds the pages.
                    link = new PrintableComponentLink(ps);
                    ps.Links.Add(link);
                    //页面方向Landscape为横向
                    link.Landscape = true;
                    //指定需要打印的控件对象
                    link.Component = gcPorint;
                    //页面大小
                    link.PaperKind = System.Drawing.Printing.PaperKind.A4;
                    //设置页边距
                    link.Margins = new System.Drawing.Printing.Margins(50, 50, 80, 45);
                    //指定打印左上角的内容和样式
                    link.CreateMarginalHeaderArea += new CreateAreaEventHandler(Link_CreateMarginalHeaderArea);
                    //创建打印内容
                    link.CreateDocument(ps);
                    // Yes opens the preview window with the built document; any other answer
                    // prints it directly without a preview.
                    DialogResult result = CoreManager.CommonUI.ShowQuestionMessageBox("需要进行预览吗？");
                    if (result == DialogResult.Yes)
                    {
                        //直接预览内容
                        ps.PreviewFormEx.Show();
                    }
                    else
                    {
                        //直接打印
                        ps.Print();
                    }
                }
                else
                {
                    NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox("请到打印明细界面进行打印!");
                }
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Draws a fixed note about tax-inclusive prices, centred in a 300 by 21 area of the
        /// marginal area.
        /// </summary>
        private void Link_CreateMarginalFooterArea(object sender, CreateAreaEventArgs e)
        {
            SetBrick(e, "上述数据均为含税价", new System.Drawing.RectangleF(0, 0, 300, 21), BrickAlignment.Center, BrickAlignment.Center, new System.Drawing.Font("仿体", 11, System.Drawing.FontStyle.Regular));
        }

        /// <summary>
        /// 设定打印页眉
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Link_CreateMarginalHeaderArea(object sender, CreateAreaEventArgs e)
        {
            // The title joins the station name, two spaces, the lciTime label text, the begin and
            // end dates of the last print query and a fixed suffix. It needs pointCritertion to be
            // set, and its time strings must parse with DateTime.Parse.
            string title = $"{ AuthManager.AuthUserInfo.StationName  + "  " + lciTime.Text}{DateTime.Parse(pointCritertion.beginTime).ToString("yyyy-MM-dd")}至 {DateTime.Parse(pointCritertion.endTime).ToString("yyyy-MM-dd")}明细";
            // Header text in bold 14-point type, anchored top-left in a 100 by 37 area.
            SetBrick(e, title, new System.Drawing.RectangleF(0, 0, 100, 37), BrickAlignment.Near, BrickAlignment.Near, new System.Drawing.Font("宋体", 14, System.Drawing.FontStyle.Bold));
        }


        /// <summary>
        /// 设定打印时格式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SetBrick(CreateAreaEventArgs e, string title, System.Drawing.RectangleF rect, BrickAlignment top, BrickAlignment left, System.Drawing.Font font)
        {
            // PageInfo.None makes DrawPageInfo draw the title as fixed text with no page number or
            // date. AutoWidth lets the brick grow past the given rectangle width to fit long
            // titles. The top argument sets vertical alignment and left sets horizontal alignment.
            PageInfoBrick brick = e.Graph.DrawPageInfo(PageInfo.None, title, System.Drawing.Color.Black, rect, BorderSide.None);
            brick.LineAlignment = top;
            brick.Alignment = left;
            brick.AutoWidth = true;
            brick.Font = font;
        }

        /// <summary>
        /// Disposes the form's components container only when called from Dispose and the container
        /// exists, then lets the base form release its own resources.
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
