/*
 * Builds a complaint-rate statistics query from the on-screen filters, runs it through
 * StatisticsDao.Instance.ComplaintRateByDutyStation with the signed-in user's station type and id,
 * and shows the returned DataTable in a read-only grid that can be exported to Excel. The Load
 * handler fills the lookups and sets the default date range, and the list of statistics levels is
 * narrowed by the user's own station type. Changing the date granularity moves the latest
 * selectable date, and changing the statistics level decides whether the include-subordinates box
 * is shown. Export works only on whatever the last query bound to the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using C5.CRM.Client.Common;
using C5.CRM.Client.Statistics.Dao;
using C5.CRM.Service.Contract.Criterion;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service.Controls;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;
using C5.Common.Client;
using C5.Mdm.Client.Service.Controls.Control;
using C5.Common;
using C5.CRM.Common;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.Statistics
{
    [View("/Statistics/FrmComplaintRateByDutyStationForOrg")]
    public class FrmComplaintRateByDutyStationForOrg : FrmBase
    {
        private DevExpress.XtraEditors.GroupControl groupControl1;
        /// <summary>
        /// Multi-select list of register organisation types; its items and TypeId values come from
        /// InitRegStationType, and btnSelect_Click reads its EditValue as a comma-separated string.
        /// </summary>
        private DevExpress.XtraEditors.CheckedComboBoxEdit cceRegisterStationType;
        protected DevExpress.XtraEditors.LabelControl lblFindStation;
        /// <summary>
        /// Read-only memo filled through the station picker; btnSelect_Click casts its Tag to
        /// List&lt;string&gt; whenever its Text is non-empty, and btnReset_Click clears Tag and
        /// Text together.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txtStation;
        private DevExpress.XtraEditors.SimpleButton btnFindStation;
        protected DevExpress.XtraEditors.LabelControl lblRegisterStationCode;
        protected DevExpress.XtraEditors.LabelControl lbComplaintType;
        protected DevExpress.XtraEditors.LookUpEdit cmbComplaintType;
        /// <summary>
        /// Items carry values 1–4, but the code reads only SelectedIndex (0–3) and compares or
        /// sends that as the StatisticsDateType.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rgDateType;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Shown only for the transfer-centre and branch levels; a checked box is sent as
        /// IsContainsAll 0, unchecked as 1.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkContainsAll;
        /// <summary>
        /// EditValue is the int StatictisTypeId (1–6) from InitStaticStationType, unboxed with an
        /// int cast in btnSelect_Click and cmbStationType_EditValueChanged.
        /// </summary>
        protected DevExpress.XtraEditors.LookUpEdit cmbStationType;
        protected DevExpress.XtraEditors.LabelControl lblStationType;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private DevExpress.XtraEditors.DateEdit dtEndTime;
        private DevExpress.XtraEditors.DateEdit dtStartTime;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because it creates every control used below; the
        /// 40-pixel indicator leaves room for the row numbers drawn in
        /// gridView1_CustomDrawRowIndicator.
        /// </summary>
        public FrmComplaintRateByDutyStationForOrg()
        {
            InitializeComponent();

            //设置gridView1行头的显示宽度  
            gridView1.IndicatorWidth = 40;
        }

        /// <summary>
        /// Sets the default filters once the form loads; the handler is attached in
        /// InitializeComponent.
        /// </summary>
        private void FrmComplaintRateByDutyStationForOrg_Load(object sender, EventArgs e)
        {
            #region 默认配置

            // Midnight of today minus eight days, e.g. 14:00 on the 10th gives 00:00 on the 2nd;
            // the start comes from the local clock, while the end and both maxima come from
            // CoreTime.
            dtStartTime.DateTime = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 00:00:00")).AddDays(-8);
            dtEndTime.DateTime = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime).AddDays(-1);
            dtStartTime.Properties.MaxValue = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime).AddDays(-1);//不能超出昨天
            dtEndTime.Properties.MaxValue = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime).AddDays(-1);//不能超出昨天
            // btnSelect_Click casts this lookup's EditValue to int, so with nothing selected the
            // cast throws and the exception goes to CommonUI.HandleUIException.
            EnumBindHelper.InitLookUpEdit(cmbComplaintType, typeof(ComplaintType));
            // Once InitStaticStationType selects the first level, cmbStationType_EditValueChanged
            // decides visibility from that level's value.
            chkContainsAll.Visible = false; //隐藏包含下属组织
            InitRegStationType();   //登记组织类型
            InitStaticStationType();    //统计组织类型

            //Gridcontrol只读
            GridViewHelper.Readonly(gridView1);
            //允许手动排序
            gridView1.OptionsCustomization.AllowSort = true;
            #endregion
        }

        /// <summary>
        /// 初始化登记组织
        /// </summary>
        private void InitRegStationType()
        {
            // Clearing first keeps a repeated call from leaving old entries next to the new data
            // source.
            cceRegisterStationType.Properties.Items.Clear();
            cceRegisterStationType.Properties.DisplayMember = "TypeName";
            cceRegisterStationType.Properties.ValueMember = "TypeId";
            //构建数据源
            DataTable dt = new DataTable();
            // Six fixed rows, all with string ids; the TypeId strings are what reach
            // criterion.RegisterStationType after the split.
            dt.Columns.Add(new DataColumn("TypeId", typeof(string)));
            dt.Columns.Add(new DataColumn("TypeName", typeof(string)));
            DataRow row = dt.NewRow();
            row["TypeId"] = "HEAD";
            row["TypeName"] = "总部";
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["TypeId"] = "MANAGE_AREA"; ;
            row["TypeName"] = "管区";
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["TypeId"] = "REGION_MANAGE"; ;
            row["TypeName"] = "省区";
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["TypeId"] = "TRANSFER_CENTER"; ;
            row["TypeName"] = "转运中心";
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["TypeId"] = "BRANCH"; ;
            row["TypeName"] = "分公司";
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["TypeId"] = "SUB_DEPARTMENT";
            row["TypeName"] = "分部";
            dt.Rows.Add(row);
            cceRegisterStationType.Properties.DataSource = dt;
            cceRegisterStationType.SelectionStart = 0;
        }

        /// <summary>
        /// 初始化下拉列表统计组织类型
        /// </summary>
        private void InitStaticStationType()
        {
            //根据角色过滤可选类型
            string stationType = AuthManager.AuthUserInfo.StationType;
            // One unlabeled column, so the drop-down lists only the level names.
            cmbStationType.Properties.Columns.Clear();
            LookUpColumnInfo colName = new LookUpColumnInfo();
            colName.FieldName = "StatictisTypeName";
            colName.Caption = "";
            cmbStationType.Properties.Columns.Add(colName);
            cmbStationType.Properties.DisplayMember = "StatictisTypeName";
            cmbStationType.Properties.ValueMember = "StatictisTypeId";
            //构建数据源
            DataTable dt = new DataTable();
            // Stored as int because btnSelect_Click sends the value as StatisticsStationType.
            dt.Columns.Add(new DataColumn("StatictisTypeId", typeof(int)));
            dt.Columns.Add(new DataColumn("StatictisTypeName", typeof(string)));
            // Each level is offered to users at that level or above: a HEAD user gets ids 1–6, a
            // BRANCH user gets 5 and 6, and any other station type, null included, matches no
            // condition and gets only 6.
            if (stationType == StationType.HEAD)
            {
                DataRow row = dt.NewRow();
                row["StatictisTypeId"] = 1;
                row["StatictisTypeName"] = "全网";
                dt.Rows.Add(row);
            }
            if (stationType == StationType.HEAD || stationType == StationType.MANAGE_AREA)
            {
                DataRow row = dt.NewRow();
                row["StatictisTypeId"] = 2;
                row["StatictisTypeName"] = "管区";
                dt.Rows.Add(row);
            }
            if (stationType == StationType.HEAD || stationType == StationType.MANAGE_AREA || stationType == StationType.REGION_MANAGE)
            {
                DataRow row = dt.NewRow();
                row["StatictisTypeId"] = 3;
                row["StatictisTypeName"] = "省区";
                dt.Rows.Add(row);
            }
            if (stationType == StationType.HEAD || stationType == StationType.MANAGE_AREA || stationType == StationType.REGION_MANAGE || stationType == StationType.TRANSFER_CENTER)
            {
                DataRow row = dt.NewRow();
                row["StatictisTypeId"] = 4;
                row["StatictisTypeName"] = "转运中心";
                dt.Rows.Add(row);
            }
            if (stationType == StationType.HEAD || stationType == StationType.MANAGE_AREA || stationType == StationType.REGION_MANAGE || stationType == StationType.TRANSFER_CENTER || stationType == StationType.BRANCH)
            {
                DataRow row = dt.NewRow();
                row["StatictisTypeId"] = 5;
                row["StatictisTypeName"] = "分公司";
                dt.Rows.Add(row);
            }
            // Added unconditionally, so the table always has at least one row and index 0 always
            // exists.
            DataRow row1 = dt.NewRow();
            row1["StatictisTypeId"] = 6;
            row1["StatictisTypeName"] = "分部";
            dt.Rows.Add(row1);
            cmbStationType.Properties.DataSource = dt;
            // Picks the broadest level the user may see, e.g. 全网 for HEAD or 分公司 for BRANCH.
            cmbStationType.ItemIndex = 0;
        }

        /// <summary>
        /// 查找统计组织
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFindStation_Click(object sender, EventArgs e)
        {
            // The memo box itself is handed to the picker; btnSelect_Click later reads
            // txtStation.Text and txtStation.Tag, so whatever the picker leaves there scopes the
            // query.
            UcDownStationList.ShowStation(txtStation);
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelect_Click(object sender, EventArgs e)
        {

            // The user's own station type and id go to the DAO beside the criterion.
            string stationType = AuthManager.AuthUserInfo.StationType;
            string stationId = AuthManager.AuthUserInfo.StationId;
            CrmStatisticsDetailCriterion criterion = new CrmStatisticsDetailCriterion();
            int qu = GetQuarter(criterion.ComplaintEndTime);
            if (dtStartTime.DateTime > dtEndTime.DateTime)
            {
                CommonUI.ShowMessageBox("请选择正确的起始日期！");
                return;
            }
            // In day mode the end may be at most 31 days after the start: start 00:00 on the 1st
            // plus 31 days is 00:00 on the 1st of the next 31-day month, so an end of 23:59:59 on
            // the 31st passes and one a day later is rejected.
            if (rgDateType.SelectedIndex == (int)StatisticsDateType.DATE && dtStartTime.DateTime.AddDays(31) < dtEndTime.DateTime)
            {
                CommonUI.ShowMessageBox("按天查询请选择31天以内的数据！");
                return;
            }

            //清空原列
            gridView1.Columns.Clear();

            // Paired with HideProgress in finally, so the indicator goes away even when the query
            // throws.
            ShowProgress("查询中,请稍候......");
            try
            {
                criterion.StatisticsDateType = rgDateType.SelectedIndex; //按天：0  周：1  月：2  季度：3
                criterion.ComplaintStartTime = Convert.ToDateTime(dtStartTime.Text);
                criterion.ComplaintEndTime = Convert.ToDateTime(dtEndTime.Text);
                criterion.ComplaintType = (int)cmbComplaintType.EditValue;
                // The level-change handler unchecks the box before hiding it, so a hidden box
                // always sends 1 here.
                criterion.IsContainsAll = chkContainsAll.Checked ? 0 : 1;//是否包含下级组织【0包含，1不包含】
                criterion.StatisticsStationType = (int)cmbStationType.EditValue;//统计组织类型【1全网 2管区 3省区 4转运中心 5分公司 6分部】
                criterion.StatisticsType = 0;//绩效排名统计标识【0非排名 1排名】

                // An empty or null edit value means no register organisation type was chosen, and
                // RegisterStationType is then left unset. Otherwise the checked values arrive as
                // one comma-separated string of TypeId values such as "HEAD,BRANCH".
                if (cceRegisterStationType.EditValue != null && !Equals(cceRegisterStationType.EditValue, ""))
                {
                    // E.g. checking 总部 and 分公司 yields "HEAD,BRANCH", split into two TypeIds.
                    string str = cceRegisterStationType.EditValue.ToString();
                    //登记组织类型【1总部 2管区 3省区 4转运中心 5分公司 6分部】 可选形式总部,管区,省区,转运中心,分公司,分部
                    criterion.RegisterStationType = str.Split(',');
                }
                // The code list is attached only while the memo shows text; an empty memo leaves
                // ComplaintStationCodeList unset even if Tag still holds a list.
                if (!string.IsNullOrEmpty(txtStation.Text))
                {
                    criterion.ComplaintStationCodeList = (List<string>)txtStation.Tag;//管区/省区/转运中心/分公司/分部编码
                }

                DataTable dt = StatisticsDao.Instance.ComplaintRateByDutyStation(criterion, stationType, stationId);
                gridControl1.DataSource = dt;
                // Column sizing runs only when rows came back; it then expects the result to carry
                // a column whose field name is 合计(万分), which is widened to 80 pixels after
                // best-fit.
                if (dt != null && dt.Rows.Count > 0)
                {
                    gridView1.BestFitColumns();
                    gridView1.Columns["合计(万分)"].Width = 80;
                }
            }
            catch (Exception ex)
            {
                // Parse, cast and DAO failures all end here; the columns were already cleared
                // before the try.
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                HideProgress();
            }
        }

        /// <summary>
        /// 根据统计时间，获取季度
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public int GetQuarter(DateTime dt)
        {
            // Months 1–3 map to Q1, 4–6 to Q2, 7–9 to Q3, and 10–12 fall through to Q4, e.g. month
            // 8 gives Q3.
            if (dt.Month <= 3)
            {
                return (int)Quarter.Q1;
            }
            else if (dt.Month > 3 && dt.Month <= 6)
            {
                return (int)Quarter.Q2;
            }
            else if (dt.Month > 6 && dt.Month <= 9)
            {
                return (int)Quarter.Q3;
            }
            else
            {
                return (int)Quarter.Q4;
            }
        }

        public void SetConditions()
        {
        }

        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Unchecks the include-subordinates box; its visibility follows the station level
            // through EditValueChanged.
            chkContainsAll.Checked = false;
            // Index 0 brings back the first complaint type and the broadest allowed statistics
            // level.
            cmbComplaintType.ItemIndex = 0;
            cmbStationType.ItemIndex = 0;
            // Tag and Text are cleared together so the next query neither sends an old code list
            // nor shows stale text.
            txtStation.Tag = null;
            txtStation.Text = string.Empty;
            // Index 0 is day mode; lines below set the day-mode maxima directly as well.
            rgDateType.SelectedIndex = 0;
            // Same range as on load, but here both ends come from the local clock: midnight eight
            // days ago to 23:59:59 yesterday.
            dtStartTime.DateTime = Convert.ToDateTime(DateTime.Now.AddDays(-8).ToString("yyyy-MM-dd 00:00:00"));
            dtEndTime.DateTime = Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 23:59:59"));
            dtStartTime.Properties.MaxValue = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime).AddDays(-1);
            dtEndTime.Properties.MaxValue = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime).AddDays(-1);
            // An empty edit value makes btnSelect_Click leave RegisterStationType unset.
            cceRegisterStationType.SetEditValue("");
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                // Before any query the DataSource is null, so export shows the no-data notice.
                DataTable dt = (DataTable)gridControl1.DataSource;
                if (dt == null || dt.Rows.Count < 1)
                {
                    CommonUI.ShowNoticeMessageBox("没有数据可以导出！");
                    return;
                }
                // The grid view is passed to ExeclUtil.ExportBestWith before the grid control is
                // exported under the report title.
                ExeclUtil.ExportBestWith(gridView1);

                ExeclUtil.Export("网点责任网点投诉率统计报表", gridControl1);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Unchecking first means no include-subordinates choice survives a level change; the box
        /// then shows only for the transfer-centre and branch levels.
        /// </summary>
        private void cmbStationType_EditValueChanged(object sender, EventArgs e)
        {
            chkContainsAll.Checked = false;
            if ((int)cmbStationType.EditValue == (int)StatisticsStationType.TRANSFER_CENTER || (int)cmbStationType.EditValue == (int)StatisticsStationType.BRANCH)
            {
                chkContainsAll.Visible = true;
            }
            else
            {
                chkContainsAll.Visible = false;
            }
        }

        /// <summary>
        /// Only the latest selectable date moves; the dates already chosen are left as they are.
        /// </summary>
        private void rgDateType_SelectedIndexChanged(object sender, EventArgs e)
        {
            //月查询统计：最大值为上月
            if (rgDateType.SelectedIndex == (int)StatisticsDateType.MONTH)
            {
                // Day 1 of the current month minus one day gives the last day of the previous
                // month, e.g. any day in May gives 30 April.
                dtStartTime.Properties.MaxValue = Convert.ToDateTime(CoreTime.SystemTime.ToString("yyyy-MM-01")).AddDays(-1);
                dtEndTime.Properties.MaxValue = Convert.ToDateTime(CoreTime.SystemTime.ToString("yyyy-MM-01")).AddDays(-1);
            }
            else if (rgDateType.SelectedIndex == (int)StatisticsDateType.QUARTER)
            {
                // For the 15th of May: (5-1)%3 = 1 moves back one month to 15 April, adding 1-15
                // days gives 1 April 23:59:59, and the maximum becomes 31 March 23:59:59, the last
                // day of the previous quarter.
                DateTime currDt = Convert.ToDateTime(CoreTime.SystemTime.ToString("yyyy-MM-dd 23:59:59"));
                DateTime qarMothDt = currDt.AddMonths(0 - ((currDt.Month - 1) % 3));
                DateTime temptDt = qarMothDt.AddDays(1 - currDt.Day);
                dtStartTime.Properties.MaxValue = temptDt.AddDays(-1);
                dtEndTime.Properties.MaxValue = temptDt.AddDays(-1);
            }
            else
            {
                // Day and week modes cap both dates one day before CoreTime's value.
                dtStartTime.Properties.MaxValue = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime).AddDays(-1);
                dtEndTime.Properties.MaxValue = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime).AddDays(-1);
            }
        }

        /// <summary>
        /// Draws each row's number inside the 40-pixel indicator column set in the constructor.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            GridViewHelper.AddRowNumber(e);
        }

        /// <summary>
        /// Releases the designer container when the form is disposed, then lets the base form clean
        /// up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates the controls, docks the query panel at the top with the grid filling the rest,
        /// and attaches every event handler used above, the Load handler included.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmComplaintRateByDutyStationForOrg));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cceRegisterStationType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblFindStation = new DevExpress.XtraEditors.LabelControl();
            this.txtStation = new DevExpress.XtraEditors.MemoEdit();
            this.btnFindStation = new DevExpress.XtraEditors.SimpleButton();
            this.lblRegisterStationCode = new DevExpress.XtraEditors.LabelControl();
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
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cceRegisterStationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContainsAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.cceRegisterStationType);
            this.groupControl1.Controls.Add(this.lblFindStation);
            this.groupControl1.Controls.Add(this.txtStation);
            this.groupControl1.Controls.Add(this.btnFindStation);
            this.groupControl1.Controls.Add(this.lblRegisterStationCode);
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
            this.groupControl1.TabIndex = 1;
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
            this.txtStation.Location = new System.Drawing.Point(598, 56);
            this.txtStation.Name = "txtStation";
            this.txtStation.Properties.ReadOnly = true;
            this.txtStation.Size = new System.Drawing.Size(174, 60);
            this.txtStation.TabIndex = 394;
            // 
            // btnFindStation
            // 
            this.btnFindStation.Image = ((System.Drawing.Image)(resources.GetObject("btnFindStation.Image")));
            this.btnFindStation.Location = new System.Drawing.Point(774, 55);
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
            // lbComplaintType
            // 
            this.lbComplaintType.Location = new System.Drawing.Point(362, 59);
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
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 123);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(891, 412);
            this.gridControl1.TabIndex = 9;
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
            // FrmComplaintRateByDutyStationForOrg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(891, 535);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmComplaintRateByDutyStationForOrg";
            this.Text = "网点责任网点投诉率统计";
            this.Load += new System.EventHandler(this.FrmComplaintRateByDutyStationForOrg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cceRegisterStationType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContainsAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStationType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }

}
