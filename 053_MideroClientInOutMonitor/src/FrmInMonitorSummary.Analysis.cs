/*
 * Loads arrival summary counts and overtime-exception counts from InOutBll into groups of
 * hyperlink edits, storing each group's result object in the controls' Tag, and charts the
 * summary. Clicking a nonzero link reads that Tag, builds a detail criterion from the shared
 * Critertion period and the station filter, switches to the detail tab and pages through the
 * detail query, flagging waybill numbers that occur more than once. WayBillNos holds the last
 * detail result and feeds the grid, copy and export buttons. txtFiltStation's Tag holds the picked
 * station code, or the raw text after typing, and the detail handlers compare it with Text to
 * choose the station to query.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Controls;
using NORRAREL.Framework.Client.BaseBusinessInterface;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using Midero.BLL;
using Midero.Client.Common;
using Midero.Entity;
using Midero.Client.InOutMonitor.UploadCode;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C5.Mdm.Service.Contract.BasicData.DownLoadInfo;
using DevExpress.XtraEditors;
using Midero.Client.Common.UploadCode;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;

namespace Midero.Client.InOutMonitor
{
    public partial class FrmInMonitorSummary : FrmBase
    {

        #region 明细数据

        /// <summary>
        /// 明细数据
        /// </summary>
        private void GetData()
        {
            string errMsg = string.Empty;
            // On a reported error the message box is shown and the text boxes and chart keep their
            // previous contents.
            var resultData = InOutBll.GetArrivalSummaryData(Critertion, out errMsg);
            if (!string.IsNullOrEmpty(errMsg))
            {
                CommonUI.ShowNoticeMessageBox(errMsg);
                return;
            }
            // Each key is matched against the MonitorSummaryType names; a key matching none fills
            // no text boxes but is still charted.
            if (resultData.Count > 0)
            {
                foreach (var item in resultData)
                {
                    if (item.Key == MonitorSummaryType.ALL.ToString())
                    {
                        SetTxtText(item.Value, txtAllUnSign, txtAllSign, txtTotal);
                    }
                    if (item.Key == MonitorSummaryType.ZFB.ToString())
                    {
                        SetTxtText(item.Value, txtZfbUnSign, txtZfbSign, txtZfbTotal);
                    }
                    if (item.Key == MonitorSummaryType.CND.ToString())
                    {
                        SetTxtText(item.Value, txtCndUnSign, txtCndSign, txtCndTotal);
                    }
                    if (item.Key == MonitorSummaryType.QYJ.ToString())
                    {
                        SetTxtText(item.Value, txtQyjUnSign, txtQyjSign, txtQyjTotal);
                    }
                    if (item.Key == MonitorSummaryType.COD.ToString())
                    {
                        SetTxtText(item.Value, txtCodUnSign, txtCodSign, txtCodTotal);
                    }
                    if (item.Key == MonitorSummaryType.HKJ.ToString())
                    {
                        SetTxtText(item.Value, txtHkjUnSign, txtHkjSign, txtHkjTotal);
                    }
                }
                // The chart gets all returned summaries sorted by orderNum, so the series order
                // comes from the data rather than from dictionary order.
                ShowChart(resultData.Values.OrderBy(o => o.orderNum).ToList());
            }
            else
            {
                // With an empty result only the chart is reset from GetDataSource(); the summary
                // text boxes keep their old values and Tags.
                ShowChart(GetDataSource());
            }
        }

        #endregion

        #region 超过异常

        /// <summary>
        /// 超时
        /// </summary>
        private void GetDataExcp()
        {
            string errMsg = string.Empty;
            var resultData = InOutBll.GetArrivalSummaryExcp(Critertion, out errMsg);
            if (!string.IsNullOrEmpty(errMsg))
            {
                CommonUI.ShowNoticeMessageBox(errMsg);
                return;
            }
            if (resultData.Count > 0)
            {
                foreach (var item in resultData)
                {
                    // Keys are matched against the MonitorExceptionType names; other keys are
                    // ignored.
                    if (item.Key == MonitorExceptionType.CENTER.ToString())
                    {
                        SetTxtTextExcp(item.Value, txtExcepCenter24, txtExcepCenter48, txtExcepCenter72);
                    }
                    if (item.Key == MonitorExceptionType.BRACH.ToString())
                    {
                        SetTxtTextExcp(item.Value, txtExcepBranch24, txtExcepBranch48, txtExcepBranch72);
                    }
                    if (item.Key == MonitorExceptionType.BRANCHDLV.ToString())
                    {
                        SetTxtTextExcp(item.Value, txtExcepBranchDlv24, txtExcepBranchDlv48, txtExcepBranchDlv72);
                    }
                }
            }
            else
            {
                // An empty result writes fresh MonintorExceptionInfo objects to all three groups,
                // so the counts show that object's defaults and each Tag holds a non-null object.
                SetTxtTextExcp(
                    new MonintorExceptionInfo(),
                    txtExcepCenter24, txtExcepCenter48, txtExcepCenter72);
                SetTxtTextExcp(
                    new MonintorExceptionInfo(),
                    txtExcepBranch24, txtExcepBranch48, txtExcepBranch72);
                SetTxtTextExcp(
                    new MonintorExceptionInfo(),
                    txtExcepBranchDlv24, txtExcepBranchDlv48, txtExcepBranchDlv72);
            }
        }

        /// <summary>
        /// All three boxes share one Tag object, so a click handler gets the exception type from it
        /// while the hour threshold comes from the handler itself.
        /// </summary>
        void SetTxtTextExcp(MonintorExceptionInfo summary,
            HyperLinkEdit txt24, HyperLinkEdit txt48, HyperLinkEdit txt72)
        {
            txt24.Text = summary.out24Time.ToString();
            txt48.Text = summary.out48Time.ToString();
            txt72.Text = summary.out72Time.ToString();
            txt24.Tag = txt48.Tag = txt72.Tag = summary;
        }

        #endregion

        #region 赋值

        /// <summary>
        /// The three boxes share one summary object in Tag; the handler for the clicked box
        /// supplies the sign filter.
        /// </summary>
        void SetTxtText(ArrivalMonitorSummary summary,
            HyperLinkEdit txtUnSign, HyperLinkEdit txtSign, HyperLinkEdit txtTotalNumber)
        {
            txtUnSign.Text = summary.unSignNum.ToString();
            txtSign.Text = summary.signNum.ToString();
            txtTotalNumber.Text = summary.allTotal.ToString();
            txtUnSign.Tag = txtSign.Tag = txtTotalNumber.Tag = summary;
        }

        #endregion

        #region 清空文本

        /// <summary>
        /// Text "0" makes the detail handlers return early, and a non-null Tag becomes an empty
        /// string, which fails their type cast and also stops them.
        /// </summary>
        void ClearText(params HyperLinkEdit[] param)
        {
            foreach (var item in param)
            {
                item.Text = "0";
                if (item.Tag != null)
                {
                    item.Tag = "";
                }
            }
        }

        #endregion

        #region 默认分析
        /// <summary>
        /// Sign filter codes passed to GetDetail: -1 for the total, 1 for signed, 0 for unsigned.
        /// </summary>
        private void Txt_OpenLinkTotal(object sender, OpenLinkEventArgs e)
        {
            GetDetail(sender, e, -1);
        }

        private void Txt_OpenLinkSign(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            GetDetail(sender, e, 1);
        }

        private void Txt_OpenLinkUnSign(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            GetDetail(sender, e, 0);
        }

        /// <summary>
        /// The exception handlers pass the hour threshold 24, 48 or 72 through the signType field.
        /// </summary>
        private void Txt_OpenLink24(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            GetDetailExcep(sender, e, 24);
        }
        private void Txt_OpenLink48(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            GetDetailExcep(sender, e, 48);
        }
        private void Txt_OpenLink72(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            GetDetailExcep(sender, e, 72);
        }

        /// <summary>
        /// Guards run in order: no Tag, a zero count, a Tag that is not an ArrivalMonitorSummary,
        /// then no current criterion; any of them ends the click silently.
        /// </summary>
        private void GetDetail(object sender, OpenLinkEventArgs e, int signType)
        {
            HyperLinkEdit txt = sender as HyperLinkEdit;
            if (txt?.Tag == null) return;//数据为空
            if (e.EditValue?.ToString() == "0") return;//0 不需要弹出
            ArrivalMonitorSummary summary = txt.Tag as ArrivalMonitorSummary;
            if (summary == null) return;//默认回退数据不作处理
            if (Critertion == null) return;//会话数据异常
            xtraTabControl1.SelectedTabPage = xtraTabPage2;
            MonintorAllDetailCritertion critertion = new MonintorAllDetailCritertion();
            critertion.startTime = Critertion.startTime;
            critertion.endTime = Critertion.endTime;
            // Tag differs from Text only after a row was picked, e.g. Text "A1-X" with Tag "A1";
            // that code is queried unless the text contains the user's own station name, otherwise
            // the user's StationId is used.
            if (txtFiltStation.Tag.ToString() != txtFiltStation.Text
                && !txtFiltStation.Text.Contains(AuthManager.AuthUserInfo.StationName))
            {
                //不包含,则表示过滤的网点不等于自己的网点，查询
                critertion.createOrgCode = txtFiltStation.Tag.ToString();
            }
            else
            {
                critertion.createOrgCode = AuthManager.AuthUserInfo.StationId;
            }
            critertion.monintorType = summary.monintorType;
            critertion.signType = signType;
            // A new list is created so the detail result replaces, not extends, the previous one.
            WayBillNos = new List<ArrivalMonitorInfo>();
            QueryDetail(critertion, InOutBll.GetArrivalSummaryDetail);
        }

        /// <summary>
        /// Calls funcAction page after page while haveNextPage is set, carrying each response's
        /// nextTime (and endTime) into the criterion; any error message or invalid nextTime is
        /// thrown and handled in the catch, leaving the grid unbound to the partial result.
        /// </summary>
        private void QueryDetail(MonintorAllDetailCritertion critertion, Func<MonintorAllDetailCritertion, BasePageResponse<ArrivalMonitorInfo>> funcAction)
        {
            try
            {
                BasePageResponse<ArrivalMonitorInfo> objInfo = new BasePageResponse<ArrivalMonitorInfo>();
                ShowProgress("查询数据中，请稍后。。。");
                Dictionary<string, List<ArrivalMonitorInfo>> dic = new Dictionary<string, List<ArrivalMonitorInfo>>();

                do
                {
                    objInfo = funcAction(critertion);
                    if (!string.IsNullOrEmpty(objInfo.errorMessage))
                    {
                        throw new Exception(objInfo.errorMessage);
                    }

                    // A nextTime before 1 Jan 2000, such as an unset DateTime, is treated as a
                    // failed response.
                    if (objInfo.nextTime < new DateTime(2000, 1, 1))
                    {
                        throw new Exception("查询出错");
                    }
                    var lstResult = objInfo.objLst;

                    if (lstResult != null)
                    {
                        // The next request starts where the service says this page ended, so
                        // paging moves the time window forward.
                        critertion.startTime = objInfo.nextTime;

                        // An unset or early endTime keeps the previous end of the window.
                        if (objInfo.endTime > new DateTime(2000, 1, 1))
                        {
                            critertion.endTime = objInfo.endTime;
                        }

                        if (objInfo.haveNextPage)
                        {
                            // Once more pages are reported, later requests use pageIndex 1.
                            critertion.pageIndex = 1;
                        }
                        for (int i = 0; i < lstResult.Count; i++)
                        {
                            // issueReportTime is normalised through ConvertStringToType.ToDateTime
                            // before display.
                            lstResult[i].issueReportTime = ConvertStringToType.ToDateTime(lstResult[i].issueReportTime);

                            // dic groups rows by waybillNo across all pages; the first row is
                            // stored unflagged, and a later duplicate flags itself and every
                            // earlier row with that number. Rows A, B, A leave both A rows
                            // flagged, B unflagged, and dic.Count 2.
                            if (!dic.ContainsKey(lstResult[i].waybillNo))
                            {
                                List<ArrivalMonitorInfo> lst = new List<ArrivalMonitorInfo>();
                                lst.Add(lstResult[i]);
                                dic.Add(lstResult[i].waybillNo, lst);
                                continue;
                            }
                            lstResult[i].isRepeat = true;
                            dic[lstResult[i].waybillNo].ForEach(f => f.isRepeat = true);
                            dic[lstResult[i].waybillNo].Add(lstResult[i]);
                        }

                        WayBillNos.AddRange(lstResult);
                    }



                } while (objInfo.haveNextPage);
                // Repeats are total rows minus distinct numbers: with rows A, B, A that is 3 - 2 =
                // 1 repeat and 2 valid numbers.
                lblMessage.Text = string.Format("明细重复单号：{0}个。去重后有效单号：{1}个。重复单号显示为蓝色", WayBillNos.Count - dic.Count, dic.Count);
                // An empty result clears the grid; otherwise flagged rows come first and sorting
                // by waybillNo keeps the rows of each number together.
                ArrivalDataGrid.BingSource.DataSource = WayBillNos.Count == 0 ? null :
                    WayBillNos.OrderByDescending(o => o.isRepeat).ThenBy(o => o.waybillNo).ToList();
                ArrivalDataGrid.GridView.RefreshData();
                HideProgress();
            }
            catch (Exception ex)
            {
                // The progress indicator is also hidden on failure so it does not stay open.
                HideProgress();
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Same flow as GetDetail, but the Tag must be a MonintorExceptionInfo, the type comes from
        /// monintorExceptionType, signType carries hours, and paging starts at index 0.
        /// </summary>
        private void GetDetailExcep(object sender, OpenLinkEventArgs e, int signType)
        {
            HyperLinkEdit txt = sender as HyperLinkEdit;
            if (txt?.Tag == null) return;//数据为空
            if (e.EditValue?.ToString() == "0") return;//0 不需要弹出
            MonintorExceptionInfo summary = txt.Tag as MonintorExceptionInfo;
            if (summary == null) return;//默认回退数据不作处理
            if (Critertion == null) return;//会话数据异常
            xtraTabControl1.SelectedTabPage = xtraTabPage2;
            MonintorAllDetailCritertion critertion = new MonintorAllDetailCritertion();
            critertion.startTime = Critertion.startTime;
            critertion.endTime = Critertion.endTime;
            if (txtFiltStation.Tag.ToString() != txtFiltStation.Text
                && !txtFiltStation.Text.Contains(AuthManager.AuthUserInfo.StationName))
            {
                //不包含,则表示过滤的网点不等于自己的网点，查询
                critertion.createOrgCode = txtFiltStation.Tag.ToString();
            }
            else
            {
                critertion.createOrgCode = AuthManager.AuthUserInfo.StationId;
            }
            critertion.monintorType = summary.monintorExceptionType;
            critertion.pageIndex = 0;
            critertion.signType = signType;
            WayBillNos = new List<ArrivalMonitorInfo>();
            QueryDetail(critertion, InOutBll.GetArrivalSummaryExcepDetail);
        }
        #endregion

        private void btnCopy_Click(object sender, EventArgs e)
        {
            // Both the grid view and a copy of the whole WayBillNos list are handed to the copy
            // helper.
            InOutMontorInit.GetCopyWaybillNos(ArrivalDataGrid.GridView, WayBillNos.ToList());
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            BaseHelperInit.ClearFilter(ArrivalDataGrid.GridView);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Each click flips the find panel and the auto-filter row together.
            ArrivalDataGrid.GridView.OptionsFind.AlwaysVisible = !ArrivalDataGrid.GridView.OptionsFind.AlwaysVisible;
            ArrivalDataGrid.GridView.OptionsView.ShowAutoFilterRow = !ArrivalDataGrid.GridView.OptionsView.ShowAutoFilterRow;
        }

        private void GridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {

            int rowHandle = e.RowHandle;
            // Negative handles are not data rows and have no ArrivalMonitorInfo to read.
            if (rowHandle < 0) return;
            ArrivalMonitorInfo monInfo = ArrivalDataGrid.GridView.GetRow(rowHandle) as ArrivalMonitorInfo;
            if (monInfo == null) return;

            if (monInfo.isRepeat)
            {
                // Blue marks the duplicated waybills counted in the label message.
                e.Appearance.ForeColor = Color.Blue;
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // The export helper is given the form's Name before export; the file name embeds the
            // current time to the second.
            BaseHelperInit.ExportTempName = Name;
            string fileName = "进港件汇总明细" + System.DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒") + ".xlsx";
            BaseHelperInit.ExportData(ArrivalDataGrid.GridView, WayBillNos.ToList(), fileName, true);
        }

        private void txtFiltStation_ItemSelected(object obj)
        {
            var item = obj as System.Data.DataRowView;
            if (item != null)
            {
                // Text shows "CODE-NAME" while Tag keeps only CODE; Tag is set after Text, so the
                // code remains even if setting Text fires the edit handler below.
                txtFiltStation.Text = item["CODE"] + "-" + item["NAME"];
                txtFiltStation.Tag = item["CODE"].ToString();
                InitEffective(txtFiltStation.Tag.ToString());
            }
            else
            {
                // Without a picked row Tag equals Text, which sends the detail queries to the
                // user's own station.
                txtFiltStation.Tag = txtFiltStation.Text;
            }
        }

        private void txtFiltStation_EditValueChanged(object sender, EventArgs e)
        {
            // Typing resets Tag to Text so a previously picked code is no longer used.
            txtFiltStation.Tag = txtFiltStation.Text;
        }

        /// <summary>
        /// These handlers use the same sign codes as the generic ones: -1 total, 0 unsigned, 1
        /// signed.
        /// </summary>
        private void txtHkjTotal_OpenLink(object sender, OpenLinkEventArgs e)
        {
            GetDetail(sender, e, -1);
        }

        private void txtHkjUnSign_OpenLink(object sender, OpenLinkEventArgs e)
        {
            GetDetail(sender, e, 0);
        }

        private void txtHkjSign_OpenLink(object sender, OpenLinkEventArgs e)
        {
            GetDetail(sender, e, 1);
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not from a finalizer
            // path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
