namespace C5.CRM.Client.InternationalComplaintConsult
{
    partial class UcInterComplaintQuery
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.cbbCondition = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.chkMyRegister = new DevExpress.XtraEditors.CheckEdit();
            this.txtKeyword = new DevExpress.XtraEditors.TextEdit();
            this.gcComplaint = new DevExpress.XtraGrid.GridControl();
            this.gvComplaint = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWaybillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessingState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbProcessingState = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colTypeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBusinessTypeCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAcceptedSource = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbAcceptedSource = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerTelephone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colRegisUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegisStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbRegisStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colRegistType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintSource = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbBusinessBigProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbBusinessSmallProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbStateId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbComplaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbMidProblem = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbBigProblem = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbSmallProblem = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccRegistType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCondition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMyRegister.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcComplaint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbProcessingState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbAcceptedSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbRegisStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessSmallProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbMidProblem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBigProblem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbSmallProblem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccRegistType)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.cbbCondition);
            this.panelControl4.Controls.Add(this.labelControl3);
            this.panelControl4.Controls.Add(this.labelControl2);
            this.panelControl4.Controls.Add(this.btnSearch);
            this.panelControl4.Controls.Add(this.chkMyRegister);
            this.panelControl4.Controls.Add(this.txtKeyword);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(798, 37);
            this.panelControl4.TabIndex = 60;
            // 
            // cbbCondition
            // 
            this.cbbCondition.Location = new System.Drawing.Point(63, 7);
            this.cbbCondition.Name = "cbbCondition";
            this.cbbCondition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbCondition.Size = new System.Drawing.Size(117, 20);
            this.cbbCondition.TabIndex = 60;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(184, 10);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 59;
            this.labelControl3.Text = "关键字";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(5, 10);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 58;
            this.labelControl2.Text = "查询条件";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(434, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(52, 31);
            this.btnSearch.TabIndex = 55;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // chkMyRegister
            // 
            this.chkMyRegister.Location = new System.Drawing.Point(349, 8);
            this.chkMyRegister.Name = "chkMyRegister";
            this.chkMyRegister.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkMyRegister.Properties.Appearance.Options.UseForeColor = true;
            this.chkMyRegister.Properties.Caption = "我的登记";
            this.chkMyRegister.Size = new System.Drawing.Size(80, 19);
            this.chkMyRegister.TabIndex = 54;
            // 
            // txtKeyword
            // 
            this.txtKeyword.Location = new System.Drawing.Point(230, 7);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(117, 20);
            this.txtKeyword.TabIndex = 53;
            // 
            // gcComplaint
            // 
            this.gcComplaint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcComplaint.Location = new System.Drawing.Point(0, 37);
            this.gcComplaint.MainView = this.gvComplaint;
            this.gcComplaint.Name = "gcComplaint";
            this.gcComplaint.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.gccbBusinessTypeCode,
            this.gccbComplaintSource,
            this.gccbBusinessBigProblemId,
            this.gccbBusinessSmallProblemId,
            this.gccbStateId,
            this.gccbComplaintType,
            this.gccbRegisStationCode,
            this.gccbMidProblem,
            this.gccbBigProblem,
            this.gccbSmallProblem,
            this.gccbAcceptedSource,
            this.gccbProcessingState,
            this.gccRegistType});
            this.gcComplaint.Size = new System.Drawing.Size(798, 407);
            this.gcComplaint.TabIndex = 61;
            this.gcComplaint.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvComplaint});
            // 
            // gvComplaint
            // 
            this.gvComplaint.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ID,
            this.colWaybillNo,
            this.colProcessingState,
            this.colTypeCode,
            this.colAcceptedSource,
            this.colCustomerName,
            this.colCustomerTelephone,
            this.colComplaintTime,
            this.colOperate,
            this.colRegisUserName,
            this.colRegisStationCode,
            this.colRegistType});
            this.gvComplaint.GridControl = this.gcComplaint;
            this.gvComplaint.Name = "gvComplaint";
            this.gvComplaint.OptionsView.ColumnAutoWidth = false;
            this.gvComplaint.OptionsView.ShowGroupPanel = false;
            this.gvComplaint.DoubleClick += new System.EventHandler(this.gvComplaint_DoubleClick);
            // 
            // ID
            // 
            this.ID.Caption = "主键";
            this.ID.FieldName = "Id";
            this.ID.Name = "ID";
            // 
            // colWaybillNo
            // 
            this.colWaybillNo.Caption = "运单号";
            this.colWaybillNo.FieldName = "WaybillNo";
            this.colWaybillNo.MinWidth = 30;
            this.colWaybillNo.Name = "colWaybillNo";
            this.colWaybillNo.OptionsColumn.ReadOnly = true;
            this.colWaybillNo.Visible = true;
            this.colWaybillNo.VisibleIndex = 0;
            this.colWaybillNo.Width = 150;
            // 
            // colProcessingState
            // 
            this.colProcessingState.Caption = "处理状态";
            this.colProcessingState.ColumnEdit = this.gccbProcessingState;
            this.colProcessingState.FieldName = "ProcessingState";
            this.colProcessingState.MinWidth = 30;
            this.colProcessingState.Name = "colProcessingState";
            this.colProcessingState.OptionsColumn.AllowEdit = false;
            this.colProcessingState.OptionsColumn.ReadOnly = true;
            this.colProcessingState.Visible = true;
            this.colProcessingState.VisibleIndex = 2;
            this.colProcessingState.Width = 100;
            // 
            // gccbProcessingState
            // 
            this.gccbProcessingState.AutoHeight = false;
            this.gccbProcessingState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbProcessingState.Name = "gccbProcessingState";
            // 
            // colTypeCode
            // 
            this.colTypeCode.Caption = "业务类型";
            this.colTypeCode.ColumnEdit = this.gccbBusinessTypeCode;
            this.colTypeCode.FieldName = "TypeCode";
            this.colTypeCode.MinWidth = 25;
            this.colTypeCode.Name = "colTypeCode";
            this.colTypeCode.OptionsColumn.AllowEdit = false;
            this.colTypeCode.OptionsColumn.ReadOnly = true;
            this.colTypeCode.Visible = true;
            this.colTypeCode.VisibleIndex = 3;
            this.colTypeCode.Width = 100;
            // 
            // gccbBusinessTypeCode
            // 
            this.gccbBusinessTypeCode.AutoHeight = false;
            this.gccbBusinessTypeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessTypeCode.Name = "gccbBusinessTypeCode";
            // 
            // colAcceptedSource
            // 
            this.colAcceptedSource.Caption = "受理来源";
            this.colAcceptedSource.ColumnEdit = this.gccbAcceptedSource;
            this.colAcceptedSource.FieldName = "AcceptedSource";
            this.colAcceptedSource.MinWidth = 30;
            this.colAcceptedSource.Name = "colAcceptedSource";
            this.colAcceptedSource.OptionsColumn.AllowEdit = false;
            this.colAcceptedSource.OptionsColumn.ReadOnly = true;
            this.colAcceptedSource.Visible = true;
            this.colAcceptedSource.VisibleIndex = 4;
            this.colAcceptedSource.Width = 100;
            // 
            // gccbAcceptedSource
            // 
            this.gccbAcceptedSource.AutoHeight = false;
            this.gccbAcceptedSource.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbAcceptedSource.Name = "gccbAcceptedSource";
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "客户名称";
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.OptionsColumn.AllowEdit = false;
            this.colCustomerName.OptionsColumn.ReadOnly = true;
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 5;
            this.colCustomerName.Width = 100;
            // 
            // colCustomerTelephone
            // 
            this.colCustomerTelephone.Caption = "客户电话";
            this.colCustomerTelephone.FieldName = "CustomerTelephone";
            this.colCustomerTelephone.Name = "colCustomerTelephone";
            this.colCustomerTelephone.OptionsColumn.AllowEdit = false;
            this.colCustomerTelephone.OptionsColumn.ReadOnly = true;
            this.colCustomerTelephone.Visible = true;
            this.colCustomerTelephone.VisibleIndex = 6;
            this.colCustomerTelephone.Width = 100;
            // 
            // colComplaintTime
            // 
            this.colComplaintTime.Caption = "投诉时间";
            this.colComplaintTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colComplaintTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colComplaintTime.FieldName = "ComplaintTime";
            this.colComplaintTime.Name = "colComplaintTime";
            this.colComplaintTime.OptionsColumn.AllowEdit = false;
            this.colComplaintTime.OptionsColumn.ReadOnly = true;
            this.colComplaintTime.Visible = true;
            this.colComplaintTime.VisibleIndex = 7;
            this.colComplaintTime.Width = 140;
            // 
            // colOperate
            // 
            this.colOperate.Caption = "操作";
            this.colOperate.ColumnEdit = this.repositoryItemButtonEdit1;
            this.colOperate.Name = "colOperate";
            this.colOperate.Width = 70;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "操作", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colRegisUserName
            // 
            this.colRegisUserName.Caption = "登记人";
            this.colRegisUserName.FieldName = "RegisUserName";
            this.colRegisUserName.MinWidth = 10;
            this.colRegisUserName.Name = "colRegisUserName";
            this.colRegisUserName.OptionsColumn.AllowEdit = false;
            this.colRegisUserName.OptionsColumn.ReadOnly = true;
            this.colRegisUserName.Visible = true;
            this.colRegisUserName.VisibleIndex = 8;
            this.colRegisUserName.Width = 100;
            // 
            // colRegisStationCode
            // 
            this.colRegisStationCode.Caption = "登记网点";
            this.colRegisStationCode.ColumnEdit = this.gccbRegisStationCode;
            this.colRegisStationCode.FieldName = "RegisStationCode";
            this.colRegisStationCode.MaxWidth = 150;
            this.colRegisStationCode.MinWidth = 30;
            this.colRegisStationCode.Name = "colRegisStationCode";
            this.colRegisStationCode.OptionsColumn.AllowEdit = false;
            this.colRegisStationCode.OptionsColumn.ReadOnly = true;
            this.colRegisStationCode.Visible = true;
            this.colRegisStationCode.VisibleIndex = 9;
            this.colRegisStationCode.Width = 100;
            // 
            // gccbRegisStationCode
            // 
            this.gccbRegisStationCode.AutoHeight = false;
            this.gccbRegisStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbRegisStationCode.Name = "gccbRegisStationCode";
            // 
            // colRegistType
            // 
            this.colRegistType.Caption = "登记类型";
            this.colRegistType.ColumnEdit = this.gccRegistType;
            this.colRegistType.FieldName = "TypeCode";
            this.colRegistType.Name = "colRegistType";
            this.colRegistType.Visible = true;
            this.colRegistType.VisibleIndex = 1;
            this.colRegistType.Width = 100;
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
            // gccbComplaintType
            // 
            this.gccbComplaintType.AutoHeight = false;
            this.gccbComplaintType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintType.Name = "gccbComplaintType";
            // 
            // gccbMidProblem
            // 
            this.gccbMidProblem.AutoHeight = false;
            this.gccbMidProblem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbMidProblem.Name = "gccbMidProblem";
            // 
            // gccbBigProblem
            // 
            this.gccbBigProblem.AutoHeight = false;
            this.gccbBigProblem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBigProblem.Name = "gccbBigProblem";
            // 
            // gccbSmallProblem
            // 
            this.gccbSmallProblem.AutoHeight = false;
            this.gccbSmallProblem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbSmallProblem.Name = "gccbSmallProblem";
            // 
            // gccRegistType
            // 
            this.gccRegistType.AutoHeight = false;
            this.gccRegistType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccRegistType.Name = "gccRegistType";
            // 
            // UcInterComplaintQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcComplaint);
            this.Controls.Add(this.panelControl4);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "UcInterComplaintQuery";
            this.Size = new System.Drawing.Size(798, 444);
            this.Load += new System.EventHandler(this.UcInterComplaintQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCondition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMyRegister.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcComplaint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbProcessingState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbAcceptedSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbRegisStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessSmallProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbMidProblem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBigProblem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbSmallProblem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccRegistType)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl4;
        public DevExpress.XtraEditors.LookUpEdit cbbCondition;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        public DevExpress.XtraEditors.CheckEdit chkMyRegister;
        public DevExpress.XtraEditors.TextEdit txtKeyword;
        public DevExpress.XtraGrid.GridControl gcComplaint;
        public DevExpress.XtraGrid.Views.Grid.GridView gvComplaint;
        private DevExpress.XtraGrid.Columns.GridColumn ID;
        private DevExpress.XtraGrid.Columns.GridColumn colWaybillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessingState;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbProcessingState;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessTypeCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBigProblem;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbMidProblem;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbSmallProblem;
        private DevExpress.XtraGrid.Columns.GridColumn colAcceptedSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbAcceptedSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerTelephone;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintTime;
        private DevExpress.XtraGrid.Columns.GridColumn colOperate;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colRegisUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colRegisStationCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbRegisStationCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessBigProblemId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessSmallProblemId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbStateId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintType;
        private DevExpress.XtraGrid.Columns.GridColumn colRegistType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccRegistType;
    }
}
