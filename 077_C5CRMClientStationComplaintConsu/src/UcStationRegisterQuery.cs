/*
 * Provides a query panel and paged result grid for consultation records registered at network
 * stations. The filter controls are read by SetConditions into the shared
 * ComplaintProblemCriterion property, then the pager's LoadData callback sends it, or a fresh
 * GetCriterion result, to one of two CRM services, chosen by the business type. Business types 0,
 * 2 and 4 go through a JSON-string reminder service; type 1 goes through the station consult
 * service. The export button follows the same split, and the grid's row button raises
 * ComplaintSelected for the current record. Validation messages from SetConditions are held in
 * strErrMsg until the next page load shows them.
 */
namespace C5.CRM.Client.StationComplaintConsult
{
    using C5.Common;
    using C5.Common.Client;
    using C5.CRM.Client.Common;
    using C5.CRM.Common;
    using C5.CRM.Service.Contract.IService;
    using C5.CRM.Service.Contract.Model;
    using C5.Mdm.Client.Service;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using NORRAREL.Framework.Client.CoreManager;
    using NORRAREL.Framework.Client.Net;
    using NORRAREL.Framework.Core;
    using NORRAREL.Framework.Data.Model;
    using NORRAREL.SecurityCenter.Core;

    /// <summary>
    /// 网点-登记查询
    /// </summary>
    public class UcStationRegisterQuery : UcBaseControl
    {
        /// <summary>
        /// Validation messages collected by SetConditions, one per line; pagerControl1_LoadData
        /// shows them, resets this to empty and returns no rows instead of querying.
        /// </summary>
        private string strErrMsg = "";
        private IContainer components = null;
        private GroupControl groupControl1;
        private LabelControl labelControl8;
        private LabelControl labelControl10;
        private TextEdit txtEndNo;
        private TextEdit txtStartNo;
        private CheckEdit chkMyRegister;
        private TimeEdit teCompleteEndTime;
        private TimeEdit teCompleteStartTime;
        private TimeEdit teComplaintEndTime;
        private TimeEdit teComplaintStartTime;
        protected LabelControl labelControl4;
        protected LookUpEdit cbbProcessCategory;
        protected LabelControl labelControl2;
        private SimpleButton btnReset;
        protected LabelControl lbLastReplayStation;
        protected LookUpEdit cbbLastReplayStation;
        protected LabelControl lbPriorLevel;
        protected LookUpEdit cbbPriorLevel;
        protected LabelControl lbBusinessTypeCode;
        protected LookUpEdit cbbBusinessTypeCode;
        protected LabelControl lbCompleteTime;
        protected LabelControl lbComplaintTime;
        protected AutoCompleteTextBox autoRegisterStation;
        protected LookUpEdit cbbProcessStatus;
        protected TextEdit txtWaybillNum;
        protected LabelControl labelControl3;
        protected DateEdit dtComplaintStartDate;
        protected LabelControl labelControl9;
        protected LabelControl labelControl14;
        protected LookUpEdit cbbComplaintCount;
        protected DateEdit dtComplaintEndDate;
        protected DateEdit dtCompliantCompleteStartDate;
        protected DateEdit dtCompliantCompleteEndDate;
        protected LabelControl lblSmallProblem;
        protected LookUpEdit cbbSmallProblem;
        protected LabelControl labelControl5;
        protected LookUpEdit cbbBigProblem;
        protected SimpleButton btnSearch;
        protected LabelControl lblBigProblem;
        protected LabelControl labelControl24;
        private GridControl gridControl2;
        private GridView gvComplaintProblem;
        private GridColumn colOperation;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private GridColumn colLastReplayStation;
        private RepositoryItemLookUpEdit gccbLastReplayStation;
        private GridColumn colComplaintState;
        private RepositoryItemLookUpEdit gccbStateId;
        private GridColumn colComplaintTime;
        private GridColumn colLastReplyTime;
        private GridColumn colJobNo;
        private GridColumn colComplaintCount;
        private GridColumn colPriorLevel;
        private RepositoryItemLookUpEdit gccbPriorLevel;
        private GridColumn colTypeCode;
        private RepositoryItemLookUpEdit gccbBusinessTypeCode;
        private GridColumn colBusinessBigProblemId;
        private RepositoryItemLookUpEdit gccbBusinessBigProblemId;
        private GridColumn colBusinessSmallProblemId;
        private RepositoryItemLookUpEdit gccbBusinessSmallProblemId;
        private GridColumn colCompleteTime;
        private GridColumn colRegisUserName;
        private GridColumn colRegisStationCode;
        private RepositoryItemLookUpEdit gccbRegisStationCode;
        private GridColumn colProcessTime;
        private RepositoryItemLookUpEdit gccbComplaintType;
        private RepositoryItemLookUpEdit gccbComplaintSource;
        private RepositoryItemLookUpEdit gccbComplaintCount;
        private RepositoryItemLookUpEdit gccbReminders;
        private RepositoryItemLookUpEdit gcbbAppealStatus;
        private BindingSource StationcomplaintProblemInfoBindingSource;
        private PagerControl pagerControl1;
        private CheckEdit checkEdit1;
        protected LabelControl labelControl1;
        protected TextEdit txtCustomerName;
        private GridColumn colOrderNo;
        private GridColumn colCustomerName;
        private SimpleButton btnReport;

        /// <summary>
        /// Criterion rebuilt from scratch by every SetConditions call; pagerControl1_LoadData reads
        /// it, so SetConditions must run before the pager loads a page, as SearchData and
        /// SearchReData do.
        /// </summary>
        public ComplaintProblemCriterion ComplaintProblemCriterion { get; set; }

        /// <summary>
        /// 最近一次选择的记录网点编号
        /// </summary>
        public string RegisterStationCode { get; set; }

        /// <summary>
        /// Raised through OnComplaintSelected when the row button in the operation column is
        /// clicked.
        /// </summary>
        public event Action<ComplaintProblemInfo> ComplaintSelected;

        /// <summary>
        /// Wires the grid, pager and station autocomplete together; lookup data is bound later in
        /// the Load handler, not here.
        /// </summary>
        public UcStationRegisterQuery()
        {
            this.InitializeComponent();
            GridViewHelper.Readonly(this.gvComplaintProblem);
            this.gvComplaintProblem.OptionsView.EnableAppearanceEvenRow = false;
            this.gvComplaintProblem.OptionsView.EnableAppearanceOddRow = false;
            // The pager fills this binding source, which is also the grid's data source, so each
            // page it loads replaces the grid rows.
            this.pagerControl1.BindingSource = this.StationcomplaintProblemInfoBindingSource;
            this.pagerControl1.LoadData += new PagerControl.LoadDataEventHandler(this.pagerControl1_LoadData);
            this.gvComplaintProblem.CustomDrawCell += new RowCellCustomDrawEventHandler(this.gvComplaintProblem_CustomDrawCell);
            this.repositoryItemButtonEdit1.ButtonClick += new ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            this.autoRegisterStation.ItemSelected += new Action<object>(this.autoRegisterStation_ItemSelected);
            this.autoRegisterStation.EditValueChanged += new EventHandler(this.autoRegisterStation_EditValueChanged);
        }

        /// <summary>
        /// Only DataRowView items are used; the row's "networkName" becomes the visible text and
        /// "networkCode" becomes RegisterStationCode.
        /// </summary>
        private void autoRegisterStation_ItemSelected(object obj)
        {
            if (obj is DataRowView)
            {
                // Autocomplete triggers are switched off while the text is set programmatically
                // and switched back on afterwards.
                this.SetRegisterStationTriggersState(false);
                DataRowView view = obj as DataRowView;
                this.autoRegisterStation.Text = view["networkName"] as string;
                // Tag and code are assigned after Text, so anything the EditValueChanged handler
                // clears on that text change is written again here.
                this.autoRegisterStation.Tag = view;
                this.RegisterStationCode = view["networkCode"] as string;
                this.SetRegisterStationTriggersState(true);
            }
        }

        private void SetRegisterStationTriggersState(bool state)
        {
            this.autoRegisterStation.TriggersEnabled = state;
        }

        /// <summary>
        /// Any edit drops the selected row and code, so typed text without a picked item never
        /// reaches GetCriterion's station filter, which needs a non-null Tag.
        /// </summary>
        private void autoRegisterStation_EditValueChanged(object sender, EventArgs e)
        {
            this.autoRegisterStation.Tag = null;
            this.RegisterStationCode = null;
        }

        /// <summary>
        /// Exports the results to Excel, hiding the operation column for the export and showing it
        /// again on each path, including the failure path.
        /// </summary>
        private void btnReport_Click(object sender, EventArgs e)
        {
            try
            {
                base.ShowProgress("正在加载...");
                this.SetConditions();
                this.colOperation.Visible = false;
                int? typeCode = (int?) this.cbbBusinessTypeCode.EditValue;
                // For business types 0, 2 and 4 the full result set is fetched from the reminder
                // service as JSON and handed to the exporter, so the export does not depend on the
                // page shown in the grid.
                if ((typeCode != 1) && ((((int) this.cbbBusinessTypeCode.EditValue) == 0) || (((int) this.cbbBusinessTypeCode.EditValue) == 2) || (((int) this.cbbBusinessTypeCode.EditValue) == 4)))
                {
                    PageCriterion<ComplaintProblemCriterion> item = new PageCriterion<ComplaintProblemCriterion> {
                        Criterion = this.GetCriterion()
                    };
                    // The request is a PageCriterion with only Criterion set, built by
                    // GetCriterion rather than from the ComplaintProblemCriterion property.
                    string json = ServiceProxyFactory.Create<IConsultQueryReminderService>("CRM").ExprotData(JsonConvert.SerializeObject(item));
                    List<ComplaintProblemInfo> list = JsonConvert.DeserializeObject<List<ComplaintProblemInfo>>(json);
                    ExeclUtil.ExportBestWith(this.gvComplaintProblem);
                    ExeclUtil.Export("派件投诉登记查询信息", this.gridControl2, () => list);
                    base.HideProgress();
                    this.colOperation.Visible = true;
                    return;
                }
                // Other business types export what the grid currently shows, so a search must have
                // loaded at least one row first; otherwise a message is shown and nothing is
                // exported.
                if (this.StationcomplaintProblemInfoBindingSource.Current == null)
                {
                    base.HideProgress();
                    CommonUI.ShowMessageBox("无数据可供导出，请先进行查询！");
                    this.colOperation.Visible = true;
                    return;
                }
                ExeclUtil.ExportBestWith(this.gvComplaintProblem);
                ExeclUtil.Export("派件投诉登记查询信息", this.gridControl2);
                base.HideProgress();
                this.colOperation.Visible = true;
            }
            catch (Exception exception)
            {
                // On failure the operation column is shown again.
                ExceptionHelper.HandleException(exception, PolicyEmnu.None);
                base.HideProgress();
                this.colOperation.Visible = true;
            }
        }

