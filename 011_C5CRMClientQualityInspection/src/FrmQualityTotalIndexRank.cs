/*
 * Shows a paged monthly ranking of quality penalties and lets users at the head station change
 * penalty amounts and export the list. The Search button and each save call
 * pagerControl1.ReLoadData, which calls pagerControl1_LoadData; that handler builds a criterion
 * from the month picker and the station box and fetches one page. Each change in row count then
 * runs BindStationName to fill in station and branch names, and clears the check marks. The
 * single-row edit and the batch edit use the same cut-off rule for earlier months. Both write
 * audit fields, save each record through QualityInspectionDao and reload the page.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using DevExpress.XtraLayout;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Client.Net;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using C5.Mdm.Client.Service.Controls;
using NORRAREL.SecurityCenter.Core;
using C5.CRM.Client.QualityInspection.Dao;
using C5.CRM.Client.Service;
using C5.CRM.Common.Logic.Mdm;
using C5.CRM.Common.Logic;
using C5.Common;

namespace C5.CRM.Client.QualityInspection
{
    [View("/QualityInspection/FrmQualityTotalIndexRank")]
    public partial class FrmQualityTotalIndexRank : FrmBase
    {
        /// <summary>
        /// Created in the Load handler. The row-count handler, SelectCheckbox and the export all
        /// use it, so none of them may run before Load.
        /// </summary>
        private GridCheckMarksSelection selection;       //复选框选中的行
        #region 事件

        #region 页面加载事件（FrmQualityTotalIndexRank_Load）
        /// <summary>
        /// 页面加载事件
        /// </summary>
        private void FrmQualityTotalIndexRank_Load(object sender, EventArgs e)
        {
            // The check-mark column is created for every user and then hidden below for non-head
            // stations. The export handler relies on it existing.
            this.selection = new GridCheckMarksSelection(this.gridView1);
            if (!this.DesignMode)
            {
                // Users outside the head station lose export, batch edit, the per-row edit column,
                // the check marks and the cut-off note, so they can only search.
                if (AuthManager.AuthUserInfo.StationType != StationType.HEAD)
                {
                    this.btnExport.Visible = false;
                    this.btnBatchModify.Visible = false;
                    this.gridColumn1.Visible = false;
                    this.selection.CheckMarkColumn.Visible = false;
                    this.labelControl3.Visible = false;
                }
            }
        }
        #endregion

        #region 查询按钮点击（btnSearch_Click）
        /// <summary>
        /// 查询按钮点击
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.ShowProgress("查询");
            this.bindingSource1 = null;
            // Clearing the focused row means no row stays focused across the reload.
            this.gridView1.FocusedRowHandle = -1;
            this.pagerControl1.ReLoadData();
            this.HideProgress();

        }
        #endregion

        #region GridView行数改变事件（gridView1_RowCountChanged）
        /// <summary>
        /// GridView行数改变事件
        /// </summary>
        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            this.BindStationName();
            // Check marks are cleared whenever the row count changes, so a selection never carries
            // over to another page or result set.
            selection.ClearSelection();  
        }
        #endregion

        #region 处罚金额批量修改点击按钮（btnBatchModify_Click）
        /// <summary>
        /// 处罚金额批量修改点击按钮
        /// </summary>
        private void btnBatchModify_Click(object sender, EventArgs e)
        {

            // Day 1 of the current month plus 20 days gives day 21. From day 21 onward, rows whose
            // punishment month is earlier than the current month are blocked. For example, on the
            // 25th every earlier month is locked, while on the 15th day 21 is still ahead and
            // nothing is blocked.
            DateTime ToDay = DateTime.Today;//当前时间
            DateTime FirstDay = DateTime.Today.AddDays(1 - DateTime.Today.Day);//本月的第一天
            DateTime LastDay = FirstDay.AddDays(20);//本月的第21天

            IList<QualityTotalIndexRankInfo> realyModify = SelectCheckbox();
            if (realyModify.Count == 0)
            {
                CommonUI.ShowNoticeMessageBox("请先选中要操作的记录！" + System.Environment.NewLine);
                return;
            }
            string stationCode = null;
            foreach (QualityTotalIndexRankInfo info in realyModify)
            {
                if (LastDay <= DateTime.Today && Convert.ToDateTime(info.BePunishedTime) < FirstDay)
                {
                    // Every blocked station code is collected with a trailing comma. Later, Remove
                    // drops the last character, so "A,B," is shown as "A,B".
                    stationCode += info.BePunishedStationCode + ",";
                }
            }
            // If even one selected row is blocked, the whole batch is refused before the dialog
            // opens.
            if (stationCode != null)
            {
                CommonUI.ShowNoticeMessageBox("目前时间不允许修改" + stationCode.Remove(stationCode.Length - 1) + "!");
                return;
            }
            FrmPenaltyAmountBatchModify frmNewSave = new FrmPenaltyAmountBatchModify();
            int dlgResult = frmNewSave.ShowDialog();
            // A result of -1 means no new amount. Any other value becomes the new PenaltyAmount
            // for every selected row.
            if (dlgResult != -1)
            {
                foreach (QualityTotalIndexRankInfo info in realyModify)
                {
                    info.UpdateUserCode = AuthManager.AuthUserInfo.LoginName;
                    info.UpdateUserName = AuthManager.AuthUserInfo.UserName;
                    info.UpdateTime = CoreTime.SystemTime;
                    info.UpdateStationCode = AuthManager.AuthUserInfo.StationId;
                    // The log text is built before PenaltyAmount is overwritten, so it records
                    // both the old and the new amount. It is appended to the existing
                    // UpdateContent, which keeps earlier entries.
                    info.UpdateContent += CoreTime.SystemTime + "," + AuthManager.AuthUserInfo.UserName + "将处罚金额由" + info.PenaltyAmount + "更改为" + dlgResult + "元;";
                    info.PenaltyAmount = dlgResult;
                    // Each record is saved on its own. A failure is reported, and the loop carries
                    // on with the remaining rows.
                    try
                    {
                        QualityInspectionDao.Instance.UpdatePenaltyAmount(info);
                    }
                    catch (Exception ex)
                    {
                        CommonUI.HandleUIException(ex);
                    }
                }
                pagerControl1.ReLoadData();
            }
        }
        #endregion

        #region 导出按钮事件（btnExport_Click）
        /// <summary>
        /// 导出按钮事件
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // The edit and check-mark columns are hidden so they are left out of the exported
            // grid.
            gridColumn1.Visible = false;
            this.selection.CheckMarkColumn.Visible = false;
            try
            {
                // The export runs only when the grid has a data source and at least one row.
                // Otherwise nothing happens.
                if (this.gridControl1.DataSource != null && this.gridView1.RowCount > 0)
                {
                    Util.ExportBestWith(this.gridView1);
                    Util.Export("月度质量总分排名", this.gridControl1, null);
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                // The hidden columns come back only for head-station users, because other users
                // never see them. The check marks go back to position 0 and the edit column to
                // position 1.
                if (AuthManager.AuthUserInfo.StationType == StationType.HEAD)
                {
                    this.selection.CheckMarkColumn.VisibleIndex = 0;
                    gridColumn1.VisibleIndex = 1;
                    this.selection.CheckMarkColumn.Visible = true;
                    gridColumn1.Visible = true;
                }
            }
        }
        #endregion

        #region 修改罚款金额点击图标（ButtonEditOption_Click）
        /// <summary>
        /// 修改罚款金额点击图标
        /// </summary>
        private void ButtonEditOption_Click(object sender, EventArgs e)
        {
            DateTime ToDay = DateTime.Today;//当前时间
            DateTime FirstDay = DateTime.Today.AddDays(1 - DateTime.Today.Day);//本月的第一天
            DateTime LastDay = FirstDay.AddDays(20);//本月的第21天

            // The record edited is the first selected row of the grid.
            int[] selectedRows = gridView1.GetSelectedRows();
            QualityTotalIndexRankInfo info = (QualityTotalIndexRankInfo)gridView1.GetRow(selectedRows[0]);
            if (LastDay <= DateTime.Today && Convert.ToDateTime(info.BePunishedTime) < FirstDay)
            {
                CommonUI.ShowNoticeMessageBox("目前时间不允许修改" + info.BePunishedStationCode + "!");
                return;
            }
            FrmPenaltyAmountModify frmModify = new FrmPenaltyAmountModify();
            // The current amount is passed in as the starting value. A result of -1 leaves the
            // record untouched.
            int dlgResult = frmModify.ShowDialog(info.PenaltyAmount);
            if (dlgResult != -1)
            {
                info.UpdateUserCode = AuthManager.AuthUserInfo.LoginName;
                info.UpdateUserName = AuthManager.AuthUserInfo.UserName;
                info.UpdateTime = CoreTime.SystemTime;
                info.UpdateStationCode = AuthManager.AuthUserInfo.StationId;
                info.UpdateContent += CoreTime.SystemTime + "," + AuthManager.AuthUserInfo.UserName + "将处罚金额由" + info.PenaltyAmount + "更改为" + dlgResult + "元;";
                info.PenaltyAmount = dlgResult;
                // No try/catch wraps this save, unlike the batch path, so an exception here is not
                // handled in this method.
                QualityInspectionDao.Instance.UpdatePenaltyAmount(info);
                pagerControl1.ReLoadData();
            }
   
        }
        #endregion

        #endregion

        /// <summary>
        /// InitializeComponent wires up every event handler this class uses, so it must run before
        /// the form is shown.
        /// </summary>
        public FrmQualityTotalIndexRank()
        {
            InitializeComponent();
        }

        #region 收缩对应的站点编号名称（BindStationName）
        /// <summary>
        /// 收缩对应的站点编号名称
        /// </summary>
        private void BindStationName()
        {
            // The organisation table is loaded once per call. Every row's station code is then
            // compared against all of its rows, so the cost is the row count times the
            // organisation count.
            DataTable dt = OrgDataService.FindOrg();

            for (int i = 0; i < gridView1.RowCount; i++)
            {
                object obj = gridView1.GetRowCellValue(i, "BePunishedStationCode");
                // Rows with no station code keep whatever name and branch values they already had.
                if (obj != null)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["OrgCode"].ToString() == obj.ToString())
                        {
                            gridView1.SetRowCellValue(i, "BePunishedStationName", dr["OrgName"]);
                            // If the punished station is itself a branch, its own code and name
                            // fill the branch columns. Otherwise the parent organisation, looked
                            // up by its id, supplies them.
                            if (OrgDataService.OrgIsBranch(obj.ToString()))
                            {
                                gridView1.SetRowCellValue(i, "BranchStationCode", dr["OrgCode"]);
                                gridView1.SetRowCellValue(i, "BranchStationName", dr["OrgName"]);
                            }
                            else
                            {
                                DataRowView drBranch = OrgDataService.FindOrgById(OrgDataService.FindParentOrgIdByCode(obj.ToString()));
                                gridView1.SetRowCellValue(i, "BranchStationCode", drBranch["OrgCode"]);
                                gridView1.SetRowCellValue(i, "BranchStationName", drBranch["OrgName"]);
                            }
                        }
                    }

                }
            }
        }
        #endregion
      
        #region 页面设置条件（SetConditions）
        /// <summary>
        /// 页面设置条件
        /// </summary>
        private QualityTotalIndexRankCriterion SetConditions()
        {
            QualityTotalIndexRankCriterion criterion = new QualityTotalIndexRankCriterion();
            // The current user's station id is always sent in Extend3, whatever filters are chosen
            // on screen.
            criterion.Extend3 = AuthManager.AuthUserInfo.StationId;
            // Only the year and month are sent, as "yyyy-MM". The day part of the picker value is
            // ignored.
            criterion.BePunishedTime = dtPunishTime.DateTime.ToString("yyyy-MM");

            // The station box's Tag is cast to List<string>. When it is null, the criterion has no
            // station filter.
            if (this.txtBePunishedStation.Tag != null)
            {
                criterion.BePunishedStation = (List<string>)this.txtBePunishedStation.Tag;
            }
            return criterion;
        }
        #endregion
      
        #region 查询（pagerControl1_LoadData）
        /// <summary>
        /// 查询
        /// </summary>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                // Page index and size come from the pager. The returned TotalRecords lets the
                // pager work out the page count.
                PageData<QualityTotalIndexRankInfo> result = QualityInspectionDao.Instance.QualityTotalIndexRankFindPage(pageIndex, pageSize, this.SetConditions());
                totalRecords = result.TotalRecords;
                return result.DataBody;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                // On failure the error is shown and the pager gets an empty page with zero
                // records, so the grid is emptied.
                totalRecords = 0;
                return null;
            }
        }
        #endregion

        #region 复选框选择对应的实体集（SelectCheckbox）
        /// <summary>
        /// 复选框选择对应的实体集
        /// </summary>
        private IList<QualityTotalIndexRankInfo> SelectCheckbox()
        {
            IList<QualityTotalIndexRankInfo> checkDr = new List<QualityTotalIndexRankInfo>();
            for (int i = 0; i < selection.SelectedCount; i++)
            {
                // Because of the "as" cast, a checked row that is not a QualityTotalIndexRankInfo
                // is added as null.
                QualityTotalIndexRankInfo dr = selection.GetSelectedRow(i) as QualityTotalIndexRankInfo;
                checkDr.Add(dr);
            }
            return checkDr;
        }
        #endregion

        #region 选择责任站点（btnSelectStation_Click）
        /// <summary>
        /// 选择责任站点
        /// </summary>
        private void btnSelectStation_Click(object sender, EventArgs e)
        {
            // The station picker works on the memo box itself. SetConditions later reads the
            // chosen stations from that box's Tag.
            UcDownStationList.ShowStation(this.txtBePunishedStation);
        }
        #endregion
    }
}
