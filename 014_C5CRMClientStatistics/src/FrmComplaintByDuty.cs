/*
 * Collects query conditions from the form's editors into a CrmStatisticsDetailCriterion. It sends
 * them to StatisticsDao.Instance.ComplaintByDuty along with the logged-in user's station type and
 * id, and binds the first returned table to the grid. Load and Reset seed the same default dates
 * and selections. The statistics-level lookup is filled according to the user's own station type.
 * The station picker stores its chosen codes in txtStation.Tag, which the query reads. Export only
 * runs once the grid holds a bound DataTable with rows.
 */
using C5.Common;
using C5.CRM.Client.Common;
using C5.CRM.Client.Common.Authentication;
using C5.CRM.Client.Statistics.Dao;
using C5.CRM.Common;
using C5.CRM.Common.Criterion;
using C5.CRM.Service.Contract.Criterion;
using C5.CRM.Service.Contract.DataPackage;
using C5.Mdm.Client.Service.Controls;
using DevExpress.Data;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.Statistics
{
    /// <summary>
    /// 【责任角度投诉量统计】
    /// </summary>
    [View("/Statistics/FrmComplaintByDuty")]
    public partial class FrmComplaintByDuty : FrmBase
    {
     
        
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmComplaintByDuty()
        {
            InitializeComponent();
            // Widens the row indicator so the row numbers drawn by
            // gridView1_CustomDrawRowIndicator fit.
            gridView1.IndicatorWidth = 40;
        }
        #endregion

        #region 事件

        /// <summary>
        /// 初始化统计数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmRegisterUserTotal_Load(object sender, EventArgs e)
        {
            // Start is local midnight eight days back, e.g. now the 15th 14:30 gives the 7th
            // 00:00. End is CoreTime.GetSystemNowMaxTime less one day, and MaxValue caps both
            // pickers at that same value.
            this.dtStartTime.DateTime = DateTime.Now.ToString("yyyy-MM-dd 00:00:00").ToDateTime().AddDays(-8);
            this.dtEndTime.DateTime = CoreTime.GetSystemNowMaxTime.ToDateTime().AddDays(-1);
            this.dtStartTime.Properties.MaxValue = CoreTime.GetSystemNowMaxTime.ToDateTime().AddDays(-1);
            this.dtEndTime.Properties.MaxValue = CoreTime.GetSystemNowMaxTime.ToDateTime().AddDays(-1);
            // btnSelect unboxes this lookup's EditValue to int, so it relies on this binding
            // producing integer values.
            C5.Common.Client.EnumBindHelper.InitLookUpEdit(cmbComplaintType, typeof(C5.CRM.Common.ComplaintType));
            // Hidden by default, but setting ItemIndex in InitStaticStationType changes
            // cmbStationType's value, which runs cmbStationType_EditValueChanged and recomputes
            // this visibility.
            chkContainsAll.Visible = false;
            InitRegStationType();
            InitStaticStationType();
            this.gridView1.Readonly();
            //设置所有列允许排序
            gridView1.OptionsCustomization.AllowSort = true;
        }
        /// <summary>
        /// 初始化怕登记组织下拉数据
        /// </summary>
        private void InitRegStationType()
        {
            // Builds a fixed list of six registration organization types keyed by string ids; the
            // checked ids come back in EditValue as comma-separated text that btnSelect splits.
            this.cceRegisterStationType.Properties.Items.Clear();
            cceRegisterStationType.Properties.DisplayMember = "TypeName";
            cceRegisterStationType.Properties.ValueMember = "TypeId";
            DataTable table = new DataTable();
            table.Columns.Add(new DataColumn("TypeId", typeof(string)));
            table.Columns.Add(new DataColumn("TypeName", typeof(string)));
            DataRow newRow = table.NewRow();
            newRow["TypeId"] = "HEAD";
            newRow["TypeName"] = "总部";
            table.Rows.Add(newRow);
            DataRow newRow1 = table.NewRow();
            newRow1["TypeId"] = "MANAGE_AREA";
            newRow1["TypeName"] = "管区";
            table.Rows.Add(newRow1);
            DataRow newRow2 = table.NewRow();
            newRow2["TypeId"] = "REGION_MANAGE";
            newRow2["TypeName"] = "省区";
            table.Rows.Add(newRow2);
            DataRow newRow3 = table.NewRow();
            newRow3["TypeId"] = "TRANSFER_CENTER";
            newRow3["TypeName"] = "转运中心";
            table.Rows.Add(newRow3);
            DataRow newRow4 = table.NewRow();
            newRow4["TypeId"] = "BRANCH";
            newRow4["TypeName"] = "分公司";
            table.Rows.Add(newRow4);
            DataRow newRow5 = table.NewRow();
            newRow5["TypeId"] = "SUB_DEPARTMENT";
            newRow5["TypeName"] = "分部";
            table.Rows.Add(newRow5);
            cceRegisterStationType.Properties.DataSource = table;
            cceRegisterStationType.SelectionStart = 0;
        }

        /// <summary>
        ///  初始化统计组织类型
        /// </summary>
        private void InitStaticStationType()
        {
            // Each level is offered only to users at that level or above in the chain HEAD,
            // MANAGE_AREA, REGION_MANAGE, TRANSFER_CENTER, BRANCH. For example, a REGION_MANAGE
            // user gets ids 3, 4, 5 and 6.
            string strStationType = AuthManager.AuthUserInfo.StationType;
            cmbStationType.Properties.Columns.Clear();
            LookUpColumnInfo ci1 = new LookUpColumnInfo();
            ci1.FieldName = "StatictisTypeName";
            ci1.Caption = "";
            cmbStationType.Properties.Columns.Add(ci1);
            cmbStationType.Properties.DisplayMember = "StatictisTypeName";
            cmbStationType.Properties.ValueMember = "StatictisTypeId";

            DataTable table = new DataTable();
            table.Columns.Add(new DataColumn("StatictisTypeId", typeof(int)));
            table.Columns.Add(new DataColumn("StatictisTypeName", typeof(string)));
            if (strStationType == StationType.HEAD) //全网
            {
                DataRow newRow = table.NewRow();
                newRow["StatictisTypeId"] = 1;
                newRow["StatictisTypeName"] = "全网";
                table.Rows.Add(newRow);
            }


            if (strStationType == StationType.HEAD || strStationType == StationType.MANAGE_AREA)//管区
            {
                DataRow newRow = table.NewRow();
                newRow["StatictisTypeId"] = 2;
                newRow["StatictisTypeName"] = "管区";
                table.Rows.Add(newRow);
            }

            if (strStationType == StationType.HEAD || strStationType == StationType.MANAGE_AREA
                || strStationType == StationType.REGION_MANAGE)//省区
            {
                DataRow newRow = table.NewRow();
                newRow["StatictisTypeId"] = 3;
                newRow["StatictisTypeName"] = "省区";
                table.Rows.Add(newRow);
            }

            if (strStationType == StationType.HEAD || strStationType == StationType.MANAGE_AREA
                || strStationType == StationType.REGION_MANAGE
                || strStationType == StationType.TRANSFER_CENTER)//转运中心
            {
                DataRow newRow = table.NewRow();
                newRow["StatictisTypeId"] = 4;
                newRow["StatictisTypeName"] = "转运中心";
                table.Rows.Add(newRow);
            }
            if (strStationType == StationType.HEAD || strStationType == StationType.MANAGE_AREA
                || strStationType == StationType.REGION_MANAGE
                || strStationType == StationType.TRANSFER_CENTER
                || strStationType == StationType.BRANCH) //分公司
            {
                DataRow newRow = table.NewRow();
                newRow["StatictisTypeId"] = 5;
                newRow["StatictisTypeName"] = "分公司";
                table.Rows.Add(newRow);
            }

            // Row 6 is added for every user, so the table is never empty and selecting index 0
            // below always succeeds.
            DataRow newRow2 = table.NewRow();
            newRow2["StatictisTypeId"] = 6;
            newRow2["StatictisTypeName"] = "分部";
            table.Rows.Add(newRow2);
           
            cmbStationType.Properties.DataSource = table;
            // Index 0 is the broadest level this user may see, because rows were added from widest
            // to narrowest.
            cmbStationType.ItemIndex = 0;
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // The user's own station type and id go to the DAO separately from the criterion,
            // alongside the chosen filters.
            string sStationType = AuthManager.AuthUserInfo.StationType;
            string sStationID =  AuthManager.AuthUserInfo.StationId;
            CrmStatisticsDetailCriterion criterion = new CrmStatisticsDetailCriterion();
            // Validation runs before the progress indicator is shown, so returning here needs no
            // cleanup.
            if (dtStartTime.DateTime > dtEndTime.DateTime)
            {
                CommonUI.ShowMessageBox("请选择正确的起始日期！");
                return;
            }
            else if (rgDateType.SelectedIndex == 0 && dtStartTime.DateTime.AddDays(31) < dtEndTime.DateTime)
            {
                CommonUI.ShowMessageBox("按天查询请选择31天以内的数据！");
                return;

            }

            // Clearing the columns lets the grid build its columns from the new table's schema
            // instead of keeping the previous result's columns.
            gridView1.Columns.Clear();
            this.ShowProgress("查询中,请稍候......");
            try
            {
                // Sends the zero-based radio index (day 0, week 1, month 2, quarter 3), not the
                // item values 1 to 4 set in the designer.
                criterion.StatisticsDateType = rgDateType.SelectedIndex;
                criterion.ComplaintStartTime = Convert.ToDateTime(dtStartTime.Text);
                criterion.ComplaintEndTime = Convert.ToDateTime(dtEndTime.Text);
                // An empty selection makes these unboxing casts throw, and the catch block below
                // reports that error.
                criterion.ComplaintType = (int)cmbComplaintType.EditValue;
                // Encoding is inverted: checked sends 0 and unchecked sends 1. Because the box is
                // unchecked whenever it is hidden, the value is then 1.
                criterion.IsContainsAll = chkContainsAll.Checked ? 0 : 1;
                // Checked sends 1; unchecked sends -1 rather than 0.
                criterion.IsFenLiu = chkIsFenliu.Checked ? 1 : -1;
                criterion.StatisticsStationType = (int)cmbStationType.EditValue;
                // A null or empty value means no registration type filter; otherwise the text is
                // split on commas into the checked type ids.
                if (cceRegisterStationType.EditValue != null && !object.Equals(cceRegisterStationType.EditValue, ""))
                {
                    string regstrtypes = cceRegisterStationType.EditValue.ToString();
                    criterion.RegisterStationType = regstrtypes.Split(',');
                }
                // The station codes list lives in Tag, set by the picker, and is read only when
                // the box shows text; Reset clears both together.
                if (!string.IsNullOrEmpty(txtStation.Text))
                {
                    criterion.ComplaintStationCodeList = (List<string>)txtStation.Tag;
                }
                // The result is expected to include a column named 合计, whose width is fixed after
                // best-fitting; a missing column leads into the catch block.
                DataTable dt = StatisticsDao.Instance.ComplaintByDuty(criterion, sStationType, sStationID).Tables[0];             
                gridControl1.DataSource = dt;
                //宽度自适应列表宽度
                gridView1.BestFitColumns();
                //合计列定宽 
                gridView1.Columns["合计"].Width = 80;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                // Runs whether the query succeeds or throws, so the progress indicator never stays
                // on screen.
                HideProgress();
            }
        }

        /// <summary>
        /// 重置条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Restores the same defaults as the Load handler, plus day granularity and no
            // registration type or station filter.
            chkContainsAll.Checked = false ;
            chkIsFenliu.Checked = false;
            cmbComplaintType.ItemIndex = 0;
            cmbStationType.ItemIndex = 0;
            txtStation.Tag = null;
            txtStation.Text = string.Empty;
            rgDateType.SelectedIndex = 0;
            this.dtStartTime.DateTime = DateTime.Now.ToString("yyyy-MM-dd 00:00:00").ToDateTime().AddDays(-8);
            this.dtEndTime.DateTime = CoreTime.GetSystemNowMaxTime.ToDateTime().AddDays(-1);
            this.dtStartTime.Properties.MaxValue = CoreTime.GetSystemNowMaxTime.ToDateTime().AddDays(-1);
            this.dtEndTime.Properties.MaxValue = CoreTime.GetSystemNowMaxTime.ToDateTime().AddDays(-1);
            // An empty edit value is treated by btnSelect as no registration type filter.
            cceRegisterStationType.SetEditValue("");
        }
        /// <summary>
        /// 导出EXECL
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // The bound table is checked only to detect an empty result; the exported content
            // comes from the grid view itself.
            DataTable dt = this.gridControl1.DataSource as DataTable;
            if (dt == null || dt.Rows.Count < 1)
            {
                CommonUI.ShowNoticeMessageBox("没有数据可以导出！");
                return;
            }
            ExeclUtil.ExportBestWith(gridView1);
            ExeclUtil.Export("责任角度投诉量统计报表", gridControl1);
        }
      /// <summary>
      /// 处理合计 选项
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
        private void cmbStationType_EditValueChanged(object sender, EventArgs e)
        {
            // Unchecked on every level change so an earlier choice does not carry over into a
            // level where the box is hidden.
            chkContainsAll.Checked = false;
            // Only transfer center (4) and branch (5) show the include-subordinates option.
            if ((int)cmbStationType.EditValue == 4 || (int)cmbStationType.EditValue == 5)
            {
                chkContainsAll.Visible = true;
            }
            else
            {
                chkContainsAll.Visible = false;
            }
        }

        #region 

        private void btnFindStation_Click(object sender, EventArgs e)
        {
            // The picker fills txtStation, and btnSelect reads its Tag as a List<string> of
            // station codes.
            UcDownStationList.ShowStation(txtStation);
        }

        #endregion
        /// <summary>
        /// 按 类型选择变更时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rgDateType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        #endregion

        #region 提示处理
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Draws each row's number into the indicator column sized in the constructor.
            GridViewHelper.AddRowNumber(e);
        }
        #endregion
    }
}
