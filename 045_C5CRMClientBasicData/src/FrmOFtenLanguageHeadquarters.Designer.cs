namespace C5.CRM.Client.BasicData
{
    partial class FrmOFtenLanguageHeadquarters
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.gcComplaintSource = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gtxtName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colReferred = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbReferred = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colIsPublish = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gchkPublish = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colSerialNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeptCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbDept = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colDeptName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUseRange = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbUseRange = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colCreateUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbIsAFine = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.atxtStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtOftenLanguageName = new DevExpress.XtraEditors.TextEdit();
            this.txtReferred = new DevExpress.XtraEditors.TextEdit();
            this.inputAllowProvider1 = new NORRAREL.Framework.Client.CoreManager.InputAllowProvider();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcComplaintSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtxtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbReferred)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gchkPublish)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbDept)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbUseRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbIsAFine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.ButtonEdit)this.atxtStation).Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOftenLanguageName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferred.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(10, 50);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 118;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // gcComplaintSource
            // 
            this.gcComplaintSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcComplaintSource.Location = new System.Drawing.Point(0, 104);
            this.gcComplaintSource.MainView = this.gridView1;
            this.gcComplaintSource.Name = "gcComplaintSource";
            this.gcComplaintSource.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gtxtName,
            this.gccbIsAFine,
            this.gchkPublish,
            this.gcbbDept,
            this.gcbbReferred,
            this.gcbbUseRange});
            this.gcComplaintSource.Size = new System.Drawing.Size(1008, 626);
            this.gcComplaintSource.TabIndex = 1;
            this.gcComplaintSource.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colReferred,
            this.colIsPublish,
            this.colSerialNo,
            this.colDeptCode,
            this.colDeptName,
            this.colId,
            this.colUseRange,
            this.colCreateUserName,
            this.colCreateTime});
            this.gridView1.GridControl = this.gcComplaintSource;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colName
            // 
            this.colName.Caption = "常用语内容";
            this.colName.ColumnEdit = this.gtxtName;
            this.colName.FieldName = "NAME";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 488;
            // 
            // gtxtName
            // 
            this.gtxtName.AutoHeight = false;
            this.gtxtName.MaxLength = 400;
            this.gtxtName.Name = "gtxtName";
            // 
            // colReferred
            // 
            this.colReferred.Caption = "简称";
            this.colReferred.ColumnEdit = this.gcbbReferred;
            this.colReferred.FieldName = "REFERRED";
            this.colReferred.Name = "colReferred";
            this.colReferred.Visible = true;
            this.colReferred.VisibleIndex = 0;
            this.colReferred.Width = 251;
            // 
            // gcbbReferred
            // 
            this.gcbbReferred.AutoHeight = false;
            this.gcbbReferred.MaxLength = 100;
            this.gcbbReferred.Name = "gcbbReferred";
            // 
            // colIsPublish
            // 
            this.colIsPublish.Caption = "是否发布";
            this.colIsPublish.ColumnEdit = this.gchkPublish;
            this.colIsPublish.FieldName = "IS_PUBLISH";
            this.colIsPublish.Name = "colIsPublish";
            this.colIsPublish.Width = 91;
            // 
            // gchkPublish
            // 
            this.gchkPublish.AutoHeight = false;
            this.gchkPublish.Name = "gchkPublish";
            this.gchkPublish.NullText = "否";
            this.gchkPublish.ValueChecked = ((short)(0));
            this.gchkPublish.ValueUnchecked = ((short)(1));
            // 
            // colSerialNo
            // 
            this.colSerialNo.Caption = "序号";
            this.colSerialNo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSerialNo.FieldName = "SERIAL_NO";
            this.colSerialNo.Name = "colSerialNo";
            this.colSerialNo.Visible = true;
            this.colSerialNo.VisibleIndex = 3;
            this.colSerialNo.Width = 97;
            // 
            // colDeptCode
            // 
            this.colDeptCode.Caption = "部门";
            this.colDeptCode.ColumnEdit = this.gcbbDept;
            this.colDeptCode.FieldName = "DEPT_CODE";
            this.colDeptCode.Name = "colDeptCode";
            this.colDeptCode.Width = 114;
            // 
            // gcbbDept
            // 
            this.gcbbDept.AutoHeight = false;
            this.gcbbDept.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbDept.Name = "gcbbDept";
            this.gcbbDept.NullText = "";
            // 
            // colDeptName
            // 
            this.colDeptName.Caption = "部门名称";
            this.colDeptName.FieldName = "DEPT_NAME";
            this.colDeptName.Name = "colDeptName";
            this.colDeptName.Width = 131;
            // 
            // colId
            // 
            this.colId.Caption = "ID";
            this.colId.FieldName = "ID";
            this.colId.Name = "colId";
            // 
            // colUseRange
            // 
            this.colUseRange.Caption = "使用范围";
            this.colUseRange.ColumnEdit = this.gcbbUseRange;
            this.colUseRange.FieldName = "USE_RANGE";
            this.colUseRange.Name = "colUseRange";
            this.colUseRange.Visible = true;
            this.colUseRange.VisibleIndex = 2;
            // 
            // gcbbUseRange
            // 
            this.gcbbUseRange.AutoHeight = false;
            this.gcbbUseRange.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbUseRange.Name = "gcbbUseRange";
            this.gcbbUseRange.NullText = "";
            // 
            // colCreateUserName
            // 
            this.colCreateUserName.Caption = "创建人";
            this.colCreateUserName.FieldName = "CREATE_USER_NAME";
            this.colCreateUserName.Name = "colCreateUserName";
            this.colCreateUserName.OptionsColumn.AllowEdit = false;
            this.colCreateUserName.Visible = true;
            this.colCreateUserName.VisibleIndex = 4;
            this.colCreateUserName.Width = 104;
            // 
            // colCreateTime
            // 
            this.colCreateTime.Caption = "创建时间";
            this.colCreateTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colCreateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreateTime.FieldName = "CREATE_TIME";
            this.colCreateTime.Name = "colCreateTime";
            this.colCreateTime.OptionsColumn.AllowEdit = false;
            this.colCreateTime.Visible = true;
            this.colCreateTime.VisibleIndex = 5;
            this.colCreateTime.Width = 149;
            // 
            // gccbIsAFine
            // 
            this.gccbIsAFine.AutoHeight = false;
            this.gccbIsAFine.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbIsAFine.Name = "gccbIsAFine";
            this.gccbIsAFine.NullText = "";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.atxtStation);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.txtOftenLanguageName);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Controls.Add(this.txtReferred);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 24);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1008, 80);
            this.groupControl1.TabIndex = 120;
            this.groupControl1.Text = "查询条件";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(367, 28);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 127;
            this.labelControl3.Text = "所属网点";
            // 
            // atxtStation
            // 
            this.inputAllowProvider1.SetInputDataType(this.atxtStation, ((NORRAREL.Framework.Client.CoreManager.InputType)(5)));
            this.atxtStation.ItemCount = 0;
            this.atxtStation.Location = new System.Drawing.Point(419, 25);
            this.inputAllowProvider1.SetMaxLength(this.atxtStation, 32767);
            this.atxtStation.Name = "atxtStation";
            this.atxtStation.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtStation.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtStation.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            ((DevExpress.XtraEditors.ButtonEdit)this.atxtStation).Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(8)), "", -1, true, false, false, ((DevExpress.XtraEditors.ImageLocation)(2)), null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.atxtStation.SelectAll = false;
            this.atxtStation.SelectItem = null;
            this.atxtStation.SelectValue = null;
            this.atxtStation.Size = new System.Drawing.Size(125, 20);
            this.atxtStation.TabIndex = 126;
            this.atxtStation.TriggersEnabled = true;
            this.atxtStation.ItemSelected += new System.Action<object>(this.atxtStation_ItemSelected);
            this.atxtStation.TextChanged += new System.EventHandler(this.atxtStation_TextChanged);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(120, 50);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 123;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(201, 28);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 122;
            this.labelControl2.Text = "常用语";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(7, 28);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 121;
            this.labelControl1.Text = "常用语简称";
            // 
            // txtOftenLanguageName
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtOftenLanguageName, ((NORRAREL.Framework.Client.CoreManager.InputType)(5)));
            this.txtOftenLanguageName.Location = new System.Drawing.Point(242, 25);
            this.inputAllowProvider1.SetMaxLength(this.txtOftenLanguageName, 50);
            this.txtOftenLanguageName.Name = "txtOftenLanguageName";
            this.txtOftenLanguageName.Size = new System.Drawing.Size(125, 20);
            this.txtOftenLanguageName.TabIndex = 120;
            this.txtOftenLanguageName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtReferred_KeyDown);
            // 
            // txtReferred
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtReferred, ((NORRAREL.Framework.Client.CoreManager.InputType)(5)));
            this.txtReferred.Location = new System.Drawing.Point(70, 25);
            this.inputAllowProvider1.SetMaxLength(this.txtReferred, 50);
            this.txtReferred.Name = "txtReferred";
            this.txtReferred.Size = new System.Drawing.Size(125, 20);
            this.txtReferred.TabIndex = 119;
            this.txtReferred.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtReferred_KeyDown);
            // 
            // FrmOFtenLanguageHeadquarters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.gcComplaintSource);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmOFtenLanguageHeadquarters";
            this.Text = "总部常用语管理";
            this.Load += new System.EventHandler(this.FrmOFtenLanguageHeadquarters_Load);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.gcComplaintSource, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcComplaintSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtxtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbReferred)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gchkPublish)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbDept)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbUseRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbIsAFine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.ButtonEdit)this.atxtStation).Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOftenLanguageName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferred.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraGrid.GridControl gcComplaintSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colDeptCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDeptName;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit gtxtName;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colReferred;
        private DevExpress.XtraGrid.Columns.GridColumn colIsPublish;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbIsAFine;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit gchkPublish;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txtOftenLanguageName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtReferred;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbDept;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit gcbbReferred;
        private NORRAREL.Framework.Client.CoreManager.InputAllowProvider inputAllowProvider1;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateTime;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox atxtStation;
        private DevExpress.XtraGrid.Columns.GridColumn colSerialNo;
        private DevExpress.XtraGrid.Columns.GridColumn colUseRange;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbUseRange;
    }
}