        /// <summary>
        /// Sets every lookup back to its first item, clears text, check boxes and the completion
        /// range, and restores the default consult date range and whole-day times.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            this.cbbBigProblem.ItemIndex = 0;
            this.cbbBusinessTypeCode.ItemIndex = 0;
            this.cbbLastReplayStation.ItemIndex = 0;
            this.cbbPriorLevel.ItemIndex = 0;
            this.cbbProcessCategory.ItemIndex = 0;
            this.cbbProcessStatus.ItemIndex = 0;
            this.cbbSmallProblem.ItemIndex = 0;
            // Tag becomes an empty string rather than null; with the text also empty, GetCriterion
            // still skips the station filter because its text check fails.
            this.autoRegisterStation.Tag = string.Empty;
            this.autoRegisterStation.Text = string.Empty;
            this.chkMyRegister.Checked = false;
            this.checkEdit1.Checked = false;
            this.txtWaybillNum.Text = this.txtStartNo.Text = this.txtEndNo.Text = string.Empty;
            // Same controller and arguments as in the Load handler, so reset gives the same
            // default consult range as first load.
            new DateEditTimeController(this.dtComplaintStartDate, this.dtComplaintEndDate, 7, 30);
            this.InitTimeControl();
            this.txtCustomerName.Text = string.Empty;
            this.dtCompliantCompleteStartDate.Text = this.dtCompliantCompleteEndDate.Text = null;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.SearchReData();
        }

