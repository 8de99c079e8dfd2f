namespace C5.CRM.Client.Statistics
{
    partial class FrmComplaintTarget
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbSearchStation = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbStation = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcIndexValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStartTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEndTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTargetType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbTargetType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcComplaintType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcComplaintSource = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintSource = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcBigProblem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBigProblem = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcSmallProblem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbSmallProblem = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cmbTargetType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cmbComplaintType = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbBigProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.lblComplaintName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtStartDate = new DevExpress.XtraEditors.DateEdit();
            this.dtEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.actxtProcessStationCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnXiaZai = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbSearchStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbTargetType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBigProblem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbSmallProblem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTargetType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBigProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.actxtProcessStationCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 101);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gccbStation,
            this.gccbComplaintType,
            this.gccbComplaintSource,
            this.gccbBigProblem,
            this.gccbSmallProblem,
            this.gccbSearchStation,
            this.gccbTargetType});
            this.gridControl1.Size = new System.Drawing.Size(984, 561);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcId,
            this.gcStationCode,
            this.gcStationName,
            this.gcIndexValue,
            this.gcStartTime,
            this.gcEndTime,
            this.gcTargetType,
            this.gcComplaintType,
            this.gcComplaintSource,
            this.gcBigProblem,
            this.gcSmallProblem});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.HiddenEditor += new System.EventHandler(this.gridView1_HiddenEditor);
            this.gridView1.ShownEditor += new System.EventHandler(this.gridView1_ShownEditor);
            // 
            // gcId
            // 
            this.gcId.Caption = "主键";
            this.gcId.FieldName = "Id";
            this.gcId.Name = "gcId";
            // 
            // gcStationCode
            // 
            this.gcStationCode.Caption = "网点编号";
            this.gcStationCode.ColumnEdit = this.gccbSearchStation;
            this.gcStationCode.FieldName = "STATION_CODE";
            this.gcStationCode.Name = "gcStationCode";
            this.gcStationCode.Visible = true;
            this.gcStationCode.VisibleIndex = 0;
            // 
            // gccbSearchStation
            // 
            this.gccbSearchStation.AutoHeight = false;
            this.gccbSearchStation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbSearchStation.Name = "gccbSearchStation";
            this.gccbSearchStation.View = this.repositoryItemSearchLookUpEdit1View;
            this.gccbSearchStation.EditValueChanged += new System.EventHandler(this.gccbSearchStation_EditValueChanged);
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gcStationName
            // 
            this.gcStationName.Caption = "网点名称";
            this.gcStationName.ColumnEdit = this.gccbStation;
            this.gcStationName.FieldName = "STATION_CODE";
            this.gcStationName.Name = "gcStationName";
            this.gcStationName.OptionsColumn.AllowEdit = false;
            this.gcStationName.OptionsColumn.ReadOnly = true;
            this.gcStationName.Visible = true;
            this.gcStationName.VisibleIndex = 1;
            // 
            // gccbStation
            // 
            this.gccbStation.AutoHeight = false;
            this.gccbStation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbStation.Name = "gccbStation";
            // 
            // gcIndexValue
            // 
            this.gcIndexValue.Caption = "指标值";
            this.gcIndexValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcIndexValue.FieldName = "INDEX_VALUE";
            this.gcIndexValue.Name = "gcIndexValue";
            this.gcIndexValue.Visible = true;
            this.gcIndexValue.VisibleIndex = 2;
            // 
            // gcStartTime
            // 
            this.gcStartTime.Caption = "指标有效开始日期";
            this.gcStartTime.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.gcStartTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcStartTime.FieldName = "START_TIME";
            this.gcStartTime.Name = "gcStartTime";
            this.gcStartTime.Visible = true;
            this.gcStartTime.VisibleIndex = 3;
            // 
            // gcEndTime
            // 
            this.gcEndTime.Caption = "指标有效结束日期";
            this.gcEndTime.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.gcEndTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcEndTime.FieldName = "END_TIME";
            this.gcEndTime.Name = "gcEndTime";
            this.gcEndTime.Visible = true;
            this.gcEndTime.VisibleIndex = 4;
            // 
            // gcTargetType
            // 
            this.gcTargetType.Caption = "指标类型";
            this.gcTargetType.ColumnEdit = this.gccbTargetType;
            this.gcTargetType.FieldName = "TARGET_TYPE";
            this.gcTargetType.Name = "gcTargetType";
            this.gcTargetType.Visible = true;
            this.gcTargetType.VisibleIndex = 5;
            // 
            // gccbTargetType
            // 
            this.gccbTargetType.AutoHeight = false;
            this.gccbTargetType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbTargetType.Name = "gccbTargetType";
            // 
            // gcComplaintType
            // 
            this.gcComplaintType.Caption = "投诉类型";
            this.gcComplaintType.ColumnEdit = this.gccbComplaintType;
            this.gcComplaintType.FieldName = "COMPLAINT_TYPE_ID";
            this.gcComplaintType.Name = "gcComplaintType";
            this.gcComplaintType.Visible = true;
            this.gcComplaintType.VisibleIndex = 6;
            // 
            // gccbComplaintType
            // 
            this.gccbComplaintType.AutoHeight = false;
            this.gccbComplaintType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintType.Name = "gccbComplaintType";
            // 
            // gcComplaintSource
            // 
            this.gcComplaintSource.Caption = "投诉来源";
            this.gcComplaintSource.ColumnEdit = this.gccbComplaintSource;
            this.gcComplaintSource.FieldName = "COMPLAINT_SOURCE_ID";
            this.gcComplaintSource.Name = "gcComplaintSource";
            // 
            // gccbComplaintSource
            // 
            this.gccbComplaintSource.AutoHeight = false;
            this.gccbComplaintSource.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintSource.Name = "gccbComplaintSource";
            // 
            // gcBigProblem
            // 
            this.gcBigProblem.Caption = "问题大类";
            this.gcBigProblem.ColumnEdit = this.gccbBigProblem;
            this.gcBigProblem.FieldName = "BIG_PROBLEM_ID";
            this.gcBigProblem.Name = "gcBigProblem";
            this.gcBigProblem.Visible = true;
            this.gcBigProblem.VisibleIndex = 7;
            // 
            // gccbBigProblem
            // 
            this.gccbBigProblem.AutoHeight = false;
            this.gccbBigProblem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBigProblem.Name = "gccbBigProblem";
            // 
            // gcSmallProblem
            // 
            this.gcSmallProblem.Caption = "问题小类";
            this.gcSmallProblem.ColumnEdit = this.gccbSmallProblem;
            this.gcSmallProblem.FieldName = "SMALL_PROBLEM_ID";
            this.gcSmallProblem.Name = "gcSmallProblem";
            // 
            // gccbSmallProblem
            // 
            this.gccbSmallProblem.AutoHeight = false;
            this.gccbSmallProblem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbSmallProblem.Name = "gccbSmallProblem";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnXiaZai);
            this.groupControl1.Controls.Add(this.cmbTargetType);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.cmbComplaintType);
            this.groupControl1.Controls.Add(this.cmbBigProblem);
            this.groupControl1.Controls.Add(this.lblComplaintName);
            this.groupControl1.Controls.Add(this.labelControl23);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.dtStartDate);
            this.groupControl1.Controls.Add(this.dtEndDate);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl17);
            this.groupControl1.Controls.Add(this.actxtProcessStationCode);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 24);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(984, 77);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "查询条件";
            // 
            // cmbTargetType
            // 
            this.cmbTargetType.Location = new System.Drawing.Point(655, 25);
            this.cmbTargetType.Name = "cmbTargetType";
            this.cmbTargetType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTargetType.Properties.NullText = "";
            this.cmbTargetType.Size = new System.Drawing.Size(120, 20);
            this.cmbTargetType.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(598, 28);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 234;
            this.labelControl3.Text = "指标类型";
            // 
            // cmbComplaintType
            // 
            this.cmbComplaintType.Location = new System.Drawing.Point(69, 52);
            this.cmbComplaintType.Name = "cmbComplaintType";
            this.cmbComplaintType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbComplaintType.Properties.NullText = "";
            this.cmbComplaintType.Size = new System.Drawing.Size(120, 20);
            this.cmbComplaintType.TabIndex = 4;
            // 
            // cmbBigProblem
            // 
            this.cmbBigProblem.Location = new System.Drawing.Point(264, 52);
            this.cmbBigProblem.Name = "cmbBigProblem";
            this.cmbBigProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBigProblem.Properties.NullText = "";
            this.cmbBigProblem.Size = new System.Drawing.Size(120, 20);
            this.cmbBigProblem.TabIndex = 5;
            // 
            // lblComplaintName
            // 
            this.lblComplaintName.Location = new System.Drawing.Point(12, 55);
            this.lblComplaintName.Name = "lblComplaintName";
            this.lblComplaintName.Size = new System.Drawing.Size(48, 14);
            this.lblComplaintName.TabIndex = 228;
            this.lblComplaintName.Text = "投诉类型";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(206, 55);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(48, 14);
            this.labelControl23.TabIndex = 227;
            this.labelControl23.Text = "问题大类";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(206, 28);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 222;
            this.labelControl1.Text = "有效日期";
            // 
            // dtStartDate
            // 
            this.dtStartDate.EditValue = null;
            this.dtStartDate.Location = new System.Drawing.Point(264, 25);
            this.dtStartDate.Name = "dtStartDate";
            this.dtStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtStartDate.Size = new System.Drawing.Size(120, 20);
            this.dtStartDate.TabIndex = 1;
            // 
            // dtEndDate
            // 
            this.dtEndDate.EditValue = null;
            this.dtEndDate.Location = new System.Drawing.Point(451, 25);
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtEndDate.Size = new System.Drawing.Size(120, 20);
            this.dtEndDate.TabIndex = 2;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(430, 28);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(12, 14);
            this.labelControl5.TabIndex = 225;
            this.labelControl5.Text = "至";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(12, 25);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 14);
            this.labelControl17.TabIndex = 220;
            this.labelControl17.Text = "网点名称";
            // 
            // actxtProcessStationCode
            // 
            this.actxtProcessStationCode.ItemCount = 0;
            this.actxtProcessStationCode.Location = new System.Drawing.Point(69, 25);
            this.actxtProcessStationCode.Name = "actxtProcessStationCode";
            this.actxtProcessStationCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.actxtProcessStationCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.actxtProcessStationCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.actxtProcessStationCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.actxtProcessStationCode.SelectAll = false;
            this.actxtProcessStationCode.SelectItem = null;
            this.actxtProcessStationCode.SelectValue = null;
            this.actxtProcessStationCode.Size = new System.Drawing.Size(120, 20);
            this.actxtProcessStationCode.TabIndex = 0;
            this.actxtProcessStationCode.TriggersEnabled = true;
            this.actxtProcessStationCode.ItemSelected += new System.Action<object>(this.actxtProcessStationCode_ItemSelected);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(571, 51);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 7;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(451, 51);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnXiaZai
            // 
            this.btnXiaZai.Location = new System.Drawing.Point(691, 51);
            this.btnXiaZai.Name = "btnXiaZai";
            this.btnXiaZai.Size = new System.Drawing.Size(84, 23);
            this.btnXiaZai.TabIndex = 235;
            this.btnXiaZai.Text = "导入模板下载";
            this.btnXiaZai.Click += new System.EventHandler(this.btnXiaZai_Click);
            // 
            // FrmComplaintTarget
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 662);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmComplaintTarget";
            this.Text = "投诉指标";
            this.Load += new System.EventHandler(this.FrmComplaintTarget_Load);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbSearchStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbTargetType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBigProblem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbSmallProblem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTargetType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBigProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.actxtProcessStationCode.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gcId;
        private DevExpress.XtraGrid.Columns.GridColumn gcStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcStationName;
        private DevExpress.XtraGrid.Columns.GridColumn gcIndexValue;
        private DevExpress.XtraGrid.Columns.GridColumn gcStartTime;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox actxtProcessStationCode;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraGrid.Columns.GridColumn gcEndTime;
        private DevExpress.XtraGrid.Columns.GridColumn gcComplaintType;
        private DevExpress.XtraGrid.Columns.GridColumn gcComplaintSource;
        private DevExpress.XtraGrid.Columns.GridColumn gcBigProblem;
        private DevExpress.XtraGrid.Columns.GridColumn gcSmallProblem;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dtStartDate;
        private DevExpress.XtraEditors.DateEdit dtEndDate;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LookUpEdit cmbComplaintType;
        private DevExpress.XtraEditors.LookUpEdit cmbBigProblem;
        private DevExpress.XtraEditors.LabelControl lblComplaintName;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbStation;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBigProblem;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbSmallProblem;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit gccbSearchStation;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gcTargetType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbTargetType;
        private DevExpress.XtraEditors.LookUpEdit cmbTargetType;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnXiaZai;
    }
}
