/*
 * Builds a complaint-count report grouped by station for the logged-in user's part of the
 * organization, shown in a DevExpress grid. On load, the form sets default dates and fills two
 * pick lists. The statistics-level list depends on the user's own station type, so users only see
 * their own level and the levels below it. The query button checks the date range and gathers
 * every filter into one CrmStatisticsDetailCriterion. It passes that criterion, with the user's
 * station type and id, to StatisticsDao.Instance.ComplaintBySendStation and binds the first
 * returned table to the grid. Export and reset work on that same grid and the same filter
 * controls. The selected station codes are kept in txtStation's Tag, while its Text only tells the
 * query whether to use them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using C5.CRM.Client.Common;
using C5.CRM.Client.Statistics.Dao;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Criterion;
using C5.Mdm.Client.Service.Controls;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.CoreManager.CiResources;
using NORRAREL.Framework.Client.CoreManager.CiResources.Actions;
using NORRAREL.SecurityCenter.Core;
using C5.Common.Client;
using C5.Common;

namespace C5.CRM.Client.Statistics
{
    /// <summary>
    /// 按登记网点角度投诉量统计
    /// </summary>
    [View("/Statistics/FrmComplaintBySendStationForOrg")]
    public class FrmComplaintBySendStationForOrg : FrmBase
    {
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cceRegisterStationType;
        protected DevExpress.XtraEditors.LabelControl lblFindStation;
        /// <summary>
        /// Its Text being non-empty makes btnSelect read the station code list from its Tag, so
        /// Text and Tag must be set or cleared together.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txtStation;
        private DevExpress.XtraEditors.SimpleButton btnFindStation;
        protected DevExpress.XtraEditors.LabelControl lblRegisterStationCode;
        private DevExpress.XtraEditors.CheckEdit chkIsFenliu;
        protected DevExpress.XtraEditors.LabelControl lbComplaintType;
        protected DevExpress.XtraEditors.LookUpEdit cmbComplaintType;
        private DevExpress.XtraEditors.RadioGroup rgDateType;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Hidden unless the chosen statistics level is 4 or 5. When checked it sends IsContainsAll
        /// = 0.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkContainsAll;
        protected DevExpress.XtraEditors.LookUpEdit cmbStationType;
        protected DevExpress.XtraEditors.LabelControl lblStationType;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private DevExpress.XtraEditors.DateEdit dtEndTime;
        private DevExpress.XtraEditors.DateEdit dtStartTime;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.ComponentModel.IContainer components = null;

        public FrmComplaintBySendStationForOrg()
        {
            this.InitializeComponent();
            // Widens the row indicator so there is room for the row numbers drawn by
            // gridView1_CustomDrawRowIndicator.
            this.gridView1.IndicatorWidth = 40;
        }

        /// <summary>
        /// 窗口加载初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmComplaintBySendStationForOrg_Load(object sender, EventArgs e)
        {
            // Start defaults to midnight eight days back on the local clock. The end date and both
            // MaxValue caps come from CoreTime.GetSystemNowMaxTime minus one day, so neither
            // picker accepts a later date than that.
            this.dtStartTime.DateTime = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 00:00:00")).AddDays(-8);
            this.dtEndTime.DateTime = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime).AddDays(-1);
            this.dtStartTime.Properties.MaxValue = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime).AddDays(-1);
            this.dtEndTime.Properties.MaxValue = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime).AddDays(-1);
            //初始化投诉类型
            EnumBindHelper.InitLookUpEdit(cmbComplaintType, typeof(ComplaintType));
            // Hidden before InitStaticStationType selects its first item. If that selection raises
            // EditValueChanged, the handler then decides visibility from the selected level.
            this.chkContainsAll.Visible = false;
            this.InitRegStationType();
            InitStaticStationType();
            GridViewHelper.Readonly(gridView1);
            // Set after Readonly so that, whatever Readonly does to sorting, users can still sort
            // the result columns.
            gridView1.OptionsCustomization.AllowSort = true;
        }

        /// <summary>
        /// 初始化登记组织类型
        /// </summary>
        private void InitRegStationType()
        {
            // btnSelect splits this editor's EditValue on commas to get the checked TypeId values,
            // so no TypeId may contain a comma.
            this.cceRegisterStationType.Properties.Items.Clear();
            this.cceRegisterStationType.Properties.DisplayMember = "TypeName";
            this.cceRegisterStationType.Properties.ValueMember = "TypeId";
            DataTable table = new DataTable();
            table.Columns.Add(new DataColumn("TypeId", typeof(string)));
            table.Columns.Add(new DataColumn("TypeName", typeof(string)));

            // Six fixed rows, added in the order the list displays them. None is checked at start,
            // which btnSelect treats as no register-type filter.
            DataRow rowHead = table.NewRow();
            rowHead["TypeId"] = "HEAD";
            rowHead["TypeName"] = "总部";
            table.Rows.Add(rowHead);

            DataRow rowArea = table.NewRow();
            rowArea["TypeId"] = "MANAGE_AREA";
            rowArea["TypeName"] = "管区";
            table.Rows.Add(rowArea);

            DataRow rowRegion = table.NewRow();
            rowRegion["TypeId"] = "REGION_MANAGE";
            rowRegion["TypeName"] = "省区";
            table.Rows.Add(rowRegion);

            DataRow rowCenter = table.NewRow();
            rowCenter["TypeId"] = "TRANSFER_CENTER";
            rowCenter["TypeName"] = "转运中心";
            table.Rows.Add(rowCenter);

            DataRow rowBranch = table.NewRow();
            rowBranch["TypeId"] = "BRANCH";
            rowBranch["TypeName"] = "分公司";
            table.Rows.Add(rowBranch);

            DataRow rowDept = table.NewRow();
            rowDept["TypeId"] = "SUB_DEPARTMENT";
            rowDept["TypeName"] = "分部";
            table.Rows.Add(rowDept);

            this.cceRegisterStationType.Properties.DataSource = table;
            this.cceRegisterStationType.SelectionStart = 0;
        }

        /// <summary>
        /// 初始化统计组织类型
        /// </summary>
        private void InitStaticStationType()
        {
            // Adds ids from 1 (whole network) to 6, widest first, each only for user types at or
            // above that level. A REGION_MANAGE user gets 3, 4, 5 and 6. A BRANCH user gets 5 and
            // 6. A type matching none of the checks gets only 6, which is always added.
            string strStationType = AuthManager.AuthUserInfo.StationType;
            this.cmbStationType.Properties.Columns.Clear();
            LookUpColumnInfo column = new LookUpColumnInfo();
            column.FieldName = "StatictisTypeName";
            column.Caption = "";
            this.cmbStationType.Properties.Columns.Add(column);
            this.cmbStationType.Properties.DisplayMember = "StatictisTypeName";
            this.cmbStationType.Properties.ValueMember = "StatictisTypeId";
            DataTable table = new DataTable();
            // The id column is typed int because btnSelect and cmbStationType_EditValueChanged
            // both unbox EditValue with (int).
            table.Columns.Add(new DataColumn("StatictisTypeId", typeof(int)));
            table.Columns.Add(new DataColumn("StatictisTypeName", typeof(string)));

            if (strStationType == C5.Common.StationType.HEAD)
            {
                DataRow rowAll = table.NewRow();
                rowAll["StatictisTypeId"] = 1;
                rowAll["StatictisTypeName"] = "全网";
                table.Rows.Add(rowAll);
            }
            if (strStationType == C5.Common.StationType.HEAD || strStationType == C5.Common.StationType.MANAGE_AREA)
            {
                DataRow rowArea = table.NewRow();
                rowArea["StatictisTypeId"] = 2;
                rowArea["StatictisTypeName"] = "管区";
                table.Rows.Add(rowArea);
            }
            if (strStationType == C5.Common.StationType.HEAD || strStationType == C5.Common.StationType.MANAGE_AREA
                || strStationType == C5.Common.StationType.REGION_MANAGE)
            {
                DataRow rowRegion = table.NewRow();
                rowRegion["StatictisTypeId"] = 3;
                rowRegion["StatictisTypeName"] = "省区";
                table.Rows.Add(rowRegion);
            }
            if (strStationType == C5.Common.StationType.HEAD || strStationType == C5.Common.StationType.MANAGE_AREA
                || strStationType == C5.Common.StationType.REGION_MANAGE || strStationType == C5.Common.StationType.TRANSFER_CENTER)
            {
                DataRow rowCenter = table.NewRow();
                rowCenter["StatictisTypeId"] = 4;
                rowCenter["StatictisTypeName"] = "转运中心";
                table.Rows.Add(rowCenter);
            }
            if (strStationType == C5.Common.StationType.HEAD || strStationType == C5.Common.StationType.MANAGE_AREA
                || strStationType == C5.Common.StationType.REGION_MANAGE || strStationType == C5.Common.StationType.TRANSFER_CENTER
                || strStationType == C5.Common.StationType.BRANCH)
            {
                DataRow rowBranch = table.NewRow();
                rowBranch["StatictisTypeId"] = 5;
                rowBranch["StatictisTypeName"] = "分公司";
                table.Rows.Add(rowBranch);
            }
            DataRow rowDept = table.NewRow();
            rowDept["StatictisTypeId"] = 6;
            rowDept["StatictisTypeName"] = "分部";
            table.Rows.Add(rowDept);

            this.cmbStationType.Properties.DataSource = table;
            // Selects the widest level this user may see.
            this.cmbStationType.ItemIndex = 0;
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            string strStationType = AuthManager.AuthUserInfo.StationType;
            string strStationId = AuthManager.AuthUserInfo.StationId;
            CrmStatisticsDetailCriterion c = new CrmStatisticsDetailCriterion();
            // Checks run in order: an inverted range is refused first, and the 31-day limit is
            // checked second.
            if (this.dtStartTime.DateTime > this.dtEndTime.DateTime)
            {
                CommonUI.ShowMessageBox("请选择正确的起始日期！");
                return;
            }

            // Index 0 is the day item. Week, month and quarter have no span limit. For example, a
            // start at 00:00 on day 1 passes with an end at 00:00 on day 32 (equal, not less) and
            // is refused with an end on day 33.
            if (this.rgDateType.SelectedIndex == 0)
            {
                if (this.dtStartTime.DateTime.AddDays(31) < this.dtEndTime.DateTime)
                {
                    CommonUI.ShowMessageBox("按天查询请选择31天以内的数据！");
                    return;
                }
            }
            // Clearing the columns before binding makes the grid build its columns from whatever
            // table the new query returns.
            this.gridView1.Columns.Clear();
            // Paired with HideProgress in the finally block, so the progress box closes on
            // success, on an empty result and on an exception.
            this.ShowProgress("查询中,请稍候......");
            try
            {
                // Sends the zero-based index (0 day to 3 quarter), not the radio items' values 1
                // to 4.
                c.StatisticsDateType = this.rgDateType.SelectedIndex;
                // These read the editors' Text, while the range checks above compare their
                // DateTime values.
                c.ComplaintStartTime = Convert.ToDateTime(this.dtStartTime.Text);
                c.ComplaintEndTime = Convert.ToDateTime(this.dtEndTime.Text);
                // If no complaint type is selected, EditValue is null and the unboxing throws. The
                // catch below reports the error.
                c.ComplaintType = (int)this.cmbComplaintType.EditValue;
                // The encodings differ. Including subordinate stations maps checked to 0 and
                // unchecked to 1, while the diversion box maps checked to 1 and unchecked to -1.
                c.IsContainsAll = this.chkContainsAll.Checked ? 0 : 1;
                c.IsFenLiu = this.chkIsFenliu.Checked ? 1 : -1;
                c.StatisticsStationType = (int)this.cmbStationType.EditValue;
                c.StatisticsType = 1;
                // Both null and an empty string (what btnReset sets) leave RegisterStationType
                // unset, meaning no filter.
                if (this.cceRegisterStationType.EditValue != null && !object.Equals(this.cceRegisterStationType.EditValue, ""))
                {
                    string strReg = this.cceRegisterStationType.EditValue.ToString();
                    c.RegisterStationType = strReg.Split(',');
                }
                if (!string.IsNullOrEmpty(this.txtStation.Text))
                {
                    // The cast expects whatever filled the station box to have stored a
                    // List<string> in Tag. Any other object throws into the catch below.
                    c.ComplaintStationCodeList = (List<string>)this.txtStation.Tag;
                }
                #region 增加查询语句

                // The user's station type and id go with the criterion, and only the first table
                // of the returned set is shown.
                DataTable statisticsUnitIssueTable = StatisticsDao.Instance.ComplaintBySendStation(c, strStationType, strStationId).Tables[0];
                this.gridControl1.DataSource = statisticsUnitIssueTable;
                // With no rows, this returns after binding the empty result; the finally block
                // still hides the progress box.
                if (statisticsUnitIssueTable == null || !(statisticsUnitIssueTable.Rows.Count > 0))
                {
                    return;
                }
                // Fits the columns to their content first, then fixes the width of the total
                // column, which the result is expected to contain.
                gridView1.BestFitColumns();
                this.gridView1.Columns["合计"].Width = 80;
                #endregion
            }
            catch (Exception ex)
            {
                // Every failure while building the criterion or querying, including bad casts,
                // ends here instead of crashing the form.
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                this.HideProgress();
            }
        }

        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // This unchecks the box. Its visibility follows the level through the
            // EditValueChanged handler.
            this.chkContainsAll.Checked = false;
            // These restore the same defaults that Load sets.
            this.chkIsFenliu.Checked = false;
            this.cmbComplaintType.ItemIndex = 0;
            this.cmbStationType.ItemIndex = 0;
            // Tag and Text are cleared together so a later query does not send stale station
            // codes.
            this.txtStation.Tag = null;
            this.txtStation.Text = string.Empty;
            this.rgDateType.SelectedIndex = 0;
            this.dtStartTime.DateTime = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 00:00:00")).AddDays(-8);
            this.dtEndTime.DateTime = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime).AddDays(-1);
            this.dtStartTime.Properties.MaxValue = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime).AddDays(-1);
            this.dtEndTime.Properties.MaxValue = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime).AddDays(-1);
            // An empty string unchecks every register type, which btnSelect reads as no
            // register-type filter.
            this.cceRegisterStationType.SetEditValue("");
        }

        /// <summary>
        /// 报表导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // DataSource is null before any query and is an empty table after a query that found
            // nothing. Both cases end at the notice below.
            DataTable table = (DataTable)gridControl1.DataSource;
            if (table == null || table.Rows.Count < 1)
            {
                CommonUI.ShowNoticeMessageBox("没有数据可以导出！");
                return;
            }
            else
            {
                ExeclUtil.ExportBestWith(gridView1);
                ExeclUtil.Export("网点发件角度投诉量统计报表", gridControl1);
            }
        }

        /// <summary>
        /// 查找网点选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFindStation_Click(object sender, EventArgs e)
        {
            // The memo box is passed in, and btnSelect later reads its Text and Tag.
            UcDownStationList.ShowStation(this.txtStation);
        }

        /// <summary>
        /// Changing the level always unchecks the box, so a hidden box never keeps a checked state.
        /// It is shown only for levels 4 and 5.
        /// </summary>
        private void cmbStationType_EditValueChanged(object sender, EventArgs e)
        {
            this.chkContainsAll.Checked = false;
            if ((int)this.cmbStationType.EditValue == 4 || (int)this.cmbStationType.EditValue == 5)
            {
                this.chkContainsAll.Visible = true;
            }
            else
            {
                this.chkContainsAll.Visible = false;
            }
        }

        /// <summary>
        /// Does nothing. The daily 31-day limit is enforced only when the query runs.
        /// </summary>
        private void rgDateType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Fills the indicator column widened in the constructor with row numbers.
            GridViewHelper.AddRowNumber(e);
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
        /// Creates, places and wires the controls. The date-type radio items carry values 1 to 4,
        /// but the form reads only SelectedIndex, so those values never reach the criterion.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmComplaintBySendStationForOrg));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cceRegisterStationType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblFindStation = new DevExpress.XtraEditors.LabelControl();
            this.txtStation = new DevExpress.XtraEditors.MemoEdit();
            this.btnFindStation = new DevExpress.XtraEditors.SimpleButton();
            this.lblRegisterStationCode = new DevExpress.XtraEditors.LabelControl();
            this.chkIsFenliu = new DevExpress.XtraEditors.CheckEdit();
            this.lbComplaintType = new DevExpress.XtraEditors.LabelControl();
            this.cmbComplaintType = new DevExpress.XtraEditors.LookUpEdit();
            this.rgDateType = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.chkContainsAll = new DevExpress.XtraEditors.CheckEdit();
            this.cmbStationType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblStationType = new DevExpress.XtraEditors.LabelControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.dtEndTime = new DevExpress.XtraEditors.DateEdit();
            this.dtStartTime = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cceRegisterStationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsFenliu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContainsAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartTime.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 123);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(891, 412);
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
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.cceRegisterStationType);
            this.groupControl1.Controls.Add(this.lblFindStation);
            this.groupControl1.Controls.Add(this.txtStation);
            this.groupControl1.Controls.Add(this.btnFindStation);
            this.groupControl1.Controls.Add(this.lblRegisterStationCode);
            this.groupControl1.Controls.Add(this.chkIsFenliu);
            this.groupControl1.Controls.Add(this.lbComplaintType);
            this.groupControl1.Controls.Add(this.cmbComplaintType);
            this.groupControl1.Controls.Add(this.rgDateType);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.chkContainsAll);
            this.groupControl1.Controls.Add(this.cmbStationType);
            this.groupControl1.Controls.Add(this.lblStationType);
            this.groupControl1.Controls.Add(this.btnExport);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.btnSelect);
            this.groupControl1.Controls.Add(this.dtEndTime);
            this.groupControl1.Controls.Add(this.dtStartTime);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(891, 123);
            this.groupControl1.TabIndex = 9;
            this.groupControl1.Text = "查询条件";
            // 
            // cceRegisterStationType
            // 
            this.cceRegisterStationType.Location = new System.Drawing.Point(597, 29);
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
            this.lblFindStation.Location = new System.Drawing.Point(546, 59);
            this.lblFindStation.Name = "lblFindStation";
            this.lblFindStation.Size = new System.Drawing.Size(48, 14);
            this.lblFindStation.TabIndex = 395;
            this.lblFindStation.Text = "组织选择";
            // 
            // txtStation
            // 
            this.txtStation.Location = new System.Drawing.Point(597, 56);
            this.txtStation.Name = "txtStation";
            this.txtStation.Properties.ReadOnly = true;
            this.txtStation.Size = new System.Drawing.Size(174, 60);
            this.txtStation.TabIndex = 394;
            // 
            // btnFindStation
            // 
            this.btnFindStation.Image = ((System.Drawing.Image)(resources.GetObject("btnFindStation.Image")));
            this.btnFindStation.Location = new System.Drawing.Point(773, 55);
            this.btnFindStation.Name = "btnFindStation";
            this.btnFindStation.Size = new System.Drawing.Size(24, 20);
            this.btnFindStation.TabIndex = 393;
            this.btnFindStation.Text = "查";
            this.btnFindStation.Click += new System.EventHandler(this.btnFindStation_Click);
            // 
            // lblRegisterStationCode
            // 
            this.lblRegisterStationCode.Location = new System.Drawing.Point(546, 32);
            this.lblRegisterStationCode.Name = "lblRegisterStationCode";
            this.lblRegisterStationCode.Size = new System.Drawing.Size(48, 14);
            this.lblRegisterStationCode.TabIndex = 392;
            this.lblRegisterStationCode.Text = "登记组织";
            // 
            // chkIsFenliu
            // 
            this.chkIsFenliu.Location = new System.Drawing.Point(294, 56);
            this.chkIsFenliu.Name = "chkIsFenliu";
            this.chkIsFenliu.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.chkIsFenliu.Properties.Appearance.Options.UseForeColor = true;
            this.chkIsFenliu.Properties.Caption = "已分流";
            this.chkIsFenliu.Size = new System.Drawing.Size(60, 19);
            this.chkIsFenliu.TabIndex = 387;
            // 
            // lbComplaintType
            // 
            this.lbComplaintType.Location = new System.Drawing.Point(363, 59);
            this.lbComplaintType.Name = "lbComplaintType";
            this.lbComplaintType.Size = new System.Drawing.Size(48, 14);
            this.lbComplaintType.TabIndex = 386;
            this.lbComplaintType.Text = "投诉类型";
            // 
            // cmbComplaintType
            // 
            this.cmbComplaintType.Location = new System.Drawing.Point(414, 56);
            this.cmbComplaintType.Name = "cmbComplaintType";
            this.cmbComplaintType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbComplaintType.Properties.NullText = "";
            this.cmbComplaintType.Size = new System.Drawing.Size(117, 20);
            this.cmbComplaintType.TabIndex = 385;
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
            this.rgDateType.SelectedIndexChanged += new System.EventHandler(this.rgDateType_SelectedIndexChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(18, 32);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(12, 14);
            this.labelControl3.TabIndex = 383;
            this.labelControl3.Text = "按";
            // 
            // chkContainsAll
            // 
            this.chkContainsAll.Location = new System.Drawing.Point(193, 56);
            this.chkContainsAll.Name = "chkContainsAll";
            this.chkContainsAll.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.chkContainsAll.Properties.Appearance.Options.UseForeColor = true;
            this.chkContainsAll.Properties.Caption = "包含下属网点";
            this.chkContainsAll.Size = new System.Drawing.Size(95, 19);
            this.chkContainsAll.TabIndex = 382;
            // 
            // cmbStationType
            // 
            this.cmbStationType.Location = new System.Drawing.Point(69, 56);
            this.cmbStationType.Name = "cmbStationType";
            this.cmbStationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbStationType.Properties.NullText = "";
            this.cmbStationType.Size = new System.Drawing.Size(117, 20);
            this.cmbStationType.TabIndex = 201;
            this.cmbStationType.EditValueChanged += new System.EventHandler(this.cmbStationType_EditValueChanged);
            // 
            // lblStationType
            // 
            this.lblStationType.Location = new System.Drawing.Point(18, 59);
            this.lblStationType.Name = "lblStationType";
            this.lblStationType.Size = new System.Drawing.Size(48, 14);
            this.lblStationType.TabIndex = 202;
            this.lblStationType.Text = "统计组织";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(257, 89);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(87, 27);
            this.btnExport.TabIndex = 6;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(135, 89);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(87, 27);
            this.btnReset.TabIndex = 5;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(14, 89);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(87, 27);
            this.btnSelect.TabIndex = 4;
            this.btnSelect.Text = "查询";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // dtEndTime
            // 
            this.dtEndTime.EditValue = null;
            this.dtEndTime.Location = new System.Drawing.Point(414, 29);
            this.dtEndTime.Name = "dtEndTime";
            this.dtEndTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndTime.Properties.EditFormat.FormatString = "yyyy/MM/dd";
            this.dtEndTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtEndTime.Properties.ShowWeekNumbers = true;
            this.dtEndTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtEndTime.Properties.VistaTimeProperties.EditFormat.FormatString = "yyyy/MM/dd";
            this.dtEndTime.Properties.VistaTimeProperties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtEndTime.Properties.VistaTimeProperties.Mask.EditMask = "yyyy/MM/dd";
            this.dtEndTime.Size = new System.Drawing.Size(117, 20);
            this.dtEndTime.TabIndex = 3;
            // 
            // dtStartTime
            // 
            this.dtStartTime.EditValue = null;
            this.dtStartTime.Location = new System.Drawing.Point(269, 29);
            this.dtStartTime.Name = "dtStartTime";
            this.dtStartTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartTime.Properties.EditFormat.FormatString = "yyyy/MM/dd";
            this.dtStartTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtStartTime.Properties.ShowWeekNumbers = true;
            this.dtStartTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtStartTime.Size = new System.Drawing.Size(117, 20);
            this.dtStartTime.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(399, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "至";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(218, 32);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "投诉日期";
            // 
            // FrmComplaintBySendStationForOrg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(891, 535);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmComplaintBySendStationForOrg";
            this.Text = "网点发件角度投诉量统计";
            this.Load += new System.EventHandler(this.FrmComplaintBySendStationForOrg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cceRegisterStationType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsFenliu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContainsAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStationType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartTime.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
