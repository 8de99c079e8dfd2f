/*
 * Shows a per-station statistics grid for a date range, with a search that fills the grid and an
 * export to Excel. The constructor builds the controls, creates one criterion object kept for the
 * form's lifetime and wires the handlers. Form_Load then sets up the grid, the date limit and the
 * station pickers. Each search first copies the inputs into the criterion through SetConditions,
 * then binds the result of StatisticsDao to the grid. The station box keeps the code of the picked
 * item in its Tag, and any later typing clears it, so only a code chosen from the list reaches the
 * query.
 */
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract.Criterion;
using C5.Mdm.Client.Service;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using DevExpress.XtraGrid.Views.Grid;
using C5.CRM.Client.Statistics.Dao;
using DevExpress.XtraEditors.Controls;
using System.Data;

namespace C5.CRM.Client.Statistics
{
    /// <summary>
    /// 网点业务查询统计
    /// </summary>
    [View("/Statistics/FrmBusinessReceptionStatistics")]
    public class FrmBusinessReceptionStatistics : FrmBase
    {
        #region 私有变量

        /// <summary>
        /// Reused by every search; SetConditions overwrites each field it touches, so dates and
        /// station codes from an earlier search never carry over.
        /// </summary>
        private readonly BusinessReceptionCriterion _criterion;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造
        /// </summary>
        public FrmBusinessReceptionStatistics()
        {
            // Must run before the handlers below are attached, because the controls they reference
            // are created here.
            InitializeComponent();

            _criterion = new BusinessReceptionCriterion();

            this.Load += Form_Load;
            this.btnSearch.Click += new EventHandler(btnSearch_Click);
            this.btnExport.Click += new EventHandler(btnExport_Click);
            this.actxtStationCode.ItemSelected += new Action<object>(actxtStationCode_ItemSelected);
            this.actxtStationCode.TextChanged += new EventHandler(actxtStationCode_TextChanged);
        }

        #endregion

        #region 事件

        #region 页面事件

        void Form_Load(object sender, EventArgs e)
        {
            // Skips the helper setup when the form is opened in the designer.
            if (DesignMode)
            {
                return;
            }

            //只读模式
            GridViewHelper.Readonly(gridView1);

            //限制最大日期跨度为一个月
            DateEditController.LimitOneMonth(dtStartDate, dtEndDate);

            //初始化网点
            MdmGridLookUpEditHelper.InitStation(gccbStation);
            //初始化网点
            MdmAutoCompleteHelper.InitDownStationAutoComplete(actxtStationCode);

            // Checked by default, so unless the user clears it the station code goes to Extend3
            // rather than StationCode.
            chkContaintDownStation.Checked = true;
            // Widens the row header so the numbers drawn by gridView1_CustomDrawRowIndicator fit.
            gridView1.IndicatorWidth = 40;

        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnSearch_Click(object sender, EventArgs e)
        {
            ShowProgress("查询中，请稍候……");

            try
            {
                // Must precede the retrieve, which reads the criterion filled here.
                SetConditions();
                businessReceptionInfoBindingSource.DataSource = StatisticsDao.Instance.RetrieveBusinessReceptionStatistics(_criterion);
                HideProgress();
            }
            catch (Exception ex)
            {
                // The progress display is hidden on both paths, including when SetConditions
                // itself throws, and the error is passed to CommonUI.
                HideProgress();
                CommonUI.HandleUIException(ex);
            }
        }
        //导出
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Fits column widths to their content before the grid is written out under the form's
            // title.
            ExeclUtil.ExportBestWith(gridView1);
            ExeclUtil.Export("商务通日访问量汇总", gridControl1);
        }
        #endregion

        #region 网点名称选中
        private void actxtStationCode_ItemSelected(object obj)
        {
            DataRowView view = obj as DataRowView;
            if (view != null)
            {
                // Text is set before Tag because assigning Text raises TextChanged, whose handler
                // nulls Tag; the reverse order would lose the picked code.
                this.actxtStationCode.TriggersEnabled = false;
                this.actxtStationCode.Text = view["NAME"].ToString();
                this.actxtStationCode.Tag = view["CODE"].ToString();
                this.actxtStationCode.TriggersEnabled = true;
            }
        }

