/*
 * A WinForms report screen lets the user set filters for complaint out-call statistics, query them
 * and export the result grid to Excel. On load, the combo boxes are filled and the out-call date
 * range defaults to the last seven days. The choices in the statistics-organization list depend on
 * the logged-in user's station type. The query button copies every filter control into a
 * CrmStatisticsDetailCriterion, passes it to StatisticsDao.Instance.ComplaintCallOutByBranch and
 * binds the first returned table to the grid, whose columns are rebuilt each time. The
 * organization picker writes into txtStation, and the query later reads the chosen codes back from
 * its Tag. Export and reset work only on what the form already holds.
 */
using System;
using System.Data;
using C5.CRM.Client.Common;
using C5.CRM.Client.Statistics.Dao;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Criterion;
using C5.Mdm.Client.Service.Controls;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;
using ExeclTool = C5.CRM.Client.Common.ExeclUtil;
using StationType = C5.Common.StationType;


namespace C5.CRM.Client.Statistics
{
    /// <summary>
    /// 加盟分公司个人报表
    /// </summary>
	[View("/Statistics/FrmComplaintOutCallByBranch")]
    public class FrmComplaintOutCallByBranch : FrmBase
    {
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        /// <summary>
        /// Multi-select list of registering-organization TypeIds. When its EditValue is not null or
        /// empty, the query splits its text on commas into RegisterStationType.
        /// </summary>
        private DevExpress.XtraEditors.CheckedComboBoxEdit cceRegisterStationType;
        protected DevExpress.XtraEditors.LabelControl lblFindStation;
        /// <summary>
        /// Read-only box filled by the organization picker. A non-empty Text tells the query to
        /// read Tag as a List&lt;string&gt; of codes; an empty Text makes the query fall back to
        /// the login station.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txtStation;
        private DevExpress.XtraEditors.SimpleButton btnFindStation;
        protected DevExpress.XtraEditors.LabelControl lblRegisterStationCode;
        /// <summary>
        /// The query sends SelectedIndex (0 to 3 for day, week, month, quarter), not the item
        /// values 1 to 4. Index 0 also enables the 31-day range check.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rgDateType;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private DevExpress.XtraEditors.DateEdit dtCallOutEndTime;
        private DevExpress.XtraEditors.DateEdit dtCallOutStartTime;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblCallOutTime;
        protected DevExpress.XtraEditors.LabelControl lblBigProblem;
        protected DevExpress.XtraEditors.LookUpEdit cmbBigProblem;
        protected DevExpress.XtraEditors.LabelControl labelControl1;
        protected DevExpress.XtraEditors.LookUpEdit cmbComplaintType;
        protected DevExpress.XtraEditors.LookUpEdit cmbStationType;
        protected DevExpress.XtraEditors.LabelControl lblStationType;
        /// <summary>
        /// Sent unchanged as DutyUserName; an empty string is passed as-is.
        /// </summary>
        protected DevExpress.XtraEditors.TextEdit txtDutyUserName;
        protected DevExpress.XtraEditors.LabelControl labelControl5;
        /// <summary>
        /// Sent unchanged as DutyUserCode; an empty string is passed as-is.
        /// </summary>
        protected DevExpress.XtraEditors.TextEdit txtDutyUserCode;
        protected DevExpress.XtraEditors.LabelControl labelControl4;

        private System.ComponentModel.IContainer components = null;

        public FrmComplaintOutCallByBranch()
        {
            // Creates the controls and wires the Load, button and complaint-type handlers. All
            // data filling waits for the Load handler.
            InitializeComponent();
        }

