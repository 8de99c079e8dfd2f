/*
 * Lists quality-inspection penalty records page by page, and lets head-station users change
 * penalty amounts for one row or a batch and export the results. Search builds a
 * CallQualityCriterion from the filter controls, and the pager's LoadData handler passes it to
 * QualityInspectionDao for each page. The edit and batch handlers put rows into selectmany, open
 * FrmQualityInspectionPenaltyUpdate as f1, and subscribe Replay1_Replayed, which writes the new
 * amount back to each row. Criterion, selectmany, f1 and selection are shared fields, so
 * Replay1_Replayed depends on one of those handlers having filled them first. On load, users whose
 * station is not HEAD have the edit column, check marks, batch button and export button hidden.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Criterion;
using C5.CRM.Service.Contract.Model;
using DevExpress.XtraGrid.Columns;
using C5.CRM.Client.QualityInspection.Dao;
using C5.Mdm.Client.Service;
using C5.Mdm.Client.Service.Controls;
using C5.Common;
using C5.Common.Client;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Core;

namespace C5.CRM.Client.QualityInspection
{
    [View("/QualityInspection/FrmQualityInspectionPenaltyDetails")] //客户处罚明细
    public class FrmQualityInspectionPenaltyDetails : FrmBase
    {
        /// <summary>
        /// Rebuilt only by SetConditions and reused by paging and export, so changing pages or
        /// exporting uses the filters from the last search, not the current control values; before
        /// any search it is an empty criterion.
        /// </summary>
        CallQualityCriterion Criterion;
        /// <summary>
        /// Row whose edit button was last clicked.
        /// </summary>
        CallQualityInfo info;
        /// <summary>
        /// Created in the Load handler; SelectCheckbox and Replay1_Replayed use it, so it is null
        /// before the form loads.
        /// </summary>
        private GridCheckMarksSelection selection;
        /// <summary>
        /// Update dialog currently open; Replay1_Replayed reads its adjustment text and closes it.
        /// </summary>
        FrmQualityInspectionPenaltyUpdate f1;
        /// <summary>
        /// Rows that Replay1_Replayed will update: one row for single edit, the checked rows for
        /// batch.
        /// </summary>
        IList<CallQualityInfo> selectmany;
        public FrmQualityInspectionPenaltyDetails()
        {
            InitializeComponent();
            Criterion = new CallQualityCriterion();
            selectmany = new List<CallQualityInfo>();
            // Ties the pager to the grid's binding source so each loaded page fills the grid.
            pagerControl1.BindingSource = complaintProblemInfoBindingSource;
        }

        private void btnSelectStation_Click(object sender, EventArgs e)
        {
            UcDownStationList.ShowStation(txtRegisterStationList);
        }

        /// <summary>
        /// Turned off around the programmatic text change in atxtProcessStationCode_ItemSelected
        /// and turned back on afterwards.
        /// </summary>
        private void SetTriggersState(bool state)
        {
            atxtProcessStationCode.TriggersEnabled = state;
        }

        /// <summary>
        /// Colours only QualitySmall cells: value 301 gets a blue foreground, 302 a red one, and
        /// any other value or DBNull keeps the default look.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            DevExpress.Utils.AppearanceDefault style = new DevExpress.Utils.AppearanceDefault(Color.Blue, Color.Empty, Color.Empty);
            DevExpress.Utils.AppearanceDefault style2 = new DevExpress.Utils.AppearanceDefault(Color.Red, Color.Empty, Color.Empty);
            if (e.Column.FieldName == "QualitySmall" && gridView1.GetRowCellValue(e.RowHandle, "QualitySmall") != DBNull.Value)
            {
                switch (Convert.ToInt32(gridView1.GetRowCellValue(e.RowHandle, "QualitySmall")))
                {
                    case 301:
                        DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, style);
                        break;
                    case 302:
                        DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, style2);
                        break;
                }
            }
        }

        #region 查询

        /// <summary>
        /// Criterion must be rebuilt before ReLoadData, which loads pages through
        /// pagerControl1_LoadData; the focused row is reset to -1 so no row from the old result
        /// stays focused.
        /// </summary>
        void btnSearch_Click(object sender, EventArgs e)
        {
            base.ShowProgress("...");
            this.complaintProblemInfoBindingSource = null;
            SetConditions();
            this.gridView1.FocusedRowHandle = -1;
            this.pagerControl1.ReLoadData();
            base.HideProgress();
        }

        //设置查询条件

        void SetConditions()
        {
            // A fresh criterion each time stops filters from the previous search from carrying
            // over; every search is fixed to QualitySmall 302 and to the user's own station in
            // Extend3.
            Criterion = new CallQualityCriterion();
            Criterion.QualitySmall = 302;
            Criterion.Extend3 = AuthManager.AuthUserInfo.StationId;
            // The filters take precedence in this order: a station picked in the autocomplete box,
            // needing both text and Tag, then a station list, then the date range. The phone
            // filter applies in every branch. For example, picking a station and also setting
            // dates ignores the dates.
            if (atxtProcessStationCode.Text != ""&& atxtProcessStationCode.Tag != null)
            {
                Criterion.CreateStationCode = atxtProcessStationCode.Tag.ToString();
                Criterion.HavaBeenQualityPhone = txtHavaBeenQualityPhone.Text.Trim();
            }
            else if (txtRegisterStationList.Tag != null)
            {
                // The Tag holds the list of station codes set by the station picker.
                Criterion.Extend6 = (List<string>)txtRegisterStationList.Tag;
                Criterion.HavaBeenQualityPhone = txtHavaBeenQualityPhone.Text.Trim();
            }
            else
            {
                Criterion.StartDate = dtComplaintStartDate.ConvertDateEditValue();
                Criterion.EndDate = dtComplaintEndDate.ConvertDateEditValueToLastTimeOfDay();
                Criterion.HavaBeenQualityPhone = txtHavaBeenQualityPhone.Text.Trim();
            }
        }

        #endregion

        #region 客户处罚查询设置
        /// <summary>
        /// Returns one page of rows and reports the total count to the pager. On any exception the
        /// error is shown and the pager gets 0 records and null, so the grid ends up empty.
        /// </summary>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                var data = QualityInspectionDao.Instance.FindQuantityPage(pageIndex, pageSize, Criterion);
                totalRecords = data.TotalRecords;
                return data.DataBody;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            totalRecords = 0;
            return null;
        }
        #endregion

        #region 客户管理的重置
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Builds a new controller with the same arguments as the Load handler to restore the
            // default date range.
            new DateEditTimeController(dtComplaintStartDate, dtComplaintEndDate,7,31);
            txtHavaBeenQualityPhone.Text = "";
            txtRegisterStationList.Text = string.Empty;
            // Tags are cleared as well as text, because SetConditions tests the Tag values when
            // choosing a filter.
            txtRegisterStationList.Tag = null;
            atxtProcessStationCode.Text = string.Empty;
            atxtProcessStationCode.Tag = null;
        }
        #endregion

        //加载方法
        private void FrmQualityInspectionPenaltyDetails_Load(object sender, EventArgs e)
        {
            // Skips lookups, helpers and the auth check while the form is open in the designer.
            if (!DesignMode)
            {
                selection = new GridCheckMarksSelection(gridView1);
                MdmGridLookUpEditHelper.InitStation(gccbStation);
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbbig, typeof(QualityInspectionBig));
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbsmall, typeof(QualityInspectionSmall));
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbObject, typeof(QualityInspectionObject));
                new DateEditTimeController(dtComplaintStartDate, dtComplaintEndDate, 7, 31);
                MdmAutoCompleteHelper.InitStationAutoComplete(atxtProcessStationCode);
                // Non-head stations can view only; the same controls are hidden again after an
                // export.
                if (AuthManager.AuthUserInfo.StationType != StationType.HEAD)
                {
                    btnExport.Visible = false;
                    this.gridView1.Columns[0].Visible = false;
                    labelControl2.Visible = false;
                    btnBacthUpdate.Visible = false;
                    selection.CheckMarkColumn.Visible = false;
                    repositoryItemButtonEdit1.Buttons[0].Visible = false;
                }
            }
        }

        //页面复选框
        public IList<CallQualityInfo> SelectCheckbox()
        {
           
                // Returns null, not an empty list, when nothing is checked, and
                // btnBacthUpdate_Click tests for that null. The as cast would add a null entry for
                // any row that is not a CallQualityInfo.
                if (selection.SelectedCount > 0)  //页面复选数据数量大于0 
                {
                    IList<CallQualityInfo> list = new List<CallQualityInfo>();
                    for (int i = 0; i < selection.SelectedCount; i++) //循环数据数量
                    {
                        CallQualityInfo item = this.selection.GetSelectedRow(i) as CallQualityInfo;//选中复选框数据行
                        list.Add(item);//获取选中的案例
                    }
                    return list;
                }
                return null;
        }

        //批量处理
        private void btnBacthUpdate_Click(object sender, EventArgs e)
        {
            selectmany = new List<CallQualityInfo>();
            string message = "";
            // Despite its name, dtMonday is the first day of the current month: on day 20,
            // Today.AddDays(1 - 20) moves back 19 days to the 1st. dtMonday1 is then the 6th.
            DateTime dtMonday = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            DateTime dtMonday1 = dtMonday.AddDays(5);
            selectmany =SelectCheckbox();
           if (selectmany == null)
           {
               message += NORRAREL.Framework.Client.CoreManager.MessageInfo.NotSelectCase + Environment.NewLine;
           }
            if (!string.IsNullOrEmpty(message))
            {
                CommonUI.ShowNoticeMessageBox(message);
                return;
            }
            string mes = "";
            foreach (CallQualityInfo info in selectmany)
            {
                // The lock starts on the 7th, since the 6th is not earlier than the 6th. On the
                // 10th, a row created on the 28th of the previous month is blocked. On the 5th,
                // the same row passes.
                if (dtMonday1 < DateTime.Today)
                {
                    if (info.CreateTime < dtMonday)
                    {
                        mes += info.QualityStationCode + ",";
                    }
                }
            }
            // A single locked row cancels the whole batch. The message lists every locked station
            // code, each followed by a comma.
            if (mes != "")
            {
                CommonUI.ShowNoticeMessageBox("网点代码为：" + mes + "的质检时间已关闭，请联系管理员");
                return;
            }

            f1 = new FrmQualityInspectionPenaltyUpdate();
            // In batch mode the current-amount label and box are hidden, while single edit fills
            // them from the row.
            f1.labelControl1.Visible = false;
            f1.txtPenaltyAmount.Visible = false;
            // The handler must be attached before the modal ShowDialog, because Replayed is raised
            // while the dialog is open.
            f1.Replayed += Replay1_Replayed;
            f1.ShowDialog();
        }

        //编辑
        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                DateTime dtMonday = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            DateTime dtMonday1 = dtMonday.AddDays(5);
            selectmany = new List<CallQualityInfo>();
            // If no row is focused, info is null and the CreateTime access throws; the catch below
            // handles that exception.
            info = this.gridView1.GetFocusedRow() as CallQualityInfo;
                // Same month lock as the batch path: from the 7th onward, rows created before the
                // 1st of this month cannot be edited.
                if (dtMonday1 < DateTime.Today)
                {
                    if (info.CreateTime < dtMonday)
                    {
                        CommonUI.ShowNoticeMessageBox("网点代码为：" + info.QualityStationCode + "的质检时间已关闭，请联系管理员");
                        return;
                    }
                }
            selectmany.Add(info);
            f1 = new FrmQualityInspectionPenaltyUpdate();
            f1.Replayed += Replay1_Replayed;
            // Fills the dialog with the row's current amount, which Replay1_Replayed records in
            // the remark as the old value.
            f1.txtPenaltyAmount.Text = Convert.ToString(info.PenaltyAmount);
            f1.ShowDialog();
         }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
        }
        private void Replay1_Replayed()
        {
            try
            {
                // An empty adjustment returns from inside the try, so the selection is not cleared
                // and the dialog stays open.
                if (string.IsNullOrEmpty(f1.txtAmountAdjustment.Text))
                {
                    return;
                }
                foreach (CallQualityInfo item in selectmany)
                {
                    CallQualityInfo info = new CallQualityInfo();
                    // The new instance is thrown away at once, so info is the grid's own row
                    // object and the grid rows change in place.
                    info = item;
                    info.UpdateStationCode = AuthManager.AuthUserInfo.StationId;
                    info.UpdateTime = Convert.ToDateTime(CoreTime.SystemTime);
                    info.UpdateUserCode = AuthManager.AuthUserInfo.LoginName;
                    info.UpdateUserName = AuthManager.AuthUserInfo.UserName;
                    // The remark is built before PenaltyAmount is overwritten, because item and
                    // info are the same object; item.PenaltyAmount still holds the old amount
                    // here.
                    info.Remark = info.Remark + Convert.ToDateTime(CoreTime.SystemTime) + ",员工" + AuthManager.AuthUserInfo.UserName + "将金额从" + item.PenaltyAmount + "改为" + f1.txtAmountAdjustment.Text + "；";
                    // A non-numeric entry throws here and ends the loop, but rows already saved by
                    // earlier calls stay updated.
                    info.PenaltyAmount = Convert.ToDouble(f1.txtAmountAdjustment.Text);
                    QualityInspectionDao.Instance.update(info);
                }
                CommonUI.ShowNoticeMessageBox("你选择的" + selectmany.Count + "条数据修改成功");
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
            // Reached after success or a caught exception, but not after the early return above.
            selection.ClearSelection();
            f1.Close();
        }
        private void atxtProcessStationCode_ItemSelected(object obj)
        {
            // Autocomplete items are DataRowViews with name and code columns. The box shows the
            // name, and the Tag keeps the code that SetConditions sends as CreateStationCode.
            DataRowView drv = obj as DataRowView;
            if (drv != null)
            {
                SetTriggersState(false);
                this.atxtProcessStationCode.Text = drv["name"].ToString();
                this.atxtProcessStationCode.Tag = drv["code"].ToString();
                SetTriggersState(true);
            }
        }

        //导出
        private void btnExport_Click(object sender, EventArgs e)
        {
            // The operation column and check-mark column are hidden so they are left out of the
            // export; the finally block puts them back.
            gridColumn1.Visible = false;
            selection.CheckMarkColumn.Visible= false;
            try
            {
                // Nothing is exported when the grid has no data source or no rows.
                if (this.gridControl1.DataSource != null && this.gridView1.RowCount > 0)
                {
                    Util.ExportBestWith(this.gridView1);//设定自动宽度

                    Util.Export(MessageInfo.ExportExcelTile, gridControl1, delegate
                    {
                        // The export data comes from CallQualityFind using the last search's
                        // Criterion, not from the page shown in the grid.
                        return QualityInspectionDao.Instance.CallQualityFind(Criterion);


                    });

                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                // Head users get the check-mark column back at index 0 and the operation column at
                // 1; other users get the same view-only state as on load.
                if (AuthManager.AuthUserInfo.StationType == StationType.HEAD)
                {
                    selection.CheckMarkColumn.VisibleIndex = 0;
                    gridColumn1.VisibleIndex = 1;
                    selection.CheckMarkColumn.Visible = true;
                    gridColumn1.Visible = true;
                   
                }
                else
                {
                    this.gridView1.Columns[0].Visible = false;
                    labelControl2.Visible = false;
                    btnBacthUpdate.Visible = false;
                    selection.CheckMarkColumn.Visible = false;
                    repositoryItemButtonEdit1.Buttons[0].Visible = false;
                }
            }
          
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout: the pager shows 15 rows per page, the grid is read-only, and the two
        /// station-name columns bind to the code fields and show names through the gccbStation
        /// lookup filled on load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmQualityInspectionPenaltyDetails));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnBacthUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectStation = new DevExpress.XtraEditors.SimpleButton();
            this.txtRegisterStationList = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.atxtProcessStationCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.lbComplaintTime = new DevExpress.XtraEditors.LabelControl();
            this.dtComplaintStartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.dtComplaintEndDate = new DevExpress.XtraEditors.DateEdit();
            this.txtHavaBeenQualityPhone = new DevExpress.XtraEditors.TextEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.complaintProblemInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.QualityStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QualityStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbStation = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.HavaBeenQualityPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QualityBig = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbbig = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.QualitySmall = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbsmall = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.TotalNumberOf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ContinuousNumberOf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PenaltyAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QualityTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QualityObject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbObject = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.HavaBeenQualityUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HavaBeenQualityUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CreateStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CreateStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CreateUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbUserName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterStationList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtProcessStationCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHavaBeenQualityPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.complaintProblemInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbbig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbsmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbUserName)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.btnExport);
            this.panelControl1.Controls.Add(this.btnBacthUpdate);
            this.panelControl1.Controls.Add(this.btnReset);
            this.panelControl1.Controls.Add(this.btnSearch);
            this.panelControl1.Controls.Add(this.btnSelectStation);
            this.panelControl1.Controls.Add(this.txtRegisterStationList);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.atxtProcessStationCode);
            this.panelControl1.Controls.Add(this.lbComplaintTime);
            this.panelControl1.Controls.Add(this.dtComplaintStartDate);
            this.panelControl1.Controls.Add(this.labelControl14);
            this.panelControl1.Controls.Add(this.dtComplaintEndDate);
            this.panelControl1.Controls.Add(this.txtHavaBeenQualityPhone);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(957, 114);
            this.panelControl1.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(839, 79);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(369, 14);
            this.labelControl2.TabIndex = 264;
            this.labelControl2.Text = "注：每月6日后不能再修改上月的质检处罚数据";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 43);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(64, 14);
            this.labelControl1.TabIndex = 262;
            this.labelControl1.Text = "被质检电话：";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(291, 73);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 261;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnBacthUpdate
            // 
            this.btnBacthUpdate.Location = new System.Drawing.Point(191, 73);
            this.btnBacthUpdate.Name = "btnBacthUpdate";
            this.btnBacthUpdate.Size = new System.Drawing.Size(73, 23);
            this.btnBacthUpdate.TabIndex = 260;
            this.btnBacthUpdate.Text = "批量修改";
            this.btnBacthUpdate.Click += new System.EventHandler(this.btnBacthUpdate_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(98, 73);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 255;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(5, 73);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 254;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnSelectStation
            // 
            this.btnSelectStation.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectStation.Image")));
            this.btnSelectStation.Location = new System.Drawing.Point(770, 45);
            this.btnSelectStation.Name = "btnSelectStation";
            this.btnSelectStation.Size = new System.Drawing.Size(26, 23);
            this.btnSelectStation.TabIndex = 253;
            this.btnSelectStation.Text = "";
            this.btnSelectStation.Click += new System.EventHandler(this.btnSelectStation_Click);
            // 
            // txtRegisterStationList
            // 
            this.txtRegisterStationList.Location = new System.Drawing.Point(379, 43);
            this.txtRegisterStationList.Name = "txtRegisterStationList";
            this.txtRegisterStationList.Properties.ReadOnly = true;
            this.txtRegisterStationList.Size = new System.Drawing.Size(385, 53);
            this.txtRegisterStationList.TabIndex = 252;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(304, 43);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(64, 14);
            this.labelControl4.TabIndex = 251;
            this.labelControl4.Text = "选择网点：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(17, 15);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 14);
            this.labelControl3.TabIndex = 250;
            this.labelControl3.Text = "网点：";
            // 
            // atxtProcessStationCode
            // 
            this.atxtProcessStationCode.ItemCount = 0;
            this.atxtProcessStationCode.Location = new System.Drawing.Point(76, 12);
            this.atxtProcessStationCode.Name = "atxtProcessStationCode";
            this.atxtProcessStationCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtProcessStationCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtProcessStationCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtProcessStationCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.atxtProcessStationCode.SelectAll = false;
            this.atxtProcessStationCode.SelectItem = null;
            this.atxtProcessStationCode.SelectValue = null;
            this.atxtProcessStationCode.Size = new System.Drawing.Size(188, 20);
            this.atxtProcessStationCode.TabIndex = 249;
            this.atxtProcessStationCode.TriggersEnabled = true;
            this.atxtProcessStationCode.ItemSelected += new System.Action<object>(this.atxtProcessStationCode_ItemSelected);
            // 
            // lbComplaintTime
            // 
            this.lbComplaintTime.Location = new System.Drawing.Point(316, 12);
            this.lbComplaintTime.Name = "lbComplaintTime";
            this.lbComplaintTime.Size = new System.Drawing.Size(52, 14);
            this.lbComplaintTime.TabIndex = 243;
            this.lbComplaintTime.Text = "质检时间：";
            // 
            // dtComplaintStartDate
            // 
            this.dtComplaintStartDate.EditValue = null;
            this.dtComplaintStartDate.EnterMoveNextControl = true;
            this.dtComplaintStartDate.Location = new System.Drawing.Point(379, 12);
            this.dtComplaintStartDate.Name = "dtComplaintStartDate";
            this.dtComplaintStartDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtComplaintStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtComplaintStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtComplaintStartDate.Size = new System.Drawing.Size(158, 20);
            this.dtComplaintStartDate.TabIndex = 240;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(568, 12);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(12, 14);
            this.labelControl14.TabIndex = 242;
            this.labelControl14.Text = "至";
            // 
            // dtComplaintEndDate
            // 
            this.dtComplaintEndDate.EditValue = null;
            this.dtComplaintEndDate.EnterMoveNextControl = true;
            this.dtComplaintEndDate.Location = new System.Drawing.Point(607, 12);
            this.dtComplaintEndDate.Name = "dtComplaintEndDate";
            this.dtComplaintEndDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtComplaintEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtComplaintEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtComplaintEndDate.Size = new System.Drawing.Size(157, 20);
            this.dtComplaintEndDate.TabIndex = 241;
            // 
            // txtHavaBeenQualityPhone
            // 
            this.txtHavaBeenQualityPhone.Location = new System.Drawing.Point(76, 40);
            this.txtHavaBeenQualityPhone.Name = "txtHavaBeenQualityPhone";
            this.txtHavaBeenQualityPhone.Size = new System.Drawing.Size(188, 20);
            this.txtHavaBeenQualityPhone.TabIndex = 263;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.complaintProblemInfoBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 114);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.gccbStation,
            this.gccbUserName,
            this.gccbbig,
            this.gccbsmall,
            this.gccbObject});
            this.gridControl1.Size = new System.Drawing.Size(957, 236);
            this.gridControl1.TabIndex = 180;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // complaintProblemInfoBindingSource
            // 
            this.complaintProblemInfoBindingSource.DataSource = typeof(C5.CRM.Service.Contract.Model.CallQualityInfo);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.QualityStationCode,
            this.QualityStationName,
            this.HavaBeenQualityPhone,
            this.QualityBig,
            this.QualitySmall,
            this.TotalNumberOf,
            this.ContinuousNumberOf,
            this.PenaltyAmount,
            this.QualityTime,
            this.QualityObject,
            this.HavaBeenQualityUserCode,
            this.HavaBeenQualityUserName,
            this.CreateStationCode,
            this.CreateStationName,
            this.CreateTime,
            this.CreateUserName});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "操作";
            this.gridColumn1.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 50;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemButtonEdit1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "编辑", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // QualityStationCode
            // 
            this.QualityStationCode.Caption = "质检网点代码";
            this.QualityStationCode.FieldName = "QualityStationCode";
            this.QualityStationCode.Name = "QualityStationCode";
            this.QualityStationCode.OptionsColumn.ReadOnly = true;
            this.QualityStationCode.Visible = true;
            this.QualityStationCode.VisibleIndex = 1;
            this.QualityStationCode.Width = 95;
            // 
            // QualityStationName
            // 
            this.QualityStationName.Caption = "质检网点名称";
            this.QualityStationName.ColumnEdit = this.gccbStation;
            this.QualityStationName.FieldName = "QualityStationCode";
            this.QualityStationName.Name = "QualityStationName";
            this.QualityStationName.OptionsColumn.ReadOnly = true;
            this.QualityStationName.Visible = true;
            this.QualityStationName.VisibleIndex = 2;
            this.QualityStationName.Width = 120;
            // 
            // gccbStation
            // 
            this.gccbStation.AutoHeight = false;
            this.gccbStation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbStation.Name = "gccbStation";
            // 
            // HavaBeenQualityPhone
            // 
            this.HavaBeenQualityPhone.Caption = "被质检电话";
            this.HavaBeenQualityPhone.FieldName = "HavaBeenQualityPhone";
            this.HavaBeenQualityPhone.Name = "HavaBeenQualityPhone";
            this.HavaBeenQualityPhone.OptionsColumn.ReadOnly = true;
            this.HavaBeenQualityPhone.Visible = true;
            this.HavaBeenQualityPhone.VisibleIndex = 5;
            this.HavaBeenQualityPhone.Width = 90;
            // 
            // QualityBig
            // 
            this.QualityBig.Caption = "质检大类";
            this.QualityBig.ColumnEdit = this.gccbbig;
            this.QualityBig.FieldName = "QualityBig";
            this.QualityBig.Name = "QualityBig";
            this.QualityBig.OptionsColumn.ReadOnly = true;
            this.QualityBig.Visible = true;
            this.QualityBig.VisibleIndex = 8;
            this.QualityBig.Width = 70;
            // 
            // gccbbig
            // 
            this.gccbbig.AutoHeight = false;
            this.gccbbig.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbbig.Name = "gccbbig";
            // 
            // QualitySmall
            // 
            this.QualitySmall.Caption = "质检小类";
            this.QualitySmall.ColumnEdit = this.gccbsmall;
            this.QualitySmall.FieldName = "QualitySmall";
            this.QualitySmall.Name = "QualitySmall";
            this.QualitySmall.OptionsColumn.ReadOnly = true;
            this.QualitySmall.Visible = true;
            this.QualitySmall.VisibleIndex = 9;
            this.QualitySmall.Width = 60;
            // 
            // gccbsmall
            // 
            this.gccbsmall.AutoHeight = false;
            this.gccbsmall.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbsmall.Name = "gccbsmall";
            // 
            // TotalNumberOf
            // 
            this.TotalNumberOf.Caption = "累计次数";
            this.TotalNumberOf.FieldName = "TotalNumberOf";
            this.TotalNumberOf.Name = "TotalNumberOf";
            this.TotalNumberOf.OptionsColumn.ReadOnly = true;
            this.TotalNumberOf.Visible = true;
            this.TotalNumberOf.VisibleIndex = 10;
            this.TotalNumberOf.Width = 70;
            // 
            // ContinuousNumberOf
            // 
            this.ContinuousNumberOf.Caption = "连续次数";
            this.ContinuousNumberOf.FieldName = "ContinuousNumberOf";
            this.ContinuousNumberOf.Name = "ContinuousNumberOf";
            this.ContinuousNumberOf.OptionsColumn.ReadOnly = true;
            this.ContinuousNumberOf.Visible = true;
            this.ContinuousNumberOf.VisibleIndex = 11;
            this.ContinuousNumberOf.Width = 80;
            // 
            // PenaltyAmount
            // 
            this.PenaltyAmount.Caption = "处罚金额";
            this.PenaltyAmount.FieldName = "PenaltyAmount";
            this.PenaltyAmount.Name = "PenaltyAmount";
            this.PenaltyAmount.OptionsColumn.ReadOnly = true;
            this.PenaltyAmount.Visible = true;
            this.PenaltyAmount.VisibleIndex = 12;
            this.PenaltyAmount.Width = 70;
            // 
            // QualityTime
            // 
            this.QualityTime.Caption = "质检时间";
            this.QualityTime.FieldName = "QualityTime";
            this.QualityTime.Name = "QualityTime";
            this.QualityTime.OptionsColumn.AllowEdit = false;
            this.QualityTime.OptionsColumn.ReadOnly = true;
            this.QualityTime.Visible = true;
            this.QualityTime.VisibleIndex = 7;
            this.QualityTime.Width = 80;
            // 
            // QualityObject
            // 
            this.QualityObject.Caption = "质检对象";
            this.QualityObject.ColumnEdit = this.gccbObject;
            this.QualityObject.FieldName = "QualityObject";
            this.QualityObject.Name = "QualityObject";
            this.QualityObject.OptionsColumn.ReadOnly = true;
            this.QualityObject.Visible = true;
            this.QualityObject.VisibleIndex = 6;
            this.QualityObject.Width = 70;
            // 
            // gccbObject
            // 
            this.gccbObject.AutoHeight = false;
            this.gccbObject.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbObject.Name = "gccbObject";
            // 
            // HavaBeenQualityUserCode
            // 
            this.HavaBeenQualityUserCode.Caption = "被质检人工号";
            this.HavaBeenQualityUserCode.FieldName = "HavaBeenQualityUserCode";
            this.HavaBeenQualityUserCode.Name = "HavaBeenQualityUserCode";
            this.HavaBeenQualityUserCode.OptionsColumn.ReadOnly = true;
            this.HavaBeenQualityUserCode.Visible = true;
            this.HavaBeenQualityUserCode.VisibleIndex = 3;
            this.HavaBeenQualityUserCode.Width = 100;
            // 
            // HavaBeenQualityUserName
            // 
            this.HavaBeenQualityUserName.Caption = "被质检人姓名";
            this.HavaBeenQualityUserName.FieldName = "HavaBeenQualityUserName";
            this.HavaBeenQualityUserName.Name = "HavaBeenQualityUserName";
            this.HavaBeenQualityUserName.OptionsColumn.ReadOnly = true;
            this.HavaBeenQualityUserName.Visible = true;
            this.HavaBeenQualityUserName.VisibleIndex = 4;
            this.HavaBeenQualityUserName.Width = 80;
            // 
            // CreateStationCode
            // 
            this.CreateStationCode.Caption = "创建网点代码";
            this.CreateStationCode.FieldName = "CreateStationCode";
            this.CreateStationCode.Name = "CreateStationCode";
            this.CreateStationCode.OptionsColumn.ReadOnly = true;
            this.CreateStationCode.Visible = true;
            this.CreateStationCode.VisibleIndex = 13;
            this.CreateStationCode.Width = 100;
            // 
            // CreateStationName
            // 
            this.CreateStationName.Caption = "创建网点名称";
            this.CreateStationName.ColumnEdit = this.gccbStation;
            this.CreateStationName.FieldName = "CreateStationCode";
            this.CreateStationName.Name = "CreateStationName";
            this.CreateStationName.OptionsColumn.ReadOnly = true;
            this.CreateStationName.Visible = true;
            this.CreateStationName.VisibleIndex = 14;
            this.CreateStationName.Width = 120;
            // 
            // CreateTime
            // 
            this.CreateTime.Caption = "创建时间";
            this.CreateTime.FieldName = "CreateTime";
            this.CreateTime.Name = "CreateTime";
            this.CreateTime.OptionsColumn.AllowEdit = false;
            this.CreateTime.OptionsColumn.ReadOnly = true;
            this.CreateTime.Visible = true;
            this.CreateTime.VisibleIndex = 15;
            this.CreateTime.Width = 80;
            // 
            // CreateUserName
            // 
            this.CreateUserName.Caption = "创建人";
            this.CreateUserName.FieldName = "CreateUserName";
            this.CreateUserName.Name = "CreateUserName";
            this.CreateUserName.OptionsColumn.ReadOnly = true;
            this.CreateUserName.Visible = true;
            this.CreateUserName.VisibleIndex = 16;
            this.CreateUserName.Width = 80;
            // 
            // gccbUserName
            // 
            this.gccbUserName.AutoHeight = false;
            this.gccbUserName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbUserName.Name = "gccbUserName";
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 350);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "第{0}页/共{1}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "共{0}条记录";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(957, 37);
            this.pagerControl1.TabIndex = 181;
            this.pagerControl1.TotalRecords = 0;
            this.pagerControl1.LoadData += new NORRAREL.Framework.Client.CoreManager.PagerControl.LoadDataEventHandler(this.pagerControl1_LoadData);
            // 
            // FrmQualityInspectionPenaltyDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(957, 387);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmQualityInspectionPenaltyDetails";
            this.Text = "客户处罚明细";
            this.Load += new System.EventHandler(this.FrmQualityInspectionPenaltyDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterStationList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtProcessStationCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHavaBeenQualityPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.complaintProblemInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbbig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbsmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbUserName)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnSelectStation;
        /// <summary>
        /// Read-only: its text and Tag are set by UcDownStationList.ShowStation, and SetConditions
        /// reads the Tag.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txtRegisterStationList;
        protected DevExpress.XtraEditors.LabelControl labelControl4;
        protected DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Its Tag holds the selected station code; its text only shows the station name.
        /// </summary>
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox atxtProcessStationCode;
        protected DevExpress.XtraEditors.LabelControl lbComplaintTime;
        protected DevExpress.XtraEditors.DateEdit dtComplaintStartDate;
        protected DevExpress.XtraEditors.LabelControl labelControl14;
        protected DevExpress.XtraEditors.DateEdit dtComplaintEndDate;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn QualityStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn QualityStationName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbStation;
        private DevExpress.XtraGrid.Columns.GridColumn HavaBeenQualityPhone;
        private DevExpress.XtraGrid.Columns.GridColumn QualityBig;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbbig;
        private DevExpress.XtraGrid.Columns.GridColumn QualitySmall;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbsmall;
        private DevExpress.XtraGrid.Columns.GridColumn TotalNumberOf;
        private DevExpress.XtraGrid.Columns.GridColumn ContinuousNumberOf;
        private DevExpress.XtraGrid.Columns.GridColumn PenaltyAmount;
        private DevExpress.XtraGrid.Columns.GridColumn QualityTime;
        private DevExpress.XtraGrid.Columns.GridColumn QualityObject;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbObject;
        private DevExpress.XtraGrid.Columns.GridColumn HavaBeenQualityUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn HavaBeenQualityUserName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbUserName;
        private DevExpress.XtraGrid.Columns.GridColumn CreateStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn CreateStationName;
        private DevExpress.XtraGrid.Columns.GridColumn CreateTime;
        private DevExpress.XtraGrid.Columns.GridColumn CreateUserName;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        private System.Windows.Forms.BindingSource complaintProblemInfoBindingSource;
        private DevExpress.XtraEditors.SimpleButton btnBacthUpdate;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        protected DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtHavaBeenQualityPhone;
        protected DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
