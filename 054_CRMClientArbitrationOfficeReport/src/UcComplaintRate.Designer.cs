using System.Runtime.CompilerServices;

namespace CRM.Client.ArbitrationOffice.Report
{
    partial class UcComplaintRate
    {
        private System.ComponentModel.IContainer components = null;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.btnReport = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.dtCompliantCompleteStartDate = new DevExpress.XtraEditors.DateEdit();
            this.dtCompliantCompleteEndDate = new DevExpress.XtraEditors.DateEdit();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.gvWaybillSearch = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colArbitrageUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArbitrageUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colTotalRecord = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWholeAppealOnce = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnCompleteAppealOnce = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWholeAppealTwice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWholeAppealOnceRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnCompleteAppealOnceRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWholeAppealTwiceRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtArbitrageUserCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.txtArbitrageUserName = new DevExpress.XtraEditors.TextEdit();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.luDepartment = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvWaybillSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtArbitrageUserCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArbitrageUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(535, 49);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(75, 23);
            this.btnReport.TabIndex = 261;
            this.btnReport.Text = "导出";
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(441, 48);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 260;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dtCompliantCompleteStartDate
            // 
            this.dtCompliantCompleteStartDate.EditValue = null;
            this.dtCompliantCompleteStartDate.Location = new System.Drawing.Point(68, 51);
            this.dtCompliantCompleteStartDate.Name = "dtCompliantCompleteStartDate";
            this.dtCompliantCompleteStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCompliantCompleteStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCompliantCompleteStartDate.Size = new System.Drawing.Size(142, 20);
            this.dtCompliantCompleteStartDate.TabIndex = 256;
            // 
            // dtCompliantCompleteEndDate
            // 
            this.dtCompliantCompleteEndDate.EditValue = null;
            this.dtCompliantCompleteEndDate.Location = new System.Drawing.Point(263, 51);
            this.dtCompliantCompleteEndDate.Name = "dtCompliantCompleteEndDate";
            this.dtCompliantCompleteEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCompliantCompleteEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCompliantCompleteEndDate.Size = new System.Drawing.Size(142, 20);
            this.dtCompliantCompleteEndDate.TabIndex = 257;
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.bindingSource1;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(2, 21);
            this.gridControl2.MainView = this.gvWaybillSearch;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1});
            this.gridControl2.Size = new System.Drawing.Size(996, 466);
            this.gridControl2.TabIndex = 182;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvWaybillSearch});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(CRM.Service.ArbitrationOffice.Contract.ComplaintRateInfo);
            // 
            // gvWaybillSearch
            // 
            this.gvWaybillSearch.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colArbitrageUserCode,
            this.colArbitrageUserName,
            this.colTotalRecord,
            this.colWholeAppealOnce,
            this.colUnCompleteAppealOnce,
            this.colWholeAppealTwice,
            this.colWholeAppealOnceRate,
            this.colUnCompleteAppealOnceRate,
            this.colWholeAppealTwiceRate});
            this.gvWaybillSearch.GridControl = this.gridControl2;
            this.gvWaybillSearch.Name = "gvWaybillSearch";
            this.gvWaybillSearch.OptionsView.ColumnAutoWidth = false;
            this.gvWaybillSearch.OptionsView.ShowGroupPanel = false;
            // 
            // colArbitrageUserCode
            // 
            this.colArbitrageUserCode.Caption = "申诉员编号";
            this.colArbitrageUserCode.FieldName = "ArbitrageUserCode";
            this.colArbitrageUserCode.Name = "colArbitrageUserCode";
            this.colArbitrageUserCode.Visible = true;
            this.colArbitrageUserCode.VisibleIndex = 0;
            // 
            // colArbitrageUserName
            // 
            this.colArbitrageUserName.Caption = "申诉员";
            this.colArbitrageUserName.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colArbitrageUserName.FieldName = "ArbitrageUserCode";
            this.colArbitrageUserName.MinWidth = 87;
            this.colArbitrageUserName.Name = "colArbitrageUserName";
            this.colArbitrageUserName.OptionsColumn.AllowEdit = false;
            this.colArbitrageUserName.Visible = true;
            this.colArbitrageUserName.VisibleIndex = 1;
            this.colArbitrageUserName.Width = 87;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // colTotalRecord
            // 
            this.colTotalRecord.Caption = "总量";
            this.colTotalRecord.FieldName = "TotalRecord";
            this.colTotalRecord.MinWidth = 79;
            this.colTotalRecord.Name = "colTotalRecord";
            this.colTotalRecord.OptionsColumn.AllowEdit = false;
            this.colTotalRecord.OptionsColumn.ReadOnly = true;
            this.colTotalRecord.Visible = true;
            this.colTotalRecord.VisibleIndex = 2;
            this.colTotalRecord.Width = 79;
            // 
            // colWholeAppealOnce
            // 
            this.colWholeAppealOnce.Caption = "一次申诉量";
            this.colWholeAppealOnce.FieldName = "WholeAppealOnce";
            this.colWholeAppealOnce.MinWidth = 74;
            this.colWholeAppealOnce.Name = "colWholeAppealOnce";
            this.colWholeAppealOnce.OptionsColumn.AllowEdit = false;
            this.colWholeAppealOnce.OptionsColumn.ReadOnly = true;
            this.colWholeAppealOnce.Visible = true;
            this.colWholeAppealOnce.VisibleIndex = 3;
            this.colWholeAppealOnce.Width = 74;
            // 
            // colUnCompleteAppealOnce
            // 
            this.colUnCompleteAppealOnce.Caption = "一次申诉未完结量";
            this.colUnCompleteAppealOnce.FieldName = "UnCompleteAppealOnce";
            this.colUnCompleteAppealOnce.MinWidth = 95;
            this.colUnCompleteAppealOnce.Name = "colUnCompleteAppealOnce";
            this.colUnCompleteAppealOnce.OptionsColumn.AllowEdit = false;
            this.colUnCompleteAppealOnce.OptionsColumn.ReadOnly = true;
            this.colUnCompleteAppealOnce.Visible = true;
            this.colUnCompleteAppealOnce.VisibleIndex = 4;
            this.colUnCompleteAppealOnce.Width = 103;
            // 
            // colWholeAppealTwice
            // 
            this.colWholeAppealTwice.Caption = "二次申诉量";
            this.colWholeAppealTwice.FieldName = "WholeAppealTwice";
            this.colWholeAppealTwice.MinWidth = 60;
            this.colWholeAppealTwice.Name = "colWholeAppealTwice";
            this.colWholeAppealTwice.OptionsColumn.AllowEdit = false;
            this.colWholeAppealTwice.OptionsColumn.ReadOnly = true;
            this.colWholeAppealTwice.Visible = true;
            this.colWholeAppealTwice.VisibleIndex = 5;
            this.colWholeAppealTwice.Width = 103;
            // 
            // colWholeAppealOnceRate
            // 
            this.colWholeAppealOnceRate.Caption = "一次申诉率";
            this.colWholeAppealOnceRate.FieldName = "WholeAppealOnceRate";
            this.colWholeAppealOnceRate.MaxWidth = 80;
            this.colWholeAppealOnceRate.MinWidth = 60;
            this.colWholeAppealOnceRate.Name = "colWholeAppealOnceRate";
            this.colWholeAppealOnceRate.OptionsColumn.AllowEdit = false;
            this.colWholeAppealOnceRate.OptionsColumn.ReadOnly = true;
            this.colWholeAppealOnceRate.Visible = true;
            this.colWholeAppealOnceRate.VisibleIndex = 6;
            this.colWholeAppealOnceRate.Width = 79;
            // 
            // colUnCompleteAppealOnceRate
            // 
            this.colUnCompleteAppealOnceRate.Caption = "一次申诉未完结率";
            this.colUnCompleteAppealOnceRate.FieldName = "UnCompleteAppealOnceRate";
            this.colUnCompleteAppealOnceRate.MinWidth = 150;
            this.colUnCompleteAppealOnceRate.Name = "colUnCompleteAppealOnceRate";
            this.colUnCompleteAppealOnceRate.Visible = true;
            this.colUnCompleteAppealOnceRate.VisibleIndex = 7;
            this.colUnCompleteAppealOnceRate.Width = 150;
            // 
            // colWholeAppealTwiceRate
            // 
            this.colWholeAppealTwiceRate.Caption = "二次申诉率";
            this.colWholeAppealTwiceRate.FieldName = "WholeAppealTwiceRate";
            this.colWholeAppealTwiceRate.MaxWidth = 100;
            this.colWholeAppealTwiceRate.MinWidth = 100;
            this.colWholeAppealTwiceRate.Name = "colWholeAppealTwiceRate";
            this.colWholeAppealTwiceRate.OptionsColumn.ReadOnly = true;
            this.colWholeAppealTwiceRate.Visible = true;
            this.colWholeAppealTwiceRate.VisibleIndex = 8;
            this.colWholeAppealTwiceRate.Width = 100;
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = this.bindingSource1;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 569);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "第{0}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "共{0}条记录";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(1000, 31);
            this.pagerControl1.TabIndex = 183;
            this.pagerControl1.TotalRecords = 0;
            this.pagerControl1.LoadData += new NORRAREL.Framework.Client.CoreManager.PagerControl.LoadDataEventHandler(this.pagerControl1_LoadData);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtArbitrageUserCode);
            this.groupControl1.Controls.Add(this.txtArbitrageUserName);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.btnReport);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.dtCompliantCompleteStartDate);
            this.groupControl1.Controls.Add(this.dtCompliantCompleteEndDate);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.luDepartment);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1000, 80);
            this.groupControl1.TabIndex = 184;
            this.groupControl1.Text = "查询条件";
            // 
            // txtArbitrageUserCode
            // 
            this.txtArbitrageUserCode.ItemCount = 0;
            this.txtArbitrageUserCode.Location = new System.Drawing.Point(263, 26);
            this.txtArbitrageUserCode.Name = "txtArbitrageUserCode";
            this.txtArbitrageUserCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.txtArbitrageUserCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.txtArbitrageUserCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.txtArbitrageUserCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.txtArbitrageUserCode.SelectAll = false;
            this.txtArbitrageUserCode.SelectItem = null;
            this.txtArbitrageUserCode.SelectValue = null;
            this.txtArbitrageUserCode.Size = new System.Drawing.Size(64, 20);
            this.txtArbitrageUserCode.TabIndex = 303;
            this.txtArbitrageUserCode.TriggersEnabled = true;
            this.txtArbitrageUserCode.ItemSelected += new System.Action<object>(this.txtArbitrageUserCode_ItemSelected);
            // 
            // txtArbitrageUserName
            // 
            this.txtArbitrageUserName.Location = new System.Drawing.Point(328, 26);
            this.txtArbitrageUserName.Name = "txtArbitrageUserName";
            this.txtArbitrageUserName.Size = new System.Drawing.Size(77, 20);
            this.txtArbitrageUserName.TabIndex = 302;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(630, 48);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 300;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(248, 54);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(12, 14);
            this.labelControl6.TabIndex = 6;
            this.labelControl6.Text = "至";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(16, 54);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "申诉日期";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(224, 29);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "申诉员";
            // 
            // luDepartment
            // 
            this.luDepartment.Location = new System.Drawing.Point(68, 26);
            this.luDepartment.Name = "luDepartment";
            this.luDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luDepartment.Size = new System.Drawing.Size(142, 20);
            this.luDepartment.TabIndex = 1;
            this.luDepartment.EditValueChanged += new System.EventHandler(this.luDepartment_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(16, 29);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "所属部门";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gridControl2);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 80);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1000, 489);
            this.groupControl2.TabIndex = 185;
            this.groupControl2.Text = "查询结果";
            // 
            // UcComplaintRate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.pagerControl1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "UcComplaintRate";
            this.Size = new System.Drawing.Size(1000, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvWaybillSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtArbitrageUserCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArbitrageUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        protected DevExpress.XtraEditors.DateEdit dtCompliantCompleteStartDate;
        protected DevExpress.XtraEditors.DateEdit dtCompliantCompleteEndDate;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Columns.GridColumn colArbitrageUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalRecord;
        private DevExpress.XtraGrid.Columns.GridColumn colWholeAppealOnce;
        private DevExpress.XtraGrid.Columns.GridColumn colUnCompleteAppealOnce;
        private DevExpress.XtraGrid.Columns.GridColumn colWholeAppealTwice;
        private DevExpress.XtraGrid.Columns.GridColumn colWholeAppealOnceRate;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.SimpleButton btnReport;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraGrid.Columns.GridColumn colWholeAppealTwiceRate;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colUnCompleteAppealOnceRate;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit luDepartment;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        public DevExpress.XtraGrid.Views.Grid.GridView gvWaybillSearch;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colArbitrageUserCode;
        private DevExpress.XtraEditors.TextEdit txtArbitrageUserName;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtArbitrageUserCode;
    }
}