        /// <summary>
        /// 窗口载入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmComplaintOutCallByBranch_Load(object sender, EventArgs e)
        {
            // Setting ItemIndex to 0 inside this call changes EditValue, which fires the
            // EditValueChanged handler wired in InitializeComponent. That handler fills
            // cmbBigProblem, so this call must run before cmbBigProblem's index is set.
            this.InitComplaintType(cmbComplaintType);
            InitStaticStationType();
            // Constructed only for its effect on the two date editors; the instance is not stored.
            new DateEditTimeController(dtCallOutStartTime, dtCallOutEndTime, 7, 366);
            cmbBigProblem.ItemIndex = 0;
            InitRegStationType();
            // Formatting to a midnight string and parsing it back drops the time of day. If today
            // is day D, the start becomes D minus 7 at 00:00.
            dtCallOutStartTime.DateTime = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 00:00:00")).AddDays(-7);
            // The end date and both MaxValue limits come from CoreTime.GetSystemNowMaxTime, so
            // neither editor can go past that value.
            dtCallOutEndTime.DateTime = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime);


            //设置开始时间和结束时间的最大时间
            dtCallOutStartTime.Properties.MaxValue = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime);
            dtCallOutEndTime.Properties.MaxValue = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime);
        }

        /// <summary>
        /// 查询事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            //定义实体类
            CrmStatisticsDetailCriterion crmStatisticsDetailCriterion = new CrmStatisticsDetailCriterion();
            //验证
            if (dtCallOutStartTime.DateTime > dtCallOutEndTime.DateTime)
            {
                // Nothing is queried, and the grid keeps whatever it showed before.
                CommonUI.ShowMessageBox("请选择正确的起始日期！");
            }
            else if (rgDateType.SelectedIndex == 0 && dtCallOutStartTime.DateTime.AddDays(31) < dtCallOutEndTime.DateTime)
            {
                // Only day mode is limited. With a start on day 1, an end on day 32 (exactly start
                // + 31) passes, while an end on day 33 is rejected.
                CommonUI.ShowMessageBox("按天查询请选择31天以内的数据！");
            }
            else
            {
                //初始化表格列
                gridView1.Columns.Clear();

                // The finally block below hides this progress indicator even when the query or a
                // cast throws.
                this.ShowProgress("查询中,请稍候......");

                try
                {
                    //组合实体类
                    crmStatisticsDetailCriterion.StatisticsDateType = rgDateType.SelectedIndex;
                    // The start is parsed from the editor's Text, not its DateTime, using the
                    // current culture.
                    crmStatisticsDetailCriterion.OutCallStartTime = Convert.ToDateTime(dtCallOutStartTime.Text);
                    // Appending " 23:59:59" stretches the end to the last second of the chosen
                    // day. This parses only if Text holds a date without a time.
                    crmStatisticsDetailCriterion.OutCallEndTime = Convert.ToDateTime(dtCallOutEndTime.Text + " 23:59:59");
                    // Unboxes the lookup's Key. A null EditValue throws here, and the catch below
                    // reports it.
                    crmStatisticsDetailCriterion.ComplaintType = (int)cmbComplaintType.EditValue;
                    // The value is one of the ids 1 to 6 added by InitStaticStationType, and it
                    // decides which code list receives txtStation.Tag below.
                    crmStatisticsDetailCriterion.StatisticsStationType = (int)cmbStationType.EditValue;//统计组织类型 1 全网 2管去 3省去 4转运中心 5分公司 6 分部
                    crmStatisticsDetailCriterion.BigProblem = (int)cmbBigProblem.EditValue;
                    crmStatisticsDetailCriterion.DutyUserCode = txtDutyUserCode.Text;
                    crmStatisticsDetailCriterion.DutyUserName = txtDutyUserName.Text;
                    //统计组织
                    if (!string.IsNullOrEmpty(txtStation.Text))
                    {
                        // Type 1 (whole network) and type 6 (sub-department) both send the picked
                        // codes as ComplaintStationCodeList.
                        if (crmStatisticsDetailCriterion.StatisticsStationType == 1 || crmStatisticsDetailCriterion.StatisticsStationType == 6)//分部 
                        {
                            // If Tag is null, a null list is sent. If Tag holds another type, the
                            // cast throws and the catch shows the error.
                            crmStatisticsDetailCriterion.ComplaintStationCodeList = (System.Collections.Generic.List<string>)(txtStation.Tag);
                        }
                        else if (crmStatisticsDetailCriterion.StatisticsStationType == 2)//管去
                        {
                            crmStatisticsDetailCriterion.DutyManageAreaCodeList = (System.Collections.Generic.List<string>)(txtStation.Tag);
                        }
                        else if (crmStatisticsDetailCriterion.StatisticsStationType == 3)//省区
                        {
                            crmStatisticsDetailCriterion.DutyRegionCodeList = (System.Collections.Generic.List<string>)(txtStation.Tag);
                        }
                        else if (crmStatisticsDetailCriterion.StatisticsStationType == 4)//转运中心
                        {
                            crmStatisticsDetailCriterion.DutyTransferCodeList = (System.Collections.Generic.List<string>)(txtStation.Tag);
                        }
                        else if (crmStatisticsDetailCriterion.StatisticsStationType == 5)//分公司
                        {
                            crmStatisticsDetailCriterion.DutyBranchCodeList = (System.Collections.Generic.List<string>)(txtStation.Tag);
                        }
                    }
                    else
                    {
                        // With no organization picked, the query is scoped to the logged-in user's
                        // own station id and type.
                        crmStatisticsDetailCriterion.LoginStationCode = AuthManager.AuthUserInfo.StationId;
                        crmStatisticsDetailCriterion.LoginStationType = AuthManager.AuthUserInfo.StationType;
                        // These three login station types are all sent as SUB_DEPARTMENT; any
                        // other type is passed unchanged.
                        if (AuthManager.AuthUserInfo.StationType == "SUB_DEPARTMENT" || AuthManager.AuthUserInfo.StationType == "DEPARTMENT" || AuthManager.AuthUserInfo.StationType == "VIRTUAL_ORG")
                        {
                            crmStatisticsDetailCriterion.LoginStationType = "SUB_DEPARTMENT";
                        }
                    }

                    //登记组织类型
                    if (cceRegisterStationType.EditValue != null && !object.Equals(cceRegisterStationType.EditValue, ""))
                    {
                        string registerStationType = cceRegisterStationType.EditValue.ToString();
                        // Yields one TypeId string per checked item, such as "HEAD" or "BRANCH",
                        // from the list built in InitRegStationType.
                        crmStatisticsDetailCriterion.RegisterStationType = registerStationType.Split(',');
                    }

                    // Only the first table of the returned DataSet is shown. The grid builds its
                    // columns from it because they were cleared before the query.
                    var Dt = StatisticsDao.Instance.ComplaintCallOutByBranch(crmStatisticsDetailCriterion).Tables[0];
                    //绑定列表
                    gridControl1.DataSource = Dt;
                    // Widths are fitted after binding, since the column set can differ between
                    // queries.
                    gridView1.BestFitColumns();
                }
                catch (Exception exp)
                {
                    // Any failure from the casts, the parsing or the DAO call ends here, and the
                    // grid is left without columns.
                    CommonUI.HandleUIException(exp);
                }
                finally
                {
                    this.HideProgress();
                }
            }
        }


        /// <summary>
        /// Restores the same defaults that Load sets. The grid and its data are left unchanged.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            dtCallOutStartTime.DateTime = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 00:00:00")).AddDays(-7);
            dtCallOutEndTime.DateTime = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime);


            //设置开始时间和结束时间的最大时间
            dtCallOutStartTime.Properties.MaxValue = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime);
            dtCallOutEndTime.Properties.MaxValue = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime);

            //投诉类型
            cmbComplaintType.ItemIndex = 0;
            //问题大类
            cmbBigProblem.ItemIndex = 0;
            //统计组织类型
            cmbStationType.ItemIndex = 0;
            //统计组织选择
            txtStation.Tag = null;
            // Both Tag and Text are cleared, so the next query scopes by the login station.
            txtStation.Text = string.Empty;
            //登记组织类型
            cceRegisterStationType.SetEditValue("");

            // Returns to day mode, which brings back the 31-day limit.
            rgDateType.SelectedIndex = 0;

            txtDutyUserCode.Text = string.Empty;
            txtDutyUserName.Text = string.Empty;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Before the first query the DataSource is null, so the null check covers that case.
            var dataTable = (DataTable)gridControl1.DataSource;
            if (dataTable==null || dataTable.Rows.Count<1)
            {
                CommonUI.ShowNoticeMessageBox("没有数据可以导出！");
            }
            else
            {
                ExeclTool.ExportBestWith(gridView1);
                // Exports the grid under the form's report title.
                ExeclTool.Export("加盟分公司个人报表", gridControl1);
            }
           
        }

        /// <summary>
        /// Offers only the NORMAL_COMPLAINT and EXTRA_COMPLAINT members, in the order returned by
        /// GetFieldTexts, after an "all" entry. The query unboxes EditValue as int, so each Key
        /// must be a boxed int.
        /// </summary>
        private void InitComplaintType(DevExpress.XtraEditors.LookUpEdit lookUpEdit)
        {
            System.Collections.Generic.List<C5.Common.Client.EnumComBoxInfo> list = new System.Collections.Generic.List<C5.Common.Client.EnumComBoxInfo>();
            EnumDescription[] fieldTexts = EnumDescription.GetFieldTexts(typeof(C5.CRM.Common.ComplaintType));
            foreach (var info in fieldTexts)
            {
                if (info.FieldName == ComplaintType.NORMAL_COMPLAINT.ToString())
                {
                    list.Add(new C5.Common.Client.EnumComBoxInfo() { Key = info.EnumValue, Value = info.EnumDisplayText });
                }
                if (info.FieldName == ComplaintType.EXTRA_COMPLAINT.ToString())
                {
                    list.Add(new C5.Common.Client.EnumComBoxInfo() { Key = info.EnumValue, Value = info.EnumDisplayText });
                }
            }
            C5.Common.Client.EnumComBoxInfo item = new C5.Common.Client.EnumComBoxInfo { Key = C5.Common.ComboCommonValue.ComboAllKey, Value = C5.Common.ComboCommonValue.ComboAllValue };
            // Inserting at position 0 makes the later ItemIndex = 0 select "all".
            list.Insert(0, item);
            lookUpEdit.Properties.DataSource = list;
            lookUpEdit.Properties.ValueMember = "Key";
            lookUpEdit.Properties.DisplayMember = "Value";
            // Adds a display column on every call; Load calls this method once.
            lookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", ""));
            lookUpEdit.ItemIndex = 0;
        }

        /// <summary>
        /// 初始化组织类型
        /// </summary>
        private void InitStaticStationType()
        {
            // The user's station type sets how broad the choices are. HEAD gets ids 1 to 6,
            // MANAGE_AREA 2 to 6, REGION_MANAGE 3 to 6, TRANSFER_CENTER 4 to 6, BRANCH 5 and 6,
            // and any other type only 6.
            string stationType = AuthManager.AuthUserInfo.StationType;

            cmbStationType.Properties.Columns.Clear();
            var statiscolumnInfo = new DevExpress.XtraEditors.Controls.LookUpColumnInfo()
            {
                FieldName = "StatictisTypeName",
                Caption = ""
            };
            cmbStationType.Properties.Columns.Add(statiscolumnInfo);
            cmbStationType.Properties.DisplayMember = "StatictisTypeName";
            cmbStationType.Properties.ValueMember = "StatictisTypeId";
            // The Id column is typed int so the query's (int) unboxing of EditValue succeeds.
            DataTable _stationSources = new DataTable();

            _stationSources.Columns.Add(new DataColumn("StatictisTypeId", typeof(int)));
            _stationSources.Columns.Add(new DataColumn("StatictisTypeName", typeof(string)));

            DataRow _drCRM_ALL = _stationSources.NewRow();
            if (stationType == StationType.HEAD)
            {
                _drCRM_ALL["StatictisTypeId"] = 1;//全网
                _drCRM_ALL["StatictisTypeName"] = "全网";
                _stationSources.Rows.Add(_drCRM_ALL);
            }
            if (stationType == StationType.HEAD || stationType == StationType.MANAGE_AREA)
            { 
                DataRow _dr = _stationSources.NewRow();
                _dr["StatictisTypeId"] = 2;//管区
                _dr["StatictisTypeName"] = "管区";
                _stationSources.Rows.Add(_dr);
            }
            if (stationType == StationType.HEAD || stationType == StationType.MANAGE_AREA || stationType == StationType.REGION_MANAGE)
            {
                DataRow _dr = _stationSources.NewRow();
                _dr["StatictisTypeId"] = 3;//省区
                _dr["StatictisTypeName"] = "省区";
                _stationSources.Rows.Add(_dr);
            }
            if (stationType == StationType.HEAD || stationType == StationType.MANAGE_AREA || stationType == StationType.REGION_MANAGE || stationType == StationType.TRANSFER_CENTER)
            {
                DataRow _dr = _stationSources.NewRow();
                _dr["StatictisTypeId"] = 4;//转运中心
                _dr["StatictisTypeName"] = "转运中心";
                _stationSources.Rows.Add(_dr);
            }
            if (stationType == StationType.HEAD || stationType == StationType.MANAGE_AREA || stationType == StationType.REGION_MANAGE || stationType == StationType.TRANSFER_CENTER || stationType == StationType.BRANCH)
            {
                DataRow _dr = _stationSources.NewRow();
                _dr["StatictisTypeId"] = 5;//分公司
                _dr["StatictisTypeName"] = "分公司";
                _stationSources.Rows.Add(_dr);
            }
            // Sub-department is added for every station type, so the list is never empty.
            DataRow dr = _stationSources.NewRow();
            dr["StatictisTypeId"] = 6;//分部
            dr["StatictisTypeName"] = "分部";
            _stationSources.Rows.Add(dr);

            cmbStationType.Properties.DataSource = _stationSources;
            // Selects the broadest type the user is allowed to see.
            cmbStationType.ItemIndex = 0;
        }

        /// <summary>
        /// 初始化登记组织类型
        /// </summary>
        private void InitRegStationType()
        {
            // Builds a fixed list of six string TypeIds; unlike the statistics list, it does not
            // depend on the user.
            cceRegisterStationType.Properties.Items.Clear();
            cceRegisterStationType.Properties.DisplayMember = "TypeName";
            cceRegisterStationType.Properties.ValueMember = "TypeId";
            DataTable _regStationSources = new DataTable();
            _regStationSources.Columns.Add(new DataColumn("TypeId", typeof(string)));
            _regStationSources.Columns.Add(new DataColumn("TypeName", typeof(string)));
            DataRow _drCRM_ALL = _regStationSources.NewRow();
            _drCRM_ALL["TypeId"] = "HEAD";
            _drCRM_ALL["TypeName"] = "总部";
            _regStationSources.Rows.Add(_drCRM_ALL);
            DataRow _dr = _regStationSources.NewRow();
            _dr["TypeId"] = "MANAGE_AREA";
            _dr["TypeName"] = "管区";
            _regStationSources.Rows.Add(_dr);
            DataRow _dr1 = _regStationSources.NewRow();
            _dr1["TypeId"] = "REGION_MANAGE";
            _dr1["TypeName"] = "省区";
            _regStationSources.Rows.Add(_dr1);
            DataRow _dr2 = _regStationSources.NewRow();
            _dr2["TypeId"] = "TRANSFER_CENTER";
            _dr2["TypeName"] = "转运中心";
            _regStationSources.Rows.Add(_dr2);
            DataRow _dr3 = _regStationSources.NewRow();
            _dr3["TypeId"] = "BRANCH";
            _dr3["TypeName"] = "分公司";
            _regStationSources.Rows.Add(_dr3);
            DataRow dr = _regStationSources.NewRow();
            dr["TypeId"] = "SUB_DEPARTMENT";
            dr["TypeName"] = "分部";
            _regStationSources.Rows.Add(dr);
            cceRegisterStationType.Properties.DataSource = _regStationSources;
            cceRegisterStationType.SelectionStart = 0;
        }

        /// <summary>
        /// 查找组织
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFindStation_Click(object sender, EventArgs e)
        {
            // The picker receives the txtStation control itself. The query expects it to leave a
            // List<string> of codes in Tag alongside the displayed text.
            UcDownStationList.ShowStation(txtStation);
        }

        private void cmbComplaintType_EditValueChanged(object sender, EventArgs e)
        {
            // Refills the big-problem list whenever the complaint type changes. Convert.ToInt32
            // turns a null EditValue into 0 instead of throwing.
            CrmComboBoxHelper.InitBigType(cmbBigProblem, C5.CRM.Common.BusinessType.COMPLAINT, Convert.ToInt32(cmbComplaintType.EditValue), true);
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only when called from Dispose() and it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmComplaintOutCallByBranch));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtDutyUserName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtDutyUserCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cmbStationType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblStationType = new DevExpress.XtraEditors.LabelControl();
            this.lblBigProblem = new DevExpress.XtraEditors.LabelControl();
            this.cmbBigProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbComplaintType = new DevExpress.XtraEditors.LookUpEdit();
            this.dtCallOutEndTime = new DevExpress.XtraEditors.DateEdit();
            this.dtCallOutStartTime = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblCallOutTime = new DevExpress.XtraEditors.LabelControl();
            this.cceRegisterStationType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblFindStation = new DevExpress.XtraEditors.LabelControl();
            this.txtStation = new DevExpress.XtraEditors.MemoEdit();
            this.btnFindStation = new DevExpress.XtraEditors.SimpleButton();
            this.lblRegisterStationCode = new DevExpress.XtraEditors.LabelControl();
            this.rgDateType = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDutyUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDutyUserCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBigProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCallOutEndTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCallOutEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCallOutStartTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCallOutStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cceRegisterStationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDateType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 148);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(900, 622);
            this.gridControl1.TabIndex = 10;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtDutyUserName);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.txtDutyUserCode);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.cmbStationType);
            this.groupControl1.Controls.Add(this.lblStationType);
            this.groupControl1.Controls.Add(this.lblBigProblem);
            this.groupControl1.Controls.Add(this.cmbBigProblem);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.cmbComplaintType);
            this.groupControl1.Controls.Add(this.dtCallOutEndTime);
            this.groupControl1.Controls.Add(this.dtCallOutStartTime);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.lblCallOutTime);
            this.groupControl1.Controls.Add(this.cceRegisterStationType);
            this.groupControl1.Controls.Add(this.lblFindStation);
            this.groupControl1.Controls.Add(this.txtStation);
            this.groupControl1.Controls.Add(this.btnFindStation);
            this.groupControl1.Controls.Add(this.lblRegisterStationCode);
            this.groupControl1.Controls.Add(this.rgDateType);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.btnExport);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.btnSelect);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(900, 148);
            this.groupControl1.TabIndex = 9;
            this.groupControl1.Text = "查询条件";
            // 
            // txtDutyUserName
            // 
            this.txtDutyUserName.EditValue = "";
            this.txtDutyUserName.Location = new System.Drawing.Point(251, 81);
            this.txtDutyUserName.Name = "txtDutyUserName";
            this.txtDutyUserName.Size = new System.Drawing.Size(117, 20);
            this.txtDutyUserName.TabIndex = 410;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(200, 84);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 411;
            this.labelControl5.Text = "责任姓名";
            // 
            // txtDutyUserCode
            // 
            this.txtDutyUserCode.EditValue = "";
            this.txtDutyUserCode.Location = new System.Drawing.Point(68, 81);
            this.txtDutyUserCode.Name = "txtDutyUserCode";
            this.txtDutyUserCode.Size = new System.Drawing.Size(117, 20);
            this.txtDutyUserCode.TabIndex = 408;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(17, 84);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 409;
            this.labelControl4.Text = "责任工号";
            // 
            // cmbStationType
            // 
            this.cmbStationType.Location = new System.Drawing.Point(440, 56);
            this.cmbStationType.Name = "cmbStationType";
            this.cmbStationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbStationType.Properties.NullText = "";
            this.cmbStationType.Size = new System.Drawing.Size(117, 20);
            this.cmbStationType.TabIndex = 406;
            // 
            // lblStationType
            // 
            this.lblStationType.Location = new System.Drawing.Point(389, 59);
            this.lblStationType.Name = "lblStationType";
            this.lblStationType.Size = new System.Drawing.Size(48, 14);
            this.lblStationType.TabIndex = 407;
            this.lblStationType.Text = "统计组织";
            // 
            // lblBigProblem
            // 
            this.lblBigProblem.Location = new System.Drawing.Point(200, 59);
            this.lblBigProblem.Name = "lblBigProblem";
            this.lblBigProblem.Size = new System.Drawing.Size(48, 14);
            this.lblBigProblem.TabIndex = 405;
            this.lblBigProblem.Text = "问题大类";
            // 
            // cmbBigProblem
            // 
            this.cmbBigProblem.Location = new System.Drawing.Point(251, 56);
            this.cmbBigProblem.Name = "cmbBigProblem";
            this.cmbBigProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBigProblem.Properties.NullText = "";
            this.cmbBigProblem.Size = new System.Drawing.Size(117, 20);
            this.cmbBigProblem.TabIndex = 404;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(17, 59);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 403;
            this.labelControl1.Text = "投诉类型";
            // 
            // cmbComplaintType
            // 
            this.cmbComplaintType.Location = new System.Drawing.Point(68, 56);
            this.cmbComplaintType.Name = "cmbComplaintType";
            this.cmbComplaintType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbComplaintType.Properties.NullText = "";
            this.cmbComplaintType.Size = new System.Drawing.Size(117, 20);
            this.cmbComplaintType.TabIndex = 402;
            this.cmbComplaintType.EditValueChanged += new System.EventHandler(this.cmbComplaintType_EditValueChanged);
            // 
            // dtCallOutEndTime
            // 
            this.dtCallOutEndTime.EditValue = null;
            this.dtCallOutEndTime.Location = new System.Drawing.Point(440, 29);
            this.dtCallOutEndTime.Name = "dtCallOutEndTime";
            this.dtCallOutEndTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dtCallOutEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCallOutEndTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCallOutEndTime.Properties.CalendarTimeProperties.EditFormat.FormatString = "yyyy/MM/dd";
            this.dtCallOutEndTime.Properties.CalendarTimeProperties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtCallOutEndTime.Properties.CalendarTimeProperties.Mask.EditMask = "yyyy/MM/dd";
            this.dtCallOutEndTime.Properties.EditFormat.FormatString = "yyyy/MM/dd";
            this.dtCallOutEndTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtCallOutEndTime.Properties.ShowWeekNumbers = true;
            this.dtCallOutEndTime.Size = new System.Drawing.Size(117, 20);
            this.dtCallOutEndTime.TabIndex = 401;
            // 
            // dtCallOutStartTime
            // 
            this.dtCallOutStartTime.EditValue = null;
            this.dtCallOutStartTime.Location = new System.Drawing.Point(269, 29);
            this.dtCallOutStartTime.Name = "dtCallOutStartTime";
            this.dtCallOutStartTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dtCallOutStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCallOutStartTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCallOutStartTime.Properties.EditFormat.FormatString = "yyyy/MM/dd";
            this.dtCallOutStartTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtCallOutStartTime.Properties.ShowWeekNumbers = true;
            this.dtCallOutStartTime.Size = new System.Drawing.Size(117, 20);
            this.dtCallOutStartTime.TabIndex = 400;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(425, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 14);
            this.labelControl2.TabIndex = 399;
            this.labelControl2.Text = "至";
            // 
            // lblCallOutTime
            // 
            this.lblCallOutTime.Location = new System.Drawing.Point(218, 32);
            this.lblCallOutTime.Name = "lblCallOutTime";
            this.lblCallOutTime.Size = new System.Drawing.Size(48, 14);
            this.lblCallOutTime.TabIndex = 398;
            this.lblCallOutTime.Text = "外呼日期";
            // 
            // cceRegisterStationType
            // 
            this.cceRegisterStationType.Location = new System.Drawing.Point(629, 29);
            this.cceRegisterStationType.Name = "cceRegisterStationType";
            this.cceRegisterStationType.Properties.AllowMultiSelect = true;
            this.cceRegisterStationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cceRegisterStationType.Properties.SelectAllItemCaption = "全选";
            this.cceRegisterStationType.Size = new System.Drawing.Size(175, 20);
            this.cceRegisterStationType.TabIndex = 397;
            // 
            // lblFindStation
            // 
            this.lblFindStation.Location = new System.Drawing.Point(578, 59);
            this.lblFindStation.Name = "lblFindStation";
            this.lblFindStation.Size = new System.Drawing.Size(48, 14);
            this.lblFindStation.TabIndex = 395;
            this.lblFindStation.Text = "组织选择";
            // 
            // txtStation
            // 
            this.txtStation.Location = new System.Drawing.Point(629, 56);
            this.txtStation.Name = "txtStation";
            this.txtStation.Properties.ReadOnly = true;
            this.txtStation.Size = new System.Drawing.Size(174, 60);
            this.txtStation.TabIndex = 394;
            // 
            // btnFindStation
            // 
            this.btnFindStation.Image = ((System.Drawing.Image)(resources.GetObject("btnFindStation.Image")));
            this.btnFindStation.Location = new System.Drawing.Point(805, 55);
            this.btnFindStation.Name = "btnFindStation";
            this.btnFindStation.Size = new System.Drawing.Size(24, 20);
            this.btnFindStation.TabIndex = 393;
            this.btnFindStation.Text = "查";
            this.btnFindStation.Click += new System.EventHandler(this.btnFindStation_Click);
            // 
            // lblRegisterStationCode
            // 
            this.lblRegisterStationCode.Location = new System.Drawing.Point(578, 32);
            this.lblRegisterStationCode.Name = "lblRegisterStationCode";
            this.lblRegisterStationCode.Size = new System.Drawing.Size(48, 14);
            this.lblRegisterStationCode.TabIndex = 392;
            this.lblRegisterStationCode.Text = "登记组织";
            // 
            // rgDateType
            // 
            this.rgDateType.EditValue = ((short)(1));
            this.rgDateType.Location = new System.Drawing.Point(36, 25);
            this.rgDateType.Name = "rgDateType";
            this.rgDateType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgDateType.Properties.Appearance.Options.UseBackColor = true;
            this.rgDateType.Properties.Appearance.Options.UseFont = true;
            this.rgDateType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgDateType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), "天"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "周"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "月"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "季度")});
            this.rgDateType.Size = new System.Drawing.Size(173, 31);
            this.rgDateType.TabIndex = 384;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(18, 32);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(12, 14);
            this.labelControl3.TabIndex = 383;
            this.labelControl3.Text = "按";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(257, 113);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(87, 27);
            this.btnExport.TabIndex = 6;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(135, 113);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(87, 27);
            this.btnReset.TabIndex = 5;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(14, 113);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(87, 27);
            this.btnSelect.TabIndex = 4;
            this.btnSelect.Text = "查询";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // FrmComplaintOutCallByBranch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 770);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmComplaintOutCallByBranch";
            this.Text = "加盟分公司个人报表";
            this.Load += new System.EventHandler(this.FrmComplaintOutCallByBranch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDutyUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDutyUserCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStationType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBigProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCallOutEndTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCallOutEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCallOutStartTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCallOutStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cceRegisterStationType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDateType.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
