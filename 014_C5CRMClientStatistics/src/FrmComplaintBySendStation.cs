/*
 * Collects complaint-statistics filters, checks the date range, builds a
 * CrmStatisticsDetailCriterion and binds the first table that StatisticsDao returns to the grid,
 * which Export can then write to a spreadsheet. Load fills the lookups, and the statistics levels
 * offered depend on the logged-in user's station type. The chosen station codes are carried in
 * txtStation.Tag, not in its text. Reset restores the same defaults that Load sets.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using C5.CRM.Service.Contract;
using C5.CRM.Service.Contract.Criterion;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Client.Statistics.Dao;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.Statistics
{
    [View("/Statistics/FrmComplaintBySendStation")]
    public partial class FrmComplaintBySendStation : FrmBase
    {
        #region 初始化

        public FrmComplaintBySendStation()
        {
            this.InitializeComponent();
            // Widens the row indicator so the row numbers drawn by
            // gridView1_CustomDrawRowIndicator fit.
            gridView1.IndicatorWidth = 40;
        }

        private void FrmComplaintBySendStation_Load(object sender, EventArgs e)
        {
            // Start defaults to midnight eight days before today, e.g. the 2nd at 00:00 when today
            // is the 10th. The end date and both pickers' upper limits are one day before the
            // value from CoreTime.GetSystemNowMaxTime.
            this.dtStartTime.DateTime = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 00:00:00")).AddDays(-8);
            this.dtEndTime.DateTime = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime).AddDays(-1);
            this.dtStartTime.Properties.MaxValue = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime).AddDays(-1);
            this.dtEndTime.Properties.MaxValue = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime).AddDays(-1);
            
            C5.Common.Client.EnumBindHelper.InitLookUpEdit(cmbComplaintType, typeof(C5.CRM.Common.ComplaintType));
            // Hidden at start; cmbStationType_EditValueChanged shows it only for level ids 4 and
            // 5.
            this.chkContainsAll.Visible = false;
            this.InitRegStationType();
            InitStaticStationType();
            GridViewHelper.Readonly(this.gridView1);
            this.gridView1.OptionsCustomization.AllowSort = true;
        }

        //登记网点
        private void InitRegStationType()
        {
            // Builds a fixed six-row list of level codes (TypeId) and captions (TypeName).
            // btnSelect splits the checked TypeIds on commas into RegisterStationType.
            this.cceRegisterStationType.Properties.Items.Clear();
            this.cceRegisterStationType.Properties.DisplayMember = "TypeName";
            this.cceRegisterStationType.Properties.ValueMember = "TypeId";
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("TypeId", typeof(string)));
            dt.Columns.Add(new DataColumn("TypeName", typeof(string)));
            DataRow dr = dt.NewRow();
            dr["TypeId"] = "HEAD";
            dr["TypeName"] = "总部";
            dt.Rows.Add(dr);
            DataRow dr1 = dt.NewRow();
            dr1["TypeId"] = "MANAGE_AREA";
            dr1["TypeName"] = "管区";
            dt.Rows.Add(dr1);
            DataRow dr2 = dt.NewRow();
            dr2["TypeId"] = "REGION_MANAGE";
            dr2["TypeName"] = "省区";
            dt.Rows.Add(dr2);
            DataRow dr3 = dt.NewRow();
            dr3["TypeId"] = "TRANSFER_CENTER";
            dr3["TypeName"] = "转运中心";
            dt.Rows.Add(dr3);
            DataRow dr4 = dt.NewRow();
            dr4["TypeId"] = "BRANCH";
            dr4["TypeName"] = "分公司";
            dt.Rows.Add(dr4);
            DataRow dr5 = dt.NewRow();
            dr5["TypeId"] = "SUB_DEPARTMENT";
            dr5["TypeName"] = "分部";
            dt.Rows.Add(dr5);

            this.cceRegisterStationType.Properties.DataSource = dt;
            this.cceRegisterStationType.SelectionStart = 0;
        }

        private void InitStaticStationType()
        {
            // Offers only the user's own level and those below it. Id 1 is added for HEAD only,
            // each further id also for the next lower type, and id 6 (分部) for everyone. For
            // example, a BRANCH user gets ids 5 and 6, and any type not named here gets only 6.
            string userStationType = AuthManager.AuthUserInfo.StationType;
            this.cmbStationType.Properties.Columns.Clear();
            LookUpColumnInfo col = new LookUpColumnInfo();
            col.FieldName = "StatictisTypeName";
            col.Caption = "";
            this.cmbStationType.Properties.Columns.Add(col);
            this.cmbStationType.Properties.DisplayMember = "StatictisTypeName";
            this.cmbStationType.Properties.ValueMember = "StatictisTypeId";
            DataTable dtType = new DataTable();
            dtType.Columns.Add(new DataColumn("StatictisTypeId", typeof(int)));
            dtType.Columns.Add(new DataColumn("StatictisTypeName", typeof(string)));
            if (userStationType == C5.Common.StationType.HEAD)
            {
                DataRow newRow1 = dtType.NewRow();
                newRow1["StatictisTypeId"] = 1;
                newRow1["StatictisTypeName"] = "全网";
                dtType.Rows.Add(newRow1);
            }
            if (userStationType == C5.Common.StationType.HEAD || userStationType == C5.Common.StationType.MANAGE_AREA)
            {
                DataRow newRow1 = dtType.NewRow();
                newRow1["StatictisTypeId"] = 2;
                newRow1["StatictisTypeName"] = "管区";
                dtType.Rows.Add(newRow1);
            }
            if (userStationType == C5.Common.StationType.HEAD || userStationType == C5.Common.StationType.MANAGE_AREA ||
                userStationType == C5.Common.StationType.REGION_MANAGE)
            {
                DataRow newRow1 = dtType.NewRow();
                newRow1["StatictisTypeId"] = 3;
                newRow1["StatictisTypeName"] = "省区";
                dtType.Rows.Add(newRow1);
            }
            if (userStationType == C5.Common.StationType.HEAD || userStationType == C5.Common.StationType.MANAGE_AREA ||
                userStationType == C5.Common.StationType.REGION_MANAGE || userStationType == C5.Common.StationType.TRANSFER_CENTER)
            {
                DataRow newRow1 = dtType.NewRow();
                newRow1["StatictisTypeId"] = 4;
                newRow1["StatictisTypeName"] = "转运中心";
                dtType.Rows.Add(newRow1);
            }
            if (userStationType == C5.Common.StationType.HEAD || userStationType == C5.Common.StationType.MANAGE_AREA ||
                userStationType == C5.Common.StationType.REGION_MANAGE || userStationType == C5.Common.StationType.TRANSFER_CENTER ||
                userStationType == C5.Common.StationType.BRANCH)
            {
                DataRow newRow1 = dtType.NewRow();
                newRow1["StatictisTypeId"] = 5;
                newRow1["StatictisTypeName"] = "分公司";
                dtType.Rows.Add(newRow1);
            }
            DataRow newRow = dtType.NewRow();
            newRow["StatictisTypeId"] = 6;
            newRow["StatictisTypeName"] = "分部";
            dtType.Rows.Add(newRow);
            this.cmbStationType.Properties.DataSource = dtType;
            // Selects the first row, which is the broadest level this user may query.
            this.cmbStationType.ItemIndex = 0;
        }

        #endregion

        private void btnSelect_Click(object sender, EventArgs e)
        {
            string userStationType = AuthManager.AuthUserInfo.StationType;
            string userStationId = AuthManager.AuthUserInfo.StationId;

            CrmStatisticsDetailCriterion criterion = new CrmStatisticsDetailCriterion();
            // Both checks run before the grid or progress display is touched. Start after end is
            // rejected. In day mode (index 0) the span may be at most 31 days: Jan 1 to Feb 1
            // passes, but Jan 1 to Feb 2 fails because Jan 1 + 31 days = Feb 1 < Feb 2.
            if (dtStartTime.DateTime > dtEndTime.DateTime)
            {
                CommonUI.ShowMessageBox("请选择正确的起始日期！");
                return;
            }
            if (this.rgDateType.SelectedIndex == 0 && dtStartTime.DateTime.AddDays(31) < dtEndTime.DateTime)
            {
                CommonUI.ShowMessageBox("按天查询请选择31天以内的数据！");
                return;
            }

            // Clearing the columns lets the grid build them again from the next DataSource instead
            // of keeping the previous result's layout.
            this.gridView1.Columns.Clear();
            this.ShowProgress("查询中,请稍候......");
            try
            {
                // Sends the selected index (0 = day through 3 = quarter), not the item values 1–4.
                // The dates are parsed from the editors' text.
                criterion.StatisticsDateType = this.rgDateType.SelectedIndex;
                criterion.ComplaintStartTime = Convert.ToDateTime(dtStartTime.Text);
                criterion.ComplaintEndTime = Convert.ToDateTime(dtEndTime.Text);
                // Unboxing a null EditValue throws here, and the catch below reports it.
                criterion.ComplaintType = (int)this.cmbComplaintType.EditValue;
                // Encodes a checked box as 0 and an unchecked one as 1. IsFenLiu uses 1 for
                // checked and -1 for unchecked.
                criterion.IsContainsAll = this.chkContainsAll.Checked ? 0 : 1;
                criterion.IsFenLiu = (this.chkIsFenliu.Checked) ? 1 : -1;
                criterion.StatisticsStationType = (int)this.cmbStationType.EditValue;
                criterion.StatisticsType = 1;
                // An empty string or null means no registering level is checked; Reset writes the
                // empty string. Otherwise the edit value is the comma-joined TypeIds.
                if (cceRegisterStationType.EditValue != null && !Object.Equals(cceRegisterStationType.EditValue, ""))
                {
                    string strRegStatationType = cceRegisterStationType.EditValue.ToString();
                    criterion.RegisterStationType = strRegStatationType.Split(',');
                }
                // Codes are read only when the box shows text, and Tag must then hold a
                // List<string> for the cast to succeed.
                if (!string.IsNullOrEmpty(txtStation.Text))
                {
                    criterion.ComplaintStationCodeList = (List<string>)this.txtStation.Tag;
                }
                // Only the first table of the returned DataSet is used.
                DataTable dt = StatisticsDao.Instance.ComplaintBySendStation(criterion, userStationType, userStationId).Tables[0];
                this.gridControl1.DataSource = dt;
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Sizing runs only when rows came back, and it expects a column named 合计 in
                    // the result.
                    this.gridView1.BestFitColumns();
                    this.gridView1.Columns["合计"].Width = 80;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                // Pairs with ShowProgress so the indicator closes after an exception too. The
                // validation returns above happen before it is shown.
                this.HideProgress();
            }

        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // The box is cleared; its visibility follows the level through EditValueChanged.
            this.chkContainsAll.Checked = false;
            this.chkIsFenliu.Checked = false;
            this.cmbComplaintType.ItemIndex = 0;
            this.cmbStationType.ItemIndex = 0;
            this.txtStation.Tag = null;
            this.txtStation.Text = string.Empty;
            // Returns to day mode with the same date defaults and limits as Load.
            this.rgDateType.SelectedIndex = 0;
            this.dtStartTime.DateTime = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 00:00:00")).AddDays(-8);
            this.dtEndTime.DateTime = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime).AddDays(-1);
            this.dtStartTime.Properties.MaxValue = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime).AddDays(-1);
            this.dtEndTime.Properties.MaxValue = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime).AddDays(-1);
            // An empty string means no registering level is checked, which btnSelect skips.
            this.cceRegisterStationType.SetEditValue("");
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Before any query DataSource is null, so export is refused with a notice just as for
            // an empty result.
            DataTable dt = (DataTable)this.gridControl1.DataSource;
            if (dt == null || dt.Rows.Count < 1)
            {
                CommonUI.ShowNoticeMessageBox("没有数据可以导出！");
                return;
            }
            // Exports the grid view's columns under the report title given here.
            C5.CRM.Client.Common.ExeclUtil.ExportBestWith(this.gridView1);
            C5.CRM.Client.Common.ExeclUtil.Export("发件角度投诉量统计报表", this.gridControl1);
        }



        //弹出网点
        private void btnFindStation_Click(object sender, EventArgs e)
        {
            // ShowStation is given the memo box. btnSelect later reads the chosen codes from that
            // box's Tag, and Reset clears both its text and its Tag.
            C5.Mdm.Client.Service.Controls.UcDownStationList.ShowStation(txtStation);
        }

        #region 设置标识

        private void cmbStationType_EditValueChanged(object sender, EventArgs e)
        {
            // Unchecks on every level change so a hidden box never sends a checked state. The cast
            // needs a non-null level value.
            this.chkContainsAll.Checked = false;
            //转运中心和分公司显示“包含下属网点”选项
            if ((int)this.cmbStationType.EditValue == 4 || (int)this.cmbStationType.EditValue == 5)
            {
                this.chkContainsAll.Visible = true;
            }
            else
            {
                this.chkContainsAll.Visible = false;
            }
        }

        #endregion

        private void rgDateType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 设置行号
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Draws each row's number in the indicator column widened in the constructor.
            GridViewHelper.AddRowNumber(e);
        }
    }
}
