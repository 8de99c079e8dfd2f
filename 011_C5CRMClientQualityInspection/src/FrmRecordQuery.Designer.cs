namespace C5.CRM.Client.QualityInspection
{
    partial class FrmRecordQuery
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
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtBeCalledStation = new DevExpress.XtraEditors.MemoEdit();
            this.btnSelectStation = new DevExpress.XtraEditors.SimpleButton();
            this.dtStartDate = new DevExpress.XtraEditors.DateEdit();
            this.dtEndDate = new DevExpress.XtraEditors.DateEdit();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtUserCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtCalleeNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtAgentNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtCallerNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lueCallType = new DevExpress.XtraEditors.LookUpEdit();
            this.lueQualityState = new DevExpress.XtraEditors.LookUpEdit();
            this.gcRecords = new DevExpress.XtraGrid.GridControl();
            this.RecordBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gvRecords = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_Opreation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.col_QualityState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rlueQualityState = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.col_CallerNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_CalleeNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_StationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_StationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_UserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_AgenteNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_AnswerTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_EndTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_CallType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rlueCalltype = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeCalledStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCalleeNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgentNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCallerNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCallType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueQualityState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRecords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecordBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRecords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlueQualityState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlueCalltype)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtBeCalledStation);
            this.groupControl1.Controls.Add(this.btnSelectStation);
            this.groupControl1.Controls.Add(this.dtStartDate);
            this.groupControl1.Controls.Add(this.dtEndDate);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.btnQuery);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.txtUserCode);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.txtCalleeNo);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.txtAgentNo);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.txtCallerNo);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.lueCallType);
            this.groupControl1.Controls.Add(this.lueQualityState);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Size = new System.Drawing.Size(892, 130);
            this.groupControl1.TabIndex = 0;
            // 
            // txtBeCalledStation
            // 
            this.txtBeCalledStation.Location = new System.Drawing.Point(60, 25);
            this.txtBeCalledStation.Properties.ReadOnly = true;
            this.txtBeCalledStation.Size = new System.Drawing.Size(155, 46);
            this.txtBeCalledStation.TabIndex = 261;
            // 
            // btnSelectStation
            // 
            this.btnSelectStation.Location = new System.Drawing.Point(217, 25);
            this.btnSelectStation.Size = new System.Drawing.Size(26, 23);
            this.btnSelectStation.TabIndex = 259;
            this.btnSelectStation.Click += new System.EventHandler(this.btnSelectStation_Click);
            // 
            // dtStartDate
            // 
            this.dtStartDate.EditValue = new System.DateTime(2014, 8, 18, 16, 13, 32, 0);
            this.dtStartDate.Location = new System.Drawing.Point(60, 77);
            this.dtStartDate.Properties.AutoHeight = false;
            this.dtStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
            this.dtStartDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtStartDate.Size = new System.Drawing.Size(155, 20);
            this.dtStartDate.TabIndex = 252;
            // 
            // dtEndDate
            // 
            this.dtEndDate.EditValue = new System.DateTime(2014, 8, 18, 16, 14, 0, 0);
            this.dtEndDate.Location = new System.Drawing.Point(307, 76);
            this.dtEndDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtEndDate.Size = new System.Drawing.Size(125, 20);
            this.dtEndDate.TabIndex = 253;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(132, 103);
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 21;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(12, 103);
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 20;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(629, 53);
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 18;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(629, 27);
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 16;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(253, 79);
            this.labelControl8.Size = new System.Drawing.Size(12, 14);
            this.labelControl8.TabIndex = 14;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(6, 80);
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 12;
            // 
            // txtUserCode
            // 
            this.txtUserCode.Location = new System.Drawing.Point(496, 50);
            this.txtUserCode.Size = new System.Drawing.Size(125, 20);
            this.txtUserCode.TabIndex = 11;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(442, 53);
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 10;
            // 
            // txtCalleeNo
            // 
            this.txtCalleeNo.Location = new System.Drawing.Point(307, 50);
            this.txtCalleeNo.Size = new System.Drawing.Size(125, 20);
            this.txtCalleeNo.TabIndex = 9;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(253, 53);
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 8;
            // 
            // txtAgentNo
            // 
            this.txtAgentNo.Location = new System.Drawing.Point(496, 24);
            this.txtAgentNo.Size = new System.Drawing.Size(125, 20);
            this.txtAgentNo.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(442, 27);
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 4;
            // 
            // txtCallerNo
            // 
            this.txtCallerNo.Location = new System.Drawing.Point(307, 24);
            this.txtCallerNo.Size = new System.Drawing.Size(125, 20);
            this.txtCallerNo.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(253, 27);
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(6, 28);
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            // 
            // lueCallType
            // 
            this.lueCallType.Location = new System.Drawing.Point(683, 24);
            this.lueCallType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCallType.Properties.NullText = "";
            this.lueCallType.Size = new System.Drawing.Size(101, 20);
            this.lueCallType.TabIndex = 17;
            // 
            // lueQualityState
            // 
            this.lueQualityState.Location = new System.Drawing.Point(683, 50);
            this.lueQualityState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueQualityState.Properties.NullText = "";
            this.lueQualityState.Size = new System.Drawing.Size(101, 20);
            this.lueQualityState.TabIndex = 19;
            // 
            // gcRecords
            // 
            this.gcRecords.DataSource = this.RecordBindingSource;
            this.gcRecords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcRecords.Location = new System.Drawing.Point(0, 130);
            this.gcRecords.MainView = this.gvRecords;
            this.gcRecords.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.rlueQualityState,
            this.rlueCalltype});
            this.gcRecords.Size = new System.Drawing.Size(892, 191);
            this.gcRecords.TabIndex = 1;
            this.gcRecords.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRecords});
            // 
            // RecordBindingSource
            // 
            this.RecordBindingSource.DataSource = typeof(C5.CRM.Service.Contract.Model.JustCallInfo);
            // 
            // gvRecords
            // 
            this.gvRecords.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_Opreation,
            this.col_QualityState,
            this.col_CallerNo,
            this.col_CalleeNo,
            this.col_StationCode,
            this.col_StationName,
            this.col_UserCode,
            this.col_AgenteNo,
            this.col_AnswerTime,
            this.col_EndTime,
            this.col_CallType});
            this.gvRecords.GridControl = this.gcRecords;
            this.gvRecords.OptionsView.ColumnAutoWidth = false;
            this.gvRecords.OptionsView.ShowGroupPanel = false;
            this.gvRecords.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvRecords_CustomDrawCell);
            // 
            // col_Opreation
            // 
            this.col_Opreation.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Opreation.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Opreation.ColumnEdit = this.repositoryItemButtonEdit1;
            this.col_Opreation.FieldName = "QualityState";
            this.col_Opreation.Name = "col_Opreation";
            this.col_Opreation.Visible = true;
            this.col_Opreation.VisibleIndex = 0;
            this.col_Opreation.Width = 35;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "质检", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit1.Click += new System.EventHandler(this.repositoryItemButtonEdit1_Click);
            // 
            // col_QualityState
            // 
            this.col_QualityState.ColumnEdit = this.rlueQualityState;
            this.col_QualityState.FieldName = "QualityState";
            this.col_QualityState.OptionsColumn.AllowEdit = false;
            this.col_QualityState.OptionsColumn.ReadOnly = true;
            this.col_QualityState.Visible = true;
            this.col_QualityState.VisibleIndex = 1;
            this.col_QualityState.Width = 60;
            // 
            // rlueQualityState
            // 
            this.rlueQualityState.AutoHeight = false;
            this.rlueQualityState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // 
            // col_CallerNo
            // 
            this.col_CallerNo.OptionsColumn.AllowEdit = false;
            this.col_CallerNo.OptionsColumn.ReadOnly = true;
            this.col_CallerNo.Visible = true;
            this.col_CallerNo.VisibleIndex = 2;
            this.col_CallerNo.Width = 110;
            // 
            // col_CalleeNo
            // 
            this.col_CalleeNo.OptionsColumn.AllowEdit = false;
            this.col_CalleeNo.OptionsColumn.ReadOnly = true;
            this.col_CalleeNo.Visible = true;
            this.col_CalleeNo.VisibleIndex = 3;
            this.col_CalleeNo.Width = 110;
            // 
            // col_StationCode
            // 
            this.col_StationCode.OptionsColumn.AllowEdit = false;
            this.col_StationCode.OptionsColumn.ReadOnly = true;
            this.col_StationCode.Visible = true;
            this.col_StationCode.VisibleIndex = 4;
            this.col_StationCode.Width = 64;
            // 
            // col_StationName
            // 
            this.col_StationName.OptionsColumn.AllowEdit = false;
            this.col_StationName.OptionsColumn.ReadOnly = true;
            this.col_StationName.Visible = true;
            this.col_StationName.VisibleIndex = 5;
            this.col_StationName.Width = 64;
            // 
            // col_UserCode
            // 
            this.col_UserCode.OptionsColumn.AllowEdit = false;
            this.col_UserCode.OptionsColumn.ReadOnly = true;
            this.col_UserCode.Visible = true;
            this.col_UserCode.VisibleIndex = 6;
            this.col_UserCode.Width = 60;
            // 
            // col_AgenteNo
            // 
            this.col_AgenteNo.OptionsColumn.AllowEdit = false;
            this.col_AgenteNo.OptionsColumn.ReadOnly = true;
            this.col_AgenteNo.Visible = true;
            this.col_AgenteNo.VisibleIndex = 7;
            this.col_AgenteNo.Width = 60;
            // 
            // col_AnswerTime
            // 
            this.col_AnswerTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_AnswerTime.OptionsColumn.AllowEdit = false;
            this.col_AnswerTime.OptionsColumn.ReadOnly = true;
            this.col_AnswerTime.Visible = true;
            this.col_AnswerTime.VisibleIndex = 8;
            this.col_AnswerTime.Width = 125;
            // 
            // col_EndTime
            // 
            this.col_EndTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_EndTime.OptionsColumn.AllowEdit = false;
            this.col_EndTime.OptionsColumn.ReadOnly = true;
            this.col_EndTime.Visible = true;
            this.col_EndTime.VisibleIndex = 9;
            this.col_EndTime.Width = 125;
            // 
            // col_CallType
            // 
            this.col_CallType.ColumnEdit = this.rlueCalltype;
            this.col_CallType.OptionsColumn.AllowEdit = false;
            this.col_CallType.OptionsColumn.ReadOnly = true;
            this.col_CallType.Visible = true;
            this.col_CallType.VisibleIndex = 10;
            this.col_CallType.Width = 60;
            // 
            // rlueCalltype
            // 
            this.rlueCalltype.AutoHeight = false;
            this.rlueCalltype.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = this.RecordBindingSource;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 321);
            this.pagerControl1.Marked = false;
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(892, 37);
            this.pagerControl1.TabIndex = 180;
            this.pagerControl1.TotalRecords = 0;
            this.pagerControl1.LoadData += new NORRAREL.Framework.Client.CoreManager.PagerControl.LoadDataEventHandler(this.pagerControl1_LoadData);
            // 
            // FrmRecordQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 358);
            this.Controls.Add(this.gcRecords);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.groupControl1);
            this.Load += new System.EventHandler(this.FrmRecordQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeCalledStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCalleeNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgentNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCallerNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCallType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueQualityState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRecords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecordBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRecords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlueQualityState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlueCalltype)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtUserCode;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtCalleeNo;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtAgentNo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtCallerNo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit lueCallType;
        private DevExpress.XtraEditors.LookUpEdit lueQualityState;
        private DevExpress.XtraEditors.DateEdit dtStartDate;
        private DevExpress.XtraEditors.DateEdit dtEndDate;
        private DevExpress.XtraGrid.GridControl gcRecords;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRecords;
        private DevExpress.XtraGrid.Columns.GridColumn col_Opreation;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn col_QualityState;
        private DevExpress.XtraGrid.Columns.GridColumn col_CallerNo;
        private DevExpress.XtraGrid.Columns.GridColumn col_CalleeNo;
        private DevExpress.XtraGrid.Columns.GridColumn col_StationCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_StationName;
        private DevExpress.XtraGrid.Columns.GridColumn col_UserCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_AgenteNo;
        private DevExpress.XtraGrid.Columns.GridColumn col_AnswerTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_EndTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_CallType;
        public NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        private System.Windows.Forms.BindingSource RecordBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rlueQualityState;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rlueCalltype;
        private DevExpress.XtraEditors.SimpleButton btnSelectStation;
        private DevExpress.XtraEditors.MemoEdit txtBeCalledStation;
    }
}
