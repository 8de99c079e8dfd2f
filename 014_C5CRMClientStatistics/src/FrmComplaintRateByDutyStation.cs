/*
 * Builds a complaint-rate report screen where the user sets filters, queries a statistics service
 * and shows the returned table in a grid that can be exported. On load, the date pickers,
 * complaint-type list, register-organization multi-select and the statistics dimension list are
 * filled; the dimension list depends on the logged-in user's station type. btnSelect_Click
 * validates the dates, copies every filter into a CrmStatisticsDetailCriterion and passes it, with
 * the user's station type and id, to StatisticsDao. Export works only on a grid already filled by
 * a query, and switching date granularity or dimension adjusts the date limits and the sub-station
 * checkbox.
 */
using C5.CRM.Client.Common;
using C5.CRM.Client.Statistics.Dao;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Criterion;
using C5.Common;
using C5.Common.Client;
using C5.Mdm.Client.Service.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.Statistics
{
    [View("/Statistics/FrmComplaintRateByDutyStation")]
    public partial class FrmComplaintRateByDutyStation : FrmBase
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmComplaintRateByDutyStation()
        {
            InitializeComponent();
            // Widens the row indicator so the row numbers drawn in
            // gridView1_CustomDrawRowIndicator fit.
            this.gridView1.IndicatorWidth = 40;
        }

        #region 界面加载

        /// <summary>
        /// 页面加载
        /// </summary>
        private void FrmComplaintRateByDutyStation_Load(object sender, EventArgs e)
        {
            //默认日期
            this.dtStartTime.DateTime = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd 00:00:00")).AddDays(-8);
            // Start defaults to midnight eight days back; end and both maximums use
            // CoreTime.GetSystemNowMaxTime moved back one day, so today itself cannot be picked.
            this.dtEndTime.DateTime = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime).AddDays(-1);
            this.dtStartTime.Properties.MaxValue = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime).AddDays(-1);
            this.dtEndTime.Properties.MaxValue = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime).AddDays(-1);

            //初始化投诉类型下拉框
            EnumBindHelper.InitLookUpEdit(cmbComplaintType, typeof(ComplaintType));

            // Hidden at first; setting the dimension's ItemIndex below changes EditValue, and
            // cmbStationType_EditValueChanged then shows it only for dimensions 4 and 5.
            this.chkContainsAll.Visible = false;

            InitRegStationType();
            InitStaticStationType();
            GridViewHelper.Readonly(this.gridView1);
            // Set after the read-only helper runs, so sorting stays enabled whatever that helper
            // configures.
            this.gridView1.OptionsCustomization.AllowSort = true;
        }

        /// <summary>
        /// 初始化登记部门下拉列表
        /// </summary>
        void InitRegStationType()
        {
            this.cceRegisterStationType.Properties.Items.Clear();
            this.cceRegisterStationType.Properties.DisplayMember = "TypeName";//要显示项
            // TypeId codes are what btnSelect_Click sends as RegisterStationType; TypeName is only
            // shown.
            this.cceRegisterStationType.Properties.ValueMember = "TypeId";//要实际取值项（隐藏的）
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("TypeId", typeof(string)));
            dt.Columns.Add(new DataColumn("TypeName", typeof(string)));

            DataRow dr1 = dt.NewRow();
            dr1["TypeId"] = "HEAD";
            dr1["TypeName"] = "总部";
            dt.Rows.Add(dr1);

            DataRow dr2 = dt.NewRow();
            dr2["TypeId"] = "MANAGE_AREA";
            dr2["TypeName"] = "管区";
            dt.Rows.Add(dr2);

            DataRow dr3 = dt.NewRow();
            dr3["TypeId"] = "REGION_MANAGE";
            dr3["TypeName"] = "省区";
            dt.Rows.Add(dr3);

            DataRow dr4 = dt.NewRow();
            dr4["TypeId"] = "TRANSFER_CENTER";
            dr4["TypeName"] = "转运中心";
            dt.Rows.Add(dr4);

            DataRow dr5 = dt.NewRow();
            dr5["TypeId"] = "BRANCH";
            dr5["TypeName"] = "分公司";
            dt.Rows.Add(dr5);

            DataRow dr6 = dt.NewRow();
            dr6["TypeId"] = "SUB_DEPARTMENT";
            dr6["TypeName"] = "分部";
            dt.Rows.Add(dr6);
            this.cceRegisterStationType.Properties.DataSource = dt;
            this.cceRegisterStationType.SelectionStart = 0;
        }

        /// <summary>
        /// 初始化统计组织
        /// </summary>
        void InitStaticStationType()
        {
            //统计维度：1全网 2管区 3省区 4转运中心 5分公司 6分部
            string stationType = AuthManager.AuthUserInfo.StationType;
            this.cmbStationType.Properties.Columns.Clear();
            var col = new LookUpColumnInfo();
            col.FieldName = "StatictisTypeName";
            col.Caption = "";
            this.cmbStationType.Properties.Columns.Add(col);
            cmbStationType.Properties.DisplayMember = "StatictisTypeName";
            cmbStationType.Properties.ValueMember = "StatictisTypeId";
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("StatictisTypeId", typeof(int)));
            dt.Columns.Add(new DataColumn("StatictisTypeName", typeof(string)));
            // Each level is added only when the user's station type is that level or above, so
            // HEAD gets ids 1 to 6, MANAGE_AREA 2 to 6, BRANCH 5 and 6, and any other type only 6.
            if (stationType == StationType.HEAD)
            {
                DataRow dr1 = dt.NewRow();
                dr1["StatictisTypeId"] = 1;
                dr1["StatictisTypeName"] = "全网";
                dt.Rows.Add(dr1);
            }
            if (stationType == StationType.HEAD || stationType == StationType.MANAGE_AREA)
            {
                DataRow dr2 = dt.NewRow();
                dr2["StatictisTypeId"] = 2;
                dr2["StatictisTypeName"] = "管区";
                dt.Rows.Add(dr2);
            }

            if (stationType == StationType.HEAD || stationType == StationType.MANAGE_AREA || stationType == StationType.REGION_MANAGE)
            {
                DataRow dr3 = dt.NewRow();
                dr3["StatictisTypeId"] = 3;
                dr3["StatictisTypeName"] = "省区";
                dt.Rows.Add(dr3);
            }

            if (stationType == StationType.HEAD || stationType == StationType.MANAGE_AREA || stationType == StationType.REGION_MANAGE || stationType == StationType.TRANSFER_CENTER)
            {
                DataRow dr4 = dt.NewRow();
                dr4["StatictisTypeId"] = 4;
                dr4["StatictisTypeName"] = "转运中心";
                dt.Rows.Add(dr4);
            }
            if (stationType == StationType.HEAD || stationType == StationType.MANAGE_AREA || stationType == StationType.REGION_MANAGE || stationType == StationType.TRANSFER_CENTER || stationType == StationType.BRANCH)
            {
                DataRow dr5 = dt.NewRow();
                dr5["StatictisTypeId"] = 5;
                dr5["StatictisTypeName"] = "分公司";
                dt.Rows.Add(dr5);
            }

            // Added for every station type, so the list is never empty.
            DataRow dr6 = dt.NewRow();
            dr6["StatictisTypeId"] = 6;
            dr6["StatictisTypeName"] = "分部";
            dt.Rows.Add(dr6);

            cmbStationType.Properties.DataSource = dt;
            // Selects the first row, which is the broadest dimension the user may pick.
            cmbStationType.ItemIndex = 0;
        }

        #endregion

        #region 页面事件

        /// <summary>
        /// 查询里无组织选择
        /// </summary>
        private void btnFindStation_Click(object sender, EventArgs e)
        {
            // Fills txtStation; btnSelect_Click later reads its Text and Tag, so both are expected
            // to be set together.
            UcDownStationList.ShowStation(this.txtStation);
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // The logged-in user's station type and id go to the Dao beside the criterion.
            var orgType = AuthManager.AuthUserInfo.StationType;
            var orgCode = AuthManager.AuthUserInfo.StationId;

            CrmStatisticsDetailCriterion cri = new CrmStatisticsDetailCriterion();
            int quarter = GetQuarter(cri.ComplaintEndTime);
            if (dtStartTime.DateTime > dtEndTime.DateTime)
            {
                CommonUI.ShowMessageBox("请选择正确的起始日期！");
                return;
            }
            // Index 0 is the day option; a start of Jan 1 allows an end up to Feb 1 (Jan 1 plus 31
            // days), and Feb 2 is rejected.
            if (rgDateType.SelectedIndex == 0 && dtStartTime.DateTime.AddDays(31) < dtEndTime.DateTime)
            {
                CommonUI.ShowMessageBox("按天查询请选择31天以内的数据！");
                return;
            }
            // Both checks return before the progress display starts, so no HideProgress is needed
            // for them; clearing columns lets the grid build a fresh column set from the new
            // table.
            this.gridView1.Columns.Clear();
            this.ShowProgress("查询中,请稍候......");
            try
            {
                #region 页面到cri
                // The selected index, not the radio item value, is sent: 0 day, 1 week, 2 month, 3
                // quarter.
                cri.StatisticsDateType = rgDateType.SelectedIndex;
                cri.ComplaintStartTime = Convert.ToDateTime(dtStartTime.Text);
                cri.ComplaintEndTime = Convert.ToDateTime(dtEndTime.Text);
                // A complaint type with no value fails this cast; the exception goes to the catch
                // block and HideProgress still runs.
                cri.ComplaintType = (int)cmbComplaintType.EditValue;
                // A checked box maps to 0 and an unchecked one to 1.
                cri.IsContainsAll = chkContainsAll.Checked ? 0 : 1;
                cri.StatisticsStationType = (int)cmbStationType.EditValue;
                cri.StatisticsType = 0;

                // An empty string, as left by btnReset_Click, means no register-organization
                // filter.
                if (cceRegisterStationType.EditValue != null && !object.Equals(cceRegisterStationType.EditValue, ""))
                {
                    string registerStationType = cceRegisterStationType.EditValue.ToString();
                    // The multi-select's value is split on commas into separate TypeId codes.
                    cri.RegisterStationType = registerStationType.Split(',');
                }
                if (!string.IsNullOrEmpty(txtStation.Text))
                {
                    // Tag is read only when Text is non-empty; btnReset_Click clears both so they
                    // stay in step.
                    cri.ComplaintStationCodeList = (List<string>)txtStation.Tag;
                }
                DataTable dt = StatisticsDao.Instance.ComplaintRateByDutyStation(cri, orgType, orgCode);
                #endregion

                // The result always replaces the old DataSource, even when it is null or empty.
                this.gridControl1.DataSource = dt;
                if (dt != null && dt.Rows.Count > 0)
                {
                    this.gridView1.BestFitColumns();
                    // Looked up by field name; a non-empty result without this column makes the
                    // lookup return nothing and the assignment fails into the catch block.
                    this.gridView1.Columns["合计(万分)"].Width = 80;

                }
            }
            catch (Exception ex)
            {
                // Any failure in building the criterion, querying or binding is shown here instead
                // of escaping the click handler.
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                this.HideProgress();
            }
        }

        /// <summary>
        /// 获取月份对应季度： 1-3 季度1  4-6 季度2  7-9 季度3 10-12 季度4
        /// </summary>
        public int GetQuarter(DateTime dt)
        {
            // The else branch covers months 10 to 12, so any valid date maps to 1 to 4.
            if (dt.Month <= 3)
            {
                return 1;
            }
            else if (dt.Month > 3 && dt.Month <= 6)
            {
                return 2;
            }
            else if (dt.Month > 6 && dt.Month <= 9)
            {
                return 3;
            }
            else
                return 4;
        }

        public void SetConditions()
        {
        }
        /// <summary>
        /// 重置
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Checked is cleared here; Visible follows the dimension through EditValueChanged.
            this.chkContainsAll.Checked = false;
            // Setting rgDateType back to day below can raise rgDateType_SelectedIndexChanged; the
            // maximums are assigned again afterwards either way.
            this.cmbComplaintType.ItemIndex = 0;
            this.cmbStationType.ItemIndex = 0;
            this.txtStation.Tag = null;
            this.txtStation.Text = string.Empty;
            this.rgDateType.SelectedIndex = 0;

            // If today is the 10th, start becomes the 2nd at 00:00:00 and end the 9th at 23:59:59.
            this.dtStartTime.DateTime = Convert.ToDateTime(System.DateTime.Now.AddDays(-8).ToString("yyyy-MM-dd 00:00:00"));
            this.dtEndTime.DateTime = Convert.ToDateTime(System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 23:59:59"));
            this.dtStartTime.Properties.MaxValue = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime).AddDays(-1);
            this.dtEndTime.Properties.MaxValue = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime).AddDays(-1);
            this.cceRegisterStationType.SetEditValue("");
        }

        /// <summary>
        ///导出
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid's DataSource is the table set by the last query, so export needs a
                // query that returned rows.
                DataTable dtSource = (DataTable)this.gridControl1.DataSource;
                if (dtSource == null || dtSource.Rows.Count < 1)
                {
                    CommonUI.ShowNoticeMessageBox("没有数据可以导出！");
                    return;
                }
                // The view step runs before the grid is exported under the report title.
                ExeclUtil.ExportBestWith(this.gridView1);
                ExeclUtil.Export("责任网点投诉率统计报表", this.gridControl1);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 统计维度切换 控制其联动事件
        /// </summary>
        private void cmbStationType_EditValueChanged(object sender, EventArgs e)
        {
            // Clearing on each change means a box hidden for other dimensions is never sent as
            // checked.
            this.chkContainsAll.Checked = false;

            // The cast assumes an integer EditValue, which the StatictisTypeId column supplies.
            if ((int)this.cmbStationType.EditValue == 4 || (int)this.cmbStationType.EditValue == 5)//转运中心和分公司时显示
            {
                this.chkContainsAll.Visible = true;
            }
            else
            {
                this.chkContainsAll.Visible = false;
            }
        }

        /// <summary>
        /// 日期类型选择重新设置日期
        /// </summary>
        private void rgDateType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rgDateType.SelectedIndex == 2)//月 只有月份格式的数据可以初始化进来
            {
                // Month mode caps both dates at the last day of the previous month; on Aug 15 the
                // limit is Jul 31.
                this.dtStartTime.Properties.MaxValue = Convert.ToDateTime(CoreTime.SystemTime.ToString("yyyy-MM-01")).AddDays(-1);
                this.dtEndTime.Properties.MaxValue = Convert.ToDateTime(CoreTime.SystemTime.ToString("yyyy-MM-01")).AddDays(-1);
            }
            else if (rgDateType.SelectedIndex == 3)
            {
                // Quarter mode caps dates at the day before the current quarter starts; on Aug 15,
                // (8-1)%3 is 1, giving Jul 15, then moving back 14 days gives Jul 1, so the limit
                // is Jun 30.
                DateTime dt = Convert.ToDateTime(CoreTime.SystemTime.ToString("yyyy-MM-dd 23:59:59"));
                DateTime beginTime = dt.AddMonths(0 - ((dt.Month - 1) % 3));
                DateTime lastDate = beginTime.AddDays(1 - dt.Day);

                this.dtStartTime.Properties.MaxValue = lastDate.AddDays(-1);
                this.dtEndTime.Properties.MaxValue = lastDate.AddDays(-1);


            }
            else //天 周 需等于最小日
            {
                // Day and week modes return to the same limit that the load sets.
                this.dtStartTime.Properties.MaxValue = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime).AddDays(-1);
                this.dtEndTime.Properties.MaxValue = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime).AddDays(-1);
            }
        }

        /// <summary>
        /// 增加序号
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Paints each row's number into the indicator column widened in the constructor.
            GridViewHelper.AddRowNumber(e);
        }

        #endregion
    }
}
