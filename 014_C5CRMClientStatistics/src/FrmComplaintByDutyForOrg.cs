/*
 * Lets the user choose a complaint date range, a time granularity, a complaint type, a statistics
 * organization level, registering organization types and specific organizations, then fetches
 * complaint counts from StatisticsDao and shows them in a grid that can be exported to Excel. Load
 * sets the dates to end at yesterday, binds the complaint-type enum and builds both organization
 * lookup tables. The statistics level list depends on the logged-in user's station type.
 * btnSelect_Click checks the dates, copies the control values into a CrmStatisticsDetailCriterion
 * and replaces the grid's data source, which btnExport_Click reads back. txtStation's Tag carries
 * the organization code list that the query sends and reset clears.
 */
using C5.CRM.Client.Common;
using C5.CRM.Client.Statistics.Dao;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Criterion;
using C5.Mdm.Client.Service.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using C5.Common;
using C5.Common.Client;
using NORRAREL.SecurityCenter.Core;
namespace C5.CRM.Client.Statistics
{
    /// <summary>
    /// 网点责任角度投诉量统计
    /// </summary>
    [NORRAREL.Framework.Client.CoreManager.View("/Statistics/FrmComplaintByDutyForOrg")]
    public partial class FrmComplaintByDutyForOrg : FrmBase
    {
        public FrmComplaintByDutyForOrg()
        {
            InitializeComponent();
            // Widens the row indicator column so the row numbers drawn by
            // gridView1_CustomDrawRowIndicator have room.
            this.gridView1.IndicatorWidth = 40;
        }

