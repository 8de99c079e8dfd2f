namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    partial class UcFrontComplaintQuery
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
            this.btnSearchComplain = new DevExpress.XtraEditors.SimpleButton();
            this.chkMyRegister = new DevExpress.XtraEditors.CheckEdit();
            this.txtKeyword = new DevExpress.XtraEditors.TextEdit();
            this.gcComplaint = new DevExpress.XtraGrid.GridControl();
            this.gvComplaint = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbStateId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colTypeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBusinessTypeCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBigProblemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBusinessBigProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colSmallProblemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBusinessSmallProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintSourceId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintSource = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colRegisUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegisStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbRegisStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbClaimState = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCondition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMyRegister.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcComplaint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessSmallProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbRegisStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbClaimState)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.cbbCondition);
            this.panelControl4.Controls.Add(this.labelControl3);
            this.panelControl4.Controls.Add(this.labelControl2);
            this.panelControl4.Controls.Add(this.btnSearchComplain);
            this.panelControl4.Controls.Add(this.chkMyRegister);
            this.panelControl4.Controls.Add(this.txtKeyword);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(684, 32);
            this.panelControl4.TabIndex = 54;
            // 
            // cbbCondition
            // 
            this.cbbCondition.Location = new System.Drawing.Point(54, 6);
            this.cbbCondition.Name = "cbbCondition";
            this.cbbCondition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbCondition.Size = new System.Drawing.Size(100, 20);
            this.cbbCondition.TabIndex = 60;
            this.cbbCondition.EditValueChanged += new System.EventHandler(this.cbbCondition_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(158, 9);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 59;
            this.labelControl3.Text = "关键字";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(4, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 58;
            this.labelControl2.Text = "查询条件";
            // 
            // btnSearchComplain
            // 
            this.btnSearchComplain.Location = new System.Drawing.Point(372, 3);
            this.btnSearchComplain.Name = "btnSearchComplain";
            this.btnSearchComplain.Size = new System.Drawing.Size(45, 27);
            this.btnSearchComplain.TabIndex = 55;
            this.btnSearchComplain.Text = "查询";
            this.btnSearchComplain.Click += new System.EventHandler(this.btnSearchComplain_Click);
            // 
            // chkMyRegister
            // 
            this.chkMyRegister.Location = new System.Drawing.Point(299, 7);
            this.chkMyRegister.Name = "chkMyRegister";
            this.chkMyRegister.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkMyRegister.Properties.Appearance.Options.UseForeColor = true;
            this.chkMyRegister.Properties.Caption = "我的投诉";
            this.chkMyRegister.Size = new System.Drawing.Size(69, 19);
            this.chkMyRegister.TabIndex = 54;
            // 
            // txtKeyword
            // 
            this.txtKeyword.Location = new System.Drawing.Point(197, 6);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(100, 20);
            this.txtKeyword.TabIndex = 53;
            // 
            // gcComplaint
            // 
            this.gcComplaint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcComplaint.Location = new System.Drawing.Point(0, 32);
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
            this.gccbClaimState});
            this.gcComplaint.Size = new System.Drawing.Size(684, 349);
            this.gcComplaint.TabIndex = 56;
            this.gcComplaint.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvComplaint});
            // 
            // gvComplaint
            // 
            this.gvComplaint.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ID,
            this.colJobNo,
            this.colOrderNo,
            this.colComplaintState,
            this.colTypeCode,
            this.colComplaintType,
            this.colBigProblemId,
            this.colSmallProblemId,
            this.colComplaintSourceId,
            this.colCustomerName,
            this.colCustomerTel,
            this.colComplaintTime,
            this.colOperate,
            this.colRegisUserName,
            this.colRegisStationCode,
            this.gridColumn1});
            this.gvComplaint.GridControl = this.gcComplaint;
            this.gvComplaint.Name = "gvComplaint";
            this.gvComplaint.OptionsView.ColumnAutoWidth = false;
            this.gvComplaint.OptionsView.ShowGroupPanel = false;
            this.gvComplaint.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gvComplaint_CustomDrawRowIndicator);
            this.gvComplaint.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvComplaint_RowCellStyle);
            // 
            // ID
            // 
            this.ID.Caption = "ID";
            this.ID.FieldName = "Id";
            this.ID.Name = "ID";
            // 
            // colJobNo
            // 
            this.colJobNo.Caption = "工单号";
            this.colJobNo.FieldName = "JobNo";
            this.colJobNo.MinWidth = 30;
            this.colJobNo.Name = "colJobNo";
            this.colJobNo.OptionsColumn.ReadOnly = true;
            this.colJobNo.Visible = true;
            this.colJobNo.VisibleIndex = 0;
            this.colJobNo.Width = 100;
            // 
            // colOrderNo
            // 
            this.colOrderNo.Caption = "订单号";
            this.colOrderNo.FieldName = "OrderNo";
            this.colOrderNo.Name = "colOrderNo";
            this.colOrderNo.Visible = true;
            this.colOrderNo.VisibleIndex = 11;
            this.colOrderNo.Width = 110;
            // 
            // colComplaintState
            // 
            this.colComplaintState.Caption = "处理状态";
            this.colComplaintState.ColumnEdit = this.gccbStateId;
            this.colComplaintState.FieldName = "StateId";
            this.colComplaintState.MinWidth = 30;
            this.colComplaintState.Name = "colComplaintState";
            this.colComplaintState.OptionsColumn.AllowEdit = false;
            this.colComplaintState.OptionsColumn.ReadOnly = true;
            this.colComplaintState.Visible = true;
            this.colComplaintState.VisibleIndex = 2;
            this.colComplaintState.Width = 65;
            // 
            // gccbStateId
            // 
            this.gccbStateId.AutoHeight = false;
            this.gccbStateId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbStateId.Name = "gccbStateId";
            // 
            // colTypeCode
            // 
            this.colTypeCode.Caption = "服务类型";
            this.colTypeCode.ColumnEdit = this.gccbBusinessTypeCode;
            this.colTypeCode.FieldName = "TypeCode";
            this.colTypeCode.MinWidth = 25;
            this.colTypeCode.Name = "colTypeCode";
            this.colTypeCode.OptionsColumn.AllowEdit = false;
            this.colTypeCode.OptionsColumn.ReadOnly = true;
            this.colTypeCode.Visible = true;
            this.colTypeCode.VisibleIndex = 3;
            this.colTypeCode.Width = 65;
            // 
            // gccbBusinessTypeCode
            // 
            this.gccbBusinessTypeCode.AutoHeight = false;
            this.gccbBusinessTypeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessTypeCode.Name = "gccbBusinessTypeCode";
            // 
            // colComplaintType
            // 
            this.colComplaintType.Caption = "投诉类型";
            this.colComplaintType.ColumnEdit = this.gccbComplaintType;
            this.colComplaintType.FieldName = "ComplaintType";
            this.colComplaintType.MinWidth = 30;
            this.colComplaintType.Name = "colComplaintType";
            this.colComplaintType.OptionsColumn.AllowEdit = false;
            this.colComplaintType.OptionsColumn.ReadOnly = true;
            this.colComplaintType.Visible = true;
            this.colComplaintType.VisibleIndex = 4;
            this.colComplaintType.Width = 65;
            // 
            // gccbComplaintType
            // 
            this.gccbComplaintType.AutoHeight = false;
            this.gccbComplaintType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintType.Name = "gccbComplaintType";
            // 
            // colBigProblemId
            // 
            this.colBigProblemId.Caption = "问题大类";
            this.colBigProblemId.ColumnEdit = this.gccbBusinessBigProblemId;
            this.colBigProblemId.FieldName = "BigProblemId";
            this.colBigProblemId.MinWidth = 30;
            this.colBigProblemId.Name = "colBigProblemId";
            this.colBigProblemId.OptionsColumn.AllowEdit = false;
            this.colBigProblemId.Width = 100;
            // 
            // gccbBusinessBigProblemId
            // 
            this.gccbBusinessBigProblemId.AutoHeight = false;
            this.gccbBusinessBigProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessBigProblemId.Name = "gccbBusinessBigProblemId";
            // 
            // colSmallProblemId
            // 
            this.colSmallProblemId.Caption = "问题小类";
            this.colSmallProblemId.ColumnEdit = this.gccbBusinessSmallProblemId;
            this.colSmallProblemId.FieldName = "SmallProblemId";
            this.colSmallProblemId.MinWidth = 30;
            this.colSmallProblemId.Name = "colSmallProblemId";
            this.colSmallProblemId.OptionsColumn.AllowEdit = false;
            this.colSmallProblemId.OptionsColumn.ReadOnly = true;
            this.colSmallProblemId.Width = 100;
            // 
            // gccbBusinessSmallProblemId
            // 
            this.gccbBusinessSmallProblemId.AutoHeight = false;
            this.gccbBusinessSmallProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessSmallProblemId.Name = "gccbBusinessSmallProblemId";
            // 
            // colComplaintSourceId
            // 
            this.colComplaintSourceId.Caption = "投诉来源";
            this.colComplaintSourceId.ColumnEdit = this.gccbComplaintSource;
            this.colComplaintSourceId.FieldName = "ComplaintSourceId";
            this.colComplaintSourceId.MinWidth = 30;
            this.colComplaintSourceId.Name = "colComplaintSourceId";
            this.colComplaintSourceId.OptionsColumn.AllowEdit = false;
            this.colComplaintSourceId.OptionsColumn.ReadOnly = true;
            this.colComplaintSourceId.Visible = true;
            this.colComplaintSourceId.VisibleIndex = 5;
            this.colComplaintSourceId.Width = 65;
            // 
            // gccbComplaintSource
            // 
            this.gccbComplaintSource.AutoHeight = false;
            this.gccbComplaintSource.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintSource.Name = "gccbComplaintSource";
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "客户名称";
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.OptionsColumn.AllowEdit = false;
            this.colCustomerName.OptionsColumn.ReadOnly = true;
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 6;
            // 
            // colCustomerTel
            // 
            this.colCustomerTel.Caption = "客户电话";
            this.colCustomerTel.FieldName = "CustomerTel";
            this.colCustomerTel.Name = "colCustomerTel";
            this.colCustomerTel.OptionsColumn.AllowEdit = false;
            this.colCustomerTel.OptionsColumn.ReadOnly = true;
            this.colCustomerTel.Visible = true;
            this.colCustomerTel.VisibleIndex = 7;
            this.colCustomerTel.Width = 125;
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
            this.colComplaintTime.VisibleIndex = 8;
            this.colComplaintTime.Width = 130;
            // 
            // colOperate
            // 
            this.colOperate.Caption = "操作";
            this.colOperate.ColumnEdit = this.repositoryItemButtonEdit1;
            this.colOperate.Name = "colOperate";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "操作", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colRegisUserName
            // 
            this.colRegisUserName.Caption = "登记人";
            this.colRegisUserName.FieldName = "RegisUserName";
            this.colRegisUserName.MaxWidth = 80;
            this.colRegisUserName.MinWidth = 60;
            this.colRegisUserName.Name = "colRegisUserName";
            this.colRegisUserName.OptionsColumn.AllowEdit = false;
            this.colRegisUserName.OptionsColumn.ReadOnly = true;
            this.colRegisUserName.Visible = true;
            this.colRegisUserName.VisibleIndex = 9;
            this.colRegisUserName.Width = 60;
            // 
            // colRegisStationCode
            // 
            this.colRegisStationCode.Caption = "登记站点";
            this.colRegisStationCode.ColumnEdit = this.gccbRegisStationCode;
            this.colRegisStationCode.FieldName = "RegisStationCode";
            this.colRegisStationCode.MaxWidth = 150;
            this.colRegisStationCode.MinWidth = 120;
            this.colRegisStationCode.Name = "colRegisStationCode";
            this.colRegisStationCode.OptionsColumn.AllowEdit = false;
            this.colRegisStationCode.OptionsColumn.ReadOnly = true;
            this.colRegisStationCode.Visible = true;
            this.colRegisStationCode.VisibleIndex = 10;
            this.colRegisStationCode.Width = 120;
            // 
            // gccbRegisStationCode
            // 
            this.gccbRegisStationCode.AutoHeight = false;
            this.gccbRegisStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbRegisStationCode.Name = "gccbRegisStationCode";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "理赔工单状态";
            this.gridColumn1.ColumnEdit = this.gccbClaimState;
            this.gridColumn1.FieldName = "ClaimState";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 114;
            // 
            // gccbClaimState
            // 
            this.gccbClaimState.AutoHeight = false;
            this.gccbClaimState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbClaimState.Name = "gccbClaimState";
            // 
            // UcFrontComplaintQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcComplaint);
            this.Controls.Add(this.panelControl4);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "UcFrontComplaintQuery";
            this.Size = new System.Drawing.Size(684, 381);
            this.Load += new System.EventHandler(this.UcFrontComplaintQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCondition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMyRegister.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcComplaint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessSmallProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbRegisStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbClaimState)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.SimpleButton btnSearchComplain;
        private DevExpress.XtraEditors.CheckEdit chkMyRegister;
        private DevExpress.XtraEditors.TextEdit txtKeyword;
        private DevExpress.XtraGrid.GridControl gcComplaint;
        private DevExpress.XtraGrid.Views.Grid.GridView gvComplaint;
        private DevExpress.XtraGrid.Columns.GridColumn ID;
        private DevExpress.XtraGrid.Columns.GridColumn colJobNo;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintSourceId;
        private DevExpress.XtraGrid.Columns.GridColumn colBigProblemId;
        private DevExpress.XtraGrid.Columns.GridColumn colSmallProblemId;
        private DevExpress.XtraGrid.Columns.GridColumn colOperate;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessTypeCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessBigProblemId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessSmallProblemId;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintState;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbStateId;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintType;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerTel;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit cbbCondition;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintTime;
        private DevExpress.XtraGrid.Columns.GridColumn colRegisUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colRegisStationCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbRegisStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbClaimState;
    }
}
