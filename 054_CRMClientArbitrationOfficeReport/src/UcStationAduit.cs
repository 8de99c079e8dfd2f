/*
 * A search-and-page user control: it gathers filters from the editors, pages matching rows into a
 * grid, and hands both loading and export to whoever subscribes to its events. Search reloads
 * pagerControl1, whose LoadData callback wraps the pager's page index and size plus a freshly
 * built criterion into a PageCriterion. That criterion goes to the LoadPageData subscriber, and
 * the returned rows and total count go back to the pager, which is wired to bindingSource1 and so
 * to the grid. Export only raises HandleExport; the host can read StationAduitCriterion and
 * Control to do the work.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.Remoting.Contexts;
using System.Windows.Forms;
using CRM.Service.ArbitrationOffice.Contract;
using C5.Common;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Data.Model;
using NORRAREL.SecurityCenter.Core;
using C5.Common.Client;
using CRM.Client.ArbitrationOffice.Business;
using C5.Mdm.Client.Service;
using ProgressBar = NORRAREL.Framework.Client.CoreManager.ProgressBarNet.ProgressBar;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace CRM.Client.ArbitrationOffice.Report
{
    public class UcStationAduit : UcBaseControl
    {
        private System.ComponentModel.IContainer components;
        protected DevExpress.XtraEditors.DateEdit dtCompliantCompleteStartDate;
        protected DevExpress.XtraEditors.DateEdit dtCompliantCompleteEndDate;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyerStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colWaybillNo;
        private DevExpress.XtraGrid.Columns.GridColumn collArbitrageStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAmercement;
        private DevExpress.XtraGrid.Columns.GridColumn colIsReward;
        private DevExpress.XtraGrid.Columns.GridColumn colArbitrageDate;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.SimpleButton btnReport;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private PagerControl pagerControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecinct;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LookUpEdit luDepartment;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit dtCompliantProcessEndDate;
        private DevExpress.XtraEditors.DateEdit dtCompliantProcessStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyDate;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyType;
        public DevExpress.XtraGrid.Views.Grid.GridView gvWaybillSearch;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LookUpEdit StationTypeEdit;
        private DevExpress.XtraEditors.CheckedComboBoxEdit LpArbitrationType;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;

        /// <summary>
        /// InitializeComponent has to run first, because every later call configures controls that
        /// it creates.
        /// </summary>
        public UcStationAduit()
        {
            InitializeComponent();
            InitStationType();
            InitData();
            GridViewHelper.Readonly(gvWaybillSearch);
            // Links the confirm-date start and end editors through a DateEditTimeController.
            // btnReset_Click repeats this exact call to restore them.
            new DateEditTimeController(dtCompliantCompleteStartDate, dtCompliantCompleteEndDate, 30, 61);
            this.gvWaybillSearch.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            // With cell-mode multi-select and headers left out, a copy puts only the selected cell
            // values on the clipboard.
            this.gvWaybillSearch.OptionsSelection.MultiSelect = true;
            this.gvWaybillSearch.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            ComBoxHelper com = new ComBoxHelper();
            // Fills the checklist from the ArbitrationApplySource enum. GetStationAduitCriterion
            // later sends the Value of each checked item.
            com.InitCheckedComboBoxEdit(LpArbitrationType, typeof(ArbitrationApplySource));

        }

        /// <summary>
        /// BindingSource.Current is null when the bound list is empty, so this is false before any
        /// search and after a search that returns no rows.
        /// </summary>
        public bool HasData
        {
            get
            {
                return bindingSource1.Current != null;
            }
        }
        /// <summary>
        /// Each read builds a new criterion from the editors' current values. A handler reading it
        /// therefore gets the filters as shown now, not the ones used by the last search.
        /// </summary>
        public StationAduitCriterion StationAduitCriterion
        {
            get
            {
                return GetStationAduitCriterion;
            }
        }

        /// <summary>
        /// If several handlers subscribe, C# multicast returns only the last handler's result, so
        /// only that page is used.
        /// </summary>
        public event Func<PageCriterion<StationAduitCriterion>, PageData<StationAduitInfo>> LoadPageData;
        public event Action<object, EventArgs> HandleExport;

        /// <summary>
        /// Exposes the grid itself to the host control.
        /// </summary>
        public DevExpress.XtraGrid.GridControl Control
        {
            get
            {
                return gridControl2;
            }
        }

        /// <summary>
        /// 初始化下拉列表
        /// </summary>
        private void InitData()
        {
            // GetStationAduitCriterion casts luDepartment.EditValue to int, so the values bound
            // here must be ints.
            EnumBindHelper.InitLookUpEdit(luDepartment, typeof(Departs), true);
            EnumBindHelper.InitRepositoryItemLookUpEdit(repositoryItemLookUpEdit1, typeof(BillStatues));
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.ShowProgress("正在加载数据，请稍候。");
            // The progress message is shown before the pager reload and hidden after it returns.
            pagerControl1.ReLoadData();
            this.HideProgress();
        }

        /// <summary>
        /// 报表点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReport_Click(object sender, EventArgs e)
        {
            OnHandleExport(sender, e);
        }

        /// <summary>
        /// With no subscriber, the export button does nothing.
        /// </summary>
        private void OnHandleExport(object sender, EventArgs e)
        {
            if (HandleExport != null)
            {
                HandleExport(sender, e);
            }
        }

        /// <summary>
        /// The pager supplies pageIndex and pageSize (it starts at 1 and 15). An exception from
        /// building the criterion or from the subscriber is passed to CommonUI.HandleUIException.
        /// The method then returns null with totalRecords 0, so the pager sees an empty page
        /// instead of an error.
        /// </summary>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                var criterion = new PageCriterion<StationAduitCriterion>()
                {
                    PageIndex = pageIndex,
                    PageSize = pageSize,
                    Criterion = this.GetStationAduitCriterion
                };
                return OnLoadPageData(criterion, out totalRecords);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            totalRecords = 0;
            return null;
        }

        /// <summary>
        /// Returns null with a count of 0 both when no handler is attached and when the handler
        /// returns null. The out parameter is assigned on every path, as C# requires.
        /// </summary>
        private IList<StationAduitInfo> OnLoadPageData(PageCriterion<StationAduitCriterion> pageCriterion, out int totalRecords)
        {
            if (LoadPageData != null)
            {
                var pageData = LoadPageData(pageCriterion);
                if (pageData != null)
                {
                    totalRecords = pageData.TotalRecords;
                    return pageData.DataBody;
                }
            }
            totalRecords = 0;
            return null;
        }

        /// <summary>
        /// 查询条件
        /// </summary>
        private StationAduitCriterion GetStationAduitCriterion
        {
            get
            {
                StationAduitCriterion queryInfo = new StationAduitCriterion();
                DateTime dtmFrom;
                DateTime dtmTo;
                //获取登录信息
                queryInfo.LiabilityStationId = AuthManager.AuthUserInfo.StationId; 

                // Index 0, which btnReset_Click also selects, leaves DealDepartmentId unset. Any
                // later item sends its int value as a decimal string, so 3 becomes "3".
                if (luDepartment.ItemIndex > 0)
                {
                    queryInfo.DealDepartmentId = ((int)luDepartment.EditValue).ToString();
                }

                // The time of day is appended before parsing, so choosing day D for both start and
                // end covers D 00:00:00 to D 23:59:59. Text that fails to parse leaves that bound
                // unset without any message. dtmFrom and dtmTo are reused for both date ranges.
                if (!string.IsNullOrEmpty(dtCompliantCompleteStartDate.Text) && DateTime.TryParse(dtCompliantCompleteStartDate.Text + " 00:00:00", out dtmFrom))
                {
                    queryInfo.StartConfirmDate = dtmFrom;
                }
                if (!string.IsNullOrEmpty(dtCompliantCompleteEndDate.Text) && DateTime.TryParse(dtCompliantCompleteEndDate.Text + " 23:59:59", out dtmTo))
                {
                    queryInfo.EndConfirmDate = dtmTo;
                }
                if (!string.IsNullOrEmpty(dtCompliantProcessStartDate.Text) && DateTime.TryParse(dtCompliantProcessStartDate.Text + " 00:00:00", out dtmFrom))
                {
                    queryInfo.StartArbitrageDate = dtmFrom;
                }
                if (!string.IsNullOrEmpty(dtCompliantProcessEndDate.Text) && DateTime.TryParse(dtCompliantProcessEndDate.Text + " 23:59:59", out dtmTo))
                {
                    queryInfo.EndArbitrageDate = dtmTo;
                }
                // A null value falls back to "2", the Id of the first row in
                // ReturnStationTypeTable. InitStationType also selects that row.
                if (StationTypeEdit.EditValue == null)
                {
                    queryInfo.StationType = "2";
                }
                else
                {
                    queryInfo.StationType = StationTypeEdit.EditValue.ToString();
                }

                // With the text empty, ApplySourcelist is not assigned at all. Otherwise it
                // receives the Value string of each checked item.
                if (!string.IsNullOrEmpty(LpArbitrationType.Text))
                {
                    queryInfo.ApplySourcelist = new List<string>();               
                    foreach (CheckedListBoxItem item in this.LpArbitrationType.Properties.Items)
                    {
                        if (item.CheckState == CheckState.Checked)
                        {
                            queryInfo.ApplySourcelist.Add(item.Value.ToString());
                        }
                    }
                }

                return queryInfo;
            }
        }

        /// <summary>
        /// Limits the process end date to at least the start and at most the later of start + 60
        /// days (31 * 2 - 2) and now. A start 10 days ago gives a maximum of start + 60. A start 90
        /// days ago gives a maximum of now.
        /// </summary>
        private void dtCompliantProcessStartDate_EditValueChanged(object sender, EventArgs e)
        {
            string value = dtCompliantProcessStartDate.Text;
            DateTime date = DateTime.MinValue;
            if (!string.IsNullOrWhiteSpace(value) && DateTime.TryParse(value, out date))
            {
                DateTime beginDate = DateTime.Now;
                dtCompliantProcessEndDate.Properties.MinValue = date;
                dtCompliantProcessEndDate.Properties.MaxValue = date.AddDays(31 * 2 - 2) > beginDate ? date.AddDays(31 * 2 - 2) : beginDate;
            }
        }

        /// <summary>
        /// The mirror rule: the start may fall no later than the end and no earlier than end − 60
        /// days. Clearing either date leaves the limits set earlier in place, because both handlers
        /// act only on parseable text.
        /// </summary>
        private void dtCompliantProcessEndDate_EditValueChanged(object sender, EventArgs e)
        {
            string value = dtCompliantProcessEndDate.Text;
            DateTime date = DateTime.MinValue;
            if (!string.IsNullOrWhiteSpace(value) && DateTime.TryParse(value, out date))
            {
                dtCompliantProcessStartDate.Properties.MaxValue = date;
                dtCompliantProcessStartDate.Properties.MinValue = date.AddDays(-1 * 31 * 2 + 2);
            }
        }

        /// <summary>
        /// Clearing the process dates to empty text makes both EditValueChanged handlers return
        /// without changing any limits.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            luDepartment.ItemIndex = 0;
            new DateEditTimeController(dtCompliantCompleteStartDate, dtCompliantCompleteEndDate, 30, 61);
            dtCompliantProcessStartDate.Text = string.Empty;
            dtCompliantProcessEndDate.Text = string.Empty;
        }

        /// <summary>
        /// 返回一个站点类型列表
        /// </summary>
        /// <returns></returns>
        private DataTable ReturnStationTypeTable()
        {
            // The Id values are strings, and the "2" row sits at index 0. Id is the ValueMember,
            // so StationTypeEdit.EditValue is one of these strings, which GetStationAduitCriterion
            // forwards as StationType.
            DataTable table = new DataTable
            {
                Columns = { { "Id", typeof (string) }, { "Name", typeof (String) }, },
            };
            DataRow row = table.NewRow();
            row["Id"] = "2";
            row["Name"] = "全部";
            table.Rows.InsertAt(row, 0);

            DataRow row1 = table.NewRow();
            row1["Id"] = "0";
            row1["Name"] = "本网点责任件";
            table.Rows.InsertAt(row1, 1);

            DataRow row2 = table.NewRow();
            row2["Id"] = "1";
            row2["Name"] = "下级网点责任件";
            table.Rows.InsertAt(row2, 2);
            return table;
        }
        /// <summary>
        /// 初始化站点类型下拉
        /// </summary>
        private void InitStationType()
        {
            // Clearing the columns and data source first means a repeated call does not add a
            // second Name column. ItemIndex 0 then selects the Id "2" row.
            this.StationTypeEdit.Properties.Columns.Clear();
            this.StationTypeEdit.Properties.DataSource = null;
            this.StationTypeEdit.Properties.NullText = "全部";
            this.StationTypeEdit.Properties.ValueMember = "Id";
            this.StationTypeEdit.Properties.DisplayMember = "Name";
            this.StationTypeEdit.Properties.Columns.Add(new LookUpColumnInfo("Name", "件类型"));
            this.StationTypeEdit.Properties.DataSource = ReturnStationTypeTable();
            this.StationTypeEdit.ItemIndex = 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout and wiring for the control. BeginInit and SuspendLayout batch the property
        /// changes until the matching EndInit and ResumeLayout at the end. This method hooks up the
        /// search, report and reset buttons, both process-date EditValueChanged handlers and the
        /// pager's LoadData. The grid reads bindingSource1, whose item type is StationAduitInfo.
        /// gridColumn2 displays through repositoryItemLookUpEdit1, which InitData later fills from
        /// BillStatues.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnReport = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.dtCompliantCompleteStartDate = new DevExpress.XtraEditors.DateEdit();
            this.dtCompliantCompleteEndDate = new DevExpress.XtraEditors.DateEdit();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.gvWaybillSearch = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colApplyerStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWaybillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collArbitrageStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmercement = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsReward = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArbitrageDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecinct = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pagerControl1 = new PagerControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.LpArbitrationType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.StationTypeEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.dtCompliantProcessEndDate = new DevExpress.XtraEditors.DateEdit();
            this.dtCompliantProcessStartDate = new DevExpress.XtraEditors.DateEdit();
            this.luDepartment = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvWaybillSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LpArbitrationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StationTypeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(496, 51);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(75, 23);
            this.btnReport.TabIndex = 261;
            this.btnReport.Text = "";
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(402, 51);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 260;
            this.btnSearch.Text = "";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dtCompliantCompleteStartDate
            // 
            this.dtCompliantCompleteStartDate.EditValue = null;
            this.dtCompliantCompleteStartDate.Location = new System.Drawing.Point(68, 51);
            this.dtCompliantCompleteStartDate.Name = "dtCompliantCompleteStartDate";
            this.dtCompliantCompleteStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCompliantCompleteStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCompliantCompleteStartDate.Size = new System.Drawing.Size(146, 20);
            this.dtCompliantCompleteStartDate.TabIndex = 256;
            // 
            // dtCompliantCompleteEndDate
            // 
            this.dtCompliantCompleteEndDate.EditValue = null;
            this.dtCompliantCompleteEndDate.Location = new System.Drawing.Point(238, 51);
            this.dtCompliantCompleteEndDate.Name = "dtCompliantCompleteEndDate";
            this.dtCompliantCompleteEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCompliantCompleteEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCompliantCompleteEndDate.Size = new System.Drawing.Size(147, 20);
            this.dtCompliantCompleteEndDate.TabIndex = 257;
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.bindingSource1;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(2, 21);
            this.gridControl2.MainView = this.gvWaybillSearch;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1});
            this.gridControl2.Size = new System.Drawing.Size(996, 466);
            this.gridControl2.TabIndex = 182;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvWaybillSearch});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(StationAduitInfo);
            // 
            // gvWaybillSearch
            // 
            this.gvWaybillSearch.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colApplyerStationName,
            this.colWaybillNo,
            this.colApplyDate,
            this.collArbitrageStationCode,
            this.colAmercement,
            this.colIsReward,
            this.colApplyTypeName,
            this.colArbitrageDate,
            this.colPrecinct,
            this.colApplyType,
            this.gridColumn1,
            this.gridColumn2});
            this.gvWaybillSearch.GridControl = this.gridControl2;
            this.gvWaybillSearch.Name = "gvWaybillSearch";
            this.gvWaybillSearch.OptionsView.ColumnAutoWidth = false;
            this.gvWaybillSearch.OptionsView.ShowGroupPanel = false;
            // 
            // colApplyerStationName
            // 
            this.colApplyerStationName.Caption = "";
            this.colApplyerStationName.FieldName = "";
            this.colApplyerStationName.MinWidth = 87;
            this.colApplyerStationName.Name = "colApplyerStationName";
            this.colApplyerStationName.OptionsColumn.ReadOnly = true;
            this.colApplyerStationName.Visible = true;
            this.colApplyerStationName.VisibleIndex = 0;
            this.colApplyerStationName.Width = 140;
            // 
            // colWaybillNo
            // 
            this.colWaybillNo.Caption = "";
            this.colWaybillNo.FieldName = "";
            this.colWaybillNo.MinWidth = 79;
            this.colWaybillNo.Name = "colWaybillNo";
            this.colWaybillNo.OptionsColumn.AllowEdit = false;
            this.colWaybillNo.OptionsColumn.ReadOnly = true;
            this.colWaybillNo.Visible = true;
            this.colWaybillNo.VisibleIndex = 1;
            this.colWaybillNo.Width = 110;
            // 
            // colApplyDate
            // 
            this.colApplyDate.Caption = "";
            this.colApplyDate.DisplayFormat.FormatString = "";
            this.colApplyDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colApplyDate.FieldName = "";
            this.colApplyDate.MaxWidth = 130;
            this.colApplyDate.MinWidth = 60;
            this.colApplyDate.Name = "colApplyDate";
            this.colApplyDate.OptionsColumn.AllowEdit = false;
            this.colApplyDate.OptionsColumn.ReadOnly = true;
            this.colApplyDate.Visible = true;
            this.colApplyDate.VisibleIndex = 3;
            this.colApplyDate.Width = 130;
            // 
            // collArbitrageStationCode
            // 
            this.collArbitrageStationCode.Caption = "";
            this.collArbitrageStationCode.FieldName = "";
            this.collArbitrageStationCode.MinWidth = 74;
            this.collArbitrageStationCode.Name = "collArbitrageStationCode";
            this.collArbitrageStationCode.OptionsColumn.AllowEdit = false;
            this.collArbitrageStationCode.OptionsColumn.ReadOnly = true;
            this.collArbitrageStationCode.Visible = true;
            this.collArbitrageStationCode.VisibleIndex = 4;
            this.collArbitrageStationCode.Width = 140;
            // 
            // colAmercement
            // 
            this.colAmercement.Caption = "";
            this.colAmercement.FieldName = "";
            this.colAmercement.MinWidth = 95;
            this.colAmercement.Name = "colAmercement";
            this.colAmercement.OptionsColumn.AllowEdit = false;
            this.colAmercement.OptionsColumn.ReadOnly = true;
            this.colAmercement.Visible = true;
            this.colAmercement.VisibleIndex = 5;
            this.colAmercement.Width = 103;
            // 
            // colIsReward
            // 
            this.colIsReward.Caption = "";
            this.colIsReward.FieldName = "";
            this.colIsReward.MinWidth = 60;
            this.colIsReward.Name = "colIsReward";
            this.colIsReward.OptionsColumn.AllowEdit = false;
            this.colIsReward.OptionsColumn.ReadOnly = true;
            this.colIsReward.Visible = true;
            this.colIsReward.VisibleIndex = 6;
            this.colIsReward.Width = 103;
            // 
            // colApplyTypeName
            // 
            this.colApplyTypeName.Caption = "";
            this.colApplyTypeName.FieldName = "";
            this.colApplyTypeName.Name = "colApplyTypeName";
            this.colApplyTypeName.Visible = true;
            this.colApplyTypeName.VisibleIndex = 7;
            this.colApplyTypeName.Width = 140;
            // 
            // colArbitrageDate
            // 
            this.colArbitrageDate.Caption = "";
            this.colArbitrageDate.DisplayFormat.FormatString = "";
            this.colArbitrageDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colArbitrageDate.FieldName = "";
            this.colArbitrageDate.MaxWidth = 130;
            this.colArbitrageDate.MinWidth = 60;
            this.colArbitrageDate.Name = "colArbitrageDate";
            this.colArbitrageDate.OptionsColumn.AllowEdit = false;
            this.colArbitrageDate.OptionsColumn.ReadOnly = true;
            this.colArbitrageDate.Visible = true;
            this.colArbitrageDate.VisibleIndex = 8;
            this.colArbitrageDate.Width = 130;
            // 
            // colPrecinct
            // 
            this.colPrecinct.Caption = "";
            this.colPrecinct.FieldName = "";
            this.colPrecinct.MinWidth = 150;
            this.colPrecinct.Name = "colPrecinct";
            this.colPrecinct.Visible = true;
            this.colPrecinct.VisibleIndex = 9;
            this.colPrecinct.Width = 150;
            // 
            // colApplyType
            // 
            this.colApplyType.Caption = "";
            this.colApplyType.FieldName = "";
            this.colApplyType.Name = "colApplyType";
            this.colApplyType.Width = 120;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "";
            this.gridColumn1.FieldName = "";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = this.bindingSource1;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 569);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(1000, 31);
            this.pagerControl1.TabIndex = 183;
            this.pagerControl1.TotalRecords = 0;
            this.pagerControl1.LoadData += new PagerControl.LoadDataEventHandler(this.pagerControl1_LoadData);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.LpArbitrationType);
            this.groupControl1.Controls.Add(this.labelControl15);
            this.groupControl1.Controls.Add(this.StationTypeEdit);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.dtCompliantProcessEndDate);
            this.groupControl1.Controls.Add(this.dtCompliantProcessStartDate);
            this.groupControl1.Controls.Add(this.luDepartment);
            this.groupControl1.Controls.Add(this.btnReport);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.dtCompliantCompleteStartDate);
            this.groupControl1.Controls.Add(this.dtCompliantCompleteEndDate);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1000, 80);
            this.groupControl1.TabIndex = 184;
            this.groupControl1.Text = "";
            // 
            // LpArbitrationType
            // 
            this.LpArbitrationType.Location = new System.Drawing.Point(834, 26);
            this.LpArbitrationType.Name = "LpArbitrationType";
            this.LpArbitrationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LpArbitrationType.Properties.SelectAllItemCaption = "";
            this.LpArbitrationType.Size = new System.Drawing.Size(147, 20);
            this.LpArbitrationType.TabIndex = 352;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labelControl15.Location = new System.Drawing.Point(780, 29);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(48, 14);
            this.labelControl15.TabIndex = 351;
            this.labelControl15.Text = "";
            // 
            // StationTypeEdit
            // 
            this.StationTypeEdit.Location = new System.Drawing.Point(644, 26);
            this.StationTypeEdit.Name = "StationTypeEdit";
            this.StationTypeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StationTypeEdit.Size = new System.Drawing.Size(126, 20);
            this.StationTypeEdit.TabIndex = 308;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(590, 29);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 302;
            this.labelControl5.Text = "件类型";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(590, 51);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 301;
            this.btnReset.Text = "";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(16, 29);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 265;
            this.labelControl4.Text = "";
            // 
            // dtCompliantProcessEndDate
            // 
            this.dtCompliantProcessEndDate.EditValue = null;
            this.dtCompliantProcessEndDate.Location = new System.Drawing.Point(238, 26);
            this.dtCompliantProcessEndDate.Name = "dtCompliantProcessEndDate";
            this.dtCompliantProcessEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCompliantProcessEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCompliantProcessEndDate.Size = new System.Drawing.Size(146, 20);
            this.dtCompliantProcessEndDate.TabIndex = 264;
            this.dtCompliantProcessEndDate.EditValueChanged += new System.EventHandler(this.dtCompliantProcessEndDate_EditValueChanged);
            // 
            // dtCompliantProcessStartDate
            // 
            this.dtCompliantProcessStartDate.EditValue = null;
            this.dtCompliantProcessStartDate.Location = new System.Drawing.Point(68, 26);
            this.dtCompliantProcessStartDate.Name = "dtCompliantProcessStartDate";
            this.dtCompliantProcessStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCompliantProcessStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCompliantProcessStartDate.Size = new System.Drawing.Size(146, 20);
            this.dtCompliantProcessStartDate.TabIndex = 263;
            this.dtCompliantProcessStartDate.EditValueChanged += new System.EventHandler(this.dtCompliantProcessStartDate_EditValueChanged);
            // 
            // luDepartment
            // 
            this.luDepartment.Location = new System.Drawing.Point(453, 26);
            this.luDepartment.Name = "luDepartment";
            this.luDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luDepartment.Size = new System.Drawing.Size(120, 20);
            this.luDepartment.TabIndex = 262;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(220, 54);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(12, 14);
            this.labelControl6.TabIndex = 6;
            this.labelControl6.Text = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(16, 54);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(220, 29);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(402, 29);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gridControl2);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 80);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1000, 489);
            this.groupControl2.TabIndex = 185;
            this.groupControl2.Text = "";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "";
            this.gridColumn2.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.gridColumn2.FieldName = "";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 10;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // UcStationAduit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.pagerControl1);
            this.Font = new System.Drawing.Font("", 9F);
            this.Name = "UcStationAduit";
            this.Size = new System.Drawing.Size(1000, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvWaybillSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LpArbitrationType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StationTypeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