        /// <summary>
        /// Reloads the small-problem list for the chosen big problem, so the small-problem choice
        /// always belongs to the current big problem.
        /// </summary>
        private void cbbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            CrmComboBoxHelper.InitSmallType(this.cbbSmallProblem, (int) this.cbbBigProblem.EditValue);
        }

        /// <summary>
        /// Enables or disables the filters that only some business types use, then reloads the
        /// big-problem list for the new type.
        /// </summary>
        private void cbbBusinessTypeCode_EditValueChanged(object sender, EventArgs e)
        {
            if (((int?) this.cbbBusinessTypeCode.EditValue) == 1)
            {
                this.cbbProcessCategory.Enabled = true;
                this.cbbPriorLevel.Enabled = true;
                this.cbbLastReplayStation.Enabled = true;
                this.dtCompliantCompleteStartDate.Enabled = true;
                this.teCompleteStartTime.Enabled = true;
                this.dtCompliantCompleteEndDate.Enabled = true;
                this.teCompleteEndTime.Enabled = true;
                this.checkEdit1.Enabled = true;
                this.txtStartNo.Enabled = true;
                this.txtEndNo.Enabled = true;
            }
            // Types 0, 2 and 4 disable processing category, priority, last-handler, completion
            // range, the assist check box and the waybill-digit range; every other value,
            // including 1 and 3, leaves them enabled.
            if ((((int) this.cbbBusinessTypeCode.EditValue) == 0) || (((int) this.cbbBusinessTypeCode.EditValue) == 2) || (((int) this.cbbBusinessTypeCode.EditValue) == 4))
            {
                this.cbbProcessCategory.Enabled = false;
                this.cbbPriorLevel.Enabled = false;
                this.cbbLastReplayStation.Enabled = false;
                this.dtCompliantCompleteStartDate.Enabled = false;
                this.teCompleteStartTime.Enabled = false;
                this.dtCompliantCompleteEndDate.Enabled = false;
                this.teCompleteEndTime.Enabled = false;
                this.checkEdit1.Enabled = false;
                this.txtStartNo.Enabled = false;
                this.txtEndNo.Enabled = false;
            }
            else if (((int?) this.cbbBusinessTypeCode.EditValue) == 3)
            {
                this.cbbProcessCategory.Enabled = true;
                this.cbbPriorLevel.Enabled = true;
                this.cbbLastReplayStation.Enabled = true;
                this.dtCompliantCompleteStartDate.Enabled = true;
                this.teCompleteStartTime.Enabled = true;
                this.dtCompliantCompleteEndDate.Enabled = true;
                this.teCompleteEndTime.Enabled = true;
                this.checkEdit1.Enabled = true;
                this.txtStartNo.Enabled = true;
                this.txtEndNo.Enabled = true;
            }
            else
            {
                this.cbbProcessCategory.Enabled = true;
                this.cbbPriorLevel.Enabled = true;
                this.cbbLastReplayStation.Enabled = true;
                this.dtCompliantCompleteStartDate.Enabled = true;
                this.teCompleteStartTime.Enabled = true;
                this.dtCompliantCompleteEndDate.Enabled = true;
                this.teCompleteEndTime.Enabled = true;
                this.checkEdit1.Enabled = true;
                this.txtStartNo.Enabled = true;
                this.txtEndNo.Enabled = true;
            }
            // The big-problem list is rebuilt for the selected business type in consult mode; its
            // change handler then refreshes the small-problem list in turn.
            CrmComboBoxHelper.InitBigType(this.cbbBigProblem, (BusinessType) this.cbbBusinessTypeCode.EditValue, ComplaintType.Consult, true);
        }

        /// <summary>
        /// Status value 60 gets a default completion date range from a DateEditTimeController, the
        /// same way the consult range does; any other status clears both completion dates.
        /// </summary>
        private void cbbProcessStatus_EditValueChanged(object sender, EventArgs e)
        {
            if (((int) this.cbbProcessStatus.EditValue) == 60)
            {
                new DateEditTimeController(this.dtCompliantCompleteStartDate, this.dtCompliantCompleteEndDate, 7, 30);
            }
            else
            {
                this.dtCompliantCompleteStartDate.Text = this.dtCompliantCompleteEndDate.Text = null;
            }
        }

        /// <summary>
        /// The assist check box and chkMyRegister exclude each other; checking this one also clears
        /// and locks the completion date range.
        /// </summary>
        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkEdit1.Checked)
            {
                this.chkMyRegister.Checked = false;
                this.dtCompliantCompleteStartDate.Text = this.dtCompliantCompleteEndDate.Text = null;
                this.dtCompliantCompleteStartDate.Enabled = this.dtCompliantCompleteEndDate.Enabled = false;
            }
            else
            {
                this.dtCompliantCompleteStartDate.Enabled = this.dtCompliantCompleteEndDate.Enabled = true;
            }
        }

        /// <summary>
        /// Only the checked state is handled here; unchecking leaves checkEdit1 as it is.
        /// </summary>
        private void chkMyRegister_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkMyRegister.Checked)
            {
                this.checkEdit1.Checked = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public void FocusGrid()
        {
            this.gvComplaintProblem.Focus();
        }

        /// <summary>
        /// Builds a criterion straight from the controls for the reminder service path, using -1 as
        /// the "no filter" value for each lookup, unlike SetConditions, which compares against the
        /// text "全部".
        /// </summary>
        public ComplaintProblemCriterion GetCriterion()
        {
            ComplaintProblemCriterion criterion = new ComplaintProblemCriterion {
                LoginStationCode = AuthManager.AuthUserInfo.StationId
            };
            if (!string.IsNullOrEmpty(this.txtWaybillNum.Text))
            {
                criterion.WaybillNo = this.txtWaybillNum.Text;
            }
            if (((int?) this.cbbBusinessTypeCode.EditValue) != -1)
            {
                criterion.TypeCode = (int?) this.cbbBusinessTypeCode.EditValue;
            }
            if (((int?) this.cbbProcessStatus.EditValue) != -1)
            {
                criterion.StateId = (int?) this.cbbProcessStatus.EditValue;
            }
            if (((int?) this.cbbBigProblem.EditValue) != -1)
            {
                criterion.BigProblemId = (int?) this.cbbBigProblem.EditValue;
            }
            if (((int?) this.cbbSmallProblem.EditValue) != -1)
            {
                criterion.SmallProblemId = (int?) this.cbbSmallProblem.EditValue;
            }
            // The station filter is used only when an autocomplete item was picked, since Tag is
            // set only in autoRegisterStation_ItemSelected.
            if (!string.IsNullOrEmpty(this.autoRegisterStation.Text) && (this.autoRegisterStation.Tag != null))
            {
                criterion.RegisterStationCode = this.RegisterStationCode;
            }
            if (!string.IsNullOrEmpty(this.txtCustomerName.Text))
            {
                criterion.CustomerName = this.txtCustomerName.Text;
            }
            if (!string.IsNullOrEmpty(this.dtComplaintStartDate.Text) && !string.IsNullOrEmpty(this.dtComplaintEndDate.Text))
            {
                // The date part is formatted as yyyy-MM-dd and the time editor's time of day is
                // appended before parsing, so with the default times the range runs from 00:00:00
                // on the start day to 23:59:59 on the end day.
                criterion.ComplaintStartTime = new DateTime?(DateTime.Parse(this.dtComplaintStartDate.DateTime.ToString("yyyy-MM-dd") + " " + this.teComplaintStartTime.Time.TimeOfDay));
                criterion.ComplaintEndTime = new DateTime?(DateTime.Parse(this.dtComplaintEndDate.DateTime.ToString("yyyy-MM-dd") + " " + this.teComplaintEndTime.Time.TimeOfDay));
            }
            // When "my records" is checked, RegisterStationCode is replaced with the login name,
            // overriding any station picked in the autocomplete.
            if (this.chkMyRegister.Checked)
            {
                criterion.RegisterStationCode = AuthManager.AuthUserInfo.LoginName;
            }
            return criterion;
        }

        private void gvComplaintProblem_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
        }

        /// <summary>
        /// Two ColorHelper calls style cells by column name, the second covering the business-type
        /// and completion-time columns.
        /// </summary>
        private void gvComplaintProblem_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            ColorHelper.SetRowCellStyle(e, "colComplaintState", "colLastReplayStation", "colPriorLevel", "colProcessTime", this.gvComplaintProblem);
            ColorHelper.SetRowCellStyle(e, "colTypeCode", "colCompleteTime", null, null, this.gvComplaintProblem);
        }

        /// <summary>
        /// Builds the filter panel docked at the top, the grid filling the middle and the pager
        /// docked at the bottom, with a page size of 15. The two waybill-digit boxes are limited to
        /// two characters, which matches the length check in IsInt.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject appearance = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl1 = new GroupControl();
            this.btnReport = new SimpleButton();
            this.labelControl1 = new LabelControl();
            this.txtCustomerName = new TextEdit();
            this.checkEdit1 = new CheckEdit();
            this.labelControl8 = new LabelControl();
            this.labelControl10 = new LabelControl();
            this.txtEndNo = new TextEdit();
            this.txtStartNo = new TextEdit();
            this.chkMyRegister = new CheckEdit();
            this.teCompleteEndTime = new TimeEdit();
            this.teCompleteStartTime = new TimeEdit();
            this.teComplaintEndTime = new TimeEdit();
            this.teComplaintStartTime = new TimeEdit();
            this.labelControl4 = new LabelControl();
            this.cbbProcessCategory = new LookUpEdit();
            this.labelControl2 = new LabelControl();
            this.btnReset = new SimpleButton();
            this.lbLastReplayStation = new LabelControl();
            this.cbbLastReplayStation = new LookUpEdit();
            this.lbPriorLevel = new LabelControl();
            this.cbbPriorLevel = new LookUpEdit();
            this.lbBusinessTypeCode = new LabelControl();
            this.cbbBusinessTypeCode = new LookUpEdit();
            this.lbCompleteTime = new LabelControl();
            this.lbComplaintTime = new LabelControl();
            this.autoRegisterStation = new AutoCompleteTextBox();
            this.cbbProcessStatus = new LookUpEdit();
            this.txtWaybillNum = new TextEdit();
            this.labelControl3 = new LabelControl();
            this.dtComplaintStartDate = new DateEdit();
            this.labelControl9 = new LabelControl();
            this.labelControl14 = new LabelControl();
            this.cbbComplaintCount = new LookUpEdit();
            this.dtComplaintEndDate = new DateEdit();
            this.dtCompliantCompleteStartDate = new DateEdit();
            this.dtCompliantCompleteEndDate = new DateEdit();
            this.lblSmallProblem = new LabelControl();
            this.cbbSmallProblem = new LookUpEdit();
            this.labelControl5 = new LabelControl();
            this.cbbBigProblem = new LookUpEdit();
            this.btnSearch = new SimpleButton();
            this.lblBigProblem = new LabelControl();
            this.labelControl24 = new LabelControl();
            this.gridControl2 = new GridControl();
            this.StationcomplaintProblemInfoBindingSource = new BindingSource();
            this.gvComplaintProblem = new GridView();
            this.colOperation = new GridColumn();
            this.repositoryItemButtonEdit1 = new RepositoryItemButtonEdit();
            this.colLastReplayStation = new GridColumn();
            this.gccbLastReplayStation = new RepositoryItemLookUpEdit();
            this.colComplaintState = new GridColumn();
            this.gccbStateId = new RepositoryItemLookUpEdit();
            this.colComplaintTime = new GridColumn();
            this.colLastReplyTime = new GridColumn();
            this.colJobNo = new GridColumn();
            this.colComplaintCount = new GridColumn();
            this.colPriorLevel = new GridColumn();
            this.gccbPriorLevel = new RepositoryItemLookUpEdit();
            this.colTypeCode = new GridColumn();
            this.gccbBusinessTypeCode = new RepositoryItemLookUpEdit();
            this.colBusinessBigProblemId = new GridColumn();
            this.gccbBusinessBigProblemId = new RepositoryItemLookUpEdit();
            this.colBusinessSmallProblemId = new GridColumn();
            this.gccbBusinessSmallProblemId = new RepositoryItemLookUpEdit();
            this.colCompleteTime = new GridColumn();
            this.colRegisUserName = new GridColumn();
            this.colRegisStationCode = new GridColumn();
            this.gccbRegisStationCode = new RepositoryItemLookUpEdit();
            this.colProcessTime = new GridColumn();
            this.colOrderNo = new GridColumn();
            this.colCustomerName = new GridColumn();
            this.gccbComplaintType = new RepositoryItemLookUpEdit();
            this.gccbComplaintSource = new RepositoryItemLookUpEdit();
            this.gccbComplaintCount = new RepositoryItemLookUpEdit();
            this.gccbReminders = new RepositoryItemLookUpEdit();
            this.gcbbAppealStatus = new RepositoryItemLookUpEdit();
            this.pagerControl1 = new PagerControl();
            ((ISupportInitialize) this.groupControl1).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize) this.txtCustomerName.Properties).BeginInit();
            ((ISupportInitialize) this.checkEdit1.Properties).BeginInit();
            ((ISupportInitialize) this.txtEndNo.Properties).BeginInit();
            ((ISupportInitialize) this.txtStartNo.Properties).BeginInit();
            ((ISupportInitialize) this.chkMyRegister.Properties).BeginInit();
            ((ISupportInitialize) this.teCompleteEndTime.Properties).BeginInit();
            ((ISupportInitialize) this.teCompleteStartTime.Properties).BeginInit();
            ((ISupportInitialize) this.teComplaintEndTime.Properties).BeginInit();
            ((ISupportInitialize) this.teComplaintStartTime.Properties).BeginInit();
            ((ISupportInitialize) this.cbbProcessCategory.Properties).BeginInit();
            ((ISupportInitialize) this.cbbLastReplayStation.Properties).BeginInit();
            ((ISupportInitialize) this.cbbPriorLevel.Properties).BeginInit();
            ((ISupportInitialize) this.cbbBusinessTypeCode.Properties).BeginInit();
            ((ISupportInitialize) this.autoRegisterStation.Properties).BeginInit();
            ((ISupportInitialize) this.cbbProcessStatus.Properties).BeginInit();
            ((ISupportInitialize) this.txtWaybillNum.Properties).BeginInit();
            ((ISupportInitialize) this.dtComplaintStartDate.Properties.VistaTimeProperties).BeginInit();
            ((ISupportInitialize) this.dtComplaintStartDate.Properties).BeginInit();
            ((ISupportInitialize) this.cbbComplaintCount.Properties).BeginInit();
            ((ISupportInitialize) this.dtComplaintEndDate.Properties.VistaTimeProperties).BeginInit();
            ((ISupportInitialize) this.dtComplaintEndDate.Properties).BeginInit();
            ((ISupportInitialize) this.dtCompliantCompleteStartDate.Properties.VistaTimeProperties).BeginInit();
            ((ISupportInitialize) this.dtCompliantCompleteStartDate.Properties).BeginInit();
            ((ISupportInitialize) this.dtCompliantCompleteEndDate.Properties.VistaTimeProperties).BeginInit();
            ((ISupportInitialize) this.dtCompliantCompleteEndDate.Properties).BeginInit();
            ((ISupportInitialize) this.cbbSmallProblem.Properties).BeginInit();
            ((ISupportInitialize) this.cbbBigProblem.Properties).BeginInit();
            ((ISupportInitialize) this.gridControl2).BeginInit();
            ((ISupportInitialize) this.StationcomplaintProblemInfoBindingSource).BeginInit();
            ((ISupportInitialize) this.gvComplaintProblem).BeginInit();
            ((ISupportInitialize) this.repositoryItemButtonEdit1).BeginInit();
            ((ISupportInitialize) this.gccbLastReplayStation).BeginInit();
            ((ISupportInitialize) this.gccbStateId).BeginInit();
            ((ISupportInitialize) this.gccbPriorLevel).BeginInit();
            ((ISupportInitialize) this.gccbBusinessTypeCode).BeginInit();
            ((ISupportInitialize) this.gccbBusinessBigProblemId).BeginInit();
            ((ISupportInitialize) this.gccbBusinessSmallProblemId).BeginInit();
            ((ISupportInitialize) this.gccbRegisStationCode).BeginInit();
            ((ISupportInitialize) this.gccbComplaintType).BeginInit();
            ((ISupportInitialize) this.gccbComplaintSource).BeginInit();
            ((ISupportInitialize) this.gccbComplaintCount).BeginInit();
            ((ISupportInitialize) this.gccbReminders).BeginInit();
            ((ISupportInitialize) this.gcbbAppealStatus).BeginInit();
            base.SuspendLayout();
            this.groupControl1.Controls.Add(this.btnReport);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.txtCustomerName);
            this.groupControl1.Controls.Add(this.checkEdit1);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.txtEndNo);
            this.groupControl1.Controls.Add(this.txtStartNo);
            this.groupControl1.Controls.Add(this.chkMyRegister);
            this.groupControl1.Controls.Add(this.teCompleteEndTime);
            this.groupControl1.Controls.Add(this.teCompleteStartTime);
            this.groupControl1.Controls.Add(this.teComplaintEndTime);
            this.groupControl1.Controls.Add(this.teComplaintStartTime);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.cbbProcessCategory);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.lbLastReplayStation);
            this.groupControl1.Controls.Add(this.cbbLastReplayStation);
            this.groupControl1.Controls.Add(this.lbPriorLevel);
            this.groupControl1.Controls.Add(this.cbbPriorLevel);
            this.groupControl1.Controls.Add(this.lbBusinessTypeCode);
            this.groupControl1.Controls.Add(this.cbbBusinessTypeCode);
            this.groupControl1.Controls.Add(this.lbCompleteTime);
            this.groupControl1.Controls.Add(this.lbComplaintTime);
            this.groupControl1.Controls.Add(this.autoRegisterStation);
            this.groupControl1.Controls.Add(this.cbbProcessStatus);
            this.groupControl1.Controls.Add(this.txtWaybillNum);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.dtComplaintStartDate);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.cbbComplaintCount);
            this.groupControl1.Controls.Add(this.dtComplaintEndDate);
            this.groupControl1.Controls.Add(this.dtCompliantCompleteStartDate);
            this.groupControl1.Controls.Add(this.dtCompliantCompleteEndDate);
            this.groupControl1.Controls.Add(this.lblSmallProblem);
            this.groupControl1.Controls.Add(this.cbbSmallProblem);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.cbbBigProblem);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Controls.Add(this.lblBigProblem);
            this.groupControl1.Controls.Add(this.labelControl24);
            this.groupControl1.Dock = DockStyle.Top;
            this.groupControl1.Location = new Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(0x419, 0x77);
            this.groupControl1.TabIndex = 0xb5;
            this.groupControl1.Text = "查询条件";
            this.labelControl1.Location = new Point(0x2e8, 0x31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(0x30, 14);
            this.labelControl1.TabIndex = 0x184;
            this.labelControl1.Text = "姓名：";
            this.txtCustomerName.EditValue = "";
            this.txtCustomerName.Location = new Point(0x31e, 0x2e);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Size = new Size(0x75, 20);
            this.txtCustomerName.TabIndex = 0x183;
            this.checkEdit1.Location = new Point(0x110, 0x5c);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "我协查的";
            this.checkEdit1.Size = new Size(0x5d, 0x13);
            this.checkEdit1.TabIndex = 0x182;
            this.checkEdit1.CheckedChanged += new EventHandler(this.checkEdit1_CheckedChanged);
            this.labelControl8.Location = new Point(0x1d3, 0x5e);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new Size(0x30, 14);
            this.labelControl8.TabIndex = 0x181;
            this.labelControl8.Text = "运单号：";
            this.labelControl10.Location = new Point(0x240, 0x5e);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new Size(4, 14);
            this.labelControl10.TabIndex = 0x180;
            this.labelControl10.Text = "~";
            this.txtEndNo.Location = new Point(0x249, 0x5b);
            this.txtEndNo.Name = "txtEndNo";
            this.txtEndNo.Properties.MaxLength = 2;
            this.txtEndNo.Size = new Size(50, 20);
            this.txtEndNo.TabIndex = 0x17f;
            this.txtStartNo.Location = new Point(0x208, 0x5b);
            this.txtStartNo.Name = "txtStartNo";
            this.txtStartNo.Properties.MaxLength = 2;
            this.txtStartNo.Size = new Size(50, 20);
            this.txtStartNo.TabIndex = 0x17e;
            this.chkMyRegister.Location = new Point(0xbd, 0x5c);
            this.chkMyRegister.Name = "chkMyRegister";
            this.chkMyRegister.Properties.Appearance.ForeColor = Color.Black;
            this.chkMyRegister.Properties.Appearance.Options.UseForeColor = true;
            this.chkMyRegister.Properties.Caption = "我处理的";
            this.chkMyRegister.Size = new Size(0x45, 0x13);
            this.chkMyRegister.TabIndex = 0x17d;
            this.chkMyRegister.CheckedChanged += new EventHandler(this.chkMyRegister_CheckedChanged);
            this.teCompleteEndTime.EditValue = new DateTime(0x7dc, 12, 1, 0, 0, 0, 0);
            this.teCompleteEndTime.Location = new Point(0x34c, 0x44);
            this.teCompleteEndTime.Name = "teCompleteEndTime";
            this.teCompleteEndTime.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.teCompleteEndTime.Size = new Size(70, 20);
            this.teCompleteEndTime.TabIndex = 24;
            this.teCompleteStartTime.EditValue = new DateTime(0x7dc, 12, 1, 0, 0, 0, 0);
            this.teCompleteStartTime.Location = new Point(0x27c, 0x44);
            this.teCompleteStartTime.Name = "teCompleteStartTime";
            this.teCompleteStartTime.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.teCompleteStartTime.Size = new Size(70, 20);
            this.teCompleteStartTime.TabIndex = 0x16;
            this.teComplaintEndTime.EditValue = new DateTime(0x7dc, 12, 1, 0, 0, 0, 0);
            this.teComplaintEndTime.Location = new Point(0x186, 0x44);
            this.teComplaintEndTime.Name = "teComplaintEndTime";
            this.teComplaintEndTime.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.teComplaintEndTime.Size = new Size(70, 20);
            this.teComplaintEndTime.TabIndex = 20;
            this.teComplaintStartTime.EditValue = new DateTime(0x7dc, 12, 1, 0, 0, 0, 0);
            this.teComplaintStartTime.Location = new Point(0xb6, 0x44);
            this.teComplaintStartTime.Name = "teComplaintStartTime";
            this.teComplaintStartTime.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.teComplaintStartTime.Size = new Size(70, 20);
            this.teComplaintStartTime.TabIndex = 0x12;
            this.labelControl4.Location = new Point(0x238, 0x31);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(0x30, 14);
            this.labelControl4.TabIndex = 0xfd;
            this.labelControl4.Text = "处理类型：";
            this.cbbProcessCategory.Location = new Point(0x42, 0x2e);
            this.cbbProcessCategory.Name = "cbbProcessCategory";
            this.cbbProcessCategory.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cbbProcessCategory.Properties.NullText = "";
            this.cbbProcessCategory.Size = new Size(0x75, 20);
            this.cbbProcessCategory.TabIndex = 11;
            this.labelControl2.Location = new Point(13, 0x31);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(0x30, 14);
            this.labelControl2.TabIndex = 0xfc;
            this.labelControl2.Text = "处理类：";
            this.btnReset.Location = new Point(0x76, 90);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new Size(0x41, 0x17);
            this.btnReset.TabIndex = 31;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new EventHandler(this.btnReset_Click);
            this.lbLastReplayStation.Location = new Point(0x179, 0x31);
            this.lbLastReplayStation.Name = "lbLastReplayStation";
            this.lbLastReplayStation.Size = new Size(60, 14);
            this.lbLastReplayStation.TabIndex = 0xf8;
            this.lbLastReplayStation.Text = "最后处理方：";
            this.cbbLastReplayStation.Location = new Point(0x1bb, 0x2e);
            this.cbbLastReplayStation.Name = "cbbLastReplayStation";
            this.cbbLastReplayStation.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cbbLastReplayStation.Properties.NullText = "";
            this.cbbLastReplayStation.Size = new Size(0x75, 20);
            this.cbbLastReplayStation.TabIndex = 13;
            this.lbPriorLevel.Location = new Point(0xc4, 0x31);
            this.lbPriorLevel.Name = "lbPriorLevel";
            this.lbPriorLevel.Size = new Size(0x30, 14);
            this.lbPriorLevel.TabIndex = 0xf6;
            this.lbPriorLevel.Text = "优先级：";
            this.cbbPriorLevel.Location = new Point(250, 0x2e);
            this.cbbPriorLevel.Name = "cbbPriorLevel";
            this.cbbPriorLevel.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cbbPriorLevel.Properties.NullText = "";
            this.cbbPriorLevel.Size = new Size(0x75, 20);
            this.cbbPriorLevel.TabIndex = 7;
            this.lbBusinessTypeCode.Location = new Point(0xc4, 0x1b);
            this.lbBusinessTypeCode.Name = "lbBusinessTypeCode";
            this.lbBusinessTypeCode.Size = new Size(0x30, 14);
            this.lbBusinessTypeCode.TabIndex = 0xf2;
            this.lbBusinessTypeCode.Text = "业务类型：";
            this.cbbBusinessTypeCode.Location = new Point(250, 0x18);
            this.cbbBusinessTypeCode.Name = "cbbBusinessTypeCode";
            this.cbbBusinessTypeCode.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cbbBusinessTypeCode.Properties.NullText = "";
            this.cbbBusinessTypeCode.Size = new Size(0x75, 20);
            this.cbbBusinessTypeCode.TabIndex = 2;
            this.cbbBusinessTypeCode.EditValueChanged += new EventHandler(this.cbbBusinessTypeCode_EditValueChanged);
            this.lbCompleteTime.Location = new Point(0x1d2, 0x47);
            this.lbCompleteTime.Name = "lbCompleteTime";
            this.lbCompleteTime.Size = new Size(0x30, 14);
            this.lbCompleteTime.TabIndex = 0x17a;
            this.lbCompleteTime.Text = "完成时限：";
            this.lbComplaintTime.Location = new Point(13, 0x47);
            this.lbComplaintTime.Name = "lbComplaintTime";
            this.lbComplaintTime.Size = new Size(0x30, 14);
            this.lbComplaintTime.TabIndex = 0xef;
            this.lbComplaintTime.Text = "咨询时间：";
            this.autoRegisterStation.ItemCount = 0;
            this.autoRegisterStation.Location = new Point(621, 0x2e);
            this.autoRegisterStation.Name = "autoRegisterStation";
            this.autoRegisterStation.PopupOffset = new Point(12, 0);
            this.autoRegisterStation.PopupSelectionBackColor = SystemColors.Highlight;
            this.autoRegisterStation.PopupSelectionForeColor = SystemColors.HighlightText;
            this.autoRegisterStation.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Minus, "", -1, true, false, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.None), appearance, "", null, null, true) });
            this.autoRegisterStation.SelectAll = false;
            this.autoRegisterStation.SelectItem = null;
            this.autoRegisterStation.SelectValue = null;
            this.autoRegisterStation.Size = new Size(0x75, 20);
            this.autoRegisterStation.TabIndex = 10;
            this.autoRegisterStation.TriggersEnabled = true;
            this.cbbProcessStatus.Location = new Point(0x1bb, 0x18);
            this.cbbProcessStatus.Name = "cbbProcessStatus";
            this.cbbProcessStatus.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cbbProcessStatus.Properties.NullText = "";
            this.cbbProcessStatus.Size = new Size(0x75, 20);
            this.cbbProcessStatus.TabIndex = 8;
            this.cbbProcessStatus.EditValueChanged += new EventHandler(this.cbbProcessStatus_EditValueChanged);
            this.txtWaybillNum.EditValue = "";
            this.txtWaybillNum.Location = new Point(0x42, 0x18);
            this.txtWaybillNum.Name = "txtWaybillNum";
            this.txtWaybillNum.Size = new Size(0x75, 20);
            this.txtWaybillNum.TabIndex = 1;
            this.labelControl3.Location = new Point(13, 0x1b);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(0x18, 14);
            this.labelControl3.TabIndex = 0xe1;
            this.labelControl3.Text = "订单：";
            this.dtComplaintStartDate.EditValue = null;
            this.dtComplaintStartDate.Location = new Point(0x42, 0x44);
            this.dtComplaintStartDate.Name = "dtComplaintStartDate";
            this.dtComplaintStartDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dtComplaintStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.dtComplaintStartDate.Size = new Size(0x75, 20);
            this.dtComplaintStartDate.TabIndex = 0x11;
            this.labelControl9.Location = new Point(0x2e8, 0x31);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new Size(0x30, 14);
            this.labelControl9.TabIndex = 0xde;
            this.labelControl9.Text = "登记人：";
            this.labelControl9.Visible = false;
            this.labelControl14.Location = new Point(0x101, 0x47);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new Size(12, 14);
            this.labelControl14.TabIndex = 0xc2;
            this.labelControl14.Text = "至";
            this.cbbComplaintCount.EditValue = "";
            this.cbbComplaintCount.Location = new Point(797, 0x2e);
            this.cbbComplaintCount.Name = "cbbComplaintCount";
            this.cbbComplaintCount.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cbbComplaintCount.Properties.NullText = "";
            this.cbbComplaintCount.Properties.PopupSizeable = false;
            this.cbbComplaintCount.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cbbComplaintCount.Size = new Size(0x75, 20);
            this.cbbComplaintCount.TabIndex = 14;
            this.cbbComplaintCount.Visible = false;
            this.dtComplaintEndDate.EditValue = null;
            this.dtComplaintEndDate.Location = new Point(274, 0x44);
            this.dtComplaintEndDate.Name = "dtComplaintEndDate";
            this.dtComplaintEndDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dtComplaintEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.dtComplaintEndDate.Size = new Size(0x75, 20);
            this.dtComplaintEndDate.TabIndex = 0x13;
            this.dtCompliantCompleteStartDate.EditValue = null;
            this.dtCompliantCompleteStartDate.Location = new Point(520, 0x44);
            this.dtCompliantCompleteStartDate.Name = "dtCompliantCompleteStartDate";
            this.dtCompliantCompleteStartDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dtCompliantCompleteStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.dtCompliantCompleteStartDate.Size = new Size(0x75, 20);
            this.dtCompliantCompleteStartDate.TabIndex = 0x15;
            this.dtCompliantCompleteEndDate.EditValue = null;
            this.dtCompliantCompleteEndDate.Location = new Point(0x2d8, 0x44);
            this.dtCompliantCompleteEndDate.Name = "dtCompliantCompleteEndDate";
            this.dtCompliantCompleteEndDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dtCompliantCompleteEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.dtCompliantCompleteEndDate.Size = new Size(0x75, 20);
            this.dtCompliantCompleteEndDate.TabIndex = 0x17;
            this.lblSmallProblem.Location = new Point(0x2e8, 0x1b);
            this.lblSmallProblem.Name = "lblSmallProblem";
            this.lblSmallProblem.Size = new Size(0x30, 14);
            this.lblSmallProblem.TabIndex = 0xc7;
            this.lblSmallProblem.Text = "小问题：";
            this.cbbSmallProblem.Location = new Point(797, 0x18);
            this.cbbSmallProblem.Name = "cbbSmallProblem";
            this.cbbSmallProblem.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cbbSmallProblem.Properties.NullText = "";
            this.cbbSmallProblem.Size = new Size(0x75, 20);
            this.cbbSmallProblem.TabIndex = 5;
            this.labelControl5.Location = new Point(711, 0x47);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(12, 14);
            this.labelControl5.TabIndex = 0xca;
            this.labelControl5.Text = "至";
            this.cbbBigProblem.Location = new Point(621, 0x18);
            this.cbbBigProblem.Name = "cbbBigProblem";
            this.cbbBigProblem.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cbbBigProblem.Size = new Size(0x75, 20);
            this.cbbBigProblem.TabIndex = 4;
            this.cbbBigProblem.EditValueChanged += new EventHandler(this.cbbBigProblem_EditValueChanged);
            this.btnSearch.Location = new Point(13, 90);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(0x41, 0x17);
            this.btnSearch.TabIndex = 30;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.lblBigProblem.Location = new Point(0x238, 0x1b);
            this.lblBigProblem.Name = "lblBigProblem";
            this.lblBigProblem.Size = new Size(0x30, 14);
            this.lblBigProblem.TabIndex = 0xcf;
            this.lblBigProblem.Text = "大问题：";
            this.labelControl24.Location = new Point(389, 0x1b);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new Size(0x30, 14);
            this.labelControl24.TabIndex = 0xd1;
            this.labelControl24.Text = "登记网点：";
            this.gridControl2.DataSource = this.StationcomplaintProblemInfoBindingSource;
            this.gridControl2.Dock = DockStyle.Fill;
            this.gridControl2.Location = new Point(0, 0x77);
            this.gridControl2.MainView = this.gvComplaintProblem;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemButtonEdit1, this.gccbComplaintType, this.gccbBusinessTypeCode, this.gccbComplaintSource, this.gccbBusinessBigProblemId, this.gccbBusinessSmallProblemId, this.gccbStateId, this.gccbLastReplayStation, this.gccbPriorLevel, this.gccbComplaintCount, this.gccbRegisStationCode, this.gccbReminders, this.gcbbAppealStatus });
            this.gridControl2.Size = new Size(0x419, 585);
            this.gridControl2.TabIndex = 0xb6;
            this.gridControl2.ViewCollection.AddRange(new BaseView[] { this.gvComplaintProblem });
            this.StationcomplaintProblemInfoBindingSource.DataSource = typeof(ComplaintProblemInfo);
            this.gvComplaintProblem.Columns.AddRange(new GridColumn[] { this.colOperation, this.colLastReplayStation, this.colComplaintState, this.colComplaintTime, this.colLastReplyTime, this.colJobNo, this.colComplaintCount, this.colPriorLevel, this.colTypeCode, this.colBusinessBigProblemId, this.colBusinessSmallProblemId, this.colCompleteTime, this.colRegisUserName, this.colRegisStationCode, this.colProcessTime, this.colOrderNo, this.colCustomerName });
            this.gvComplaintProblem.GridControl = this.gridControl2;
            this.gvComplaintProblem.Name = "gvComplaintProblem";
            this.gvComplaintProblem.OptionsView.ColumnAutoWidth = false;
            this.gvComplaintProblem.OptionsView.ShowDetailButtons = false;
            this.gvComplaintProblem.OptionsView.ShowGroupPanel = false;
            this.gvComplaintProblem.RowCellStyle += new RowCellStyleEventHandler(this.gvComplaintProblem_RowCellStyle);
            this.colOperation.Caption = "操作";
            this.colOperation.ColumnEdit = this.repositoryItemButtonEdit1;
            this.colOperation.Name = "colOperation";
            this.colOperation.Visible = true;
            this.colOperation.VisibleIndex = 0;
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "确定", -1, true, true, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.None), appearanceObject2, "", null, null, true) });
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = TextEditStyles.HideTextEditor;
            this.colLastReplayStation.Caption = "最后处理方";
            this.colLastReplayStation.ColumnEdit = this.gccbLastReplayStation;
            this.colLastReplayStation.FieldName = "LastReplayStation";
            this.colLastReplayStation.MinWidth = 70;
            this.colLastReplayStation.Name = "colLastReplayStation";
            this.colLastReplayStation.OptionsColumn.AllowEdit = false;
            this.colLastReplayStation.OptionsColumn.ReadOnly = true;
            this.colLastReplayStation.Visible = true;
            this.colLastReplayStation.VisibleIndex = 1;
            this.colLastReplayStation.Width = 80;
            this.gccbLastReplayStation.AutoHeight = false;
            this.gccbLastReplayStation.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.gccbLastReplayStation.Name = "gccbLastReplayStation";
            this.colComplaintState.Caption = "状态";
            this.colComplaintState.ColumnEdit = this.gccbStateId;
            this.colComplaintState.FieldName = "StateId";
            this.colComplaintState.MinWidth = 60;
            this.colComplaintState.Name = "colComplaintState";
            this.colComplaintState.OptionsColumn.AllowEdit = false;
            this.colComplaintState.OptionsColumn.ReadOnly = true;
            this.colComplaintState.Visible = true;
            this.colComplaintState.VisibleIndex = 2;
            this.colComplaintState.Width = 0x41;
            this.gccbStateId.AutoHeight = false;
            this.gccbStateId.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.gccbStateId.Name = "gccbStateId";
            this.colComplaintTime.Caption = "咨询时间";
            this.colComplaintTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colComplaintTime.DisplayFormat.FormatType = FormatType.DateTime;
            this.colComplaintTime.FieldName = "ConsultTime";
            this.colComplaintTime.MinWidth = 0x79;
            this.colComplaintTime.Name = "colComplaintTime";
            this.colComplaintTime.OptionsColumn.AllowEdit = false;
            this.colComplaintTime.OptionsColumn.ReadOnly = true;
            this.colComplaintTime.Visible = true;
            this.colComplaintTime.VisibleIndex = 6;
            this.colComplaintTime.Width = 0x87;
            this.colLastReplyTime.Caption = "最后处理时间";
            this.colLastReplyTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colLastReplyTime.DisplayFormat.FormatType = FormatType.DateTime;
            this.colLastReplyTime.FieldName = "LastReplyTime";
            this.colLastReplyTime.Name = "colLastReplyTime";
            this.colLastReplyTime.OptionsColumn.AllowEdit = false;
            this.colLastReplyTime.OptionsColumn.ReadOnly = true;
            this.colLastReplyTime.Visible = true;
            this.colLastReplyTime.VisibleIndex = 8;
            this.colLastReplyTime.Width = 0x87;
            this.colJobNo.Caption = "运单号";
            this.colJobNo.FieldName = "WaybillNo";
            this.colJobNo.MinWidth = 70;
            this.colJobNo.Name = "colJobNo";
            this.colJobNo.OptionsColumn.ReadOnly = true;
            this.colJobNo.Visible = true;
            this.colJobNo.VisibleIndex = 3;
            this.colJobNo.Width = 100;
            this.colComplaintCount.Caption = "件数";
            this.colComplaintCount.FieldName = "ItemCount";
            this.colComplaintCount.MinWidth = 50;
            this.colComplaintCount.Name = "colComplaintCount";
            this.colComplaintCount.OptionsColumn.AllowEdit = false;
            this.colComplaintCount.OptionsColumn.ReadOnly = true;
            this.colComplaintCount.Visible = true;
            this.colComplaintCount.VisibleIndex = 15;
            this.colComplaintCount.Width = 0x41;
            this.colPriorLevel.Caption = "优先级";
            this.colPriorLevel.ColumnEdit = this.gccbPriorLevel;
            this.colPriorLevel.FieldName = "PriorLevel";
            this.colPriorLevel.Name = "colPriorLevel";
            this.colPriorLevel.OptionsColumn.AllowEdit = false;
            this.colPriorLevel.OptionsColumn.ReadOnly = true;
            this.colPriorLevel.Visible = true;
            this.colPriorLevel.VisibleIndex = 10;
            this.colPriorLevel.Width = 0x41;
            this.gccbPriorLevel.AutoHeight = false;
            this.gccbPriorLevel.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.gccbPriorLevel.Name = "gccbPriorLevel";
            this.colTypeCode.Caption = "业务类型";
            this.colTypeCode.ColumnEdit = this.gccbBusinessTypeCode;
            this.colTypeCode.FieldName = "TypeCode";
            this.colTypeCode.Name = "colTypeCode";
            this.colTypeCode.OptionsColumn.AllowEdit = false;
            this.colTypeCode.OptionsColumn.ReadOnly = true;
            this.colTypeCode.Visible = true;
            this.colTypeCode.VisibleIndex = 9;
            this.colTypeCode.Width = 0x41;
            this.gccbBusinessTypeCode.AutoHeight = false;
            this.gccbBusinessTypeCode.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.gccbBusinessTypeCode.Name = "gccbBusinessTypeCode";
            this.colBusinessBigProblemId.Caption = "大问题";
            this.colBusinessBigProblemId.ColumnEdit = this.gccbBusinessBigProblemId;
            this.colBusinessBigProblemId.FieldName = "BigProblemId";
            this.colBusinessBigProblemId.Name = "colBusinessBigProblemId";
            this.colBusinessBigProblemId.OptionsColumn.AllowEdit = false;
            this.colBusinessBigProblemId.OptionsColumn.ReadOnly = true;
            this.colBusinessBigProblemId.Visible = true;
            this.colBusinessBigProblemId.VisibleIndex = 11;
            this.colBusinessBigProblemId.Width = 100;
            this.gccbBusinessBigProblemId.AutoHeight = false;
            this.gccbBusinessBigProblemId.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.gccbBusinessBigProblemId.Name = "gccbBusinessBigProblemId";
            this.colBusinessSmallProblemId.Caption = "小问题";
            this.colBusinessSmallProblemId.ColumnEdit = this.gccbBusinessSmallProblemId;
            this.colBusinessSmallProblemId.FieldName = "SmallProblemId";
            this.colBusinessSmallProblemId.MinWidth = 60;
            this.colBusinessSmallProblemId.Name = "colBusinessSmallProblemId";
            this.colBusinessSmallProblemId.OptionsColumn.AllowEdit = false;
            this.colBusinessSmallProblemId.OptionsColumn.ReadOnly = true;
            this.colBusinessSmallProblemId.Visible = true;
            this.colBusinessSmallProblemId.VisibleIndex = 12;
            this.colBusinessSmallProblemId.Width = 100;
            this.gccbBusinessSmallProblemId.AutoHeight = false;
            this.gccbBusinessSmallProblemId.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.gccbBusinessSmallProblemId.Name = "gccbBusinessSmallProblemId";
            this.colCompleteTime.Caption = "完成时限";
            this.colCompleteTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colCompleteTime.DisplayFormat.FormatType = FormatType.DateTime;
            this.colCompleteTime.FieldName = "CompleteTime";
            this.colCompleteTime.MinWidth = 0x79;
            this.colCompleteTime.Name = "colCompleteTime";
            this.colCompleteTime.OptionsColumn.AllowEdit = false;
            this.colCompleteTime.OptionsColumn.ReadOnly = true;
            this.colCompleteTime.Visible = true;
            this.colCompleteTime.VisibleIndex = 0x10;
            this.colCompleteTime.Width = 0x87;
            this.colRegisUserName.Caption = "登记人";
            this.colRegisUserName.FieldName = "RegisterUserName";
            this.colRegisUserName.MaxWidth = 80;
            this.colRegisUserName.MinWidth = 60;
            this.colRegisUserName.Name = "colRegisUserName";
            this.colRegisUserName.OptionsColumn.AllowEdit = false;
            this.colRegisUserName.OptionsColumn.ReadOnly = true;
            this.colRegisUserName.Visible = true;
            this.colRegisUserName.VisibleIndex = 13;
            this.colRegisUserName.Width = 60;
            this.colRegisStationCode.Caption = "登记网点";
            this.colRegisStationCode.ColumnEdit = this.gccbRegisStationCode;
            this.colRegisStationCode.FieldName = "RegisterStationCode";
            this.colRegisStationCode.MaxWidth = 150;
            this.colRegisStationCode.MinWidth = 120;
            this.colRegisStationCode.Name = "colRegisStationCode";
            this.colRegisStationCode.OptionsColumn.AllowEdit = false;
            this.colRegisStationCode.OptionsColumn.ReadOnly = true;
            this.colRegisStationCode.Visible = true;
            this.colRegisStationCode.VisibleIndex = 14;
            this.colRegisStationCode.Width = 120;
            this.gccbRegisStationCode.AutoHeight = false;
            this.gccbRegisStationCode.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.gccbRegisStationCode.Name = "gccbRegisStationCode";
            this.colProcessTime.Caption = "最后处理时间";
            this.colProcessTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colProcessTime.DisplayFormat.FormatType = FormatType.DateTime;
            this.colProcessTime.FieldName = "LastProcessTime";
            this.colProcessTime.Name = "colProcessTime";
            this.colProcessTime.OptionsColumn.AllowEdit = false;
            this.colProcessTime.OptionsColumn.ReadOnly = true;
            this.colProcessTime.Visible = true;
            this.colProcessTime.VisibleIndex = 7;
            this.colProcessTime.Width = 0x87;
            this.colOrderNo.Caption = "订单号";
            this.colOrderNo.FieldName = "OrderNo";
            this.colOrderNo.Name = "colOrderNo";
            this.colOrderNo.OptionsColumn.ReadOnly = true;
            this.colOrderNo.Visible = true;
            this.colOrderNo.VisibleIndex = 4;
            this.colOrderNo.Width = 100;
            this.colCustomerName.Caption = "姓名";
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.OptionsColumn.ReadOnly = true;
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 5;
            this.gccbComplaintType.AutoHeight = false;
            this.gccbComplaintType.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.gccbComplaintType.Name = "gccbComplaintType";
            this.gccbComplaintSource.AutoHeight = false;
            this.gccbComplaintSource.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.gccbComplaintSource.Name = "gccbComplaintSource";
            this.gccbComplaintCount.AutoHeight = false;
            this.gccbComplaintCount.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.gccbComplaintCount.Name = "gccbComplaintCount";
            this.gccbReminders.AutoHeight = false;
            this.gccbReminders.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.gccbReminders.Name = "gccbReminders";
            this.gcbbAppealStatus.AutoHeight = false;
            this.gcbbAppealStatus.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.gcbbAppealStatus.Name = "gcbbAppealStatus";
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = DockStyle.Bottom;
            this.pagerControl1.Location = new Point(0, 704);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "第 [#pageindex] 页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "共 {0} 页/共 {1} 条记录";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new Size(0x419, 36);
            this.pagerControl1.TabIndex = 386;
            this.pagerControl1.TotalRecords = 0;
            this.btnReport.Location = new Point(663, 90);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new Size(75, 23);
            this.btnReport.TabIndex = 389;
            this.btnReport.Text = "导出";
            this.btnReport.Click += new EventHandler(this.btnReport_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.gridControl2);
            base.Controls.Add(this.groupControl1);
            base.Controls.Add(this.pagerControl1);
            base.Name = "UcStationRegisterQuery";
            base.Size = new Size(0x419, 740);
            base.Load += new EventHandler(this.UcBackStationComplaintQuery_Load);
            ((ISupportInitialize) this.groupControl1).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((ISupportInitialize) this.txtCustomerName.Properties).EndInit();
            ((ISupportInitialize) this.checkEdit1.Properties).EndInit();
            ((ISupportInitialize) this.txtEndNo.Properties).EndInit();
            ((ISupportInitialize) this.txtStartNo.Properties).EndInit();
            ((ISupportInitialize) this.chkMyRegister.Properties).EndInit();
            ((ISupportInitialize) this.teCompleteEndTime.Properties).EndInit();
            ((ISupportInitialize) this.teCompleteStartTime.Properties).EndInit();
            ((ISupportInitialize) this.teComplaintEndTime.Properties).EndInit();
            ((ISupportInitialize) this.teComplaintStartTime.Properties).EndInit();
            ((ISupportInitialize) this.cbbProcessCategory.Properties).EndInit();
            ((ISupportInitialize) this.cbbLastReplayStation.Properties).EndInit();
            ((ISupportInitialize) this.cbbPriorLevel.Properties).EndInit();
            ((ISupportInitialize) this.cbbBusinessTypeCode.Properties).EndInit();
            ((ISupportInitialize) this.autoRegisterStation.Properties).EndInit();
            ((ISupportInitialize) this.cbbProcessStatus.Properties).EndInit();
            ((ISupportInitialize) this.txtWaybillNum.Properties).EndInit();
            ((ISupportInitialize) this.dtComplaintStartDate.Properties.VistaTimeProperties).EndInit();
            ((ISupportInitialize) this.dtComplaintStartDate.Properties).EndInit();
            ((ISupportInitialize) this.cbbComplaintCount.Properties).EndInit();
            ((ISupportInitialize) this.dtComplaintEndDate.Properties.VistaTimeProperties).EndInit();
            ((ISupportInitialize) this.dtComplaintEndDate.Properties).EndInit();
            ((ISupportInitialize) this.dtCompliantCompleteStartDate.Properties.VistaTimeProperties).EndInit();
            ((ISupportInitialize) this.dtCompliantCompleteStartDate.Properties).EndInit();
            ((ISupportInitialize) this.dtCompliantCompleteEndDate.Properties.VistaTimeProperties).EndInit();
            ((ISupportInitialize) this.dtCompliantCompleteEndDate.Properties).EndInit();
            ((ISupportInitialize) this.cbbSmallProblem.Properties).EndInit();
            ((ISupportInitialize) this.cbbBigProblem.Properties).EndInit();
            ((ISupportInitialize) this.gridControl2).EndInit();
            ((ISupportInitialize) this.StationcomplaintProblemInfoBindingSource).EndInit();
            ((ISupportInitialize) this.gvComplaintProblem).EndInit();
            ((ISupportInitialize) this.repositoryItemButtonEdit1).EndInit();
            ((ISupportInitialize) this.gccbLastReplayStation).EndInit();
            ((ISupportInitialize) this.gccbStateId).EndInit();
            ((ISupportInitialize) this.gccbPriorLevel).EndInit();
            ((ISupportInitialize) this.gccbBusinessTypeCode).EndInit();
            ((ISupportInitialize) this.gccbBusinessBigProblemId).EndInit();
            ((ISupportInitialize) this.gccbBusinessSmallProblemId).EndInit();
            ((ISupportInitialize) this.gccbRegisStationCode).EndInit();
            ((ISupportInitialize) this.gccbComplaintType).EndInit();
            ((ISupportInitialize) this.gccbComplaintSource).EndInit();
            ((ISupportInitialize) this.gccbComplaintCount).EndInit();
            ((ISupportInitialize) this.gccbReminders).EndInit();
            ((ISupportInitialize) this.gcbbAppealStatus).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Sets default times so date-only ranges cover whole days: start at 00:00:00 and end at
        /// 23:59:59 for both the consult and completion ranges.
        /// </summary>
        private void InitTimeControl()
        {
            this.teComplaintStartTime.EditValue = "00:00:00";
            this.teComplaintEndTime.EditValue = "23:59:59";
            this.teCompleteStartTime.EditValue = "00:00:00";
            this.teCompleteEndTime.EditValue = "23:59:59";
        }

        /// <summary>
        /// Accepts only non-empty values that UtilityHelper.IsInt accepts and that are exactly two
        /// characters long, so "07" passes but "7" or "123" does not.
        /// </summary>
        private bool IsInt(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }
            return UtilityHelper.IsInt(value) && (value.Length == 2);
        }

        /// <summary>
        /// Null records are ignored, so the event is raised only when a ComplaintProblemInfo is
        /// actually current.
        /// </summary>
        public void OnComplaintSelected(ComplaintProblemInfo complaintProblemInfo)
        {
            if (complaintProblemInfo != null)
            {
                this.ComplaintSelected(complaintProblemInfo);
            }
        }

        /// <summary>
        /// The pager's page callback; it returns the page rows and sets totalRecords so the pager
        /// can show its counts. Any exception is shown through CommonUI and the page comes back
        /// empty with zero records.
        /// </summary>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                // Errors collected by the last SetConditions call stop this load; they are shown
                // once and then cleared, so the next load queries normally.
                if (this.strErrMsg != "")
                {
                    CommonUI.ShowErrorMessageBox(this.strErrMsg);
                    this.strErrMsg = "";
                    totalRecords = 0;
                    return null;
                }
                // Business type 1 uses the stored criterion. With the assist box checked the
                // assist-in query is used, otherwise the regular complaint-problem page query.
                if (this.ComplaintProblemCriterion.TypeCode == 1)
                {
                    PageData<ComplaintProblemInfo> pageData = null;
                    PageCriterion<ComplaintProblemCriterion> request = new PageCriterion<ComplaintProblemCriterion> {
                        PageIndex = pageIndex,
                        PageSize = pageSize,
                        Criterion = this.ComplaintProblemCriterion
                    };
                    if (this.checkEdit1.Checked)
                    {
                        pageData = ServiceProxyFactory.Create<IStationComplaintConsultService>(ModuleName.CRM).FindPageToAssistIn(request);
                        totalRecords = pageData.TotalRecords;
                        return pageData.DataBody;
                    }
                    PageData<ComplaintProblemInfo> complaintPage = ServiceProxyFactory.Create<IStationComplaintConsultService>(ModuleName.CRM).FindPageComplaintProblem(request);
                    totalRecords = complaintPage.TotalRecords;
                    return complaintPage.DataBody;
                }
                // Any other type is read again from the combo; 0, 2 and 4 go to the reminder
                // service with a fresh GetCriterion, and the request and reply are passed as JSON
                // strings.
                int businessTypeCode = (int) this.cbbBusinessTypeCode.EditValue;
                if ((businessTypeCode == 0) || (businessTypeCode == 2) || (businessTypeCode == 4))
                {
                    PageCriterion<ComplaintProblemCriterion> request = new PageCriterion<ComplaintProblemCriterion> {
                        PageIndex = pageIndex,
                        PageSize = pageSize,
                        Criterion = this.GetCriterion()
                    };
                    string requestJson = JsonConvert.SerializeObject(request);
                    string responseJson = ServiceProxyFactory.Create<IConsultQueryReminderService>(ModuleName.CRM).FindConsultQueryPage(requestJson);
                    PageData<ComplaintProblemInfo> consultPage = JsonConvert.DeserializeObject<PageData<ComplaintProblemInfo>>(responseJson);
                    totalRecords = consultPage.TotalRecords;
                    return consultPage.DataBody;
                }
            }
            catch (Exception exception)
            {
                CommonUI.HandleUIException(exception);
            }
            // Reached after an exception or for a business type neither branch handles; the grid
            // is then given no rows.
            totalRecords = 0;
            return null;
        }

        /// <summary>
        /// Keeps records whose BeComplaintStationCode, split on '|', contains the login station id
        /// at index 2 or later. For example "a|b|S1|S2" checks S1 and S2, and a match on the first
        /// field stops the search for that record.
        /// </summary>
        private IList<ComplaintProblemInfo> ProcessPageData(PageData<ComplaintProblemInfo> pageData)
        {
            string stationId = AuthManager.AuthUserInfo.StationId;
            IList<ComplaintProblemInfo> dataBody = pageData.DataBody;
            IList<ComplaintProblemInfo> stationRecords = new List<ComplaintProblemInfo>();
            foreach (ComplaintProblemInfo info in dataBody)
            {
                if (info.BeComplaintStationCode != null)
                {
                    char[] separator = new char[] { '|' };
                    string[] strArray = info.BeComplaintStationCode.Split(separator);
                    for (int i = 2; i < strArray.Length; i++)
                    {
                        if (strArray[i] == stationId)
                        {
                            stationRecords.Add(info);
                            break;
                        }
                    }
                }
            }
            return stationRecords;
        }

        /// <summary>
        /// Uses the binding source's current row, which is the row whose button was clicked, then
        /// returns focus to the grid.
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (this.StationcomplaintProblemInfoBindingSource.Current != null)
            {
                this.OnComplaintSelected(this.StationcomplaintProblemInfoBindingSource.Current as ComplaintProblemInfo);
                this.FocusGrid();
            }
        }

        /// <summary>
        /// Rebuilds the criterion first, then asks the pager to refresh; the load callback runs
        /// between the progress calls.
        /// </summary>
        public void SearchData()
        {
            this.SetConditions();
            base.ShowProgress("正在加载...");
            this.pagerControl1.RefreshData();
            base.HideProgress();
        }

        /// <summary>
        /// Used by the search button; it rebuilds the criterion the same way, then calls the
        /// pager's ReLoadData instead of RefreshData.
        /// </summary>
        public void SearchReData()
        {
            this.SetConditions();
            base.ShowProgress("正在加载...");
            this.pagerControl1.ReLoadData();
            base.HideProgress();
        }

        /// <summary>
        /// Builds the stored criterion from the controls. A filled waybill number overrides every
        /// other filter except "my records". The station id is always set last.
        /// </summary>
        private void SetConditions()
        {
            this.ComplaintProblemCriterion = new ComplaintProblemCriterion();
            // Whitespace-only input counts as empty; other input is trimmed and upper-cased before
            // it is used as the waybill filter.
            this.ComplaintProblemCriterion.WaybillNo = string.IsNullOrWhiteSpace(this.txtWaybillNum.Text) ? null : this.txtWaybillNum.Text.Trim().ToUpper();
            if (this.ComplaintProblemCriterion.WaybillNo == null)
            {
                if (!string.IsNullOrEmpty(this.txtCustomerName.Text.Trim()))
                {
                    this.ComplaintProblemCriterion.CustomerName = this.txtCustomerName.Text.Trim();
                }
                // Each lookup filter is applied only when its value does not print as "全部";
                // otherwise the value is cast to int.
                if (this.cbbBusinessTypeCode.EditValue.ToString() != "全部")
                {
                    this.ComplaintProblemCriterion.TypeCode = new int?((int) this.cbbBusinessTypeCode.EditValue);
                }
                if (this.cbbProcessCategory.EditValue.ToString() != "全部")
                {
                    this.ComplaintProblemCriterion.StateCagetory = new int?((int) this.cbbProcessCategory.EditValue);
                }
                if (this.cbbProcessStatus.EditValue.ToString() != "全部")
                {
                    this.ComplaintProblemCriterion.StateId = new int?((int) this.cbbProcessStatus.EditValue);
                }
                // Both digit boxes must hold two-digit numbers, and they are stored smaller first.
                // For example start "30" and end "05" give Extend1 "05" and Extend2 "30". Equal
                // values take the else branch, which gives the same result.
                if (!string.IsNullOrEmpty(this.txtStartNo.Text) && !string.IsNullOrEmpty(this.txtEndNo.Text))
                {
                    if (this.IsInt(this.txtStartNo.Text) && this.IsInt(this.txtEndNo.Text))
                    {
                        if (Convert.ToInt32(this.txtStartNo.Text) < Convert.ToInt32(this.txtEndNo.Text))
                        {
                            this.ComplaintProblemCriterion.Extend1 = this.txtStartNo.Text;
                            this.ComplaintProblemCriterion.Extend2 = this.txtEndNo.Text;
                        }
                        else
                        {
                            this.ComplaintProblemCriterion.Extend1 = this.txtEndNo.Text;
                            this.ComplaintProblemCriterion.Extend2 = this.txtStartNo.Text;
                        }
                    }
                    else
                    {
                        this.strErrMsg = this.strErrMsg + "运单查询条件限制必须是2位数" + Environment.NewLine;
                    }
                }
                // If either box holds text not ending in '*', a box filled without the other adds
                // a message, so the next load is blocked.
                if ((!string.IsNullOrEmpty(this.txtStartNo.Text) && !this.txtStartNo.Text.EndsWith("*")) || (!string.IsNullOrEmpty(this.txtEndNo.Text) && !this.txtEndNo.Text.EndsWith("*")))
                {
                    if (!string.IsNullOrEmpty(this.txtStartNo.Text) && string.IsNullOrEmpty(this.txtEndNo.Text))
                    {
                        this.strErrMsg = this.strErrMsg + "查询条件不能有空值" + Environment.NewLine;
                    }
                    if (!string.IsNullOrEmpty(this.txtEndNo.Text) && string.IsNullOrEmpty(this.txtStartNo.Text))
                    {
                        this.strErrMsg = this.strErrMsg + "查询条件不能有空值" + Environment.NewLine;
                    }
                }
                else if (this.txtEndNo.Text.EndsWith("*") || this.txtStartNo.Text.EndsWith("*"))
                {
                    this.ComplaintProblemCriterion.WaybillNo = "1";
                }
                // "My records" filters by the login name and skips the problem, priority and
                // last-handler lookups; otherwise those four lookups are always sent.
                if (this.chkMyRegister.Checked)
                {
                    this.ComplaintProblemCriterion.RegisterUserCode = AuthManager.AuthUserInfo.LoginName;
                }
                else
                {
                    this.ComplaintProblemCriterion.BigProblemId = new int?((int) this.cbbBigProblem.EditValue);
                    this.ComplaintProblemCriterion.SmallProblemId = new int?((int) this.cbbSmallProblem.EditValue);
                    this.ComplaintProblemCriterion.PriorLevel = new int?((int) this.cbbPriorLevel.EditValue);
                    this.ComplaintProblemCriterion.LastReplyStation = new int?((int) this.cbbLastReplayStation.EditValue);
                }
                if (!string.IsNullOrEmpty(this.dtComplaintStartDate.Text) && !string.IsNullOrEmpty(this.dtComplaintEndDate.Text))
                {
                    this.ComplaintProblemCriterion.ComplaintStartTime = new DateTime?(DateTime.Parse(this.dtComplaintStartDate.DateTime.ToString("yyyy-MM-dd") + " " + this.teComplaintStartTime.Time.TimeOfDay));
                    this.ComplaintProblemCriterion.ComplaintEndTime = new DateTime?(DateTime.Parse(this.dtComplaintEndDate.DateTime.ToString("yyyy-MM-dd") + " " + this.teComplaintEndTime.Time.TimeOfDay));
                }
                // The completion range is sent only when both dates are present, joined with the
                // completion time editors in the same way as the consult range.
                if (!string.IsNullOrEmpty(this.dtCompliantCompleteStartDate.Text) && !string.IsNullOrEmpty(this.dtCompliantCompleteEndDate.Text))
                {
                    this.ComplaintProblemCriterion.CompleteStartTime = new DateTime?(DateTime.Parse(this.dtCompliantCompleteStartDate.DateTime.ToString("yyyy-MM-dd") + " " + this.teCompleteStartTime.Time.TimeOfDay));
                    this.ComplaintProblemCriterion.CompleteEndTime = new DateTime?(DateTime.Parse(this.dtCompliantCompleteEndDate.DateTime.ToString("yyyy-MM-dd") + " " + this.teCompleteEndTime.Time.TimeOfDay));
                }
                // The completion dates are cleared after they are read, so a later search includes
                // them only if they are entered again.
                this.dtCompliantCompleteStartDate.Text = this.dtCompliantCompleteEndDate.Text = null;
            }
            else if (this.chkMyRegister.Checked)
            {
                this.ComplaintProblemCriterion.RegisterUserCode = AuthManager.AuthUserInfo.LoginName;
            }
            // Runs on both the waybill and the filter paths, so the criterion always carries the
            // login station id.
            this.ComplaintProblemCriterion.RegisterStationCode = AuthManager.AuthUserInfo.StationId;
        }

        /// <summary>
        /// Binds every lookup and grid repository item to its enum or master data, sets the default
        /// date range and times, and leaves the completion range empty.
        /// </summary>
        private void UcBackStationComplaintQuery_Load(object sender, EventArgs e)
        {
            this.InitTimeControl();
            MdmAutoCompleteHelper.InitUpProvinceDownStationAutoComplete(this.autoRegisterStation);
            EnumBindHelper.InitLookUpEdit(this.cbbBusinessTypeCode, typeof(BusinessType), false);
            EnumBindHelper.InitLookUpEdit(this.cbbProcessStatus, typeof(ComplaintProcessStatus));
            EnumBindHelper.InitLookUpEdit(this.cbbProcessCategory, typeof(ComplaintProcessCategory));
            EnumBindHelper.InitLookUpEdit(this.cbbPriorLevel, typeof(PriorLevel));
            EnumBindHelper.InitLookUpEdit(this.cbbLastReplayStation, typeof(LastProcess));
            new DateEditTimeController(this.dtComplaintStartDate, this.dtComplaintEndDate, 7, 30);
            EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbReminders, typeof(RemindersType));
            EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbLastReplayStation, typeof(LastProcess));
            EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbStateId, typeof(ComplaintProcessStatus));
            EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbComplaintType, typeof(ComplaintType));
            EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbPriorLevel, typeof(PriorLevel));
            EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbBusinessTypeCode, typeof(BusinessType));
            CrmComboBoxHelper.InitBigType(this.gccbBusinessBigProblemId);
            CrmComboBoxHelper.InitSmallType(this.gccbBusinessSmallProblemId);
            MdmGridLookUpEditHelper.InitStation(this.gccbRegisStationCode);
            this.dtCompliantCompleteEndDate.Text = this.dtCompliantCompleteStartDate.Text = null;
            // Removes the entry with key 5 from the business-type list when its data source is an
            // EnumComBoxInfo list, so that type cannot be chosen as a filter.
            if (this.cbbBusinessTypeCode.Properties.DataSource is IList<EnumComBoxInfo>)
            {
                this.cbbBusinessTypeCode.Properties.DataSource = (from p in this.cbbBusinessTypeCode.Properties.DataSource as IList<EnumComBoxInfo>
                    where p.Key != 5
                    select p).ToList<EnumComBoxInfo>();
            }
        }
    }
}