        /// <summary>
        /// 网点名称发生变化，清空编码
        /// </summary>
        private void actxtStationCode_TextChanged(object sender, EventArgs e)
        {
            // Any edit after a pick drops the stored code, so a typed but unpicked name sends
            // whatever ConvertTagToString gives for a null Tag.
            this.actxtStationCode.Tag = null;
        }
        #endregion

        #region 显示行号
        /// <summary>
        /// 显示行号
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            GridViewHelper.AddRowNumber(gridView1, e);
        }
        #endregion
        #endregion

        #region 函数


        /// <summary>
        /// 设置查询条件
        /// </summary>
        void SetConditions()
        {
            _criterion.StartDate = ConvertToQuestionMark.ConvertDateEditValue(dtStartDate);

            _criterion.EndDate = ConvertToQuestionMark.ConvertDateEditValueToLastTimeOfDay(dtEndDate);

            // The converted values are parsed back and passed through FormatBeginTime and
            // FormatEndTime so the range is normalised to the ends of its days.
            DateTime start = Convert.ToDateTime(_criterion.StartDate);
            DateTime end = Convert.ToDateTime(_criterion.EndDate);
            _criterion.StartDate = Convert.ToDateTime(UtilityHelper.FormatBeginTime(start));
            _criterion.EndDate = Convert.ToDateTime(UtilityHelper.FormatEndTime(end));

            // Exactly one of Extend3 and StationCode carries the code and the other is nulled;
            // checked puts it in Extend3, unchecked in StationCode.
            if (chkContaintDownStation.Checked)
            {
                _criterion.Extend3 = ConvertToQuestionMark.ConvertTagToString(actxtStationCode);
                _criterion.StationCode = null;
            }
            else
            {
                _criterion.StationCode = ConvertToQuestionMark.ConvertTagToString(actxtStationCode);
                _criterion.Extend3 = null;
            }
        }
        #endregion

        #region 设计器生成的代码

