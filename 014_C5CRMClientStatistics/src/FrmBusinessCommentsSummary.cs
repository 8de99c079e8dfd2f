/*
 * Implements a DevExpress query form that shows comment statistics per station and customer. The
 * search button copies the date range, station and name inputs into the shared `_criterion`
 * through SetConditions. It then calls the statistics service through ServiceInvoker and binds the
 * returned list to the grid. Double-clicking a data row builds a fresh criterion from that row
 * plus the last searched period and opens a modal detail form. The station auto-complete keeps the
 * chosen code in its Tag, and typing clears it.
 */
using C5.Common;
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract.Criterion;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;

namespace C5.CRM.Client.Statistics
{
    [View("/Statistics/FrmBusinessCommentsSummary")]
    public class FrmBusinessCommentsSummary : FrmBase
    {
        /// <summary>
        /// One criterion is reused for every search; SetConditions overwrites its dates, station
        /// fields and customer name each time. The double-click handler reads the last searched
        /// dates and DeleteTag back from it.
        /// </summary>
        private readonly BusinessCommentsCriterion _criterion;

        public FrmBusinessCommentsSummary()
        {
            InitializeComponent();
            _criterion = new BusinessCommentsCriterion();

            Load += Form_Load;
            actxtStationCode.ItemSelected += actxtStationCode_ItemSelected;
            actxtStationCode.TextChanged += actxtStationCode_TextChanged;
        }

