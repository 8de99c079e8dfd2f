using DevExpress.Data.PivotGrid;
using DevExpress.Utils;
using DevExpress.XtraPivotGrid;
namespace C5.CRM.Client.Statistics
{
    partial class FrmComplaintRankAll
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmComplaintRankAll));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtStartDate = new DevExpress.XtraEditors.DateEdit();
            this.dtEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.complaintRankInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fieldId1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldParentId1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldParentDisplay1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDisplay1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCurrent1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMonthOnMonth1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldYearOnYear1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCurrentSent1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMonthOnMonthSent1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldYearOnYearSent1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCurrentReceived1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMonthOnMonthReceived1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldYearOnYearReceived1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldComplaintTypeName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProblemName1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldExtend11 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldExtend21 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldExtend31 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldExtend41 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldExtend52 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCurrentRank = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMOMRank = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldYOYRank = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldExtend51 = new DevExpress.XtraPivotGrid.PivotGridField();

            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.complaintRankInfoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.dtStartDate);
            this.groupControl1.Controls.Add(this.dtEndDate);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.btnExport);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1008, 73);
            this.groupControl1.TabIndex = 3;
            this.groupControl1.Text = "查询条件";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(215, 49);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(648, 14);
            this.labelControl2.TabIndex = 240;
            this.labelControl2.Text = "友情提示：此页面数据的显示方式和数据的导出格式都是由用户自定义，需要看总计的请将数据拖至总计列中，敬请注意！";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(24, 25);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 238;
            this.labelControl1.Text = "投诉日期";
            // 
            // dtStartDate
            // 
            this.dtStartDate.EditValue = null;
            this.dtStartDate.EnterMoveNextControl = true;
            this.dtStartDate.Location = new System.Drawing.Point(82, 22);
            this.dtStartDate.Name = "dtStartDate";
            this.dtStartDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dtStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dtStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtStartDate.Size = new System.Drawing.Size(125, 20);
            this.dtStartDate.TabIndex = 236;
            // 
            // dtEndDate
            // 
            this.dtEndDate.EditValue = null;
            this.dtEndDate.EnterMoveNextControl = true;
            this.dtEndDate.Location = new System.Drawing.Point(249, 22);
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dtEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dtEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtEndDate.Size = new System.Drawing.Size(125, 20);
            this.dtEndDate.TabIndex = 237;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(227, 25);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(12, 14);
            this.labelControl5.TabIndex = 239;
            this.labelControl5.Text = "至";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(132, 45);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 131;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(24, 45);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 130;
            this.btnSearch.Text = "查询";
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.DataSource = this.complaintRankInfoBindingSource;
            this.pivotGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldId1,
            this.fieldParentId1,
            this.fieldParentDisplay1,
            this.fieldDisplay1,
            this.fieldCurrent1,
            this.fieldMonthOnMonth1,
            this.fieldYearOnYear1,
            this.fieldCurrentSent1,
            this.fieldMonthOnMonthSent1,
            this.fieldYearOnYearSent1,
            this.fieldCurrentReceived1,
            this.fieldMonthOnMonthReceived1,
            this.fieldYearOnYearReceived1,
            this.fieldComplaintTypeName,
            this.fieldProblemName1,
            this.fieldExtend11,
            this.fieldExtend21,
            this.fieldExtend31,
            this.fieldExtend41,
            this.fieldExtend52,
            this.fieldCurrentRank,
            this.fieldMOMRank,
            this.fieldYOYRank});
            this.pivotGridControl1.Location = new System.Drawing.Point(0, 73);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.OptionsMenu.EnableFieldValueMenu = false;
            this.pivotGridControl1.OptionsMenu.EnableHeaderAreaMenu = false;
            this.pivotGridControl1.OptionsMenu.EnableHeaderMenu = false;
            this.pivotGridControl1.OptionsView.ShowColumnHeaders = false;
            this.pivotGridControl1.OptionsView.ShowDataHeaders = false;
            this.pivotGridControl1.Size = new System.Drawing.Size(1008, 657);
            this.pivotGridControl1.TabIndex = 6;
            this.pivotGridControl1.FieldValueDisplayText += new DevExpress.XtraPivotGrid.PivotFieldDisplayTextEventHandler(this.pivotGridControl1_FieldValueDisplayText);
            // 
            // complaintRankInfoBindingSource
            // 
            this.complaintRankInfoBindingSource.DataSource = typeof(C5.CRM.Service.Contract.Model.ComplaintRankInfo);
            // 
            // fieldId1
            // 
            this.fieldId1.AreaIndex = 0;
            this.fieldId1.Caption = "Id";
            this.fieldId1.FieldName = "Id";
            this.fieldId1.Name = "fieldId1";
            this.fieldId1.SummaryType = PivotSummaryType.Sum;
            this.fieldId1.Visible = false;
            // 
            // fieldParentId1
            // 
            this.fieldParentId1.AreaIndex = 0;
            this.fieldParentId1.Caption = "大小类ID";
            this.fieldParentId1.FieldName = "ParentId";
            this.fieldParentId1.Name = "fieldParentId1";
            this.fieldParentId1.SummaryType = PivotSummaryType.Sum;
            this.fieldParentId1.Visible = false;
            // 
            // fieldParentDisplay1
            // 
            this.fieldParentDisplay1.AreaIndex = 0;
            this.fieldParentDisplay1.Caption = "Parent Display";
            this.fieldParentDisplay1.FieldName = "ParentDisplay";
            this.fieldParentDisplay1.Name = "fieldParentDisplay1";
            this.fieldParentDisplay1.SummaryType = PivotSummaryType.Sum;
            this.fieldParentDisplay1.Visible = false;
            // 
            // fieldDisplay1
            // 
            this.fieldDisplay1.Area = PivotArea.ColumnArea;
            this.fieldDisplay1.AreaIndex = 2;
            this.fieldDisplay1.Caption = "指标名称";
            this.fieldDisplay1.FieldName = "Display";
            this.fieldDisplay1.Name = "fieldDisplay1";
            this.fieldDisplay1.SummaryType = PivotSummaryType.Sum;
            this.fieldDisplay1.Width = 150;
            // 
            // fieldCurrent1
            // 
            this.fieldCurrent1.AreaIndex = 2;
            this.fieldCurrent1.Caption = "本期";
            this.fieldCurrent1.FieldName = "Current";
            this.fieldCurrent1.Name = "fieldCurrent1";
            this.fieldCurrent1.SummaryType = PivotSummaryType.Sum;
            this.fieldCurrent1.Visible = false;
            this.fieldCurrent1.Width = 150;
            // 
            // fieldMonthOnMonth1
            // 
            this.fieldMonthOnMonth1.AreaIndex = 1;
            this.fieldMonthOnMonth1.Caption = "上期";
            this.fieldMonthOnMonth1.FieldName = "MonthOnMonth";
            this.fieldMonthOnMonth1.Name = "fieldMonthOnMonth1";
            this.fieldMonthOnMonth1.SummaryType = PivotSummaryType.Sum;
            this.fieldMonthOnMonth1.Visible = false;
            // 
            // fieldYearOnYear1
            // 
            this.fieldYearOnYear1.AreaIndex = 2;
            this.fieldYearOnYear1.Caption = "去年同期";
            this.fieldYearOnYear1.FieldName = "YearOnYear";
            this.fieldYearOnYear1.Name = "fieldYearOnYear1";
            this.fieldYearOnYear1.SummaryType = PivotSummaryType.Sum;
            this.fieldYearOnYear1.Visible = false;
            // 
            // fieldCurrentSent1
            // 
            this.fieldCurrentSent1.AreaIndex = 1;
            this.fieldCurrentSent1.Caption = "Current Sent";
            this.fieldCurrentSent1.FieldName = "CurrentSent";
            this.fieldCurrentSent1.Name = "fieldCurrentSent1";
            this.fieldCurrentSent1.SummaryType = PivotSummaryType.Sum;
            this.fieldCurrentSent1.Visible = false;
            // 
            // fieldMonthOnMonthSent1
            // 
            this.fieldMonthOnMonthSent1.AreaIndex = 2;
            this.fieldMonthOnMonthSent1.Caption = "Month On Month Sent";
            this.fieldMonthOnMonthSent1.FieldName = "MonthOnMonthSent";
            this.fieldMonthOnMonthSent1.Name = "fieldMonthOnMonthSent1";
            this.fieldMonthOnMonthSent1.SummaryType = PivotSummaryType.Sum;
            this.fieldMonthOnMonthSent1.Visible = false;
            // 
            // fieldYearOnYearSent1
            // 
            this.fieldYearOnYearSent1.AreaIndex = 3;
            this.fieldYearOnYearSent1.Caption = "Year On Year Sent";
            this.fieldYearOnYearSent1.FieldName = "YearOnYearSent";
            this.fieldYearOnYearSent1.Name = "fieldYearOnYearSent1";
            this.fieldYearOnYearSent1.SummaryType = PivotSummaryType.Sum;
            this.fieldYearOnYearSent1.Visible = false;
            // 
            // fieldCurrentReceived1
            // 
            this.fieldCurrentReceived1.AreaIndex = 4;
            this.fieldCurrentReceived1.Caption = "Current Received";
            this.fieldCurrentReceived1.FieldName = "CurrentReceived";
            this.fieldCurrentReceived1.Name = "fieldCurrentReceived1";
            this.fieldCurrentReceived1.SummaryType = PivotSummaryType.Sum;
            this.fieldCurrentReceived1.Visible = false;
            // 
            // fieldMonthOnMonthReceived1
            // 
            this.fieldMonthOnMonthReceived1.AreaIndex = 5;
            this.fieldMonthOnMonthReceived1.Caption = "Month On Month Received";
            this.fieldMonthOnMonthReceived1.FieldName = "MonthOnMonthReceived";
            this.fieldMonthOnMonthReceived1.Name = "fieldMonthOnMonthReceived1";
            this.fieldMonthOnMonthReceived1.SummaryType = PivotSummaryType.Sum;
            this.fieldMonthOnMonthReceived1.Visible = false;
            // 
            // fieldYearOnYearReceived1
            // 
            this.fieldYearOnYearReceived1.AreaIndex = 8;
            this.fieldYearOnYearReceived1.Caption = "Year On Year Received";
            this.fieldYearOnYearReceived1.FieldName = "YearOnYearReceived";
            this.fieldYearOnYearReceived1.Name = "fieldYearOnYearReceived1";
            this.fieldYearOnYearReceived1.SummaryType = PivotSummaryType.Sum;
            this.fieldYearOnYearReceived1.Visible = false;
            // 
            // fieldComplaintTypeName
            // 
            this.fieldComplaintTypeName.Area = PivotArea.FilterArea;
            this.fieldComplaintTypeName.AreaIndex = 0;
            this.fieldComplaintTypeName.Caption = "类型";
            this.fieldComplaintTypeName.FieldName = "ComplaintTypeName";
            this.fieldComplaintTypeName.Name = "fieldComplaintTypeName";
            this.fieldComplaintTypeName.SummaryType = PivotSummaryType.Sum;
            this.fieldComplaintTypeName.Width = 150;
            // 
            // fieldProblemName1
            // 
            this.fieldProblemName1.Area = PivotArea.RowArea;
            this.fieldProblemName1.AreaIndex = 1;
            this.fieldProblemName1.Caption = "大类名称";
            this.fieldProblemName1.FieldName = "ProblemName";
            this.fieldProblemName1.Name = "fieldProblemName1";
            this.fieldProblemName1.SummaryType = PivotSummaryType.Sum;
            this.fieldProblemName1.Width = 150;
            // 
            // fieldExtend11
            // 
            this.fieldExtend11.AreaIndex = 15;
            this.fieldExtend11.Name = "fieldExtend11";
            this.fieldExtend11.SummaryType=PivotSummaryType.Sum;
            this.fieldExtend11.Visible = false;
            // 
            // fieldExtend21
            // 
            this.fieldExtend21.AreaIndex = 15;
            this.fieldExtend21.Name = "fieldExtend21";
            this.fieldExtend21.SummaryType=PivotSummaryType.Sum;
            this.fieldExtend21.Visible = false;
            // 
            // fieldExtend31
            // 
            this.fieldExtend31.AreaIndex = 15;
            this.fieldExtend31.Name = "fieldExtend31";
            this.fieldExtend31.SummaryType=PivotSummaryType.Sum;
            this.fieldExtend31.Visible = false;
            // 
            // fieldExtend41
            // 
            this.fieldExtend41.AreaIndex = 15;
            this.fieldExtend41.Name = "fieldExtend41";
            this.fieldExtend41.SummaryType=PivotSummaryType.Sum;
            this.fieldExtend41.Visible = false;
            // 
            // fieldExtend52
            // 
            this.fieldExtend52.AreaIndex = 15;
            this.fieldExtend52.Name = "fieldExtend52";
            this.fieldExtend52.SummaryType=PivotSummaryType.Sum;
            this.fieldExtend52.Visible = false;
            // 
            // fieldCurrentRank
            // 
            this.fieldCurrentRank.Area = PivotArea.RowArea;
            this.fieldCurrentRank.AreaIndex = 3;
            this.fieldCurrentRank.Caption = "本期(‱)";
            this.fieldCurrentRank.CellFormat.FormatString = "N2";
            this.fieldCurrentRank.CellFormat.FormatType = FormatType.Numeric;
            this.fieldCurrentRank.GrandTotalCellFormat.FormatString = "N2";
            this.fieldCurrentRank.GrandTotalCellFormat.FormatType = FormatType.Numeric;
            this.fieldCurrentRank.Name = "fieldCurrentRank";
            this.fieldCurrentRank.TotalCellFormat.FormatString = "N2";
            this.fieldCurrentRank.TotalCellFormat.FormatType = FormatType.Numeric;
            this.fieldCurrentRank.TotalValueFormat.FormatString = "N2";
            this.fieldCurrentRank.TotalValueFormat.FormatType = FormatType.Numeric;
            this.fieldCurrentRank.UnboundExpression = resources.GetString("fieldCurrentRank.UnboundExpression");
            this.fieldCurrentRank.UnboundFieldName = "fieldCurrentRank";
            this.fieldCurrentRank.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.fieldCurrentRank.ValueFormat.FormatString = "N2";
            this.fieldCurrentRank.ValueFormat.FormatType = FormatType.Numeric;
            this.fieldCurrentRank.Width = 150;
            // 
            // fieldMOMRank
            // 
            this.fieldMOMRank.Area = PivotArea.RowArea;
            this.fieldMOMRank.AreaIndex = 4;
            this.fieldMOMRank.Caption = "环比±‱";
            this.fieldMOMRank.CellFormat.FormatString = "N2";
            this.fieldMOMRank.CellFormat.FormatType = FormatType.Numeric;
            this.fieldMOMRank.GrandTotalCellFormat.FormatString = "N2";
            this.fieldMOMRank.GrandTotalCellFormat.FormatType = FormatType.Numeric;
            this.fieldMOMRank.Name = "fieldMOMRank";
            this.fieldMOMRank.TotalCellFormat.FormatString = "N2";
            this.fieldMOMRank.TotalCellFormat.FormatType = FormatType.Numeric;
            this.fieldMOMRank.TotalValueFormat.FormatString = "N2";
            this.fieldMOMRank.TotalValueFormat.FormatType = FormatType.Numeric;
            this.fieldMOMRank.UnboundExpression = resources.GetString("fieldMOMRank.UnboundExpression");
            this.fieldMOMRank.UnboundFieldName = "fieldMOMRank";
            this.fieldMOMRank.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.fieldMOMRank.ValueFormat.FormatString = "N2";
            this.fieldMOMRank.ValueFormat.FormatType = FormatType.Numeric;
            this.fieldMOMRank.Width = 150;
            // 
            // fieldYOYRank
            // 
            this.fieldYOYRank.Area = PivotArea.RowArea;
            this.fieldYOYRank.AreaIndex = 5;
            this.fieldYOYRank.Caption = "同比±‱";
            this.fieldYOYRank.CellFormat.FormatString = "N2";
            this.fieldYOYRank.CellFormat.FormatType = FormatType.Numeric;
            this.fieldYOYRank.GrandTotalCellFormat.FormatString = "N2";
            this.fieldYOYRank.GrandTotalCellFormat.FormatType = FormatType.Numeric;
            this.fieldYOYRank.Name = "fieldYOYRank";
            this.fieldYOYRank.TotalCellFormat.FormatString = "N2";
            this.fieldYOYRank.TotalCellFormat.FormatType = FormatType.Numeric;
            this.fieldYOYRank.TotalValueFormat.FormatString = "N2";
            this.fieldYOYRank.TotalValueFormat.FormatType = FormatType.Numeric;
            this.fieldYOYRank.UnboundExpression = resources.GetString("fieldYOYRank.UnboundExpression");
            this.fieldYOYRank.UnboundFieldName = "fieldYOYRank";
            this.fieldYOYRank.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.fieldYOYRank.ValueFormat.FormatString = "N2";
            this.fieldYOYRank.ValueFormat.FormatType = FormatType.Numeric;
            this.fieldYOYRank.Width = 150;
            // 
            // fieldExtend51
            // 
            this.fieldExtend51.AreaIndex = 19;
            this.fieldExtend51.Name = "fieldExtend51";
            this.fieldExtend51.Visible = false;
            // 
            // FrmComplaintRankAll
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.pivotGridControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmComplaintRankAll";
            this.Text = "全网投诉率统计";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.complaintRankInfoBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.DateEdit dtStartDate;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dtEndDate;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private System.Windows.Forms.BindingSource complaintRankInfoBindingSource;
        private DevExpress.XtraPivotGrid.PivotGridField fieldId1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldParentId1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldParentDisplay1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDisplay1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCurrent1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMonthOnMonth1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldYearOnYear1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCurrentSent1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMonthOnMonthSent1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldYearOnYearSent1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCurrentReceived1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMonthOnMonthReceived1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldYearOnYearReceived1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldComplaintTypeName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProblemName1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldExtend11;
        private DevExpress.XtraPivotGrid.PivotGridField fieldExtend21;
        private DevExpress.XtraPivotGrid.PivotGridField fieldExtend31;
        private DevExpress.XtraPivotGrid.PivotGridField fieldExtend41;
        private DevExpress.XtraPivotGrid.PivotGridField fieldExtend52;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCurrentRank;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMOMRank;
        private DevExpress.XtraPivotGrid.PivotGridField fieldYOYRank;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldExtend51;

    }
}
