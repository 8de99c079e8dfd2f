/*
 * Builds a search screen for complaints that arrive through online channels, lists them a page at
 * a time and exports them to an .xls file. The form's controls build a ComplaintProblemCriterion
 * in SetConditions and store it on the form. The pager then sends that criterion to the CRM
 * service as JSON for each page. Export sends the same criterion to a separate unpaged call.
 * Search and export must therefore call SetConditions first. Otherwise the pager and export work
 * from the criterion of the previous search, or from null before any search has run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using C5.Common;
using C5.CRM.Common;
using DevExpress.XtraGrid.Views.Grid;
using C5.CRM.Service.Contract.Model;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Client.Net;
using C5.CRM.Service.Contract.IService;
using Newtonsoft.Json;
using C5.Mdm.Service.Contract.Model;
using NORRAREL.Framework.Data.Model;
using DevExpress.XtraGrid.Views.Base;
using C5.Mdm.Client.Service.Controls;
using C5.CRM.Client.Common;
using C5.Mdm.Client.Service;
using C5.Common.Client;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 官网投诉查询
    /// </summary>
    [View("/ComplaintConsult/FrmOutWebComplaintSelect")]
    public partial class FrmOutWebComplaintSelect : NORRAREL.Framework.Client.CoreManager.FrmBase
    {
        public string RegisterStationCode { get; set; }
        /// <summary>
        /// Last criterion built by SetConditions. The pager's LoadData and the export both read it,
        /// and each SetConditions call replaces it with a new object, so filters from an earlier
        /// search never carry over.
        /// </summary>
        public ComplaintProblemCriterion ComplaintProblemCriterion { get; set; }
        GridCheckMarksSelection selection;
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmOutWebComplaintSelect()
        {
            InitializeComponent();
        }

        #region 窗体加载事件
        /// <summary>
        /// 加载窗体事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OutWebComplaintSelect_Load(object sender, EventArgs e)
        {
            // Skips loading the lookup data and the service-backed helpers when the form is opened
            // inside the designer.
            if (!DesignMode)
            {
                try
                {
                    // Fills the grid's in-cell lookups and the filter dropdowns. The grid columns
                    // store ids or enum values, and these lookups turn them into display text.
                    CrmComboBoxHelper.InitComplaintSource(gccbComplaintSource);
                    CrmComboBoxHelper.InitBigType(gccbBusinessBigProblemId);
                    CrmComboBoxHelper.InitSmallType(gccbBusinessSmallProblemId);
                    CrmComboBoxHelper.InitAllBeforeStaffUserInfo(cbbRegisterCode);

                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbReminders, typeof(RemindersType));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbLastReplayStation, typeof(LastProcess));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbStateId, typeof(ComplaintProcessStatus));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbComplaintType, typeof(ComplaintType));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbBusinessTypeCode, typeof(BusinessType));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbPriorLevel, typeof(PriorLevel));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gcbbAppealStatus, typeof(AppealStatusType));
                    EnumBindHelper.InitLookUpEdit(txtProcessStatus, typeof(ComplaintProcessStatus));
                    EnumBindHelper.InitLookUpEdit(txtComplaintSource, typeof(ComplaintSource));
                    EnumBindHelper.InitLookUpEdit(txtTimeOutNoCheck, typeof(TimeoutNoCheck));
                    MdmGridLookUpEditHelper.InitStation(gccbRegisStationCode);
                    // A controller is built for each date pair, and the complaint-date and
                    // completion-date ranges get the same 7 and 30 arguments; no reference to
                    // either is kept.
                    new DateEditTimeController(dtComplaintStartDate, dtComplaintEndDate, 7, 30);
                    new DateEditTimeController(dtCompleteStartDate, dtCompleteEndDate, 7, 30);
                    // The completion dates start blank on purpose. SetConditions applies the
                    // chosen process status only while both completion dates are empty.
                    dtCompleteStartDate.Text = "";
                    dtCompleteEndDate.Text = "";

                    // Runs last so the time editors hold whole-day bounds (start 0:00:00, end
                    // 23:59:59) once the form opens.
                    InitTimeControl();
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            }
        }
        #endregion

        #region 查询方法
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Builds the criterion before the pager reloads, because ReLoadData calls
            // pagerControl1_LoadData, which reads ComplaintProblemCriterion.
            SetConditions();
            ShowProgress("请稍候...");
            pagerControl1.ReLoadData();
            HideProgress();
        }

        /// <summary>
        /// 初始化时间控件时分秒
        /// </summary>
        private void InitTimeControl()
        {
            // The end times are 23:59:59 so that an end date includes its whole last day when
            // SetConditions joins the date and the time.
            teComplaintStartTime.EditValue = "0:00:00";
            teComplaintEndTime.EditValue = "23:59:59";
            teCompleteStartTime.EditValue = "0:00:00";
            teCompleteEndTime.EditValue = "23:59:59";
        }

        /// <summary>
        /// 条件设置
        /// </summary>
        private void SetConditions()
        {
            List<string> extend7_Ids = new List<string>();
            // In the source dropdown, -1 means every source. It expands into seven source values,
            // each sent as its numeric string. Any other choice sends only that one value.
            if ((int)txtComplaintSource.EditValue == -1)
            {
                extend7_Ids.Add(((int)ComplaintSource.OfficialWebsite).ToString());
                extend7_Ids.Add(((int)ComplaintSource.WeChat).ToString());
                extend7_Ids.Add(((int)ComplaintSource.EasyMessage).ToString());
                extend7_Ids.Add(((int)ComplaintSource.TrillWechat).ToString());
                extend7_Ids.Add(((int)ComplaintSource.OfficialWebsiteTsgd).ToString());
                extend7_Ids.Add(((int)ComplaintSource.OfficialWebsiteMobile).ToString());
                extend7_Ids.Add(((int)ComplaintSource.WeiChatTsgd).ToString());

            }
            else
            {
                extend7_Ids.Add(((int)txtComplaintSource.EditValue).ToString());
            }
            // Always limited to ComplaintType.Common; the remaining fields stay unset unless the
            // checks below fill them in.
            ComplaintProblemCriterion = new ComplaintProblemCriterion
            {
                Extend7 = extend7_Ids,
                ComplaintType = (int)ComplaintType.Common
            };

            // The accept-user filter is added only when a specific user is chosen, not the combo's
            // "all" key.
            if (Convert.ToInt32(cbbRegisterCode.EditValue) != ComboCommonValue.ComboAllKey)
            {
                this.ComplaintProblemCriterion.UserLevel = "1";//注：设置为1将查询员工的可用状态
                this.ComplaintProblemCriterion.AcceptUserCode = cbbRegisterCode.EditValue.ToString();
            }
            if (!string.IsNullOrEmpty(this.dtComplaintStartDate.Text))
            {
                // The day comes from the date editor and the clock time from the paired time
                // editor. For example, a chosen day with the default start time becomes "<day>
                // 00:00:00" once TimeOfDay is formatted and parsed back.
                this.ComplaintProblemCriterion.ComplaintStartTime = DateTime.Parse(dtComplaintStartDate.DateTime.ToString("yyyy-MM-dd") + " " + teComplaintStartTime.Time.TimeOfDay.ToString());
            }
            if (!string.IsNullOrEmpty(this.dtComplaintEndDate.Text))
            {
                this.ComplaintProblemCriterion.ComplaintEndTime = DateTime.Parse(dtComplaintEndDate.DateTime.ToString("yyyy-MM-dd") + " " + teComplaintEndTime.Time.TimeOfDay.ToString());
            }
            // The process-status filter and the completion-time range are used one at a time. With
            // both completion dates blank only the status filter is sent. With either date filled
            // the status is left out and only the filled bounds are sent.
            if (dtCompleteStartDate.Text == "" && dtCompleteEndDate.Text == "")
            {
                this.ComplaintProblemCriterion.StateId = ((int)this.txtProcessStatus.EditValue);
            }
            else
            {
                if (!string.IsNullOrEmpty(this.dtCompleteStartDate.Text))
                {
                    this.ComplaintProblemCriterion.CompleteStartTime = DateTime.Parse(dtCompleteStartDate.DateTime.ToString("yyyy-MM-dd") + " " + teCompleteStartTime.Time.TimeOfDay.ToString());
                }
                if (!string.IsNullOrEmpty(this.dtCompleteEndDate.Text))
                {
                    this.ComplaintProblemCriterion.CompleteEndTime = DateTime.Parse(dtCompleteEndDate.DateTime.ToString("yyyy-MM-dd") + " " + teCompleteEndTime.Time.TimeOfDay.ToString());
                }
            }

            // Any choice other than -1 in the timeout dropdown pins StateId to WatiVerify,
            // overriding whatever the status branch set above.
            if (!((int)this.txtTimeOutNoCheck.EditValue == -1))
            {
                // The end time is replaced only when a complaint end date was already set. It
                // becomes now minus 30 minutes for HalfHour, minus 60 for OneHour, and minus 120
                // for any other value.
                if (this.ComplaintProblemCriterion.ComplaintEndTime != null)
                {
                    switch (Convert.ToInt32(this.txtTimeOutNoCheck.EditValue))
                    {
                        case (int)TimeoutNoCheck.HalfHour:
                            this.ComplaintProblemCriterion.ComplaintEndTime = DateTime.Now.AddMinutes(-30);
                            if (this.ComplaintProblemCriterion.ComplaintEndTime > DateTime.Now.AddMinutes(-30))
                            {
                                this.ComplaintProblemCriterion.ComplaintEndTime = DateTime.Now.AddMinutes(-30);
                            }
                            break;
                        case (int)TimeoutNoCheck.OneHour:
                            this.ComplaintProblemCriterion.ComplaintEndTime = DateTime.Now.AddMinutes(-60);
                            if (this.ComplaintProblemCriterion.ComplaintEndTime > DateTime.Now.AddMinutes(-60))
                            {
                                this.ComplaintProblemCriterion.ComplaintEndTime = DateTime.Now.AddMinutes(-60);
                            }
                            break;
                        default:
                            this.ComplaintProblemCriterion.ComplaintEndTime = DateTime.Now.AddMinutes(-120);
                            if (this.ComplaintProblemCriterion.ComplaintEndTime > DateTime.Now.AddMinutes(-120))
                            {
                                this.ComplaintProblemCriterion.ComplaintEndTime = DateTime.Now.AddMinutes(-120);
                            }
                            break;
                    }
                }
                this.ComplaintProblemCriterion.StateId = (int)ComplaintProcessStatus.WatiVerify;
            }
            {
                // Non-head-office users are always limited to their own station.
                if (AuthManager.AuthUserInfo.StationType != StationType.HEAD)//查询权限，如果不是总公司的，把所有站点编码过滤掉
                {
                    this.ComplaintProblemCriterion.RegisterStationCode = AuthManager.AuthUserInfo.StationId;
                }
            }
            //管辖网点
            if (!string.IsNullOrEmpty(this.txtManageArea.Text))
            {
                // Reads the station codes from the memo's Tag rather than from its text; the text
                // only decides whether the filter applies. The reset handler clears the text and
                // the Tag together.
                this.ComplaintProblemCriterion.Extend6 = (List<string>)this.txtManageArea.Tag;
            }
        }
        #endregion

        #region 分页控件加载方法
        /// <summary>
        /// 分页控件加载方法
        /// </summary>
        /// <param name="pageIndex">当前页</param>
        /// <param name="pageSize">每页行数</param>
        /// <param name="totalRecords">out 总行数</param>
        /// <returns>加载的数据集</returns>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                // The pager supplies pageIndex and pageSize. The designer sets PageSize to 15 and
                // starts PageIndex at 1.
                PageCriterion<ComplaintProblemCriterion> proIndex = new PageCriterion<ComplaintProblemCriterion>();
                proIndex.PageIndex = pageIndex;
                proIndex.PageSize = pageSize;
                proIndex.Criterion = this.ComplaintProblemCriterion;
                string proStr = JsonConvert.SerializeObject(proIndex);
                // The request and the reply both go across as JSON strings: the paged criterion is
                // serialized, and the reply is read as PageData of ComplaintProblemInfo.
                string resultStr = ServiceProxyFactory.Create<IComplaintConsultService>(ModuleName.CRM).FindWebChartPageComplaintProblem(proStr);
                PageData<ComplaintProblemInfo> pageProblem = JsonConvert.DeserializeObject<PageData<ComplaintProblemInfo>>(resultStr);
                // A null reply, or any exception (which is shown through HandleUIException), falls
                // through and returns null with totalRecords set to 0.
                if (pageProblem != null)
                {
                    totalRecords = pageProblem.TotalRecords;
                    return pageProblem.DataBody;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            totalRecords = 0;
            return null;
        }
        #endregion

        #region gridView操作
        private void gvComplaintProblem_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // colOperation is bound to StateId, so e.CellValue here is the row's state. A state of
            // 60 or 70 gives the button the caption 查看, and any other state gives 处理.
            if (e.Column.Name == "colOperation")
            {
                DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo info = (DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo)((DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo)e.Cell).ViewInfo;
                if (Convert.ToInt32(e.CellValue) == 60 || Convert.ToInt32(e.CellValue) == 70)
                {
                    info.RightButtons[0].Button.Caption = "查看";
                }
                else
                {
                    info.RightButtons[0].Button.Caption = "处理";
                }
                // The button is set to enabled and drawn in the normal state every time the cell
                // is painted, whatever the grid's read-only setting.
                info.RightButtons[0].Button.Enabled = true;
                info.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Normal;
            }
        }

        /// <summary>
        /// 单元格点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Uses the binding source's current row. It is the row the clicked button belongs to,
            // since clicking a cell focuses that row.
            if (this.bindingSource1.Current != null)
            {
                OnComplaintSelected((ComplaintProblemInfo)this.bindingSource1.Current);
                gvComplaintProblem.Focus();
            }
        }
        /// <summary>
        /// 事件触发：当在工单查询界面时候，点击操作
        /// </summary>
        /// <param name="complaintProblemInfo">数据绑定源</param>
        public void OnComplaintSelected(ComplaintProblemInfo complaintProblemInfo)
        {
            // Every call opens a new FrmWaitComplaintProcess for the given row; a null row does
            // nothing.
            if (complaintProblemInfo != null)
            {
                FrmWaitComplaintProcess viewEdit = new FrmWaitComplaintProcess();
                viewEdit.ShowEdit(complaintProblemInfo);
            }
        }
        #endregion

        #region 重置/查询站点
        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Sets each lookup back to its first item. Only the complaint-date pair gets a new
            // DateEditTimeController; the completion dates are cleared, and the time editors go
            // back to whole-day bounds.
            txtProcessStatus.ItemIndex = 0;
            txtComplaintSource.ItemIndex = 0;
            this.txtManageArea.Text = string.Empty;
            this.txtManageArea.Tag = null;
            this.txtTimeOutNoCheck.ItemIndex = 0;
            new DateEditTimeController(dtComplaintStartDate, dtComplaintEndDate, 7, 30);
            dtCompleteStartDate.Text = null;
            dtCompleteEndDate.Text = null;
            InitTimeControl();
            cbbRegisterCode.ItemIndex = 0;
        }
        /// <summary>
        /// 查询站点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectStation_Click(object sender, EventArgs e)
        {
            // The station picker fills txtManageArea. SetConditions later reads the list it stores
            // in the memo's Tag.
            UcDownStationList.ShowStation(this.txtManageArea);
        }

        #endregion

        #region 设置高亮
        private void gvComplaintProblem_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Two passes over the same cell event: the first sends four column names to
            // ColorHelper, the second sends two names and two nulls.
            ColorHelper.SetRowCellStyle(e, colComplaintState.Name, colLastReplayStation.Name, colPriorLevel.Name, colComplaintType.Name, gvComplaintProblem);
            ColorHelper.SetRowCellStyle(e, colTypeCode.Name, colAppealStatus.Name, null, null, gvComplaintProblem);
        }
        #endregion

        /// <summary>
        /// Choosing a process status clears the completion dates. That keeps the status in force,
        /// because SetConditions drops the status whenever either completion date is filled.
        /// </summary>
        private void txtProcessStatus_EditValueChanged(object sender, EventArgs e)
        {
            dtCompleteStartDate.Text = "";
            dtCompleteEndDate.Text = "";
        }

        #region 导出
        private void Export(string fileName, object obj)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Title = "导出到Excel";
            // The suggested name is the given prefix followed by today's date as yyyy-MM-dd, and
            // the filter offers only .xls.
            dlg.FileName = fileName + DateTime.Now.ToString("yyyy-MM-dd");
            dlg.Filter = "Microsoft Excel|*.xls";

            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK && !string.IsNullOrWhiteSpace(dlg.FileName))
            {
                // The button column is hidden so it is left out of the file, and the finally block
                // always shows it again.
                colOperation.Visible = false;
                // The grid is bound directly to the full, unpaged export list before writing the
                // .xls file, and rebound to its previous source afterwards.
                object gridSource = gridControl1.DataSource;
                try
                {
                    // The export writes whatever the grid is bound to. The grid is pointed at the
                    // full result list for the export and then put back on the paged binding
                    // source, even if the export throws.
                    gridControl1.DataSource = obj;
                    ExeclUtil.ExportBestWith(gvComplaintProblem);
                    gridControl1.ExportToXls(dlg.FileName, new DevExpress.XtraPrinting.XlsExportOptions(DevExpress.XtraPrinting.TextExportMode.Text, true));
                }
                finally
                {
                    gridControl1.DataSource = gridSource;
                    colOperation.Visible = true;
                }

                // The file is opened through the shell with the "Open" verb, which hands it to
                // whatever program is registered for .xls.
                if (CommonUI.ShowMessageBox("您想打开文件吗？", "打开文件", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    System.Diagnostics.Process pw = new System.Diagnostics.Process();
                    pw.StartInfo.FileName = dlg.FileName;
                    pw.StartInfo.Verb = "Open";
                    pw.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                    pw.Start();
                }
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                // The export uses the same criterion as the search but calls the unpaged
                // FindWebChartComplaintProblem, so it returns every matching row rather than one
                // page.
                SetConditions();
                ShowProgress("请稍候...");
                var taskExportList = ServiceProxyFactory.Create<IComplaintConsultService>(ModuleName.CRM).FindWebChartComplaintProblem(this.ComplaintProblemCriterion);
                // With a null or empty result the progress indicator is hidden before the notice,
                // and nothing is exported.
                if (taskExportList == null || taskExportList.Count <= 0)
                {
                    HideProgress();
                    CommonUI.ShowNoticeMessageBox("没有导出数据");
                    return;
                }
                Export("官网,微信,易信,来往投诉", taskExportList);
                HideProgress();
            }
            catch (Exception ex)
            {
                // On failure the error is shown first, then the progress indicator is hidden so it
                // does not stay on screen.
                CommonUI.HandleUIException(ex);
                HideProgress();
            }
        }
        #endregion
    }
}
