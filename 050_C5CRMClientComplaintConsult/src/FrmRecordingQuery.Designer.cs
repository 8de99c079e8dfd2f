namespace C5.CRM.Client.ComplaintConsult
{
    partial class FrmRecordingQuery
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRecordingQuery));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cbbCallAnswerType = new DevExpress.XtraEditors.LookUpEdit();
            this.atxtEmp = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cbbCallType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblBigProblem = new DevExpress.XtraEditors.LabelControl();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.txtRecordID = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtCustomerTel = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lbCompleteTime = new DevExpress.XtraEditors.LabelControl();
            this.dtRecordStartDate = new DevExpress.XtraEditors.DateEdit();
            this.dtRecordEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSerialno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCallingNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCallingArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnterno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCalledAgent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCalledNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStarttime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDuration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalDuration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCallType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnswer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.axWindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCallAnswerType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtEmp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCallType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecordID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRecordStartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRecordStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRecordEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRecordEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.cbbCallAnswerType);
            this.panelControl1.Controls.Add(this.atxtEmp);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.cbbCallType);
            this.panelControl1.Controls.Add(this.lblBigProblem);
            this.panelControl1.Controls.Add(this.btnClear);
            this.panelControl1.Controls.Add(this.btnQuery);
            this.panelControl1.Controls.Add(this.txtRecordID);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txtCustomerTel);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.lbCompleteTime);
            this.panelControl1.Controls.Add(this.dtRecordStartDate);
            this.panelControl1.Controls.Add(this.dtRecordEndDate);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(984, 95);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(440, 38);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 255;
            this.labelControl4.Text = "";
            // 
            // cbbCallAnswerType
            // 
            this.cbbCallAnswerType.Location = new System.Drawing.Point(494, 35);
            this.cbbCallAnswerType.Name = "cbbCallAnswerType";
            this.cbbCallAnswerType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbCallAnswerType.Size = new System.Drawing.Size(120, 20);
            this.cbbCallAnswerType.TabIndex = 7;
            // 
            // atxtEmp
            // 
            this.atxtEmp.ItemCount = 0;
            this.atxtEmp.Location = new System.Drawing.Point(701, 9);
            this.atxtEmp.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.atxtEmp.Name = "atxtEmp";
            this.atxtEmp.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtEmp.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtEmp.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtEmp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.atxtEmp.SelectAll = false;
            this.atxtEmp.SelectItem = null;
            this.atxtEmp.SelectValue = null;
            this.atxtEmp.Size = new System.Drawing.Size(120, 20);
            this.atxtEmp.TabIndex = 4;
            this.atxtEmp.TriggersEnabled = true;
            this.atxtEmp.ItemSelected += new System.Action<object>(this.atxtEmp_ItemSelected);
            this.atxtEmp.EditValueChanged += new System.EventHandler(this.atxtEmp_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(647, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 253;
            this.labelControl3.Text = "";
            // 
            // cbbCallType
            // 
            this.cbbCallType.Location = new System.Drawing.Point(286, 9);
            this.cbbCallType.Name = "cbbCallType";
            this.cbbCallType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbCallType.Size = new System.Drawing.Size(120, 20);
            this.cbbCallType.TabIndex = 2;
            // 
            // lblBigProblem
            // 
            this.lblBigProblem.Location = new System.Drawing.Point(233, 12);
            this.lblBigProblem.Name = "lblBigProblem";
            this.lblBigProblem.Size = new System.Drawing.Size(48, 14);
            this.lblBigProblem.TabIndex = 251;
            this.lblBigProblem.Text = "";
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(124, 61);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 9;
            this.btnClear.Text = "";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(26, 61);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 8;
            this.btnQuery.Text = "";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // txtRecordID
            // 
            this.txtRecordID.Location = new System.Drawing.Point(91, 9);
            this.txtRecordID.Name = "txtRecordID";
            this.txtRecordID.Size = new System.Drawing.Size(120, 20);
            this.txtRecordID.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(26, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 247;
            this.labelControl2.Text = "";
            // 
            // txtCustomerTel
            // 
            this.txtCustomerTel.Location = new System.Drawing.Point(494, 9);
            this.txtCustomerTel.Name = "txtCustomerTel";
            this.txtCustomerTel.Size = new System.Drawing.Size(120, 20);
            this.txtCustomerTel.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(440, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 245;
            this.labelControl1.Text = "";
            // 
            // lbCompleteTime
            // 
            this.lbCompleteTime.Location = new System.Drawing.Point(38, 38);
            this.lbCompleteTime.Name = "lbCompleteTime";
            this.lbCompleteTime.Size = new System.Drawing.Size(48, 14);
            this.lbCompleteTime.TabIndex = 244;
            this.lbCompleteTime.Text = "";
            // 
            // dtRecordStartDate
            // 
            this.dtRecordStartDate.EditValue = null;
            this.dtRecordStartDate.Location = new System.Drawing.Point(91, 35);
            this.dtRecordStartDate.Name = "dtRecordStartDate";
            this.dtRecordStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtRecordStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtRecordStartDate.Size = new System.Drawing.Size(120, 20);
            this.dtRecordStartDate.TabIndex = 5;
            // 
            // dtRecordEndDate
            // 
            this.dtRecordEndDate.EditValue = null;
            this.dtRecordEndDate.Location = new System.Drawing.Point(286, 35);
            this.dtRecordEndDate.Name = "dtRecordEndDate";
            this.dtRecordEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtRecordEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtRecordEndDate.Size = new System.Drawing.Size(120, 20);
            this.dtRecordEndDate.TabIndex = 6;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(268, 38);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(12, 14);
            this.labelControl5.TabIndex = 243;
            this.labelControl5.Text = "";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 95);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.gridControl1.Size = new System.Drawing.Size(984, 537);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(RecordInfo);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSerialno,
            this.colCallingNo,
            this.colCallingArea,
            this.colEnterno,
            this.colCalledAgent,
            this.colCalledNo,
            this.colStarttime,
            this.colDuration,
            this.colTotalDuration,
            this.colCallType,
            this.colAnswer,
            this.colOperation});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colSerialno
            // 
            this.colSerialno.Caption = "";
            this.colSerialno.FieldName = "Serialno";
            this.colSerialno.MaxWidth = 150;
            this.colSerialno.MinWidth = 120;
            this.colSerialno.Name = "colSerialno";
            this.colSerialno.OptionsColumn.ReadOnly = true;
            this.colSerialno.Visible = true;
            this.colSerialno.VisibleIndex = 1;
            this.colSerialno.Width = 135;
            // 
            // colCallingNo
            // 
            this.colCallingNo.Caption = "";
            this.colCallingNo.FieldName = "CallingNo";
            this.colCallingNo.MaxWidth = 120;
            this.colCallingNo.MinWidth = 100;
            this.colCallingNo.Name = "colCallingNo";
            this.colCallingNo.OptionsColumn.ReadOnly = true;
            this.colCallingNo.Visible = true;
            this.colCallingNo.VisibleIndex = 2;
            this.colCallingNo.Width = 100;
            // 
            // colCallingArea
            // 
            this.colCallingArea.Caption = "";
            this.colCallingArea.FieldName = "CallingArea";
            this.colCallingArea.MaxWidth = 150;
            this.colCallingArea.MinWidth = 100;
            this.colCallingArea.Name = "colCallingArea";
            this.colCallingArea.OptionsColumn.AllowEdit = false;
            this.colCallingArea.OptionsColumn.ReadOnly = true;
            this.colCallingArea.Visible = true;
            this.colCallingArea.VisibleIndex = 3;
            this.colCallingArea.Width = 100;
            // 
            // colEnterno
            // 
            this.colEnterno.Caption = "";
            this.colEnterno.FieldName = "Enterno";
            this.colEnterno.MaxWidth = 100;
            this.colEnterno.MinWidth = 80;
            this.colEnterno.Name = "colEnterno";
            this.colEnterno.OptionsColumn.AllowEdit = false;
            this.colEnterno.OptionsColumn.ReadOnly = true;
            this.colEnterno.Visible = true;
            this.colEnterno.VisibleIndex = 4;
            this.colEnterno.Width = 80;
            // 
            // colCalledAgent
            // 
            this.colCalledAgent.Caption = "";
            this.colCalledAgent.FieldName = "CalledAgent";
            this.colCalledAgent.MaxWidth = 80;
            this.colCalledAgent.MinWidth = 60;
            this.colCalledAgent.Name = "colCalledAgent";
            this.colCalledAgent.OptionsColumn.AllowEdit = false;
            this.colCalledAgent.OptionsColumn.ReadOnly = true;
            this.colCalledAgent.Visible = true;
            this.colCalledAgent.VisibleIndex = 5;
            // 
            // colCalledNo
            // 
            this.colCalledNo.Caption = "";
            this.colCalledNo.FieldName = "CalledNo";
            this.colCalledNo.MaxWidth = 120;
            this.colCalledNo.MinWidth = 100;
            this.colCalledNo.Name = "colCalledNo";
            this.colCalledNo.OptionsColumn.AllowEdit = false;
            this.colCalledNo.OptionsColumn.ReadOnly = true;
            this.colCalledNo.Visible = true;
            this.colCalledNo.VisibleIndex = 6;
            this.colCalledNo.Width = 100;
            // 
            // colStarttime
            // 
            this.colStarttime.Caption = "";
            this.colStarttime.FieldName = "Starttime";
            this.colStarttime.MaxWidth = 180;
            this.colStarttime.MinWidth = 150;
            this.colStarttime.Name = "colStarttime";
            this.colStarttime.OptionsColumn.AllowEdit = false;
            this.colStarttime.OptionsColumn.ReadOnly = true;
            this.colStarttime.Visible = true;
            this.colStarttime.VisibleIndex = 8;
            this.colStarttime.Width = 150;
            // 
            // colDuration
            // 
            this.colDuration.Caption = "";
            this.colDuration.FieldName = "Duration";
            this.colDuration.MinWidth = 60;
            this.colDuration.Name = "colDuration";
            this.colDuration.Visible = true;
            this.colDuration.VisibleIndex = 7;
            // 
            // colTotalDuration
            // 
            this.colTotalDuration.Caption = "";
            this.colTotalDuration.FieldName = "TotalDuration";
            this.colTotalDuration.MaxWidth = 80;
            this.colTotalDuration.MinWidth = 60;
            this.colTotalDuration.Name = "colTotalDuration";
            this.colTotalDuration.OptionsColumn.AllowEdit = false;
            this.colTotalDuration.OptionsColumn.ReadOnly = true;
            // 
            // colCallType
            // 
            this.colCallType.Caption = "";
            this.colCallType.FieldName = "CallType";
            this.colCallType.MaxWidth = 80;
            this.colCallType.MinWidth = 60;
            this.colCallType.Name = "colCallType";
            this.colCallType.OptionsColumn.AllowEdit = false;
            this.colCallType.OptionsColumn.ReadOnly = true;
            this.colCallType.Visible = true;
            this.colCallType.VisibleIndex = 9;
            // 
            // colAnswer
            // 
            this.colAnswer.Caption = "";
            this.colAnswer.FieldName = "Answer";
            this.colAnswer.MaxWidth = 80;
            this.colAnswer.MinWidth = 60;
            this.colAnswer.Name = "colAnswer";
            this.colAnswer.OptionsColumn.AllowEdit = false;
            this.colAnswer.OptionsColumn.ReadOnly = true;
            this.colAnswer.Visible = true;
            this.colAnswer.VisibleIndex = 10;
            // 
            // colOperation
            // 
            this.colOperation.Caption = "";
            this.colOperation.ColumnEdit = this.repositoryItemButtonEdit1;
            this.colOperation.FieldName = "Rec";
            this.colOperation.Name = "colOperation";
            this.colOperation.Visible = true;
            this.colOperation.VisibleIndex = 0;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 599);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(984, 33);
            this.pagerControl1.TabIndex = 176;
            this.pagerControl1.TotalRecords = 0;
            // 
            // axWindowsMediaPlayer1
            // 
            this.axWindowsMediaPlayer1.Enabled = true;
            this.axWindowsMediaPlayer1.Location = new System.Drawing.Point(156, 172);
            this.axWindowsMediaPlayer1.Name = "axWindowsMediaPlayer1";
            this.axWindowsMediaPlayer1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWindowsMediaPlayer1.OcxState")));
            this.axWindowsMediaPlayer1.Size = new System.Drawing.Size(215, 46);
            this.axWindowsMediaPlayer1.TabIndex = 177;
            this.axWindowsMediaPlayer1.DoubleClickEvent += new AxWMPLib._WMPOCXEvents_DoubleClickEventHandler(this.axWindowsMediaPlayer1_DoubleClickEvent);
            // 
            // FrmRecordingQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 632);
            this.Controls.Add(this.axWindowsMediaPlayer1);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmRecordingQuery";
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmRecordingQuery_FormClosing);
            this.Load += new System.EventHandler(this.FrmRecordingQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCallAnswerType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtEmp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCallType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecordID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRecordStartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRecordStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRecordEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRecordEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.TextEdit txtRecordID;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtCustomerTel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        protected DevExpress.XtraEditors.LabelControl lbCompleteTime;
        protected DevExpress.XtraEditors.DateEdit dtRecordStartDate;
        protected DevExpress.XtraEditors.DateEdit dtRecordEndDate;
        protected DevExpress.XtraEditors.LabelControl labelControl5;
        protected DevExpress.XtraEditors.LookUpEdit cbbCallType;
        protected DevExpress.XtraEditors.LabelControl lblBigProblem;
        private DevExpress.XtraGrid.Columns.GridColumn colSerialno;
        private DevExpress.XtraGrid.Columns.GridColumn colCallingNo;
        private DevExpress.XtraGrid.Columns.GridColumn colCallingArea;
        private DevExpress.XtraGrid.Columns.GridColumn colEnterno;
        private DevExpress.XtraGrid.Columns.GridColumn colCalledAgent;
        private DevExpress.XtraGrid.Columns.GridColumn colCalledNo;
        private DevExpress.XtraGrid.Columns.GridColumn colStarttime;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalDuration;
        private DevExpress.XtraGrid.Columns.GridColumn colCallType;
        private DevExpress.XtraGrid.Columns.GridColumn colAnswer;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colOperation;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox atxtEmp;
        protected DevExpress.XtraEditors.LabelControl labelControl4;
        protected DevExpress.XtraEditors.LookUpEdit cbbCallAnswerType;
        private DevExpress.XtraGrid.Columns.GridColumn colDuration;
    }
}
