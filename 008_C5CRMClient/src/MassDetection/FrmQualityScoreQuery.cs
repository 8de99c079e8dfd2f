/*
 * A WinForms query screen that fetches quality-inspection scores from the CRM mass-detection
 * service and shows them in a read-only grid. A search builds a QualityScoreCriterion from the
 * group lookup, the inspector autocomplete and the two date editors. It then runs either a
 * per-inspector query or a per-group query and adds the average of two scores to every row before
 * binding. The visibility of the inspector column records which kind of query ran last, and the
 * operate button reads it: it either opens a detail form for the focused row or reruns the search
 * per inspector through the isBtn flag. Export hides the operate column, hands the grid to
 * ExeclUtil.Export, then restores the column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using C5.CRM.Service.Contract;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using C5.Common;
using C5.CRM.Common;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Utility;
using C5.Common.Client;
using NORRAREL.Framework.Client.CoreManager.Extend;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using C5.CRM.Service.Contract.Query;
using C5.CRM.Client.Common;

namespace C5.CRM.Client.MassDetection
{
    /// <summary>
    /// 质检评分查询
    /// </summary>
    [NORRAREL.Framework.Client.CoreManager.View("/MassDetection/FrmQualityScoreQuery")]
    public class FrmQualityScoreQuery : NORRAREL.Framework.Client.CoreManager.FrmBase
    {
        #region 属性
        /// <summary>
        /// 评分标准
        /// </summary>
        public QualityScoreCriterion QualityScoreCriterion { get; set; }

        /// <summary>
        /// 日期控件集合
        /// </summary>
        private readonly List<DateEditController> dateEditControllers = new List<DateEditController>();

        /// <summary>
        /// 按钮
        /// </summary>
        private bool isBtn = false;
        #endregion

        #region 构造
        /// <summary>
        /// 质检评分查询
        /// </summary>
        public FrmQualityScoreQuery()
        {
            // Creates the controls and wires their events, including Load, so it must run before
            // any handler touches a control.
            InitializeComponent();
        }
        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmQualityScoreQuery_Load(object sender, EventArgs e)
        {
            // The controller is kept in the list, so it stays referenced for as long as the form
            // lives.
            dateEditControllers.Add(DateEditController.LimitMonth(dtQualityStartDate, dtQualityEndDate, 1));
            // The filter lookup and the grid column's lookup below are both bound to QualityCode,
            // so a group code shows the same text in both places.
            EnumBindHelper.InitLookUpEdit(lkGroupCode, typeof(QualityCode), false);
            //质检员
            C5.Mdm.Client.Service.MdmAutoCompleteHelper.InitUserAutoComplete(atxtBQualityUser);
            EnumBindHelper.InitRepositoryItemLookUpEdit(gccGroupCode, typeof(QualityCode));
            GridViewHelper.Readonly(gvQualityScoreQueryInfo);
            // Widened so the row numbers drawn by CustomDrawRowIndicator fit.
            gvQualityScoreQueryInfo.IndicatorWidth = 40;
        }
        #endregion

        #region 业务模块
        /// <summary>
        /// Also called directly with null arguments by the operate button, so neither argument is
        /// read.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.ShowProgress("数据加载中，请稍后……");
                SetConditions();
                IList<QualityScore> qualityScores;
                // A per-inspector query needs both a Tag, set only in
                // atxtBQualityUser_ItemSelected, and non-empty Text. Reset clears Text but not
                // Tag, so the Text check makes a search after a reset fall back to the group
                // query.
                if (!string.IsNullOrEmpty(atxtBQualityUser.Tag as string) && !string.IsNullOrEmpty(atxtBQualityUser.Text))
                {

                    this.colQualityUserCode.Visible = true;
                    qualityScores = ServiceInvoker.Invoke((IMassDetectionService service) =>
                    {
                        return service.FindQualityScoreInfo(QualityScoreCriterion);
                    }, ModuleName.CRM);
                }
                else
                {
                    //按钮查询
                    if (isBtn)
                    {
                        // Rows come back per inspector, so the inspector column is shown; the
                        // operate button later treats this visibility as the mode.
                        this.colQualityUserCode.Visible = true;
                        qualityScores = ServiceInvoker.Invoke((IMassDetectionService service) =>
                        {
                            return service.FindQualityScoreInfo(QualityScoreCriterion);
                        }, ModuleName.CRM);
                        // One-shot flag: cleared so the next ordinary search returns to the group
                        // summary.
                        isBtn = false;
                    }
                    else
                    {
                        // Group rows hide the inspector column, which turns the operate button
                        // into a drill-down instead of a detail view.
                        this.colQualityUserCode.Visible = false;
                        qualityScores = ServiceInvoker.Invoke((IMassDetectionService service) =>
                        {
                            return service.FindQualityScoreInfoByGroup(QualityScoreCriterion);
                        }, ModuleName.CRM);
                    }
                }
                // A null result would throw in the foreach and end up in the catch below.
                IList<QualityScore> newScore = GetQualityScoreList(qualityScores);
                // Replaces the designer's bindsource1 as the grid's source.
                gridControl2.DataSource = newScore;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                // Runs on success and on error, so the progress indicator never stays open.
                HideProgress();
            }

        }
        /// <summary>
        /// 重置按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // The date editors and the inspector Tag are left as they are. lkMonth is hidden and
            // only names the export file.
            this.lkGroupCode.ItemIndex = 0;
            this.atxtBQualityUser.Text = "";
            this.lkMonth.DateTime = CoreTime.SystemTime.AddMonths(-1);
        }
        /// <summary>
        /// 设置查询条件
        /// </summary>
        private void SetConditions()
        {
            // A fresh criterion on every search, so a filter cleared since the last search is not
            // carried over.
            this.QualityScoreCriterion = new QualityScoreCriterion { DeleteTag = 0 };
            if (this.lkGroupCode.EditValue != null && lkGroupCode.Text != "")
            {
                // Convert.ToByte throws OverflowException for values above 255, and the catch in
                // btnSearch_Click reports it.
                this.QualityScoreCriterion.GroupCode = (short?)Convert.ToByte(this.lkGroupCode.EditValue);
            }
            if (this.atxtBQualityUser.EditValue != null && this.atxtBQualityUser.Text != "" && this.atxtBQualityUser.Tag != null)
            {
                // Tag holds the code written in atxtBQualityUser_ItemSelected, not the displayed
                // name.
                this.QualityScoreCriterion.QualityUserCode = this.atxtBQualityUser.Tag.ToString();
            }
            if (!string.IsNullOrEmpty(this.dtQualityStartDate.Text))
            {
                // The formatted begin-of-day string is parsed back to a DateTime. Empty text
                // leaves the bound unset, as it does for the end date below.
                this.QualityScoreCriterion.QulaityStarTime = DateTime.Parse(UtilityHelper.FormatBeginTime(this.dtQualityStartDate.DateTime));
            }
            if (!string.IsNullOrEmpty(dtQualityEndDate.Text))
            {
                this.QualityScoreCriterion.QualityEndTime = DateTime.Parse(UtilityHelper.FormatEndTime(this.dtQualityEndDate.DateTime));
            }
        }
        /// <summary>
        /// 评分 转换
        /// </summary>
        /// <param name="qualityScores"></param>
        /// <returns></returns>
        private IList<QualityScore> GetQualityScoreList(IList<QualityScore> qualityScores)
        {
            // The list is new, but it holds the same objects, which are changed in place.
            IList<QualityScore> newScore = new List<QualityScore>();

            foreach (QualityScore qualityScore in qualityScores)
            {
                double totalScore = Convert.ToDouble(qualityScore.TotalScore);
                double reQualityScore = Convert.ToDouble(qualityScore.ReQualityScore);
                // For example, TotalScore 90 and ReQualityScore 85 give (90 + 85) / 2 = 87.5, and
                // Math.Round keeps two decimals.
                double result = (totalScore + reQualityScore) / 2;
                qualityScore.ResultScore = Math.Round(result, 2);

                newScore.Add(qualityScore);
            }

            return newScore;
        }
        /// <summary>
        /// 查询名字
        /// </summary>
        /// <param name="obj"></param>
        private void atxtBQualityUser_ItemSelected(object obj)
        {
            // Only DataRowView items are handled; anything else is ignored.
            var useData = obj as DataRowView;
            if (useData != null)
            {
                // Triggers are off while Text and Tag are written and on again afterwards. Text
                // gets the account name and Tag the code that SetConditions sends.
                SetTriggersState(false);
                this.atxtBQualityUser.Text = useData["ACCOUNT_NAME"].ToString();
                this.atxtBQualityUser.Tag = useData["MCODE"].ToString();
                SetTriggersState(true);
            }
        }
        private void SetTriggersState(bool state)
        {
            atxtBQualityUser.TriggersEnabled = state;
        }
        private void gvQualityScoreQueryInfo_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            try
            {
                // Runs on every repaint of an operate cell and sets the caption of its first right
                // button each time.
                if (e.Column.Name == "colOperate")
                {
                    GridCellInfo gridCellInfo = (GridCellInfo)e.Cell;
                    ((ButtonEditViewInfo)gridCellInfo.ViewInfo).RightButtons[0].Button.Caption = "详情";
                }
            }
            catch (Exception ex)
            {
                CommonUI.ShowErrorMessageBox(ex.Message);
            }
        }
        /// <summary>
        /// 详情
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // True when the last search returned rows per inspector.
                if (colQualityUserCode.Visible)
                {
                    var item = this.gvQualityScoreQueryInfo.GetFocusedRow() as QualityScore;
                    FrmQualityQuery frm = new FrmQualityQuery();
                    if (item != null)
                    {
                        // Passes the dates currently in the editors, which may differ from the
                        // ones used when the grid was filled.
                        frm.ShowEdit(item.QualityUserCode, item.QualityUserName, item, this.dtQualityStartDate.DateTime, this.dtQualityEndDate.DateTime);
                    }
                }
                else
                {
                    // The new criterion comes from the filter controls, not from the clicked group
                    // row.
                    isBtn = true;
                    btnSearch_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                CommonUI.ShowErrorMessageBox(ex.Message);
            }
        }
        private void btnUpload_Click(object sender, EventArgs e)
        {
            try
            {
                // Hidden so the button column is left out of the export, then shown again at index
                // 0, the same position the designer gives it.
                this.colOperate.Visible = false;
                // lkMonth starts with a null EditValue, and Convert.ToDateTime(null) returns
                // DateTime.MinValue, so the name uses month 1 until reset sets last month.
                ExeclUtil.Export(string.Format("质检评分统计{0}月份", Convert.ToDateTime(lkMonth.EditValue).Month), gridControl2);
                this.colOperate.Visible = true;
                this.colOperate.VisibleIndex = 0;
            }
            catch (Exception ex)
            {
                CommonUI.ShowErrorMessageBox(ex.Message);
            }
        }

        /// <summary>
        /// 行号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvQualityScoreQueryInfo_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Only data rows have non-negative handles; handle 0 shows "1".
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        #endregion

        #region 窗体设计器生成的代码
        /// <summary>
        /// Holds designer components released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the filter group docks at the top and the grid fills the rest. The
        /// columns' FieldName values are the binding keys to QualityScore properties.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.bindsource1 = new System.Windows.Forms.BindingSource();
            this.gvQualityScoreQueryInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGroupCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccGroupCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colQualityUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQualityScore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colReQualityScore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToatlScore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQualityCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReQualityCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbBusinessTypeCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbComplaintSource = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbBusinessBigProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbBusinessSmallProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbStateId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbComplaintCount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccQualityStatus = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccValidFlag = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcUpSet = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtQualityStartDate = new DevExpress.XtraEditors.DateEdit();
            this.dtQualityEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.btnUpload = new DevExpress.XtraEditors.SimpleButton();
            this.lkMonth = new NORRAREL.Framework.Client.CoreManager.YearMonthDateEdit();
            this.atxtBQualityUser = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtQualityUser = new DevExpress.XtraEditors.TextEdit();
            this.lblGroupCode = new DevExpress.XtraEditors.LabelControl();
            this.lkGroupCode = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvQualityScoreQueryInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccGroupCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessSmallProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccQualityStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccValidFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUpSet)).BeginInit();
            this.gcUpSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtQualityStartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtQualityStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtQualityEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtQualityEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkMonth.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtBQualityUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQualityUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkGroupCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.bindsource1;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 87);
            this.gridControl2.MainView = this.gvQualityScoreQueryInfo;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.gccbComplaintType,
            this.gccbBusinessTypeCode,
            this.gccbComplaintSource,
            this.gccbBusinessBigProblemId,
            this.gccbBusinessSmallProblemId,
            this.gccbStateId,
            this.gccbComplaintCount,
            this.gccQualityStatus,
            this.gccValidFlag,
            this.gccGroupCode});
            this.gridControl2.Size = new System.Drawing.Size(1006, 440);
            this.gridControl2.TabIndex = 198;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvQualityScoreQueryInfo});
            // 
            // gvQualityScoreQueryInfo
            // 
            this.gvQualityScoreQueryInfo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvQualityScoreQueryInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGroupCode,
            this.colQualityUserCode,
            this.colQualityScore,
            this.colOperate,
            this.colReQualityScore,
            this.colToatlScore,
            this.colQualityCount,
            this.colReQualityCount});
            this.gvQualityScoreQueryInfo.GridControl = this.gridControl2;
            this.gvQualityScoreQueryInfo.Name = "gvQualityScoreQueryInfo";
            this.gvQualityScoreQueryInfo.OptionsView.ColumnAutoWidth = false;
            this.gvQualityScoreQueryInfo.OptionsView.ShowGroupPanel = false;
            this.gvQualityScoreQueryInfo.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gvQualityScoreQueryInfo_CustomDrawRowIndicator);
            this.gvQualityScoreQueryInfo.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvQualityScoreQueryInfo_CustomDrawCell);
            // 
            // colGroupCode
            // 
            this.colGroupCode.AppearanceCell.Options.UseTextOptions = true;
            this.colGroupCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colGroupCode.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colGroupCode.Caption = "";
            this.colGroupCode.ColumnEdit = this.gccGroupCode;
            this.colGroupCode.FieldName = "";
            this.colGroupCode.Name = "colGroupCode";
            this.colGroupCode.OptionsColumn.AllowEdit = false;
            this.colGroupCode.OptionsColumn.ReadOnly = true;
            this.colGroupCode.Visible = true;
            this.colGroupCode.VisibleIndex = 1;
            this.colGroupCode.Width = 150;
            // 
            // gccGroupCode
            // 
            this.gccGroupCode.Appearance.Options.UseTextOptions = true;
            this.gccGroupCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gccGroupCode.AutoHeight = false;
            this.gccGroupCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccGroupCode.Name = "gccGroupCode";
            // 
            // colQualityUserCode
            // 
            this.colQualityUserCode.AppearanceCell.Options.UseTextOptions = true;
            this.colQualityUserCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colQualityUserCode.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colQualityUserCode.Caption = "";
            this.colQualityUserCode.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colQualityUserCode.FieldName = "";
            this.colQualityUserCode.Name = "colQualityUserCode";
            this.colQualityUserCode.OptionsColumn.AllowEdit = false;
            this.colQualityUserCode.OptionsColumn.ReadOnly = true;
            this.colQualityUserCode.Visible = true;
            this.colQualityUserCode.VisibleIndex = 2;
            this.colQualityUserCode.Width = 80;
            // 
            // colQualityScore
            // 
            this.colQualityScore.AppearanceCell.Options.UseTextOptions = true;
            this.colQualityScore.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colQualityScore.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colQualityScore.Caption = "";
            this.colQualityScore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colQualityScore.FieldName = "";
            this.colQualityScore.Name = "colQualityScore";
            this.colQualityScore.OptionsColumn.AllowEdit = false;
            this.colQualityScore.OptionsColumn.ReadOnly = true;
            this.colQualityScore.Visible = true;
            this.colQualityScore.VisibleIndex = 3;
            this.colQualityScore.Width = 120;
            // 
            // colOperate
            // 
            this.colOperate.Caption = "";
            this.colOperate.ColumnEdit = this.repositoryItemButtonEdit1;
            this.colOperate.Name = "colOperate";
            this.colOperate.Visible = true;
            this.colOperate.VisibleIndex = 0;
            this.colOperate.Width = 100;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemButtonEdit1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // colReQualityScore
            // 
            this.colReQualityScore.AppearanceCell.Options.UseTextOptions = true;
            this.colReQualityScore.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colReQualityScore.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colReQualityScore.Caption = "";
            this.colReQualityScore.FieldName = "";
            this.colReQualityScore.Name = "colReQualityScore";
            this.colReQualityScore.OptionsColumn.AllowEdit = false;
            this.colReQualityScore.OptionsColumn.ReadOnly = true;
            this.colReQualityScore.Visible = true;
            this.colReQualityScore.VisibleIndex = 5;
            this.colReQualityScore.Width = 100;
            // 
            // colToatlScore
            // 
            this.colToatlScore.AppearanceCell.Options.UseTextOptions = true;
            this.colToatlScore.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colToatlScore.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colToatlScore.Caption = "";
            this.colToatlScore.FieldName = "";
            this.colToatlScore.Name = "colToatlScore";
            this.colToatlScore.OptionsColumn.AllowEdit = false;
            this.colToatlScore.OptionsColumn.ReadOnly = true;
            this.colToatlScore.Visible = true;
            this.colToatlScore.VisibleIndex = 7;
            this.colToatlScore.Width = 120;
            // 
            // colQualityCount
            // 
            this.colQualityCount.Caption = "";
            this.colQualityCount.FieldName = "";
            this.colQualityCount.Name = "colQualityCount";
            this.colQualityCount.Visible = true;
            this.colQualityCount.VisibleIndex = 4;
            // 
            // colReQualityCount
            // 
            this.colReQualityCount.Caption = "";
            this.colReQualityCount.FieldName = "";
            this.colReQualityCount.Name = "colReQualityCount";
            this.colReQualityCount.Visible = true;
            this.colReQualityCount.VisibleIndex = 6;
            // 
            // gccbComplaintType
            // 
            this.gccbComplaintType.AutoHeight = false;
            this.gccbComplaintType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintType.Name = "gccbComplaintType";
            // 
            // gccbBusinessTypeCode
            // 
            this.gccbBusinessTypeCode.AutoHeight = false;
            this.gccbBusinessTypeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessTypeCode.Name = "gccbBusinessTypeCode";
            // 
            // gccbComplaintSource
            // 
            this.gccbComplaintSource.AutoHeight = false;
            this.gccbComplaintSource.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintSource.Name = "gccbComplaintSource";
            // 
            // gccbBusinessBigProblemId
            // 
            this.gccbBusinessBigProblemId.AutoHeight = false;
            this.gccbBusinessBigProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessBigProblemId.Name = "gccbBusinessBigProblemId";
            // 
            // gccbBusinessSmallProblemId
            // 
            this.gccbBusinessSmallProblemId.AutoHeight = false;
            this.gccbBusinessSmallProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessSmallProblemId.Name = "gccbBusinessSmallProblemId";
            // 
            // gccbStateId
            // 
            this.gccbStateId.AutoHeight = false;
            this.gccbStateId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbStateId.Name = "gccbStateId";
            // 
            // gccbComplaintCount
            // 
            this.gccbComplaintCount.AutoHeight = false;
            this.gccbComplaintCount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintCount.Name = "gccbComplaintCount";
            // 
            // gccQualityStatus
            // 
            this.gccQualityStatus.AutoHeight = false;
            this.gccQualityStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccQualityStatus.Name = "gccQualityStatus";
            // 
            // gccValidFlag
            // 
            this.gccValidFlag.AutoHeight = false;
            this.gccValidFlag.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccValidFlag.Name = "gccValidFlag";
            // 
            // gcUpSet
            // 
            this.gcUpSet.Controls.Add(this.labelControl1);
            this.gcUpSet.Controls.Add(this.dtQualityStartDate);
            this.gcUpSet.Controls.Add(this.dtQualityEndDate);
            this.gcUpSet.Controls.Add(this.labelControl4);
            this.gcUpSet.Controls.Add(this.btnUpload);
            this.gcUpSet.Controls.Add(this.lkMonth);
            this.gcUpSet.Controls.Add(this.atxtBQualityUser);
            this.gcUpSet.Controls.Add(this.labelControl2);
            this.gcUpSet.Controls.Add(this.labelControl3);
            this.gcUpSet.Controls.Add(this.txtQualityUser);
            this.gcUpSet.Controls.Add(this.lblGroupCode);
            this.gcUpSet.Controls.Add(this.lkGroupCode);
            this.gcUpSet.Controls.Add(this.labelControl5);
            this.gcUpSet.Controls.Add(this.btnReset);
            this.gcUpSet.Controls.Add(this.btnSearch);
            this.gcUpSet.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcUpSet.Location = new System.Drawing.Point(0, 0);
            this.gcUpSet.Name = "gcUpSet";
            this.gcUpSet.Size = new System.Drawing.Size(1006, 87);
            this.gcUpSet.TabIndex = 197;
            this.gcUpSet.Text = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 28);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 261;
            this.labelControl1.Text = "";
            // 
            // dtQualityStartDate
            // 
            this.dtQualityStartDate.EditValue = null;
            this.dtQualityStartDate.Location = new System.Drawing.Point(62, 26);
            this.dtQualityStartDate.Name = "dtQualityStartDate";
            this.dtQualityStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtQualityStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtQualityStartDate.Size = new System.Drawing.Size(125, 20);
            this.dtQualityStartDate.TabIndex = 262;
            // 
            // dtQualityEndDate
            // 
            this.dtQualityEndDate.EditValue = null;
            this.dtQualityEndDate.Location = new System.Drawing.Point(223, 25);
            this.dtQualityEndDate.Name = "dtQualityEndDate";
            this.dtQualityEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtQualityEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtQualityEndDate.Size = new System.Drawing.Size(125, 20);
            this.dtQualityEndDate.TabIndex = 263;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(203, 28);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(12, 14);
            this.labelControl4.TabIndex = 264;
            this.labelControl4.Text = "";
            // 
            // btnUpload
            // 
            this.btnUpload.Location = new System.Drawing.Point(223, 55);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(75, 23);
            this.btnUpload.TabIndex = 260;
            this.btnUpload.Text = "";
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // lkMonth
            // 
            this.lkMonth.DateMode = default(NORRAREL.Framework.Client.CoreManager.YearMonthDateEdit.DateResultModeEnum);
            this.lkMonth.EditValue = null;
            this.lkMonth.Location = new System.Drawing.Point(740, 53);
            this.lkMonth.Name = "lkMonth";
            this.lkMonth.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lkMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkMonth.Properties.DisplayFormat.FormatString = "";
            this.lkMonth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.lkMonth.Properties.Mask.EditMask = "";
            this.lkMonth.Properties.ShowToday = false;
            this.lkMonth.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkMonth.Size = new System.Drawing.Size(125, 20);
            this.lkMonth.TabIndex = 259;
            this.lkMonth.Visible = false;
            // 
            // atxtBQualityUser
            // 
            this.atxtBQualityUser.ItemCount = 0;
            this.atxtBQualityUser.Location = new System.Drawing.Point(618, 25);
            this.atxtBQualityUser.Name = "atxtBQualityUser";
            this.atxtBQualityUser.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtBQualityUser.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtBQualityUser.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtBQualityUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.atxtBQualityUser.SelectAll = false;
            this.atxtBQualityUser.SelectItem = null;
            this.atxtBQualityUser.SelectValue = null;
            this.atxtBQualityUser.Size = new System.Drawing.Size(125, 20);
            this.atxtBQualityUser.TabIndex = 258;
            this.atxtBQualityUser.TriggersEnabled = true;
            this.atxtBQualityUser.ItemSelected += new System.Action<object>(this.atxtBQualityUser_ItemSelected);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(755, 28);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 257;
            this.labelControl2.Text = "";
            this.labelControl2.Visible = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(564, 28);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 256;
            this.labelControl3.Text = "";
            // 
            // txtQualityUser
            // 
            this.txtQualityUser.Enabled = false;
            this.txtQualityUser.Location = new System.Drawing.Point(797, 25);
            this.txtQualityUser.Name = "txtQualityUser";
            this.txtQualityUser.Size = new System.Drawing.Size(125, 20);
            this.txtQualityUser.TabIndex = 255;
            this.txtQualityUser.Visible = false;
            // 
            // lblGroupCode
            // 
            this.lblGroupCode.Location = new System.Drawing.Point(362, 28);
            this.lblGroupCode.Name = "lblGroupCode";
            this.lblGroupCode.Size = new System.Drawing.Size(60, 14);
            this.lblGroupCode.TabIndex = 231;
            this.lblGroupCode.Text = "";
            // 
            // lkGroupCode
            // 
            this.lkGroupCode.Location = new System.Drawing.Point(428, 25);
            this.lkGroupCode.Name = "lkGroupCode";
            this.lkGroupCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkGroupCode.Properties.NullText = "";
            this.lkGroupCode.Size = new System.Drawing.Size(125, 20);
            this.lkGroupCode.TabIndex = 230;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl5.Location = new System.Drawing.Point(687, 56);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 229;
            this.labelControl5.Text = "";
            this.labelControl5.Visible = false;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(120, 55);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 23;
            this.btnReset.Text = "";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(14, 55);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 22;
            this.btnSearch.Text = "";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // FrmQualityScoreQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1006, 527);
            this.Controls.Add(this.gridControl2);
            this.Controls.Add(this.gcUpSet);
            this.Name = "FrmQualityScoreQuery";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmQualityScoreQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvQualityScoreQueryInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccGroupCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessSmallProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccQualityStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccValidFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUpSet)).EndInit();
            this.gcUpSet.ResumeLayout(false);
            this.gcUpSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtQualityStartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtQualityStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtQualityEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtQualityEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkMonth.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtBQualityUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQualityUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkGroupCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControl2;
        /// <summary>
        /// The grid's initial data source, replaced by the result list on the first search.
        /// </summary>
        private System.Windows.Forms.BindingSource bindsource1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvQualityScoreQueryInfo;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessSmallProblemId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessTypeCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessBigProblemId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccValidFlag;
        /// <summary>
        /// Its Visible flag doubles as the query mode read by the operate button.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colQualityUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn colQualityScore;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccGroupCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbStateId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintCount;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccQualityStatus;
        private DevExpress.XtraEditors.GroupControl gcUpSet;
        private DevExpress.XtraEditors.LabelControl lblGroupCode;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.LookUpEdit lkGroupCode;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox atxtBQualityUser;
        protected DevExpress.XtraEditors.LabelControl labelControl2;
        protected DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtQualityUser;
        /// <summary>
        /// Hidden control; its month only names the export file.
        /// </summary>
        private NORRAREL.Framework.Client.CoreManager.YearMonthDateEdit lkMonth;
        private DevExpress.XtraGrid.Columns.GridColumn colOperate;
        private DevExpress.XtraEditors.SimpleButton btnUpload;
        private DevExpress.XtraGrid.Columns.GridColumn colReQualityScore;
        private DevExpress.XtraGrid.Columns.GridColumn colToatlScore;
        private DevExpress.XtraGrid.Columns.GridColumn colQualityCount;
        private DevExpress.XtraGrid.Columns.GridColumn colReQualityCount;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dtQualityStartDate;
        private DevExpress.XtraEditors.DateEdit dtQualityEndDate;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.BindingSource bindingSource1;
        #endregion
    }
}