        private GroupControl groupControl1;
        private LabelControl labelControl17;
        private AutoCompleteTextBox actxtStationCode;
        private LabelControl labelControl1;
        private DateEdit dtStartDate;
        private DateEdit dtEndDate;
        private LabelControl labelControl5;
        private SimpleButton btnExport;
        private SimpleButton btnSearch;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colRejectSession;
        private DevExpress.XtraGrid.Columns.GridColumn colAcceptSession;
        private DevExpress.XtraGrid.Columns.GridColumn colActiveInvite;
        private DevExpress.XtraGrid.Columns.GridColumn colRequestSession;
        private DevExpress.XtraGrid.Columns.GridColumn colGeneralSession;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodSession;
        private DevExpress.XtraGrid.Columns.GridColumn colBetterSession;
        private DevExpress.XtraGrid.Columns.GridColumn colSumSession;
        private DevExpress.XtraGrid.Columns.GridColumn colStationCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbStation;
        private BindingSource businessReceptionInfoBindingSource;
        private CheckEdit chkContaintDownStation;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinessName;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer-owned components only on explicit disposal, not from the finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid binds to a source typed as BusinessReceptionInfo, whose property names match
        /// the column FieldNames; the station column edits through gccbStation, which Form_Load
        /// hands to InitStation.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl1 = new GroupControl();
            this.chkContaintDownStation = new CheckEdit();
            this.labelControl17 = new LabelControl();
            this.actxtStationCode = new AutoCompleteTextBox();
            this.labelControl1 = new LabelControl();
            this.dtStartDate = new DateEdit();
            this.dtEndDate = new DateEdit();
            this.labelControl5 = new LabelControl();
            this.btnExport = new SimpleButton();
            this.btnSearch = new SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.businessReceptionInfoBindingSource = new BindingSource();
            this.gridView1 = new GridView();
            this.colCustomerTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRejectSession = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcceptSession = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActiveInvite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRequestSession = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGeneralSession = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodSession = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBetterSession = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumSession = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbStation = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBusinessName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkContaintDownStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.actxtStationCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.businessReceptionInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStation)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.chkContaintDownStation);
            this.groupControl1.Controls.Add(this.labelControl17);
            this.groupControl1.Controls.Add(this.actxtStationCode);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.dtStartDate);
            this.groupControl1.Controls.Add(this.dtEndDate);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.btnExport);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Dock = DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(984, 73);
            this.groupControl1.TabIndex = 6;
            this.groupControl1.Text = "查询条件";
            // 
            // chkContaintDownStation
            // 
            this.chkContaintDownStation.Location = new System.Drawing.Point(541, 23);
            this.chkContaintDownStation.Name = "chkContaintDownStation";
            this.chkContaintDownStation.Properties.Caption = "包含下属网点";
            this.chkContaintDownStation.Size = new System.Drawing.Size(103, 19);
            this.chkContaintDownStation.TabIndex = 237;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(353, 26);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 14);
            this.labelControl17.TabIndex = 235;
            this.labelControl17.Text = "网点名称";
            // 
            // actxtStationCode
            // 
            this.actxtStationCode.ItemCount = 0;
            this.actxtStationCode.Location = new System.Drawing.Point(408, 23);
            this.actxtStationCode.Name = "actxtStationCode";
            this.actxtStationCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.actxtStationCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.actxtStationCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.actxtStationCode.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Glyph, "", -1, true, false, false, ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.actxtStationCode.SelectAll = false;
            this.actxtStationCode.SelectItem = null;
            this.actxtStationCode.SelectValue = null;
            this.actxtStationCode.Size = new System.Drawing.Size(130, 20);
            this.actxtStationCode.TabIndex = 236;
            this.actxtStationCode.TriggersEnabled = true;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(24, 26);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 14);
            this.labelControl1.TabIndex = 232;
            this.labelControl1.Text = "时间";
            // 
            // dtStartDate
            // 
            this.dtStartDate.EditValue = null;
            this.dtStartDate.EnterMoveNextControl = true;
            this.dtStartDate.Location = new System.Drawing.Point(58, 23);
            this.dtStartDate.Name = "dtStartDate";
            this.dtStartDate.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dtStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.dtStartDate.Size = new System.Drawing.Size(125, 20);
            this.dtStartDate.TabIndex = 230;
            // 
            // dtEndDate
            // 
            this.dtEndDate.EditValue = null;
            this.dtEndDate.EnterMoveNextControl = true;
            this.dtEndDate.Location = new System.Drawing.Point(222, 23);
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtEndDate.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dtEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.dtEndDate.Size = new System.Drawing.Size(125, 20);
            this.dtEndDate.TabIndex = 231;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(203, 26);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(12, 14);
            this.labelControl5.TabIndex = 233;
            this.labelControl5.Text = "至";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(108, 46);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 131;
            this.btnExport.Text = "导出";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(17, 46);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 130;
            this.btnSearch.Text = "查询";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.businessReceptionInfoBindingSource;
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 73);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gccbStation});
            this.gridControl1.Size = new System.Drawing.Size(984, 589);
            this.gridControl1.TabIndex = 8;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // businessReceptionInfoBindingSource
            // 
            this.businessReceptionInfoBindingSource.DataSource = typeof(C5.CRM.Service.Contract.Model.BusinessReceptionInfo);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCustomerTotal,
            this.colRejectSession,
            this.colAcceptSession,
            this.colActiveInvite,
            this.colRequestSession,
            this.colGeneralSession,
            this.colGoodSession,
            this.colBetterSession,
            this.colSumSession,
            this.colStationCode,
            this.colBusinessName});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            // 
            // colCustomerTotal
            // 
            this.colCustomerTotal.Caption = "客人总数";
            this.colCustomerTotal.FieldName = "CustomerTotal";
            this.colCustomerTotal.Name = "colCustomerTotal";
            this.colCustomerTotal.Visible = true;
            this.colCustomerTotal.VisibleIndex = 2;
            // 
            // colRejectSession
            // 
            this.colRejectSession.Caption = "拒绝对话";
            this.colRejectSession.FieldName = "RejectSession";
            this.colRejectSession.Name = "colRejectSession";
            this.colRejectSession.Visible = true;
            this.colRejectSession.VisibleIndex = 3;
            // 
            // colAcceptSession
            // 
            this.colAcceptSession.Caption = "接受对话";
            this.colAcceptSession.FieldName = "AcceptSession";
            this.colAcceptSession.Name = "colAcceptSession";
            this.colAcceptSession.Visible = true;
            this.colAcceptSession.VisibleIndex = 4;
            // 
            // colActiveInvite
            // 
            this.colActiveInvite.Caption = "主动邀请";
            this.colActiveInvite.FieldName = "ActiveInvite";
            this.colActiveInvite.Name = "colActiveInvite";
            this.colActiveInvite.Visible = true;
            this.colActiveInvite.VisibleIndex = 5;
            // 
            // colRequestSession
            // 
            this.colRequestSession.Caption = "请求对话";
            this.colRequestSession.FieldName = "RequestSession";
            this.colRequestSession.Name = "colRequestSession";
            this.colRequestSession.Visible = true;
            this.colRequestSession.VisibleIndex = 6;
            // 
            // colGeneralSession
            // 
            this.colGeneralSession.Caption = "一般对话";
            this.colGeneralSession.FieldName = "GeneralSession";
            this.colGeneralSession.Name = "colGeneralSession";
            this.colGeneralSession.Visible = true;
            this.colGeneralSession.VisibleIndex = 7;
            // 
            // colGoodSession
            // 
            this.colGoodSession.Caption = "较好对话";
            this.colGoodSession.FieldName = "GoodSession";
            this.colGoodSession.Name = "colGoodSession";
            this.colGoodSession.Visible = true;
            this.colGoodSession.VisibleIndex = 8;
            // 
            // colBetterSession
            // 
            this.colBetterSession.Caption = "极佳对话";
            this.colBetterSession.FieldName = "BetterSession";
            this.colBetterSession.Name = "colBetterSession";
            this.colBetterSession.Visible = true;
            this.colBetterSession.VisibleIndex = 9;
            // 
            // colSumSession
            // 
            this.colSumSession.Caption = "合计";
            this.colSumSession.FieldName = "SumSession";
            this.colSumSession.Name = "colSumSession";
            this.colSumSession.Visible = true;
            this.colSumSession.VisibleIndex = 10;
            this.colSumSession.Width = 96;
            // 
            // colStationCode
            // 
            this.colStationCode.Caption = "网点名称";
            this.colStationCode.ColumnEdit = this.gccbStation;
            this.colStationCode.FieldName = "StationCode";
            this.colStationCode.Name = "colStationCode";
            this.colStationCode.Visible = true;
            this.colStationCode.VisibleIndex = 0;
            this.colStationCode.Width = 120;
            // 
            // gccbStation
            // 
            this.gccbStation.AutoHeight = false;
            this.gccbStation.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.gccbStation.Name = "gccbStation";
            // 
            // colBusinessName
            // 
            this.colBusinessName.Caption = "商务通名称";
            this.colBusinessName.FieldName = "BusinessName";
            this.colBusinessName.Name = "colBusinessName";
            this.colBusinessName.Visible = true;
            this.colBusinessName.VisibleIndex = 1;
            this.colBusinessName.Width = 150;
            // 
            // FrmBusinessReceptionStatistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 662);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmBusinessReceptionStatistics";
            this.Text = "商务通日访问量汇总";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkContaintDownStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.actxtStationCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.businessReceptionInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStation)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