        private void FrmComplaintByDutyForOrg_Load(object sender, EventArgs e)
        {
            // The start is today's local midnight minus 8 days. The end is the framework's
            // end-of-today time minus one day. With today as day 10, the range runs from day 2 at
            // 00:00 to the end of day 9.
            this.dtStartTime.DateTime = System.Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 00:00:00")).AddDays(-8);//只能选到昨天
            this.dtEndTime.DateTime = System.Convert.ToDateTime(NORRAREL.Framework.Client.CoreManager.CoreTime.GetSystemNowMaxTime).AddDays(-1);
            // Caps both pickers at yesterday, so neither date can be set to today or later.
            dtStartTime.Properties.MaxValue = System.Convert.ToDateTime(NORRAREL.Framework.Client.CoreManager.CoreTime.GetSystemNowMaxTime).AddDays(-1);
            dtEndTime.Properties.MaxValue = System.Convert.ToDateTime(NORRAREL.Framework.Client.CoreManager.CoreTime.GetSystemNowMaxTime).AddDays(-1);
            // The complaint-type lookup is filled from the ComplaintType enum, and btnSelect_Click
            // casts its EditValue to int.
            C5.Common.Client.EnumBindHelper.InitLookUpEdit(cmbComplaintType, typeof(C5.CRM.Common.ComplaintType));
            // Starts hidden. cmbStationType_EditValueChanged shows it only for the transfer-center
            // and branch levels.
            chkContainsAll.Visible = false;
            InitRegStationType();
            InitStaticStationType();
            GridViewHelper.Readonly(gridView1);
            // Sorting is switched on after GridViewHelper.Readonly has run, so this setting is the
            // one that stays in effect.
            this.gridView1.OptionsCustomization.AllowSort = true;
        }
        //登记网点类型
        private void InitRegStationType()
        {
            // Builds a fixed table of six registering organization types for the multi-select box.
            // The TypeId strings are the values that btnSelect_Click later splits on commas.
            this.cceRegisterStationType.Properties.Items.Clear();
            this.cceRegisterStationType.Properties.DisplayMember = "TypeName";
            this.cceRegisterStationType.Properties.ValueMember = "TypeId";
            DataTable stationtype = new DataTable();
            stationtype.Columns.Add(new DataColumn("TypeId", typeof(string)));
            stationtype.Columns.Add(new DataColumn("TypeName", typeof(string)));
            DataRow drHead = stationtype.NewRow();
            drHead["TypeId"] = "HEAD";
            drHead["TypeName"] = "总部";
            stationtype.Rows.Add(drHead);
            DataRow drManageArea = stationtype.NewRow();
            drManageArea["TypeId"] = "MANAGE_AREA";
            drManageArea["TypeName"] = "管区";
            stationtype.Rows.Add(drManageArea);
            DataRow drRegion = stationtype.NewRow();
            drRegion["TypeId"] = "REGION_MANAGE";
            drRegion["TypeName"] = "省区";
            stationtype.Rows.Add(drRegion);

            DataRow drTransfer = stationtype.NewRow();
            drTransfer["TypeId"] = "TRANSFER_CENTER";
            drTransfer["TypeName"] = "转运中心";
            stationtype.Rows.Add(drTransfer);

            DataRow drBranch = stationtype.NewRow();
            drBranch["TypeId"] = "BRANCH";
            drBranch["TypeName"] = "分公司";
            stationtype.Rows.Add(drBranch);

            DataRow drSubDepartment = stationtype.NewRow();
            drSubDepartment["TypeId"] = "SUB_DEPARTMENT";
            drSubDepartment["TypeName"] = "分部";
            stationtype.Rows.Add(drSubDepartment);
            this.cceRegisterStationType.Properties.DataSource = stationtype;
            this.cceRegisterStationType.SelectionStart = 0;
        }
        /// <summary>
        /// 统计组织
        /// </summary>
        private void InitStaticStationType()
        {
            // The list offers each level at or below the user's own station type, since each block
            // below adds one row when the type is high enough. A HEAD user gets all six ids, 1 to
            // 6. A REGION_MANAGE user gets 3, 4, 5 and 6. A type that matches no check gets only
            // 6, the sub-department row, which is always added.
            String baseStationType = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType;
            cmbStationType.Properties.Columns.Clear();
            LookUpColumnInfo column = new LookUpColumnInfo();
            column.FieldName = "StatictisTypeName";
            column.Caption = "";
            cmbStationType.Properties.Columns.Add(column);
            cmbStationType.Properties.DisplayMember = "StatictisTypeName";
            cmbStationType.Properties.ValueMember = "StatictisTypeId";
            DataTable dtTable = new DataTable();
            dtTable.Columns.Add(new DataColumn("StatictisTypeId", typeof(int)));
            dtTable.Columns.Add(new DataColumn("StatictisTypeName", typeof(string)));
            if (baseStationType == StationType.HEAD)
            {
                DataRow drHead = dtTable.NewRow();
                drHead["StatictisTypeId"] = 1;
                drHead["StatictisTypeName"] = "全网";
                dtTable.Rows.Add(drHead);
            }
            if (baseStationType == StationType.HEAD || baseStationType == StationType.MANAGE_AREA)
            {
                DataRow drManageArea = dtTable.NewRow();
                drManageArea["StatictisTypeId"] = 2;
                drManageArea["StatictisTypeName"] = "管区";
                dtTable.Rows.Add(drManageArea);
            }
            if (baseStationType == StationType.HEAD || baseStationType == StationType.MANAGE_AREA
                || baseStationType == StationType.REGION_MANAGE)
            {
                DataRow drRegion = dtTable.NewRow();
                drRegion["StatictisTypeId"] = 3;
                drRegion["StatictisTypeName"] = "省区";
                dtTable.Rows.Add(drRegion);
            }
            if (baseStationType == StationType.HEAD || baseStationType == StationType.MANAGE_AREA
                || baseStationType == StationType.REGION_MANAGE || baseStationType == StationType.TRANSFER_CENTER)
            {
                DataRow drTransfer = dtTable.NewRow();
                drTransfer["StatictisTypeId"] = 4;
                drTransfer["StatictisTypeName"] = "转运中心";
                dtTable.Rows.Add(drTransfer);
            }
            if (baseStationType == StationType.HEAD || baseStationType == StationType.MANAGE_AREA
                || baseStationType == StationType.REGION_MANAGE || baseStationType == StationType.TRANSFER_CENTER
                || baseStationType == StationType.BRANCH)
            {
                DataRow drBranch = dtTable.NewRow();
                drBranch["StatictisTypeId"] = 5;
                drBranch["StatictisTypeName"] = "分公司";
                dtTable.Rows.Add(drBranch);
            }
            DataRow drSubDepartment = dtTable.NewRow();
            drSubDepartment["StatictisTypeId"] = 6;
            drSubDepartment["StatictisTypeName"] = "分部";
            dtTable.Rows.Add(drSubDepartment);
            this.cmbStationType.Properties.DataSource = dtTable;
            // Selects the first row, which is the highest level this user may use, so EditValue
            // holds an int before any query.
            this.cmbStationType.ItemIndex = 0;
            
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // The user's own station type and id go to the DAO alongside the criterion.
            string stationType = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType;
            string stationId = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;
            var CrmStatistics = new CrmStatisticsDetailCriterion();

            if (this.dtStartTime.DateTime > this.dtEndTime.DateTime)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.ShowMessageBox("请选择正确的起始日期！");
                return;
            }
            // Index 0 is the day option. Here the range may span at most 31 days. A start on day 1
            // at 00:00 allows an end up to day 32 at 00:00, and anything later is rejected.
            if (rgDateType.SelectedIndex == 0)
            {
                if (dtStartTime.DateTime.AddDays(31) < dtEndTime.DateTime)
                {
                    NORRAREL.Framework.Client.CoreManager.CommonUI.ShowMessageBox("按天查询请选择31天以内的数据！");
                    return;
                }
            }
            // Clearing the columns lets the grid build its columns from the new result table
            // rather than keep those of the previous query.
            this.gridView1.Columns.Clear();
            // Every exit from the try below runs HideProgress in the finally block, including
            // exceptions.
            ShowProgress("查询中,请稍候......");
            try
            {

                // Sends the selected index, 0 to 3 for day, week, month and quarter, not the item
                // values 1 to 4 defined in the radio group.
                CrmStatistics.StatisticsDateType = rgDateType.SelectedIndex;
                CrmStatistics.ComplaintStartTime = System.Convert.ToDateTime(this.dtStartTime.Text);
                CrmStatistics.ComplaintEndTime = System.Convert.ToDateTime(this.dtEndTime.Text);
                // If an EditValue here is null or not an int, the cast throws and the catch below
                // reports it.
                CrmStatistics.ComplaintType = (int)this.cmbComplaintType.EditValue;//投诉类型
                // IsContainsAll is 0 when the box is checked and 1 otherwise. IsFenLiu is 1 when
                // checked and -1 when not.
                CrmStatistics.IsContainsAll = chkContainsAll.Checked ? 0 : 1;//全部是否包括下属网点
                CrmStatistics.IsFenLiu = chkIsFenliu.Checked ? 1 : -1;//将已分流
                CrmStatistics.StatisticsStationType = (int)cmbStationType.EditValue;
                // An empty string or null means no registering type is chosen, and btnReset_Click
                // sets the empty string. Otherwise the edit value is the chosen TypeId values
                // joined by commas.
                if (this.cceRegisterStationType.EditValue != null && !this.cceRegisterStationType.EditValue.Equals(""))
                {
                    string registerStationType = this.cceRegisterStationType.EditValue.ToString();
                    CrmStatistics.RegisterStationType = registerStationType.Split(',');
                }
                // The organization code list is sent only when txtStation shows text, and it is
                // taken from the Tag as a List<string>.
                if (!string.IsNullOrEmpty(txtStation.Text))
                {
                    CrmStatistics.ComplaintStationCodeList = (List<string>)txtStation.Tag;
                }
                // Only the first table of the returned DataSet becomes the grid's data source.
                DataTable dt_FenLiuSum = StatisticsDao.Instance.ComplaintByDuty(CrmStatistics, stationType, stationId).Tables[0];//新分流统计
                gridControl1.DataSource = dt_FenLiuSum;
                this.gridView1.BestFitColumns();
                // Set after BestFitColumns so this width overrides the fitted one. It depends on
                // the result having a column named 合计.
                this.gridView1.Columns["合计"].Width = 80;

            }
            catch (Exception ex)
            {
                // The exception is handed to the framework's UI handler, and no grid data is
                // assigned on this path.
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
            }
            finally
            {
                HideProgress();
            }
        }

        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Restores the same defaults Load sets, with the complaint and statistics lookups back
            // on their first rows.
            this.chkContainsAll.Checked = false;
            this.chkIsFenliu.Checked = false;
            this.cmbComplaintType.ItemIndex = 0;
            this.cmbStationType.ItemIndex = 0;
            // Tag and text are cleared together, so the next query sends no organization list.
            txtStation.Tag = null;
            txtStation.Text = string.Empty;
            // Index 0 is the day option, which again brings the 31-day limit in btnSelect_Click
            // into force.
            rgDateType.SelectedIndex = 0;
            this.dtStartTime.DateTime = System.Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 00:00:00")).AddDays(-8);//只能选到昨天
            this.dtEndTime.DateTime = System.Convert.ToDateTime(NORRAREL.Framework.Client.CoreManager.CoreTime.GetSystemNowMaxTime).AddDays(-1);
            dtStartTime.Properties.MaxValue = System.Convert.ToDateTime(NORRAREL.Framework.Client.CoreManager.CoreTime.GetSystemNowMaxTime).AddDays(-1);
            dtEndTime.Properties.MaxValue = System.Convert.ToDateTime(NORRAREL.Framework.Client.CoreManager.CoreTime.GetSystemNowMaxTime).AddDays(-1);
            // An empty string is the value btnSelect_Click treats as no registering type chosen.
            this.cceRegisterStationType.SetEditValue("");
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Before any query the data source is null, and an empty result has no rows, so both
            // cases end with a notice instead of an export.
            DataTable table = (DataTable)gridControl1.DataSource;
            if (table == null || table.Rows.Count < 1)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox("没有数据可以导出！");
                return;
            }
            //先让控件自适应长度
            ExeclUtil.ExportBestWith(gridView1);
            // Exports the grid as it is shown, using the report title as the name.
            ExeclUtil.Export("网点责任角度投诉量统计报表", this.gridControl1);
        }
        /// <summary>
        /// 根据组织类型选择显示是否已分流包含
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbStationType_EditValueChanged(object sender, EventArgs e)
        {
            // Unchecks the box on every level change, so a box that is now hidden can't carry a
            // checked state into the query.
            this.chkContainsAll.Checked = false;
            // Id 4 is the transfer-center level and id 5 the branch level, matching the rows built
            // in InitStaticStationType.
            if ((int)cmbStationType.EditValue == 4 || (int)cmbStationType.EditValue == 5)
            {
                //转运中心和分公司
                this.chkContainsAll.Visible = true;
            }
            else
            {
                this.chkContainsAll.Visible = false;
            }
        }

        private void btnFindStation_Click(object sender, EventArgs e)
        {
            // Passes txtStation itself to the shared organization picker.
            UcDownStationList.ShowStation(txtStation);
        }

        private void rgDateType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Draws each row's number in the indicator column that the constructor widened.
            NORRAREL.Framework.Client.CoreManager.GridViewHelper.AddRowNumber(e);
        }
    }
}
