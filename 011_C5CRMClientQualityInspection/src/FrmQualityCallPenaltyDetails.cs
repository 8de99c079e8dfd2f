/*
 * Shows paged quality-inspection penalty records in a DevExpress grid, filtered by creation-date
 * range, fill state and a chosen list of stations, and lets head-station users change penalty
 * amounts one row or many at a time and export the grid. A search clears focus and reloads the
 * pager. The pager then calls pagerControl1_LoadData, which builds criteria through SetConditions
 * and returns one page from QualityInspectionDao. Each change in row count fills in station names
 * from the org table and clears the check marks. Each edit stamps the updater fields, appends to
 * UpdateContent, saves through the Dao and reloads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C5.Common.Client;
using C5.CRM.Client.QualityInspection.Dao;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using C5.Mdm.Client.Service.Controls;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;
using C5.Common;
namespace C5.CRM.Client.QualityInspection
{
    /// <summary>
    /// 质检工作明细表
    /// </summary>
    [View("/QualityInspection/FrmQualityCallPenaltyDetails")]
    public class FrmQualityCallPenaltyDetails : FrmBase
    {
        /// <summary>
        /// Check-mark column helper created in the Load handler; SelectCheckbox reads it and
        /// gridView1_RowCountChanged clears it, so both depend on Load having run.
        /// </summary>
        GridCheckMarksSelection selection;
        private System.ComponentModel.IContainer components;
        private LabelControl labelControl1;
        private DateEdit dtCallBeginTime;
        private LabelControl labelControl2;
        private DateEdit dtCallEndTime;
        private LabelControl labelControl4;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn gridColumn1;
        private RepositoryItemButtonEdit ButtonEditOption;
        private GridColumn NamedStationCode;
        private GridColumn NamedStationName;
        private GridColumn FillInForm;
        private GridColumn CreateTime;
        private GridColumn ContiunousCumulativeNumber;
        private GridColumn PenaltyAmount;
        private GridColumn AsOfTheTime;
        private PanelControl panelControl1;
        private SimpleButton btnBatchModify;
        private SimpleButton btnExport;
        private SimpleButton btnSearch;
        private PagerControl pagerControl1;
        private SimpleButton btnSelectStation;
        private MemoEdit txtBeCalledStation;
        private BindingSource bindingSource1;
        private RepositoryItemLookUpEdit LookUpFillInForm;
        private SimpleButton btnReset;
        private GridColumn Id;
        private GridColumn UpdateUserCode;
        private GridColumn UpdateUserName;
        private GridColumn UpdateTime;
        private GridColumn UpdateStationCode;
        private GridColumn UpdateContent;
        private GridColumn ActualTime;
        private GridColumn IntervalOfTime;
        private LabelControl labelControl3;
        private GridColumn RectificationId;
        private GridColumn AuditStationCode;
        private GridColumn AuditUserCode;
        private GridColumn AuditUserName;
        private LabelControl labelControl5;
        private LookUpEdit txtFillInForm;
        private LabelControl labelControl6;

        public FrmQualityCallPenaltyDetails()
        {
            InitializeComponent();
            // Hands the pager the designer-built binding source so the pages it loads are shown
            // through bindingSource1 in gridControl1.
            pagerControl1.BindingSource = bindingSource1;
        }

        private void FrmQualityCallPenaltyDetails_Load(object sender, System.EventArgs e)
        {
            DateEditTimeController dateEditTimeController = new DateEditTimeController(dtCallBeginTime, dtCallEndTime, 7, 31);
            // The grid column looks up every QualityInspectionState description, while the filter
            // box below offers only the two FillState entries declared at the end of this class.
            EnumBindHelper.InitRepositoryItemLookUpEdit(LookUpFillInForm, typeof(QualityInspectionState));
            EnumBindHelper.InitLookUpEdit(txtFillInForm, typeof(FillState), false);
            selection = new GridCheckMarksSelection(gridView1);
            // The DesignMode guard keeps the designer from reaching AuthManager, which needs a
            // logged-in user.
            if (!this.DesignMode)
            {
                // Stations other than head lose export, batch edit, the per-row edit column, the
                // check column and the monthly edit-deadline notice.
                if (AuthManager.AuthUserInfo.StationType != StationType.HEAD)
                {
                    btnExport.Visible = false;
                    btnBatchModify.Visible = false;
                    gridColumn1.Visible = false;
                    selection.CheckMarkColumn.Visible = false;
                    labelControl3.Visible = false;
                }
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            ShowProgress("正在查询...");
            bindingSource1 = null;
            // Clears the focused row before reloading so the edit button does not act on a row
            // from the previous result.
            gridView1.FocusedRowHandle = -1;
            // ReLoadData raises LoadData, which runs pagerControl1_LoadData with the current page
            // index and size.
            pagerControl1.ReLoadData();
            HideProgress();
        }
        private void gridView1_RowCountChanged(object sender, System.EventArgs e)
        {
            // The row count changes on every page load, so names are filled in again for the new
            // rows and old check marks are dropped so they cannot carry over to different records.
            BindStationName();
            selection.ClearSelection();
        }
        /// <summary>
        /// 绑定站点名称
        /// </summary>
        private void BindStationName()
        {
            // The whole org table is fetched on each call and matched by string comparison, so a
            // code of 1001 matches a StationId of 1001. If several org rows match, the last one
            // wins, and rows with a null code keep a blank name.
            DataTable dt = OrgDataService.FindOrg();
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                object stationCode = gridView1.GetRowCellValue(i, "NamedStationCode");
                if (stationCode != null)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["StationId"].ToString() == stationCode.ToString())
                        {
                            gridView1.SetRowCellValue(i, "NamedStationName", dr["StationName"]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 设置条件
        /// </summary>
        /// <returns></returns>
        private QualityCallPenaltyDetailsCriterion SetConditions()
        {
            QualityCallPenaltyDetailsCriterion qualityCallPenaltyDetailsCriterion = new QualityCallPenaltyDetailsCriterion();
            // Extend3 carries the current user's station and Extend6 the chosen station codes.
            qualityCallPenaltyDetailsCriterion.Extend3 = AuthManager.AuthUserInfo.StationId;
            // EditValue must be non-null here, since ToString is called on it directly.
            qualityCallPenaltyDetailsCriterion.FillInForm = txtFillInForm.EditValue.ToString();
            // Formatting and parsing back trims the begin date to midnight and the end date to
            // 23:59:59, so choosing the same day in both editors covers that whole day up to its
            // last whole second.
            qualityCallPenaltyDetailsCriterion.QueryBeginTime = Convert.ToDateTime(dtCallBeginTime.DateTime.ToString("yyyy-MM-dd 00:00:00"));
            qualityCallPenaltyDetailsCriterion.QueryEndTime = Convert.ToDateTime(dtCallEndTime.DateTime.ToString("yyyy-MM-dd 23:59:59"));
            // A null Tag, after Reset or before any station is chosen, leaves Extend6 unset so no
            // station filter is sent; any other Tag must be a List<string> or the cast throws.
            if (txtBeCalledStation.Tag != null)
            {
                qualityCallPenaltyDetailsCriterion.Extend6 = (List<string>)txtBeCalledStation.Tag;
            }
            return qualityCallPenaltyDetailsCriterion;
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                // TotalRecords lets the pager work out the page count; DataBody is the list bound
                // to the grid.
                var tyPage = QualityInspectionDao.Instance.QualityCallPenaltyDetailsFindPage(pageIndex, pageSize, SetConditions());
                totalRecords = tyPage.TotalRecords;
                return tyPage.DataBody;
            }
            catch (System.Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            // Reached only after an exception, so the pager shows an empty grid with zero records.
            totalRecords = 0;

            return null;
        }

        /// <summary>
        /// 绘制单元格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Only the FillInForm column is coloured: 502, 503 and 504 in blue, 501 and 506 in
            // red, 505 in green, and any other value keeps the default look.
            AppearanceDefault appearanceDefault = new AppearanceDefault(Color.Blue, Color.Empty, Color.Empty);
            AppearanceDefault appearanceDefault1 = new AppearanceDefault(Color.Red, Color.Empty, Color.Empty);
            AppearanceDefault appearanceDefault2 = new AppearanceDefault(Color.Green, Color.Empty, Color.Empty);
            if (e.Column.FieldName == "FillInForm")
            {
                // The DBNull check keeps Convert.ToInt32 from throwing; a plain null instead
                // converts to 0 and falls to the default case.
                if (gridView1.GetRowCellValue(e.RowHandle, "FillInForm") != System.DBNull.Value)
                {
                    switch (Convert.ToInt32(gridView1.GetRowCellValue(e.RowHandle, "FillInForm")))
                    {
                        case (int)QualityInspectionState.QualityState504:
                            AppearanceHelper.Apply(e.Appearance, appearanceDefault);
                            break;

                        case (int)QualityInspectionState.QualityState502:
                            AppearanceHelper.Apply(e.Appearance, appearanceDefault);
                            break;

                        case (int)QualityInspectionState.QualityState503:
                            AppearanceHelper.Apply(e.Appearance, appearanceDefault);
                            break;

                        case (int)QualityInspectionState.QualityState506:
                            AppearanceHelper.Apply(e.Appearance, appearanceDefault1);
                            break;

                        case (int)QualityInspectionState.QualityState505:
                            AppearanceHelper.Apply(e.Appearance, appearanceDefault2);
                            break;

                        case (int)QualityInspectionState.QualityState501:
                            AppearanceHelper.Apply(e.Appearance, appearanceDefault1);
                            break;

                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 导出
        /// </summary>
        private void btnExport_Click(object sender, System.EventArgs e)
        {
            // The edit and check columns are hidden so they are left out of the exported file.
            gridColumn1.Visible = false;
            selection.CheckMarkColumn.Visible = false;
            try
            {
                // Nothing is exported when the grid is unbound or has no rows.
                if (gridControl1.DataSource != null && gridView1.RowCount > 0)
                {
                    Util.ExportBestWith(gridView1);
                    Util.Export("工作统计报表明细表", gridControl1);
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                // The columns are restored only for head stations, with the check column first and
                // the edit column second; other stations had them hidden on load and keep them
                // hidden.
                if (AuthManager.AuthUserInfo.StationType == StationType.HEAD)
                {
                    selection.CheckMarkColumn.VisibleIndex = 0;
                    gridColumn1.VisibleIndex = 1;
                    selection.CheckMarkColumn.Visible = true;
                    gridColumn1.Visible = true;
                }
            }
        }
        /// <summary>
        /// 单笔修改
        /// </summary>
        private void ButtonEditOption_Click(object sender, System.EventArgs e)
        {
            // The first day of the current month: on day 25, AddDays(1 - 25) moves back 24 days to
            // day 1. LastDate is then day 21 of the month.
            DateTime dateTime = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            DateTime LastDate = dateTime.AddDays(20);
            // Uses the first selected row, which is the row whose button was clicked because the
            // view selects by row focus; at least one selected row is required or the index
            // throws.
            QualityCallPenaltyDetailsInfo qualityCallPenaltyDetailsInfo = ((QualityCallPenaltyDetailsInfo)gridView1.GetRow(gridView1.GetSelectedRows()[0]));
            // Edits are blocked from the 21st onward for records created before this month. On day
            // 20 an older record can still be changed; on day 21 it cannot. Records from this
            // month can always be changed.
            if (LastDate <= DateTime.Today && Convert.ToDateTime(qualityCallPenaltyDetailsInfo.CreateTime) < dateTime)
            {
                CommonUI.ShowNoticeMessageBox("站点编码：" + qualityCallPenaltyDetailsInfo.NamedStationCode + "，已超过修改时间");
                return;
            }
            FrmPenaltyAmountModify frmPenaltyAmountModify = new FrmPenaltyAmountModify();
            // The dialog is seeded with the current amount, and any result other than -1 is taken
            // as the new amount.
            int answer = frmPenaltyAmountModify.ShowDialog(qualityCallPenaltyDetailsInfo.PenaltyAmount);
            if (answer != -1)
            {
                qualityCallPenaltyDetailsInfo.UpdateUserCode = AuthManager.AuthUserInfo.LoginName;
                qualityCallPenaltyDetailsInfo.UpdateUserName = AuthManager.AuthUserInfo.UserName;
                qualityCallPenaltyDetailsInfo.UpdateTime = CoreTime.SystemTime;
                qualityCallPenaltyDetailsInfo.UpdateStationCode = AuthManager.AuthUserInfo.StationId;
                // The old amount is written into the log before the next line overwrites it, so
                // these two steps must stay in this order; += appends to any earlier log text.
                qualityCallPenaltyDetailsInfo.UpdateContent += CoreTime.SystemTime + "；" + AuthManager.AuthUserInfo.UserName + "；原罚款金额：" + qualityCallPenaltyDetailsInfo.PenaltyAmount + "；修改后的罚款金额：" + answer + "；";
                qualityCallPenaltyDetailsInfo.PenaltyAmount = answer;
                // Unlike the batch path, a failure here is not caught in this method, and the
                // reload below is skipped.
                QualityInspectionDao.Instance.UpdatePenaltyAmount(qualityCallPenaltyDetailsInfo);
                pagerControl1.ReLoadData();
            }
        }
        /// <summary>
        /// 批量修改
        /// </summary>
        private void btnBatchModify_Click(object sender, System.EventArgs e)
        {
            DateTime dateTime = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            DateTime LastDate = dateTime.AddDays(20);
            // The check-marked rows, in the order the selection helper holds them.
            IList<QualityCallPenaltyDetailsInfo> txList = SelectCheckbox();
            if (txList.Count == 0)
            {
                CommonUI.ShowNoticeMessageBox("请选择一行数据" + Environment.NewLine);
                return;
            }
            // Collects the codes of every blocked row, each followed by a separator. For codes A
            // and B this gives A；B；, and Remove trims the last separator to give A；B. If any row
            // is blocked, the whole batch is rejected.
            string ls = null;
            foreach (QualityCallPenaltyDetailsInfo record in txList)
            {
                if (LastDate <= DateTime.Today && Convert.ToDateTime(record.CreateTime) < dateTime)
                {
                    ls += record.NamedStationCode + "；";
                }
            }
            if (ls != null)
            {
                CommonUI.ShowNoticeMessageBox("站点编码：" + ls.Remove(ls.Length - 1) + "，已超过修改时间");
                return;
            }
            FrmPenaltyAmountBatchModify frmPenaltyAmountBatchModify = new FrmPenaltyAmountBatchModify();
            // One amount from the dialog is applied to every checked row; -1 leaves all rows
            // unchanged.
            int answer = frmPenaltyAmountBatchModify.ShowDialog();
            if (answer != -1)
            {
                foreach (QualityCallPenaltyDetailsInfo qualityCall in txList)
                {
                    qualityCall.UpdateUserCode = AuthManager.AuthUserInfo.LoginName;
                    qualityCall.UpdateUserName = AuthManager.AuthUserInfo.UserName;
                    qualityCall.UpdateTime = CoreTime.SystemTime;
                    qualityCall.UpdateStationCode = AuthManager.AuthUserInfo.StationId;
                    qualityCall.UpdateContent += CoreTime.SystemTime + "；" + AuthManager.AuthUserInfo.UserName + "；原罚款金额：" + qualityCall.PenaltyAmount + "；修改后的罚款金额：" + answer + "；";
                    qualityCall.PenaltyAmount = answer;
                    // Each save has its own try, so one failed row is reported and the rest still
                    // save. Rows are changed in memory before their save, and the grid is reloaded
                    // once after the loop.
                    try
                    {
                        QualityInspectionDao.Instance.UpdatePenaltyAmount(qualityCall);
                    }
                    catch (Exception ex)
                    {
                        CommonUI.HandleUIException(ex);
                    }
                }
                pagerControl1.ReLoadData();
            }
        }

        /// <summary>
        /// 获得明细选中的数据
        /// </summary>
        /// <returns></returns>
        private IList<QualityCallPenaltyDetailsInfo> SelectCheckbox()
        {
            IList<QualityCallPenaltyDetailsInfo> txList = new List<QualityCallPenaltyDetailsInfo>();
            for (int i = 0; i < selection.SelectedCount; i++)
            {
                // The as cast gives null for a row of any other type, and that null is still added
                // to the list.
                QualityCallPenaltyDetailsInfo qualityCallPenaltyDetailsInfo = selection.GetSelectedRow(i) as QualityCallPenaltyDetailsInfo;
                txList.Add(qualityCallPenaltyDetailsInfo);
            }
            return txList;
        }
        /// <summary>
        /// 选择站点
        /// </summary>
        private void btnSelectStation_Click(object sender, System.EventArgs e)
        {
            // Lets the user pick several stations into txtBeCalledStation; SetConditions reads the
            // control's Tag as the station code list.
            UcDownStationList.ShowStation(txtBeCalledStation);
        }
        /// <summary>
        /// 重置
        /// </summary>
        private void btnReset_Click(object sender, System.EventArgs e)
        {
            // Both the text and the Tag are cleared so the next search sends no station filter.
            txtBeCalledStation.Text = null;
            txtBeCalledStation.Tag = null;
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
        /// Designer layout: the grid is read-only and sorted by UpdateContent ascending, the Id and
        /// RectificationId columns are hidden, and the pager shows 15 rows a page and loads them
        /// through pagerControl1_LoadData.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmQualityCallPenaltyDetails));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtCallBeginTime = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dtCallEndTime = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ButtonEditOption = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NamedStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NamedStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FillInForm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpFillInForm = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.CreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ContiunousCumulativeNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PenaltyAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AsOfTheTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ActualTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IntervalOfTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UpdateUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UpdateUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UpdateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UpdateStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UpdateContent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RectificationId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AuditStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AuditUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AuditUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.txtBeCalledStation = new DevExpress.XtraEditors.MemoEdit();
            this.btnSelectStation = new DevExpress.XtraEditors.SimpleButton();
            this.btnBatchModify = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.txtFillInForm = new DevExpress.XtraEditors.LookUpEdit();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            ((System.ComponentModel.ISupportInitialize)(this.dtCallBeginTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCallBeginTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCallEndTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCallEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpFillInForm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeCalledStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFillInForm.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(20, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "创建时间";
            // 
            // dtCallBeginTime
            // 
            this.dtCallBeginTime.EditValue = null;
            this.dtCallBeginTime.Location = new System.Drawing.Point(87, 13);
            this.dtCallBeginTime.Name = "dtCallBeginTime";
            this.dtCallBeginTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCallBeginTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCallBeginTime.Size = new System.Drawing.Size(134, 20);
            this.dtCallBeginTime.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(240, 16);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "至";
            // 
            // dtCallEndTime
            // 
            this.dtCallEndTime.EditValue = null;
            this.dtCallEndTime.Location = new System.Drawing.Point(271, 13);
            this.dtCallEndTime.Name = "dtCallEndTime";
            this.dtCallEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCallEndTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCallEndTime.Size = new System.Drawing.Size(134, 20);
            this.dtCallEndTime.TabIndex = 3;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Location = new System.Drawing.Point(13, 60);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "被点名站点";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 153);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ButtonEditOption,
            this.LookUpFillInForm});
            this.gridControl1.Size = new System.Drawing.Size(1008, 540);
            this.gridControl1.TabIndex = 8;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(C5.CRM.Service.Contract.Model.QualityCallPenaltyDetailsInfo);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.Id,
            this.NamedStationCode,
            this.NamedStationName,
            this.FillInForm,
            this.CreateTime,
            this.ContiunousCumulativeNumber,
            this.PenaltyAmount,
            this.AsOfTheTime,
            this.ActualTime,
            this.IntervalOfTime,
            this.UpdateUserCode,
            this.UpdateUserName,
            this.UpdateTime,
            this.UpdateStationCode,
            this.UpdateContent,
            this.RectificationId,
            this.AuditStationCode,
            this.AuditUserCode,
            this.AuditUserName});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.UpdateContent, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.RowCountChanged += new System.EventHandler(this.gridView1_RowCountChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "操作";
            this.gridColumn1.ColumnEdit = this.ButtonEditOption;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 50;
            // 
            // ButtonEditOption
            // 
            this.ButtonEditOption.Appearance.Options.UseTextOptions = true;
            this.ButtonEditOption.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ButtonEditOption.AutoHeight = false;
            this.ButtonEditOption.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "修改", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.ButtonEditOption.Name = "ButtonEditOption";
            this.ButtonEditOption.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ButtonEditOption.Click += new System.EventHandler(this.ButtonEditOption_Click);
            // 
            // Id
            // 
            this.Id.Caption = "ID";
            this.Id.FieldName = "Id";
            this.Id.Name = "Id";
            // 
            // NamedStationCode
            // 
            this.NamedStationCode.Caption = "站点编码";
            this.NamedStationCode.FieldName = "NamedStationCode";
            this.NamedStationCode.Name = "NamedStationCode";
            this.NamedStationCode.OptionsColumn.ReadOnly = true;
            this.NamedStationCode.Visible = true;
            this.NamedStationCode.VisibleIndex = 1;
            this.NamedStationCode.Width = 95;
            // 
            // NamedStationName
            // 
            this.NamedStationName.Caption = "站点名称";
            this.NamedStationName.FieldName = "NamedStationName";
            this.NamedStationName.Name = "NamedStationName";
            this.NamedStationName.OptionsColumn.ReadOnly = true;
            this.NamedStationName.Visible = true;
            this.NamedStationName.VisibleIndex = 2;
            this.NamedStationName.Width = 100;
            // 
            // FillInForm
            // 
            this.FillInForm.Caption = "填报状态";
            this.FillInForm.ColumnEdit = this.LookUpFillInForm;
            this.FillInForm.FieldName = "FillInForm";
            this.FillInForm.Name = "FillInForm";
            this.FillInForm.OptionsColumn.ReadOnly = true;
            this.FillInForm.Visible = true;
            this.FillInForm.VisibleIndex = 3;
            this.FillInForm.Width = 87;
            // 
            // LookUpFillInForm
            // 
            this.LookUpFillInForm.AutoHeight = false;
            this.LookUpFillInForm.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpFillInForm.Name = "LookUpFillInForm";
            // 
            // CreateTime
            // 
            this.CreateTime.Caption = "创建时间";
            this.CreateTime.FieldName = "CreateTime";
            this.CreateTime.Name = "CreateTime";
            this.CreateTime.OptionsColumn.ReadOnly = true;
            this.CreateTime.Visible = true;
            this.CreateTime.VisibleIndex = 4;
            this.CreateTime.Width = 87;
            // 
            // ContiunousCumulativeNumber
            // 
            this.ContiunousCumulativeNumber.Caption = "连续累计次数";
            this.ContiunousCumulativeNumber.FieldName = "ContiunousCumulativeNumber";
            this.ContiunousCumulativeNumber.Name = "ContiunousCumulativeNumber";
            this.ContiunousCumulativeNumber.OptionsColumn.ReadOnly = true;
            this.ContiunousCumulativeNumber.Visible = true;
            this.ContiunousCumulativeNumber.VisibleIndex = 8;
            this.ContiunousCumulativeNumber.Width = 80;
            // 
            // PenaltyAmount
            // 
            this.PenaltyAmount.Caption = "罚款金额";
            this.PenaltyAmount.FieldName = "PenaltyAmount";
            this.PenaltyAmount.Name = "PenaltyAmount";
            this.PenaltyAmount.OptionsColumn.ReadOnly = true;
            this.PenaltyAmount.Visible = true;
            this.PenaltyAmount.VisibleIndex = 9;
            this.PenaltyAmount.Width = 59;
            // 
            // AsOfTheTime
            // 
            this.AsOfTheTime.Caption = "截止时间";
            this.AsOfTheTime.FieldName = "AsOfTheTime";
            this.AsOfTheTime.Name = "AsOfTheTime";
            this.AsOfTheTime.OptionsColumn.ReadOnly = true;
            this.AsOfTheTime.Visible = true;
            this.AsOfTheTime.VisibleIndex = 10;
            this.AsOfTheTime.Width = 90;
            // 
            // ActualTime
            // 
            this.ActualTime.Caption = "实际处理时间";
            this.ActualTime.FieldName = "ActualTime";
            this.ActualTime.Name = "ActualTime";
            this.ActualTime.Visible = true;
            this.ActualTime.VisibleIndex = 11;
            this.ActualTime.Width = 87;
            // 
            // IntervalOfTime
            // 
            this.IntervalOfTime.Caption = "间隔时间";
            this.IntervalOfTime.FieldName = "IntervalOfTime";
            this.IntervalOfTime.Name = "IntervalOfTime";
            this.IntervalOfTime.Visible = true;
            this.IntervalOfTime.VisibleIndex = 12;
            this.IntervalOfTime.Width = 82;
            // 
            // UpdateUserCode
            // 
            this.UpdateUserCode.Caption = "修改人编码";
            this.UpdateUserCode.FieldName = "UpdateUserCode";
            this.UpdateUserCode.Name = "UpdateUserCode";
            this.UpdateUserCode.Visible = true;
            this.UpdateUserCode.VisibleIndex = 13;
            // 
            // UpdateUserName
            // 
            this.UpdateUserName.Caption = "修改人姓名";
            this.UpdateUserName.FieldName = "UpdateUserName";
            this.UpdateUserName.Name = "UpdateUserName";
            this.UpdateUserName.Visible = true;
            this.UpdateUserName.VisibleIndex = 14;
            // 
            // UpdateTime
            // 
            this.UpdateTime.Caption = "修改时间";
            this.UpdateTime.FieldName = "UpdateTime";
            this.UpdateTime.Name = "UpdateTime";
            this.UpdateTime.Visible = true;
            this.UpdateTime.VisibleIndex = 15;
            this.UpdateTime.Width = 81;
            // 
            // UpdateStationCode
            // 
            this.UpdateStationCode.Caption = "修改站点";
            this.UpdateStationCode.FieldName = "UpdateStationCode";
            this.UpdateStationCode.Name = "UpdateStationCode";
            this.UpdateStationCode.Visible = true;
            this.UpdateStationCode.VisibleIndex = 16;
            this.UpdateStationCode.Width = 82;
            // 
            // UpdateContent
            // 
            this.UpdateContent.Caption = "修改内容";
            this.UpdateContent.FieldName = "UpdateContent";
            this.UpdateContent.Name = "UpdateContent";
            this.UpdateContent.Visible = true;
            this.UpdateContent.VisibleIndex = 17;
            this.UpdateContent.Width = 450;
            // 
            // RectificationId
            // 
            this.RectificationId.Caption = "整改单号";
            this.RectificationId.FieldName = "RectificationId";
            this.RectificationId.Name = "RectificationId";
            // 
            // AuditStationCode
            // 
            this.AuditStationCode.Caption = "审核站点";
            this.AuditStationCode.FieldName = "AuditStationCode";
            this.AuditStationCode.Name = "AuditStationCode";
            this.AuditStationCode.Visible = true;
            this.AuditStationCode.VisibleIndex = 5;
            this.AuditStationCode.Width = 80;
            // 
            // AuditUserCode
            // 
            this.AuditUserCode.Caption = "审核人编码";
            this.AuditUserCode.FieldName = "AuditUserCode";
            this.AuditUserCode.Name = "AuditUserCode";
            this.AuditUserCode.Visible = true;
            this.AuditUserCode.VisibleIndex = 6;
            // 
            // AuditUserName
            // 
            this.AuditUserName.Caption = "审核人姓名";
            this.AuditUserName.FieldName = "AuditUserName";
            this.AuditUserName.Name = "AuditUserName";
            this.AuditUserName.Visible = true;
            this.AuditUserName.VisibleIndex = 7;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.btnReset);
            this.panelControl1.Controls.Add(this.txtBeCalledStation);
            this.panelControl1.Controls.Add(this.btnSelectStation);
            this.panelControl1.Controls.Add(this.btnBatchModify);
            this.panelControl1.Controls.Add(this.btnExport);
            this.panelControl1.Controls.Add(this.btnSearch);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.dtCallBeginTime);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.dtCallEndTime);
            this.panelControl1.Controls.Add(this.txtFillInForm);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1008, 153);
            this.panelControl1.TabIndex = 9;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl6.Location = new System.Drawing.Point(443, 16);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 266;
            this.labelControl6.Text = "填报状态";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl5.Location = new System.Drawing.Point(500, 48);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(408, 56);
            this.labelControl5.TabIndex = 264;
            this.labelControl5.Text = "提示：按创建时间查询，被点名站点可选择多个。";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Location = new System.Drawing.Point(503, 120);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(282, 17);
            this.labelControl3.TabIndex = 263;
            this.labelControl3.Text = "每月21日起不可修改上月及以前的罚款金额";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(186, 118);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 261;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // txtBeCalledStation
            // 
            this.txtBeCalledStation.Location = new System.Drawing.Point(87, 46);
            this.txtBeCalledStation.Name = "txtBeCalledStation";
            this.txtBeCalledStation.Properties.ReadOnly = true;
            this.txtBeCalledStation.Size = new System.Drawing.Size(375, 60);
            this.txtBeCalledStation.TabIndex = 260;
            // 
            // btnSelectStation
            // 
            this.btnSelectStation.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectStation.Image")));
            this.btnSelectStation.Location = new System.Drawing.Point(468, 48);
            this.btnSelectStation.Name = "btnSelectStation";
            this.btnSelectStation.Size = new System.Drawing.Size(26, 23);
            this.btnSelectStation.TabIndex = 258;
            this.btnSelectStation.Text = "";
            this.btnSelectStation.Click += new System.EventHandler(this.btnSelectStation_Click);
            // 
            // btnBatchModify
            // 
            this.btnBatchModify.Location = new System.Drawing.Point(286, 118);
            this.btnBatchModify.Name = "btnBatchModify";
            this.btnBatchModify.Size = new System.Drawing.Size(75, 23);
            this.btnBatchModify.TabIndex = 257;
            this.btnBatchModify.Text = "批量修改";
            this.btnBatchModify.Click += new System.EventHandler(this.btnBatchModify_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(387, 118);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 256;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(87, 118);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 255;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtFillInForm
            // 
            this.txtFillInForm.Location = new System.Drawing.Point(503, 13);
            this.txtFillInForm.Name = "txtFillInForm";
            this.txtFillInForm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtFillInForm.Properties.NullText = "";
            this.txtFillInForm.Properties.PopupSizeable = false;
            this.txtFillInForm.Properties.ReadOnly = true;
            this.txtFillInForm.Size = new System.Drawing.Size(126, 20);
            this.txtFillInForm.TabIndex = 265;
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 693);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "第{0}/{1}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "共{0}条记录";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(1008, 37);
            this.pagerControl1.TabIndex = 182;
            this.pagerControl1.TotalRecords = 0;
            this.pagerControl1.LoadData += new NORRAREL.Framework.Client.CoreManager.PagerControl.LoadDataEventHandler(this.pagerControl1_LoadData);
            // 
            // FrmQualityCallPenaltyDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.pagerControl1);
            this.Name = "FrmQualityCallPenaltyDetails";
            this.Text = "工作统计报表明细表";
            this.Load += new System.EventHandler(this.FrmQualityCallPenaltyDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtCallBeginTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCallBeginTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCallEndTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCallEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpFillInForm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeCalledStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFillInForm.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 填报状态
        /// </summary>
        private enum FillState
        {
            /// <summary>
            /// Only these two states can be picked in the filter box. Their numbers match the
            /// QualityInspectionState cases that gridView1_CustomDrawCell draws in red.
            /// </summary>
            [EnumDescription("审核不通过")]
            QualityState506 = 506,
            [EnumDescription("未填报")]
            QualityState501 = 501,
        }
    }
}
