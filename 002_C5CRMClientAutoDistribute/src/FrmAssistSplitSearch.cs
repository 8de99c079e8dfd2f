/*
 * A search form that lists, page by page, the per-staff order-splitting figures of the logged-in
 * user's station, filtered by complaint type, a date range and an optional staff member. The Load
 * handler fills the complaint-type editors, wires the pager to pgSplit_LoadData and sets the date
 * limits. pgSplit_LoadData reads the filter controls into a paged criterion, sends it as JSON to
 * the auto-distribute service and returns the decoded rows to the pager's binding source. Export
 * builds the same criterion without paging, fetches the full list, binds it to a second grid and
 * writes that grid to an .xlsx file. The staff box keeps the chosen user's code in its Tag, which
 * both queries read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C5.Common;
using C5.Common.Client;
using C5.CRM.Client.Common;
using C5.CRM.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Service.Contract.IService;
using C5.Mdm.Service.Contract.Model;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Core;

namespace C5.CRM.Client.AutoDistribute
{
    /// <summary>
    /// Class FrmAssistSplitSearch.
    /// </summary>
    [ViewAttribute("/AutoDistribute/FrmAssistSplitSearch")]
    public class FrmAssistSplitSearch : FrmBase
    {
        private DevExpress.XtraGrid.GridControl grdSplitSearch;
        private DevExpress.XtraGrid.Views.Grid.GridView grdSplitSearchView;
        private DevExpress.XtraGrid.Columns.GridColumn colUserCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colSurplusOrderCount;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderCount;
        private DevExpress.XtraGrid.Columns.GridColumn colOderConfigTime;
        /// <summary>
        /// Despite its name this column is bound to CompleteCount in InitializeComponent.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colStationCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccComplaintType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccAccetpUserStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccUserName;
        private DevExpress.XtraEditors.GroupControl gcUpSet;
        private DevExpress.XtraEditors.DateEdit txtEnd;
        private DevExpress.XtraEditors.DateEdit txtStart;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.LookUpEdit cbbComplaintType;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintType;
        /// <summary>
        /// Listed fourth in the view but given VisibleIndex 7 in InitializeComponent, so it shows
        /// as the last column.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colUserOrderLimit;
        private PagerControl pgSplit;
        /// <summary>
        /// Binding source of the main grid; the Load handler hands it to the pager, which fills it
        /// with each page returned by pgSplit_LoadData.
        /// </summary>
        private System.Windows.Forms.BindingSource bindsource1;
        protected DevExpress.XtraEditors.LabelControl lblComplainType;
        protected DevExpress.XtraEditors.LabelControl labelControl2;
        protected DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit cmbComplaintType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintType;
        protected DevExpress.XtraEditors.LabelControl labelControl7;
        private AutoCompleteTextBox atxtReceiveUser;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        /// <summary>
        /// Grid that receives data only in Export; its columns match the main grid's fields, and
        /// ExportToXlsx writes this grid to the file.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcExAssistSplit;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAssistSplit;
        private DevExpress.XtraGrid.Columns.GridColumn colExComplaintType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbExComplaintType;
        private DevExpress.XtraGrid.Columns.GridColumn colExUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn colExUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colExOrderLimit;
        private DevExpress.XtraGrid.Columns.GridColumn colExSurplusOrderCount;
        private DevExpress.XtraGrid.Columns.GridColumn colExOrderCount;
        private DevExpress.XtraGrid.Columns.GridColumn colExOrderConfigTime;
        private DevExpress.XtraGrid.Columns.GridColumn colExCompleteCount;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit4;
        private System.Windows.Forms.BindingSource bindDataSource2;

        /// <summary>
        /// Holds the date-range controller made in the Load handler so that btnReset_Click can
        /// refresh each one.
        /// </summary>
        private readonly List<DateEditController> DateEditControllers = new List<DateEditController>();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="FrmAssistSplitSearch"/> class.
        /// </summary>
        public FrmAssistSplitSearch()
        {
            // Layout is built only at run time; the designer path skips InitializeComponent.
            if (!DesignMode)
            {
                InitializeComponent();
            }
        }
        /// <summary>
        /// 绑定投诉类型
        /// </summary>
        private void BindOrderTypeBySearch()
        {
            // In the C5 system the helper also gets the function-right map for this view's path;
            // otherwise it is called without rights.
            if (ChooseSystem.SystemName == ChooseSystem.C5System)
            {
                IDictionary<string, bool> list = AuthManager.HasFunctionRight("/AutoDistribute/FrmAssistSplitSearch");
                CrmComboBoxHelper.InitComplaintTypeLookUpEdit(cbbComplaintType, typeof(ComplaintType), false, list);

            }
            else
            {
                CrmComboBoxHelper.InitComplaintTypeLookUpEdit(cbbComplaintType, typeof(ComplaintType), false);
            }
        }
        /// <summary>
        /// Handles the Load event of the FrmSplitSearch control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void FrmSplitSearch_Load(object sender, EventArgs e)
        {
            // Both grid lookups get the ComplaintType enum before any data is bound, so the type
            // column can show text instead of a raw number.
            BindOrderTypeByGrid();
            InitComplaintType();
            // PageSize 20 overrides the designer's 10; the pager pulls each page through
            // pgSplit_LoadData.
            pgSplit.BindingSource = bindsource1;
            pgSplit.LoadData += pgSplit_LoadData;
            pgSplit.PageSize = 20;
            grdSplitSearchView.IndicatorWidth = 40;
            // Ties the start and end editors to one controller with the value 31; the controller
            // is kept so reset can refresh it.
            DateEditControllers.Add(DateEditController.LimitDay(txtStart, txtEnd, 31));
            GridViewHelper.Readonly(grdSplitSearchView);
            // If InitComplaintType found no types, EditValue stays null and Convert.ToInt32(null)
            // yields 0.
            int complaintType = Convert.ToInt32(cbbComplaintType.EditValue);
            StaffUserAutoCompleteHelper.InitUserAutoComplete(atxtReceiveUser, complaintType);
        }
        /// <summary>
        /// 查询投诉类型
        /// </summary>
        private void InitComplaintType()
        {
            var source = new List<EnumComBoxInfo>();
            EnumDescription[] complaintTypes = EnumDescription.GetFieldTexts(typeof(ComplaintType));
            // Every ComplaintType field except Uncomplaint becomes an item with the enum value as
            // Key and its display text as Value.
            foreach (
                EnumDescription complaintType in
                    complaintTypes.Where(complaintType => complaintType.FieldName != ComplaintType.Uncomplaint.ToString()))
            {
                source.Add(new EnumComBoxInfo { Key = complaintType.EnumValue, Value = complaintType.EnumDisplayText });
            }

            cbbComplaintType.Properties.DataSource = source;
            cbbComplaintType.Properties.ValueMember = "Key";
            cbbComplaintType.Properties.DisplayMember = "Value";
            // With at least one item the first is preselected, so the search and export criteria
            // always start with a type.
            if (source.Count > 0)
            {
                cbbComplaintType.EditValue = source[0].Key;
                cbbComplaintType.ItemIndex = 0;
            }
        }

        /// <summary>
        /// 绑定投诉类型
        /// </summary>
        private void BindOrderTypeByGrid()
        {
            // The main grid and the export grid each get their own lookup, so both render
            // complaint types the same way.
            EnumBindHelper.InitRepositoryItemLookUpEdit(gccComplaintType, typeof(ComplaintType));

            EnumBindHelper.InitRepositoryItemLookUpEdit(gccbExComplaintType, typeof(ComplaintType));
        }

        /// <summary>
        /// Handles the Click event of the btnReset control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Restores the dates through the controllers and selects the first complaint type; the
            // staff box is left as it is.
            DateEditControllers.ForEach(o => o.Refresh());
            cbbComplaintType.ItemIndex = 0;
        }

        /// <summary>
        /// Handles the LoadData event of the pgSplit control.
        /// </summary>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="totalRecords">The total records.</param>
        /// <returns>System.Object.</returns>
        private object pgSplit_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            DateTime? startTime;
            DateTime? endTime;
            // A non-blank start date is widened to the start of its day, e.g. text D becomes D
            // 00:00:00.
            if (txtStart.Text.Trim() != "")
            {
                startTime = Convert.ToDateTime(txtStart.Text.Trim() + " 00:00:00");
            }
            else
            {
                startTime = null;
            }
            if (txtEnd.Text.Trim() != "")
            {
                // The end date is widened to the last second of its day, D 23:59:59, so orders on
                // that day are included.
                endTime = Convert.ToDateTime(txtEnd.Text.Trim() + " 23:59:59");
            }
            else
            {
                endTime = null;
            }
            // Set before any early return so the out parameter is 0 on every path that yields no
            // data.
            totalRecords = 0;
            // A lifted comparison of nullables is false when either side is null, so an open-ended
            // range passes this check.
            if (startTime > endTime)
            {
                CommonUI.ShowErrorMessageBox("分单开始时间不能大于分单结束时间！");
                return null;
            }
            // The criterion is scoped to the user's own station and sorted by config time
            // descending, newest split day first.
            var criterias = new PageCriterion<StaffAverageConfigCriterion>
            {
                PageIndex = pageIndex,
                PageSize = pageSize,
                Criterion = new StaffAverageConfigCriterion
                {
                    ComplaintType = Convert.ToInt32(cbbComplaintType.EditValue),
                    CreateStationCode = AuthManager.AuthUserInfo.StationId,
                    OrderConfigTimeStart = ConvertToQuestionMark.ConvertDateEditValue(txtStart).HasValue ? startTime : null,
                    UserCode = atxtReceiveUser.Tag == null ? "" : atxtReceiveUser.Tag.ToString(),
                    OrderConfigTimeEnd = ConvertToQuestionMark.ConvertDateEditValue(txtEnd).HasValue ? endTime : null
                },
                OrderField = "T1.ORDER_CONFIG_TIME",
                OrderType = OrderType.Desc
            };
            // The service takes and returns JSON strings; the criterion is serialized here and the
            // reply decoded below.
            string strCriterion = JsonConvert.SerializeObject(criterias);

            string result =
                ServiceInvoker.Invoke<IAutoDistributeService, string>(
                    service => service.FindPageAssistAverage(strCriterion), ModuleName.CRM);
            var pageResutls = JsonConvert.DeserializeObject<PageData<StaffAverageConfigInfo>>(result);
            // A null reply leaves totalRecords at 0 and returns no rows.
            if (pageResutls != null)
            {
                totalRecords = pageResutls.TotalRecords;
                return pageResutls.DataBody;
            }
            return null;
        }


        /// <summary>
        /// Handles the Click event of the btnSearch control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The pager reloads through pgSplit_LoadData, wired in the Load handler; the progress
            // display is hidden once the reload returns.
            ShowProgress("查询中，请稍候……");
            pgSplit.ReLoadData();
            HideProgress();
        }



        /// <summary>
        /// Handles the RowCellStyle event of the grdSplitSearchView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs" /> instance containing the event data.</param>
        private void grdSplitSearchView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Styling is delegated to ColorHelper with the complaint-type column name and this
            // view.
            ColorHelper.SetRowCellStyle(e, "colComplaintType", null, null, null, grdSplitSearchView);
        }

        /// <summary>
        /// Handles the CustomDrawRowIndicator event of the grdSplitSearchView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs" /> instance containing the event data.</param>
        private void grdSplitSearchView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Draws row numbers in the indicator column, widened to 40 in the Load handler.
            GridViewHelper.AddRowNumber(grdSplitSearchView, e);
        }

        /// <summary>
        /// 选择用户的时候
        /// </summary>
        /// <param name="obj"></param>
        private void atxtReceiveUser_ItemSelected(object obj)
        {
            // Only StaffConfigInfo items are handled; any other selection changes nothing.
            var item = obj as StaffConfigInfo;
            if (item != null)
            {
                // Triggers are off while the text is written and turned back on afterwards.
                SetTriggersState(false);
                atxtReceiveUser.Text = item.UserName;
                // Tag is set after Text because writing Text fires TextChanged, which clears Tag;
                // the reverse order would lose the code.
                atxtReceiveUser.Tag = item.UserCode;
                SetTriggersState(true);
            }
        }

        /// <summary>
        /// 设置下拉列表按钮状态
        /// </summary>
        /// <param name="state"></param>
        private void SetTriggersState(bool state)
        {
            atxtReceiveUser.TriggersEnabled = state;
        }

        /// <summary>
        /// 文本改编的时候
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void atxtReceiveUser_TextChanged(object sender, EventArgs e)
        {
            // Any edit drops the stored code, so a typed name that was not picked from the list
            // does not filter by user.
            atxtReceiveUser.Tag = null;
        }
        /// <summary>
        /// 导出按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime? startTime;
                DateTime? endTime;
                if (txtStart.Text.Trim() != "")
                {
                    startTime = Convert.ToDateTime(txtStart.Text.Trim() + " 00:00:00");
                }
                else
                {
                    startTime = null;
                }
                if (txtEnd.Text.Trim() != "")
                {
                    endTime = Convert.ToDateTime(txtEnd.Text.Trim() + " 23:59:59");
                }
                else
                {
                    endTime = null;
                }
                // Same filters as pgSplit_LoadData but with no page, so FindAssistAverageList
                // returns the whole matching list.
                var criterias = new StaffAverageConfigCriterion
                {
                    ComplaintType = Convert.ToInt32(cbbComplaintType.EditValue),
                    CreateStationCode = AuthManager.AuthUserInfo.StationId,
                    OrderConfigTimeStart = ConvertToQuestionMark.ConvertDateEditValue(txtStart).HasValue ? startTime : null,
                    UserCode = atxtReceiveUser.Tag == null ? "" : atxtReceiveUser.Tag.ToString(),
                    OrderConfigTimeEnd = ConvertToQuestionMark.ConvertDateEditValue(txtEnd).HasValue ? endTime : null
                };
                string strCriterion = JsonConvert.SerializeObject(criterias);
                string result =
                    ServiceInvoker.Invoke<IAutoDistributeService, string>(
                        service => service.FindAssistAverageList(strCriterion), ModuleName.CRM);
                var orderassistLoginfoList = JsonConvert.DeserializeObject<IList<StaffAverageConfigInfo>>(result);
                // Null or empty results end with a message and no file dialog.
                if (orderassistLoginfoList == null || orderassistLoginfoList.Count == 0)
                {
                    CommonUI.ShowMessageBox("没有数据可以导出");
                    return;
                }
                // The list goes to the export grid, not the on-screen grid, so the current page
                // view is left unchanged.
                Export("超时介入分单情况导出", orderassistLoginfoList);
            }
            catch (Exception exception)
            {
                // Any failure in building the query, calling the service or exporting is passed to
                // the shared handler, and any progress display is hidden.
                ExceptionHelper.HandleException(exception);
                HideProgress();
            }
        }
        /// <summary>
        /// 超时介入分单情况导出
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <param name="obj">数据源</param>
        private void Export(string fileName, object obj)
        {
            // The suggested name is the title followed directly by today's date in yyyy-MM-dd
            // form, with no separator.
            var saveFileDialog = new SaveFileDialog
            {
                Title = "导出到Excel",
                FileName = fileName + DateTime.Now.ToString("yyyy-MM-dd"),
                Filter = "Microsoft Excel(*.xlsx)|*.xlsx"
            };
            // Cancelling the dialog or a blank file name skips the export entirely.
            if (saveFileDialog.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(saveFileDialog.FileName))
            {
                // The data is bound and the columns fitted before the export so the file gets the
                // fitted widths.
                gcExAssistSplit.DataSource = obj;
                this.gvAssistSplit.BestFitColumns();
                this.gcExAssistSplit.ExportToXlsx(saveFileDialog.FileName, new DevExpress.XtraPrinting.XlsxExportOptions(DevExpress.XtraPrinting.TextExportMode.Text, true));
                // On Yes the saved file is started with the Open verb, which hands it to the
                // program associated with .xlsx files.
                if (CommonUI.ShowMessageBox("您想打开文件吗？", "打开文件", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    var process = new System.Diagnostics.Process
                    {
                        StartInfo =
                        {
                            FileName = saveFileDialog.FileName,
                            Verb = "Open",
                            WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal
                        }
                    };
                    process.Start();
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are disposed, and only when called with disposing true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the filter group is docked at the top (80 high), the pager at the
        /// bottom and the main grid fills the rest; the export grid is placed at a fixed spot with
        /// no docking.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.grdSplitSearch = new DevExpress.XtraGrid.GridControl();
            this.bindsource1 = new System.Windows.Forms.BindingSource();
            this.grdSplitSearchView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colComplaintType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccComplaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserOrderLimit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSurplusOrderCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOderConfigTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccAccetpUserStatus = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccUserCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccUserName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcUpSet = new DevExpress.XtraEditors.GroupControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.atxtReceiveUser = new AutoCompleteTextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblComplainType = new DevExpress.XtraEditors.LabelControl();
            this.cbbComplaintType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtEnd = new DevExpress.XtraEditors.DateEdit();
            this.txtStart = new DevExpress.XtraEditors.DateEdit();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.pgSplit = new PagerControl();
            this.cmbComplaintType = new DevExpress.XtraEditors.LookUpEdit();
            this.gccbComplaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcExAssistSplit = new DevExpress.XtraGrid.GridControl();
            this.bindDataSource2 = new System.Windows.Forms.BindingSource();
            this.gvAssistSplit = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colExComplaintType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExComplaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colExUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExOrderLimit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExSurplusOrderCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExOrderCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExOrderConfigTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExCompleteCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSplitSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSplitSearchView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccComplaintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccAccetpUserStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccUserCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUpSet)).BeginInit();
            this.gcUpSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.atxtReceiveUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcExAssistSplit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindDataSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAssistSplit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExComplaintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit4)).BeginInit();
            this.SuspendLayout();
            // 
            // grdSplitSearch
            // 
            this.grdSplitSearch.DataSource = this.bindsource1;
            this.grdSplitSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSplitSearch.Location = new System.Drawing.Point(0, 80);
            this.grdSplitSearch.MainView = this.grdSplitSearchView;
            this.grdSplitSearch.Name = "grdSplitSearch";
            this.grdSplitSearch.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gccComplaintType,
            this.gccAccetpUserStatus,
            this.gccUserCode,
            this.gccUserName});
            this.grdSplitSearch.Size = new System.Drawing.Size(1006, 415);
            this.grdSplitSearch.TabIndex = 8;
            this.grdSplitSearch.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdSplitSearchView});
            // 
            // grdSplitSearchView
            // 
            this.grdSplitSearchView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colComplaintType,
            this.colUserCode,
            this.colUserName,
            this.colUserOrderLimit,
            this.colSurplusOrderCount,
            this.colOrderCount,
            this.colOderConfigTime,
            this.colStationCode});
            this.grdSplitSearchView.GridControl = this.grdSplitSearch;
            this.grdSplitSearchView.Name = "grdSplitSearchView";
            this.grdSplitSearchView.OptionsView.ShowGroupPanel = false;
            this.grdSplitSearchView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.grdSplitSearchView_CustomDrawRowIndicator);
            this.grdSplitSearchView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grdSplitSearchView_RowCellStyle);
            // 
            // colComplaintType
            // 
            this.colComplaintType.Caption = "投诉类型";
            this.colComplaintType.ColumnEdit = this.gccComplaintType;
            this.colComplaintType.FieldName = "ComplaintType";
            this.colComplaintType.Name = "colComplaintType";
            this.colComplaintType.OptionsColumn.AllowEdit = false;
            this.colComplaintType.OptionsColumn.ReadOnly = true;
            this.colComplaintType.Visible = true;
            this.colComplaintType.VisibleIndex = 0;
            // 
            // gccComplaintType
            // 
            this.gccComplaintType.AutoHeight = false;
            this.gccComplaintType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccComplaintType.Name = "gccComplaintType";
            this.gccComplaintType.NullText = "";
            // 
            // colUserCode
            // 
            this.colUserCode.Caption = "介入人编号";
            this.colUserCode.FieldName = "UserCode";
            this.colUserCode.Name = "colUserCode";
            this.colUserCode.OptionsColumn.AllowEdit = false;
            this.colUserCode.OptionsColumn.ReadOnly = true;
            this.colUserCode.Visible = true;
            this.colUserCode.VisibleIndex = 1;
            // 
            // colUserName
            // 
            this.colUserName.Caption = "介入人姓名";
            this.colUserName.FieldName = "UserName";
            this.colUserName.Name = "colUserName";
            this.colUserName.OptionsColumn.AllowEdit = false;
            this.colUserName.OptionsColumn.ReadOnly = true;
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 2;
            // 
            // colUserOrderLimit
            // 
            this.colUserOrderLimit.Caption = "工单上限";
            this.colUserOrderLimit.FieldName = "OrderLimit";
            this.colUserOrderLimit.Name = "colUserOrderLimit";
            this.colUserOrderLimit.OptionsColumn.AllowEdit = false;
            this.colUserOrderLimit.OptionsColumn.ReadOnly = true;
            this.colUserOrderLimit.Visible = true;
            this.colUserOrderLimit.VisibleIndex = 7;
            // 
            // colSurplusOrderCount
            // 
            this.colSurplusOrderCount.Caption = "历史剩余工单量";
            this.colSurplusOrderCount.FieldName = "SurplusOrderCount";
            this.colSurplusOrderCount.Name = "colSurplusOrderCount";
            this.colSurplusOrderCount.OptionsColumn.AllowEdit = false;
            this.colSurplusOrderCount.OptionsColumn.ReadOnly = true;
            this.colSurplusOrderCount.Visible = true;
            this.colSurplusOrderCount.VisibleIndex = 3;
            // 
            // colOrderCount
            // 
            this.colOrderCount.Caption = "当天分单量";
            this.colOrderCount.FieldName = "OrderCount";
            this.colOrderCount.Name = "colOrderCount";
            this.colOrderCount.OptionsColumn.AllowEdit = false;
            this.colOrderCount.OptionsColumn.ReadOnly = true;
            this.colOrderCount.Visible = true;
            this.colOrderCount.VisibleIndex = 4;
            // 
            // colOderConfigTime
            // 
            this.colOderConfigTime.Caption = "分单日期";
            this.colOderConfigTime.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colOderConfigTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colOderConfigTime.FieldName = "OrderConfigTime";
            this.colOderConfigTime.Name = "colOderConfigTime";
            this.colOderConfigTime.OptionsColumn.AllowEdit = false;
            this.colOderConfigTime.OptionsColumn.ReadOnly = true;
            this.colOderConfigTime.Visible = true;
            this.colOderConfigTime.VisibleIndex = 5;
            // 
            // colStationCode
            // 
            this.colStationCode.Caption = "当天完结量";
            this.colStationCode.FieldName = "CompleteCount";
            this.colStationCode.Name = "colStationCode";
            this.colStationCode.OptionsColumn.AllowEdit = false;
            this.colStationCode.OptionsColumn.ReadOnly = true;
            this.colStationCode.Visible = true;
            this.colStationCode.VisibleIndex = 6;
            // 
            // gccAccetpUserStatus
            // 
            this.gccAccetpUserStatus.AutoHeight = false;
            this.gccAccetpUserStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccAccetpUserStatus.Name = "gccAccetpUserStatus";
            this.gccAccetpUserStatus.NullText = "";
            // 
            // gccUserCode
            // 
            this.gccUserCode.AutoHeight = false;
            this.gccUserCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccUserCode.Name = "gccUserCode";
            this.gccUserCode.NullText = "";
            // 
            // gccUserName
            // 
            this.gccUserName.AutoHeight = false;
            this.gccUserName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccUserName.Name = "gccUserName";
            this.gccUserName.NullText = "";
            // 
            // gcUpSet
            // 
            this.gcUpSet.Controls.Add(this.btnExport);
            this.gcUpSet.Controls.Add(this.labelControl7);
            this.gcUpSet.Controls.Add(this.atxtReceiveUser);
            this.gcUpSet.Controls.Add(this.labelControl2);
            this.gcUpSet.Controls.Add(this.labelControl1);
            this.gcUpSet.Controls.Add(this.lblComplainType);
            this.gcUpSet.Controls.Add(this.cbbComplaintType);
            this.gcUpSet.Controls.Add(this.txtEnd);
            this.gcUpSet.Controls.Add(this.txtStart);
            this.gcUpSet.Controls.Add(this.btnReset);
            this.gcUpSet.Controls.Add(this.btnSearch);
            this.gcUpSet.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcUpSet.Location = new System.Drawing.Point(0, 0);
            this.gcUpSet.Name = "gcUpSet";
            this.gcUpSet.Size = new System.Drawing.Size(1006, 80);
            this.gcUpSet.TabIndex = 7;
            this.gcUpSet.Text = "查询条件";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(227, 50);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 231;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(576, 28);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(36, 14);
            this.labelControl7.TabIndex = 230;
            this.labelControl7.Text = "介入人";
            // 
            // atxtReceiveUser
            // 
            this.atxtReceiveUser.ItemCount = 0;
            this.atxtReceiveUser.Location = new System.Drawing.Point(616, 25);
            this.atxtReceiveUser.Name = "atxtReceiveUser";
            this.atxtReceiveUser.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtReceiveUser.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtReceiveUser.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtReceiveUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.atxtReceiveUser.SelectAll = false;
            this.atxtReceiveUser.SelectItem = null;
            this.atxtReceiveUser.SelectValue = null;
            this.atxtReceiveUser.Size = new System.Drawing.Size(125, 20);
            this.atxtReceiveUser.TabIndex = 229;
            this.atxtReceiveUser.TriggersEnabled = true;
            this.atxtReceiveUser.ItemSelected += new System.Action<object>(this.atxtReceiveUser_ItemSelected);
            this.atxtReceiveUser.TextChanged += new System.EventHandler(this.atxtReceiveUser_TextChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(408, 28);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 14);
            this.labelControl2.TabIndex = 226;
            this.labelControl2.Text = "至";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(201, 28);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 226;
            this.labelControl1.Text = "分单时间";
            // 
            // lblComplainType
            // 
            this.lblComplainType.Location = new System.Drawing.Point(16, 28);
            this.lblComplainType.Name = "lblComplainType";
            this.lblComplainType.Size = new System.Drawing.Size(48, 14);
            this.lblComplainType.TabIndex = 226;
            this.lblComplainType.Text = "投诉类型";
            // 
            // cbbComplaintType
            // 
            this.cbbComplaintType.Location = new System.Drawing.Point(70, 25);
            this.cbbComplaintType.Name = "cbbComplaintType";
            this.cbbComplaintType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbComplaintType.Properties.NullText = "";
            this.cbbComplaintType.Size = new System.Drawing.Size(125, 20);
            this.cbbComplaintType.TabIndex = 28;
            // 
            // txtEnd
            // 
            this.txtEnd.EditValue = null;
            this.txtEnd.Location = new System.Drawing.Point(426, 25);
            this.txtEnd.Name = "txtEnd";
            this.txtEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtEnd.Size = new System.Drawing.Size(125, 20);
            this.txtEnd.TabIndex = 27;
            // 
            // txtStart
            // 
            this.txtStart.EditValue = null;
            this.txtStart.Location = new System.Drawing.Point(253, 25);
            this.txtStart.Name = "txtStart";
            this.txtStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtStart.Size = new System.Drawing.Size(125, 20);
            this.txtStart.TabIndex = 26;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(120, 50);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 23;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(10, 50);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 22;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // pgSplit
            // 
            this.pgSplit.BindingSource = null;
            this.pgSplit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pgSplit.Location = new System.Drawing.Point(0, 495);
            this.pgSplit.Marked = false;
            this.pgSplit.Name = "pgSplit";
            this.pgSplit.PageDisplayFormat = "页,共{0}页";
            this.pgSplit.PageIndex = 1;
            this.pgSplit.PageSize = 10;
            this.pgSplit.RecordDisplayFormat = "显示从{0}条数据到{1}条数据，共{2}条数据";
            this.pgSplit.RecordSimpleDisplayFormat = null;
            this.pgSplit.Size = new System.Drawing.Size(1006, 32);
            this.pgSplit.TabIndex = 9;
            this.pgSplit.TotalRecords = 0;
            // 
            // cmbComplaintType
            // 
            this.cmbComplaintType.Location = new System.Drawing.Point(70, 25);
            this.cmbComplaintType.Name = "cmbComplaintType";
            this.cmbComplaintType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbComplaintType.Properties.NullText = "";
            this.cmbComplaintType.Size = new System.Drawing.Size(125, 20);
            this.cmbComplaintType.TabIndex = 28;
            // 
            // gccbComplaintType
            // 
            this.gccbComplaintType.AutoHeight = false;
            this.gccbComplaintType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintType.Name = "gccbComplaintType";
            this.gccbComplaintType.NullText = "";
            // 
            // gcExAssistSplit
            // 
            this.gcExAssistSplit.DataSource = this.bindDataSource2;
            this.gcExAssistSplit.Location = new System.Drawing.Point(0, 79);
            this.gcExAssistSplit.MainView = this.gvAssistSplit;
            this.gcExAssistSplit.Name = "gcExAssistSplit";
            this.gcExAssistSplit.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gccbExComplaintType,
            this.repositoryItemLookUpEdit2,
            this.repositoryItemLookUpEdit3,
            this.repositoryItemLookUpEdit4});
            this.gcExAssistSplit.Size = new System.Drawing.Size(1006, 415);
            this.gcExAssistSplit.TabIndex = 10;
            this.gcExAssistSplit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAssistSplit});
            // 
            // bindDataSource2
            // 
            this.bindDataSource2.DataSource = typeof(StaffAverageConfigInfo);
            // 
            // gvAssistSplit
            // 
            this.gvAssistSplit.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colExComplaintType,
            this.colExUserCode,
            this.colExUserName,
            this.colExOrderLimit,
            this.colExSurplusOrderCount,
            this.colExOrderCount,
            this.colExOrderConfigTime,
            this.colExCompleteCount});
            this.gvAssistSplit.GridControl = this.gcExAssistSplit;
            this.gvAssistSplit.Name = "gvAssistSplit";
            this.gvAssistSplit.OptionsView.ShowGroupPanel = false;
            // 
            // colExComplaintType
            // 
            this.colExComplaintType.Caption = "投诉类型";
            this.colExComplaintType.ColumnEdit = this.gccbExComplaintType;
            this.colExComplaintType.FieldName = "ComplaintType";
            this.colExComplaintType.Name = "colExComplaintType";
            this.colExComplaintType.OptionsColumn.AllowEdit = false;
            this.colExComplaintType.OptionsColumn.ReadOnly = true;
            this.colExComplaintType.Visible = true;
            this.colExComplaintType.VisibleIndex = 0;
            // 
            // gccbExComplaintType
            // 
            this.gccbExComplaintType.AutoHeight = false;
            this.gccbExComplaintType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExComplaintType.Name = "gccbExComplaintType";
            this.gccbExComplaintType.NullText = "";
            // 
            // colExUserCode
            // 
            this.colExUserCode.Caption = "介入人编号";
            this.colExUserCode.FieldName = "UserCode";
            this.colExUserCode.Name = "colExUserCode";
            this.colExUserCode.OptionsColumn.AllowEdit = false;
            this.colExUserCode.OptionsColumn.ReadOnly = true;
            this.colExUserCode.Visible = true;
            this.colExUserCode.VisibleIndex = 1;
            // 
            // colExUserName
            // 
            this.colExUserName.Caption = "介入人姓名";
            this.colExUserName.FieldName = "UserName";
            this.colExUserName.Name = "colExUserName";
            this.colExUserName.OptionsColumn.AllowEdit = false;
            this.colExUserName.OptionsColumn.ReadOnly = true;
            this.colExUserName.Visible = true;
            this.colExUserName.VisibleIndex = 2;
            // 
            // colExOrderLimit
            // 
            this.colExOrderLimit.Caption = "工单上限";
            this.colExOrderLimit.FieldName = "OrderLimit";
            this.colExOrderLimit.Name = "colExOrderLimit";
            this.colExOrderLimit.OptionsColumn.AllowEdit = false;
            this.colExOrderLimit.OptionsColumn.ReadOnly = true;
            this.colExOrderLimit.Visible = true;
            this.colExOrderLimit.VisibleIndex = 7;
            // 
            // colExSurplusOrderCount
            // 
            this.colExSurplusOrderCount.Caption = "历史剩余工单量";
            this.colExSurplusOrderCount.FieldName = "SurplusOrderCount";
            this.colExSurplusOrderCount.Name = "colExSurplusOrderCount";
            this.colExSurplusOrderCount.OptionsColumn.AllowEdit = false;
            this.colExSurplusOrderCount.OptionsColumn.ReadOnly = true;
            this.colExSurplusOrderCount.Visible = true;
            this.colExSurplusOrderCount.VisibleIndex = 3;
            // 
            // colExOrderCount
            // 
            this.colExOrderCount.Caption = "当天分单量";
            this.colExOrderCount.FieldName = "OrderCount";
            this.colExOrderCount.Name = "colExOrderCount";
            this.colExOrderCount.OptionsColumn.AllowEdit = false;
            this.colExOrderCount.OptionsColumn.ReadOnly = true;
            this.colExOrderCount.Visible = true;
            this.colExOrderCount.VisibleIndex = 4;
            // 
            // colExOrderConfigTime
            // 
            this.colExOrderConfigTime.Caption = "分单日期";
            this.colExOrderConfigTime.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colExOrderConfigTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colExOrderConfigTime.FieldName = "OrderConfigTime";
            this.colExOrderConfigTime.Name = "colExOrderConfigTime";
            this.colExOrderConfigTime.OptionsColumn.AllowEdit = false;
            this.colExOrderConfigTime.OptionsColumn.ReadOnly = true;
            this.colExOrderConfigTime.Visible = true;
            this.colExOrderConfigTime.VisibleIndex = 5;
            // 
            // colExCompleteCount
            // 
            this.colExCompleteCount.Caption = "当天完结量";
            this.colExCompleteCount.FieldName = "CompleteCount";
            this.colExCompleteCount.Name = "colExCompleteCount";
            this.colExCompleteCount.OptionsColumn.AllowEdit = false;
            this.colExCompleteCount.OptionsColumn.ReadOnly = true;
            this.colExCompleteCount.Visible = true;
            this.colExCompleteCount.VisibleIndex = 6;
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.NullText = "";
            // 
            // repositoryItemLookUpEdit3
            // 
            this.repositoryItemLookUpEdit3.AutoHeight = false;
            this.repositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
            this.repositoryItemLookUpEdit3.NullText = "";
            // 
            // repositoryItemLookUpEdit4
            // 
            this.repositoryItemLookUpEdit4.AutoHeight = false;
            this.repositoryItemLookUpEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit4.Name = "repositoryItemLookUpEdit4";
            this.repositoryItemLookUpEdit4.NullText = "";
            // 
            // FrmAssistSplitSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1006, 527);
            this.Controls.Add(this.grdSplitSearch);
            this.Controls.Add(this.pgSplit);
            this.Controls.Add(this.gcUpSet);
            this.Controls.Add(this.gcExAssistSplit);
            this.Name = "FrmAssistSplitSearch";
            this.Text = "分单情况查询";
            this.Load += new System.EventHandler(this.FrmSplitSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdSplitSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSplitSearchView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccComplaintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccAccetpUserStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccUserCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUpSet)).EndInit();
            this.gcUpSet.ResumeLayout(false);
            this.gcUpSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.atxtReceiveUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcExAssistSplit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAssistSplit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExComplaintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit4)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
