/*
 * Shows a paged grid of complaint records for the lead view and exports the full matching set to
 * an Excel file. A search builds a ComplaintProblemCriterion from the filter panel and keeps it in
 * a field, then reloads the pager, whose LoadData handler sends that criterion to the complaint
 * service one page at a time. The report button reuses the same stored criterion to fetch every
 * matching row at once, so a search must run first. The picked pickup station moves between the
 * selection handler and the criterion builder through the text box Tag and RegisterStationCode.
 */
using C5.CRM.Client.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Common;
using C5.Common.Client;
using C5.CRM.Common;
using C5.Mdm.Client.Service;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 这里取消件返单报表 详细只有运单信息 而 取消件新单件报表 详细是 投诉信息
    /// </summary>
    public partial class WaybillSearchReportForlead : UcBaseControl
    {
        public WaybillSearchReportForlead()
        {
            InitializeComponent();
            // The grid is made read-only here, in addition to the per-column ReadOnly flags set at
            // design time.
            GridViewHelper.Readonly(this.gvWaybillSearch);
            // Runs after InitializeComponent, so it overrides the designer's Enabled = false for
            // head-station users.
            StationLevelManager();

            this.autoRegisterStation.ItemSelected += new Action<object>(autoRegisterStation_ItemSelected);
            this.autoRegisterStation.EditValueChanged += new EventHandler(autoRegisterStation_EditValueChanged);

            // Binding the pager to the grid's BindingSource lets each page the pager loads fill
            // the grid.
            this.pagerControl1.BindingSource = this.bindingSource1;
            this.pagerControl1.LoadData += new PagerControl.LoadDataEventHandler(this.pagerControl1_LoadData);
        }

        /// <summary>
        /// Stays null until the first search; btnReport_Click relies on that null to detect that no
        /// search has run yet.
        /// </summary>
        private ComplaintProblemCriterion criterion;
        /// <summary>
        /// 查询条件
        /// </summary>
        public ComplaintProblemCriterion ComplaintProblemCriterion
        {
            get { return criterion; }
            set { criterion = value; }
        }

        /// <summary>
        /// Holds the code of the station last picked from the list; it is cleared whenever the text
        /// is edited, so only a pick sets it.
        /// </summary>
        private string registerStationCode;
        /// <summary>
        /// 揽件网点编号
        /// </summary>
        public string RegisterStationCode
        {
            get { return registerStationCode; }
            set { registerStationCode = value; }
        }

        /// <summary>
        /// 入口
        /// </summary>
        [Browsable(true)]
        [Category("ComplaintQueryType")]
        private void WaybillSearchReportForlead_Load(object sender, EventArgs e)
        {

            // Every lookup setup below is skipped in the designer, so the form can open there
            // without calling MDM or CRM helpers.
            if (!DesignMode)
            {
                //揽件网点查询控件
                MdmAutoCompleteHelper.InitManageStationAutoComplete(this.autoRegisterStation);
                //投诉来源
                CrmComboBoxHelper.InitComplaintSource(this.cbbComplaintSource, CRM.Common.ComplaintType.ComplaintQueryType, true);
                //时间控件
                new DateEditTimeController(dtCompliantCompleteStartDate, dtCompliantCompleteEndDate, 1, 30);


                //============GridControl的combox绑定数据==============
                //业务范围combox
                EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbBusinessTypeCode,
                typeof(BusinessType));
                //投诉来源
                CrmComboBoxHelper.InitComplaintSource(this.gccbComplaintSource);
                //问题大类
                CrmComboBoxHelper.InitBigType(this.gccbBusinessBigProblemId);
                //问题小类
                CrmComboBoxHelper.InitSmallType(this.gccbBusinessSmallProblemId);

                //网点省
                MdmGridLookUpEditHelper.InitProvinceCode(this.gccbProvName);
                // The station name columns bind to the same code fields as the code columns; these
                // lookup editors show the matching name for each code.
                MdmGridLookUpEditHelper.InitStation(this.gccbRegisStationCode);
                MdmGridLookUpEditHelper.InitStation(this.gccbSendStationCode);
            }
        }

        /// <summary>
        /// 网点类型 分公司只有权限搜索
        /// </summary>
        private void StationLevelManager()
        {
            // Only users whose station is the head station may choose a pickup station; everyone
            // else is tied to their own station in SetConditions.
            if (AuthManager.AuthUserInfo.StationId != SecurityFunctionRights.HeadStationCode)
            {
                this.autoRegisterStation.Enabled = false;
            }
            else
            {
                this.autoRegisterStation.Enabled = true;
            }
        }

        /// <summary>
        /// 清除选择的揽件网状态
        /// </summary>
        private void autoRegisterStation_EditValueChanged(object sender, EventArgs e)
        {
            // Any edit, including typing free text, drops the earlier pick, so SetConditions falls
            // back to the user's own station unless an item is picked again.
            autoRegisterStation.Tag = null;
            this.RegisterStationCode = null;
        }

        /// <summary>
        /// 设置揽件网点查询状态
        /// </summary>
        private void SetRegisterStationTriggersState(bool state)
        {
            this.autoRegisterStation.TriggersEnabled = state;
        }

        /// <summary>
        /// 选择其中一条揽件网点信息
        /// </summary>
        private void autoRegisterStation_ItemSelected(object obj)
        {
            DataRowView dr = obj as DataRowView;
            if (dr != null)
            {
                // Triggers are switched off while the text is set in code and switched back on
                // afterwards.
                SetRegisterStationTriggersState(false);
                this.autoRegisterStation.Text = dr["Name"] as string;
                this.autoRegisterStation.Tag = dr;
                // Tag and code are written after Text, so the clearing done in
                // autoRegisterStation_EditValueChanged when Text changes cannot wipe them.
                this.RegisterStationCode = dr["Code"] as string;
                SetRegisterStationTriggersState(true);
            }
        }

        /// <summary>
        /// 点击查询按钮
        /// </summary>
        public void SearchData()
        {
            // The criterion is rebuilt on every search, so page changes and the report always use
            // the filters as they were at the last search.
            SetConditions();

            ShowProgress("正在查询中,请稍等...");
            // The pager's LoadData event is wired to pagerControl1_LoadData in the constructor.
            pagerControl1.ReLoadData();
            HideProgress();
        }

        /// <summary>
        ///  设置查询条件
        /// </summary>
        private void SetConditions()
        {
            this.ComplaintProblemCriterion = new ComplaintProblemCriterion();
            //投诉来源
            this.ComplaintProblemCriterion.ComplaintSourceId = (int?)cbbComplaintSource.EditValue;
            //固定返单报表的业务范围类型为2
            this.ComplaintProblemCriterion.TypeCode = 2;
            //设置完成时间
            if (!string.IsNullOrEmpty(dtCompliantCompleteStartDate.Text)
                && !string.IsNullOrEmpty(dtCompliantCompleteEndDate.Text))
            {
                // Formatting to midnight and to 23:59:59 widens the range to whole days: with the
                // same day picked in both boxes, the query covers that entire day. The range is
                // sent only when both boxes have text.
                this.ComplaintProblemCriterion.CompleteStartTime = DateTime.Parse(dtCompliantCompleteStartDate.DateTime.ToString("yyyy-MM-dd 00:00:00"));
                this.ComplaintProblemCriterion.CompleteEndTime = DateTime.Parse(dtCompliantCompleteEndDate.DateTime.ToString("yyyy-MM-dd 23:59:59"));
            }

            // Three outcomes: an enabled box with a picked item sends the picked code; an enabled
            // box that is blank or holds typed text sends the user's own station; a disabled box
            // always sends the user's own station.
            if (this.autoRegisterStation.Enabled)
            {
                if (!string.IsNullOrWhiteSpace(this.autoRegisterStation.Text) && this.autoRegisterStation.Tag != null)
                {
                    this.ComplaintProblemCriterion.RegisterStationCode = this.RegisterStationCode;
                }
                else
                {
                    this.ComplaintProblemCriterion.RegisterStationCode = AuthManager.AuthUserInfo.StationId;
                }
            }
            else
            {
                this.ComplaintProblemCriterion.RegisterStationCode = AuthManager.AuthUserInfo.StationId;
            }
        }

        /// <summary>
        /// The pager supplies pageIndex and pageSize; the stored criterion supplies the filters.
        /// </summary>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                var pageCriterion = new PageCriterion<ComplaintProblemCriterion>
                {
                    PageIndex = pageIndex,
                    PageSize = pageSize,
                    Criterion = this.ComplaintProblemCriterion
                };
                var invokeResult = ServiceInvoker.Invoke<IComplaintConsultService, PageData<ComplaintProblemInfo>>(service => service.SearchWaybillReportForLead(pageCriterion), ModuleName.CRM);

                if (invokeResult != null)
                {
                    totalRecords = invokeResult.TotalRecords;
                    return invokeResult.DataBody;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            // Reached when the service returns null or throws, so the pager gets zero records and
            // no data.
            totalRecords = 0;
            return null;
        }


        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchData();
        }


        private void btnReport_Click(object sender, EventArgs e)
        {
            try
            {

                var pageCriterion = new PageCriterion<ComplaintProblemCriterion>();
                // Without a prior search there is no criterion, and the user is sent back to the
                // search button.
                if (this.ComplaintProblemCriterion == null)
                {
                    CommonUI.ShowNoticeMessageBox("请先执行查询操作！");
                    btnSearch.Focus();
                    return;
                }
                pageCriterion.Criterion = this.ComplaintProblemCriterion;
                // Only Criterion is set, not page index or size, so this call returns the full
                // matching list rather than one page.
                var invokeResult = ServiceInvoker.Invoke<IComplaintConsultService, IList<ComplaintProblemInfo>>(service => service.GetReportDataForLead(pageCriterion), ModuleName.CRM);
                if (invokeResult == null || invokeResult.Count <= 0)
                {
                    CommonUI.ShowNoticeMessageBox("没有符合条件的数据，不能生成报表！");
                    return;
                }
                // The file name is prefixed with the report title, and Export adds the system date
                // to it.
                Export("取消件返单统计明细", invokeResult);
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
        }


        #region Excel导出
        /// <summary>
        /// 导出excel
        /// </summary>
        private void Export(string fileName, object obj)
        {
            var saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = @"导出";
            saveFileDialog.FileName = fileName + CoreTime.GetSystemDate;
            saveFileDialog.Filter = @"Excel文件(*.xls)| *.xls ";
            if (saveFileDialog.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(saveFileDialog.FileName))
            {
                // The grid is pointed at the full list so the export holds every matching row in
                // the grid's column layout and lookup display names, not just the current page.
                gridControl2.DataSource = obj;
                gridControl2.ExportToXls(saveFileDialog.FileName, new XlsExportOptions(TextExportMode.Text, true));

                // Restores the paged binding so the grid shows the searched page again after the
                // export.
                gridControl2.DataSource = this.bindingSource1;

                if (CommonUI.ShowMessageBox("您确定要打开此Excel文件吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    var p = new Process
                    {
                        StartInfo =
                        {
                            FileName = saveFileDialog.FileName,
                            Verb = "Open",
                            WindowStyle = ProcessWindowStyle.Normal
                        }
                    };
                    // Opens the saved file with the "Open" verb, so the program registered for
                    // .xls files shows it.
                    p.Start();
                }
            }
        }


        #endregion Excel导出
    }
}