        private void Form_Load(object sender, EventArgs e)
        {
            // Runs the setup only at runtime, not when the form is opened in the designer.
            if (!DesignMode)
            {
                GridViewHelper.Readonly(gridView1);
                DateEditController.LimitOneMonth(dtStartDate, dtEndDate);
                MdmAutoCompleteHelper.InitDownStationAutoComplete(actxtStationCode);
                chkContaintDownStation.Checked = true;
                // Widens the row indicator so the row numbers drawn by
                // gridView1_CustomDrawRowIndicator fit.
                gridView1.IndicatorWidth = 40;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            ShowProgress("查询中，请稍候……");
            try
            {
                // 查询条件
                SetConditions();

                // The service receives the criterion just filled by SetConditions, so that call
                // must come first.
                var result = ServiceInvoker.Invoke<IStatisticsService, IList<BusinessCommentsInfo>>(
                    (service) => service.FindCommentsStatistics(_criterion), ModuleName.CRM);

                // Replaces the design-time binding source with the returned list.
                gridControl1.DataSource = result;

                HideProgress();
            }
            catch (System.Exception ex)
            {
                // Hides the progress on the failure path too, because the HideProgress in the try
                // block is skipped when an exception is thrown.
                HideProgress();
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 双击查看明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            var eventArgs = e as MouseEventArgs;
            if (eventArgs == null)
            {
                return;
            }

            // Hit-tests the click point; header, indicator-free empty space and other non-data
            // areas give a negative RowHandle, so only data rows open details. The row itself is
            // taken from the focus the click has set.
            var hitInfo = gridView1.CalcHitInfo(eventArgs.X, eventArgs.Y);
            if (hitInfo.RowHandle >= 0)
            {
                var data = gridView1.GetFocusedRow() as BusinessCommentsInfo;
                // Identifies the clicked row by customer and business id, but keeps the period and
                // DeleteTag of the last search so the detail matches the summary.
                var criterion = new BusinessCommentsCriterion
                {
                    CustomerName = data.CustomerName,
                    BusinessId = data.BusinessId,
                    StartDate = _criterion.StartDate,
                    EndDate = _criterion.EndDate,
                    DeleteTag = _criterion.DeleteTag
                };
                FrmBusinessCommentsPage f = new FrmBusinessCommentsPage(criterion);
                f.ShowDialog();
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Fits column widths to their content before the grid is written to Excel.
            ExeclUtil.ExportBestWith(gridView1);
            ExeclUtil.Export("商务通客户评价汇总", gridControl1);
        }

        #region 使用方法

        /// <summary>
        /// 查询条件
        /// </summary>
        private void SetConditions()
        {
            _criterion.StartDate = dtStartDate.ConvertDateEditValue();
            // The end date is taken as the last moment of its day, so a range like 1st to 5th
            // includes all of the 5th.
            _criterion.EndDate = dtEndDate.ConvertDateEditValueToLastTimeOfDay();

            var startDate = Convert.ToDateTime(_criterion.StartDate);
            var endDate = Convert.ToDateTime(_criterion.EndDate);

            _criterion.StartDate = Convert.ToDateTime(UtilityHelper.FormatBeginTime(startDate));
            _criterion.EndDate = Convert.ToDateTime(UtilityHelper.FormatEndTime(endDate));

            // Exactly one of StationCode and Extend3 carries the selected code: checked puts it in
            // Extend3 and clears StationCode, unchecked does the reverse. Clearing the other field
            // matters because the criterion is reused between searches.
            if (chkContaintDownStation.Checked)
            {
                _criterion.StationCode = null;
                // Reads the code stored in Tag by actxtStationCode_ItemSelected; after any typing
                // the Tag is null.
                _criterion.Extend3 = actxtStationCode.ConvertTagToString();
            }
            else
            {
                _criterion.Extend3 = null;
                _criterion.StationCode = actxtStationCode.ConvertTagToString();
            }

            _criterion.CustomerName = txtBusinessName.Text;
        }

        /// <summary>
        /// 选择自动完成控件的值
        /// </summary>
        /// <param name="obj"></param>
        private void actxtStationCode_ItemSelected(object obj)
        {
            var dataRow = obj as DataRowView;
            if (dataRow != null)
            {
                // Text is assigned before Tag because setting Text raises TextChanged, which
                // clears Tag; assigning Tag last keeps the selected code.
                actxtStationCode.TriggersEnabled = false;
                actxtStationCode.Text = dataRow["NAME"].ToString();
                actxtStationCode.Tag = dataRow["CODE"].ToString();
                actxtStationCode.TriggersEnabled = true;
            }
        }

        /// <summary>
        /// 清空网点代码Tag属性
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void actxtStationCode_TextChanged(object sender, EventArgs e)
        {
            // Any edit after a selection drops the stored code, so a hand-typed name never
            // searches with a stale code.
            actxtStationCode.Tag = null;
        }

        /// <summary>
        /// 添加序列号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Draws the row numbers that the on-form hint tells users to double-click.
            GridViewHelper.AddRowNumber(gridView1, e);
        }

        #endregion

        #region Components Designer generated code

        private GroupControl groupControl1;
        private AutoCompleteTextBox actxtStationCode;
        private TextEdit txtBusinessName;
        private LabelControl lblJobNo;
        private CheckEdit chkContaintDownStation;
        private LabelControl labelControl17;
        private LabelControl labelControl1;
        private DateEdit dtStartDate;
        private DateEdit dtEndDate;
        private LabelControl labelControl5;
        private SimpleButton btnExport;
        private SimpleButton btnSearch;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private RepositoryItemLookUpEdit gccbStation;
        private GridColumn colBusinessName;
        private BindingSource businessCommentsInfoBindingSource;
        private GridColumn colStationCode;
        private GridColumn colStationName;
        private GridColumn colInGeneral;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private LabelControl labelControl2;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the grid pairs each rating's total column with an average column shown
        /// with two decimals (N2). The double-click handler is attached to gridControl1, not to the
        /// view.
        /// </summary>
        private void InitializeComponent()
        {
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            this.groupControl1 = new GroupControl();
            this.labelControl2 = new LabelControl();
            this.actxtStationCode = new AutoCompleteTextBox();
            this.txtBusinessName = new TextEdit();
            this.lblJobNo = new LabelControl();
            this.chkContaintDownStation = new CheckEdit();
            this.labelControl17 = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.dtStartDate = new DateEdit();
            this.dtEndDate = new DateEdit();
            this.labelControl5 = new LabelControl();
            this.btnExport = new SimpleButton();
            this.btnSearch = new SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.businessCommentsInfoBindingSource = new BindingSource();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStationCode = new GridColumn();
            this.colStationName = new GridColumn();
            this.colBusinessName = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.colInGeneral = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gridColumn1 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gccbStation = new RepositoryItemLookUpEdit();
            ((ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize)(this.actxtStationCode.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtBusinessName.Properties)).BeginInit();
            ((ISupportInitialize)(this.chkContaintDownStation.Properties)).BeginInit();
            ((ISupportInitialize)(this.dtStartDate.Properties.VistaTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dtStartDate.Properties)).BeginInit();
            ((ISupportInitialize)(this.dtEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dtEndDate.Properties)).BeginInit();
            ((ISupportInitialize)(this.gridControl1)).BeginInit();
            ((ISupportInitialize)(this.businessCommentsInfoBindingSource)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            ((ISupportInitialize)(this.gccbStation)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.actxtStationCode);
            this.groupControl1.Controls.Add(this.txtBusinessName);
            this.groupControl1.Controls.Add(this.lblJobNo);
            this.groupControl1.Controls.Add(this.chkContaintDownStation);
            this.groupControl1.Controls.Add(this.labelControl17);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.dtStartDate);
            this.groupControl1.Controls.Add(this.dtEndDate);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.btnExport);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Dock = DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1008, 73);
            this.groupControl1.TabIndex = 7;
            this.groupControl1.Text = "查询条件";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(213, 51);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(262, 14);
            this.labelControl2.TabIndex = 244;
            this.labelControl2.Text = "提示：双击序列号(网点代码前面的数字)查看明细";
            // 
            // actxtStationCode
            // 
            this.actxtStationCode.ItemCount = 0;
            this.actxtStationCode.Location = new System.Drawing.Point(397, 25);
            this.actxtStationCode.Name = "actxtStationCode";
            this.actxtStationCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.actxtStationCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.actxtStationCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.actxtStationCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.actxtStationCode.SelectAll = false;
            this.actxtStationCode.SelectItem = null;
            this.actxtStationCode.SelectValue = null;
            this.actxtStationCode.Size = new System.Drawing.Size(150, 20);
            this.actxtStationCode.TabIndex = 243;
            this.actxtStationCode.TriggersEnabled = true;
            // 
            // txtBusinessName
            // 
            this.txtBusinessName.EditValue = "";
            this.txtBusinessName.EnterMoveNextControl = true;
            this.txtBusinessName.Location = new System.Drawing.Point(732, 24);
            this.txtBusinessName.Name = "txtBusinessName";
            this.txtBusinessName.Size = new System.Drawing.Size(166, 20);
            this.txtBusinessName.TabIndex = 241;
            // 
            // lblJobNo
            // 
            this.lblJobNo.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.lblJobNo.Location = new System.Drawing.Point(667, 27);
            this.lblJobNo.Name = "lblJobNo";
            this.lblJobNo.Size = new System.Drawing.Size(60, 14);
            this.lblJobNo.TabIndex = 242;
            this.lblJobNo.Text = "商务通名称";
            // 
            // chkContaintDownStation
            // 
            this.chkContaintDownStation.Location = new System.Drawing.Point(553, 25);
            this.chkContaintDownStation.Name = "chkContaintDownStation";
            this.chkContaintDownStation.Properties.Caption = "包含下属网点";
            this.chkContaintDownStation.Size = new System.Drawing.Size(98, 19);
            this.chkContaintDownStation.TabIndex = 240;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(343, 27);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 14);
            this.labelControl17.TabIndex = 235;
            this.labelControl17.Text = "网点名称";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(24, 27);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 14);
            this.labelControl1.TabIndex = 232;
            this.labelControl1.Text = "时间";
            // 
            // dtStartDate
            // 
            this.dtStartDate.EditValue = null;
            this.dtStartDate.EnterMoveNextControl = true;
            this.dtStartDate.Location = new System.Drawing.Point(52, 24);
            this.dtStartDate.Name = "dtStartDate";
            this.dtStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtStartDate.Size = new System.Drawing.Size(125, 20);
            this.dtStartDate.TabIndex = 230;
            // 
            // dtEndDate
            // 
            this.dtEndDate.EditValue = null;
            this.dtEndDate.EnterMoveNextControl = true;
            this.dtEndDate.Location = new System.Drawing.Point(213, 24);
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.Properties.AllowNullInput = DefaultBoolean.False;
            this.dtEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtEndDate.Size = new System.Drawing.Size(125, 20);
            this.dtEndDate.TabIndex = 231;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(194, 27);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(12, 14);
            this.labelControl5.TabIndex = 233;
            this.labelControl5.Text = "至";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(102, 47);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 131;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(21, 47);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 130;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.businessCommentsInfoBindingSource;
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 73);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new RepositoryItem[] {
            this.gccbStation});
            this.gridControl1.Size = new System.Drawing.Size(1008, 657);
            this.gridControl1.TabIndex = 10;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.DoubleClick += new EventHandler(this.gridView_DoubleClick);
            // 
            // businessCommentsInfoBindingSource
            // 
            this.businessCommentsInfoBindingSource.DataSource = typeof(BusinessCommentsInfo);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new GridColumn[] {
            this.colStationCode,
            this.colStationName,
            this.colBusinessName,
            this.gridColumn4,
            this.colInGeneral,
            this.gridColumn5,
            this.gridColumn1,
            this.gridColumn6,
            this.gridColumn2,
            this.gridColumn7,
            this.gridColumn3});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            // 
            // colStationCode
            // 
            this.colStationCode.Caption = "网点代码";
            this.colStationCode.FieldName = "StationCode";
            this.colStationCode.Name = "colStationCode";
            this.colStationCode.Visible = true;
            this.colStationCode.VisibleIndex = 0;
            this.colStationCode.Width = 85;
            // 
            // colStationName
            // 
            this.colStationName.Caption = "网点名称";
            this.colStationName.FieldName = "StationName";
            this.colStationName.Name = "colStationName";
            this.colStationName.Visible = true;
            this.colStationName.VisibleIndex = 1;
            this.colStationName.Width = 174;
            // 
            // colBusinessName
            // 
            this.colBusinessName.Caption = "商务通名称";
            this.colBusinessName.FieldName = "CustomerName";
            this.colBusinessName.Name = "colBusinessName";
            this.colBusinessName.Visible = true;
            this.colBusinessName.VisibleIndex = 2;
            this.colBusinessName.Width = 172;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "一般(汇总)";
            this.gridColumn4.FieldName = "InGeneral";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 67;
            // 
            // colInGeneral
            // 
            this.colInGeneral.Caption = "一般(平均数)";
            this.colInGeneral.DisplayFormat.FormatString = "N2";
            this.colInGeneral.DisplayFormat.FormatType = FormatType.Numeric;
            this.colInGeneral.FieldName = "SumInGeneral";
            this.colInGeneral.Name = "colInGeneral";
            this.colInGeneral.Visible = true;
            this.colInGeneral.VisibleIndex = 4;
            this.colInGeneral.Width = 83;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "满意(汇总)";
            this.gridColumn5.FieldName = "SatisfiedWithThe";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            this.gridColumn5.Width = 71;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "满意(平均数)";
            this.gridColumn1.DisplayFormat.FormatString = "N2";
            this.gridColumn1.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn1.FieldName = "SumSatisfiedWithThe";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 6;
            this.gridColumn1.Width = 88;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "非常满意(汇总)";
            this.gridColumn6.FieldName = "VerySatisfiedWith";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 7;
            this.gridColumn6.Width = 90;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "非常满意(平均数)";
            this.gridColumn2.DisplayFormat.FormatString = "N2";
            this.gridColumn2.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn2.FieldName = "SumVerySatisfiedWith";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 8;
            this.gridColumn2.Width = 105;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "非常不满意(汇总)";
            this.gridColumn7.FieldName = "VeryDissatisfiedWith";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 9;
            this.gridColumn7.Width = 117;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "非常不满意(平均数)";
            this.gridColumn3.DisplayFormat.FormatString = "N2";
            this.gridColumn3.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn3.FieldName = "SumVeryDissatisfiedWith";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 10;
            this.gridColumn3.Width = 114;
            // 
            // gccbStation
            // 
            this.gccbStation.AutoHeight = false;
            this.gccbStation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbStation.Name = "gccbStation";
            // 
            // FrmBusinessCommentsSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmBusinessCommentsSummary";
            this.Text = "商务通客人评价汇总";
            ((ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((ISupportInitialize)(this.actxtStationCode.Properties)).EndInit();
            ((ISupportInitialize)(this.txtBusinessName.Properties)).EndInit();
            ((ISupportInitialize)(this.chkContaintDownStation.Properties)).EndInit();
            ((ISupportInitialize)(this.dtStartDate.Properties.VistaTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dtStartDate.Properties)).EndInit();
            ((ISupportInitialize)(this.dtEndDate.Properties.VistaTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dtEndDate.Properties)).EndInit();
            ((ISupportInitialize)(this.gridControl1)).EndInit();
            ((ISupportInitialize)(this.businessCommentsInfoBindingSource)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            ((ISupportInitialize)(this.gccbStation)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
