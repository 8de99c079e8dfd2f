namespace C5.CRM.Client.ComplaintConsult
{
    partial class UcFrontCuiJianQuery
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gcComplaint = new DevExpress.XtraGrid.GridControl();
            this.gvComplaint = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbStateId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colEffectiveTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatisticDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObjectiveStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colRegisUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegisStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbRegisStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.cbbCondition = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnSearchComplain = new DevExpress.XtraEditors.SimpleButton();
            this.chkMyRegister = new DevExpress.XtraEditors.CheckEdit();
            this.txtKeyword = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcComplaint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbRegisStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCondition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMyRegister.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyword.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcComplaints
            // 
            this.gcComplaint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcComplaint.Location = new System.Drawing.Point(0, 32);
            this.gcComplaint.MainView = this.gvComplaint;
            this.gcComplaint.Name = "gcComplaints";
            this.gcComplaint.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.gccbStateId,
            this.gccbRegisStationCode});
            this.gcComplaint.Size = new System.Drawing.Size(718, 349);
            this.gcComplaint.TabIndex = 58;
            this.gcComplaint.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvComplaint});
            // 
            // gvComplaints
            // 
            this.gvComplaint.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ID,
            this.colJobNo,
            this.colOrderNo,
            this.colComplaintState,
            this.colEffectiveTypeName,
            this.colStatisticDate,
            this.colSendStationName,
            this.colObjectiveStationName,
            this.colCustomerName,
            this.colCustomerTel,
            this.colOperate,
            this.colRegisUserName,
            this.colRegisStationCode});
            this.gvComplaint.GridControl = this.gcComplaint;
            this.gvComplaint.Name = "gvComplaints";
            this.gvComplaint.OptionsView.ColumnAutoWidth = false;
            this.gvComplaint.OptionsView.ShowGroupPanel = false;
            this.gvComplaint.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gvComplaint_CustomDrawRowIndicator);
            this.gvComplaint.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvComplaint_RowCellStyle);
            // 
            // ID
            // 
            this.ID.Caption = "投诉单编号";
            this.ID.FieldName = "Id";
            this.ID.Name = "ID";
            // 
            // colJobNo
            // 
            this.colJobNo.Caption = "咨询工单号";
            this.colJobNo.FieldName = "JobNo";
            this.colJobNo.MinWidth = 30;
            this.colJobNo.Name = "colJobNo";
            this.colJobNo.OptionsColumn.ReadOnly = true;
            this.colJobNo.Visible = true;
            this.colJobNo.VisibleIndex = 1;
            this.colJobNo.Width = 100;
            // 
            // colOrderNo
            // 
            this.colOrderNo.Caption = "任务单号";
            this.colOrderNo.FieldName = "OrderNo";
            this.colOrderNo.Name = "colOrderNo";
            this.colOrderNo.Visible = true;
            this.colOrderNo.VisibleIndex = 2;
            this.colOrderNo.Width = 100;
            // 
            // colComplaintState
            // 
            this.colComplaintState.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colComplaintState.AppearanceHeader.Options.UseForeColor = true;
            this.colComplaintState.Caption = "处理结果";
            this.colComplaintState.ColumnEdit = this.gccbStateId;
            this.colComplaintState.FieldName = "StateId";
            this.colComplaintState.Name = "colComplaintState";
            this.colComplaintState.Visible = true;
            this.colComplaintState.VisibleIndex = 0;
            this.colComplaintState.Width = 80;
            // 
            // gccbStateId
            // 
            this.gccbStateId.AutoHeight = false;
            this.gccbStateId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbStateId.Name = "gccbStateId";
            // 
            // colEffectiveTypeName
            // 
            this.colEffectiveTypeName.Caption = "责任原因";
            this.colEffectiveTypeName.FieldName = "EffectiveType";
            this.colEffectiveTypeName.Name = "colEffectiveTypeName";
            this.colEffectiveTypeName.Visible = true;
            this.colEffectiveTypeName.VisibleIndex = 3;
            this.colEffectiveTypeName.Width = 80;
            // 
            // colStatisticDate
            // 
            this.colStatisticDate.Caption = "登记日期";
            this.colStatisticDate.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colStatisticDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colStatisticDate.FieldName = "StatisticDate";
            this.colStatisticDate.Name = "colStatisticDate";
            this.colStatisticDate.OptionsColumn.AllowEdit = false;
            this.colStatisticDate.OptionsColumn.ReadOnly = true;
            this.colStatisticDate.Visible = true;
            this.colStatisticDate.VisibleIndex = 4;
            this.colStatisticDate.Width = 130;
            // 
            // colSendStationName
            // 
            this.colSendStationName.Caption = "任务发起机构";
            this.colSendStationName.FieldName = "SendStationName";
            this.colSendStationName.Name = "colSendStationName";
            this.colSendStationName.Visible = true;
            this.colSendStationName.VisibleIndex = 5;
            this.colSendStationName.Width = 80;
            // 
            // colObjectiveStationName
            // 
            this.colObjectiveStationName.Caption = "任务接收机构";
            this.colObjectiveStationName.FieldName = "ObjectiveStationName";
            this.colObjectiveStationName.Name = "colObjectiveStationName";
            this.colObjectiveStationName.Visible = true;
            this.colObjectiveStationName.VisibleIndex = 6;
            this.colObjectiveStationName.Width = 80;
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "投诉人";
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.OptionsColumn.AllowEdit = false;
            this.colCustomerName.OptionsColumn.ReadOnly = true;
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 7;
            // 
            // colCustomerTel
            // 
            this.colCustomerTel.Caption = "联系电话";
            this.colCustomerTel.FieldName = "CustomerTel";
            this.colCustomerTel.Name = "colCustomerTel";
            this.colCustomerTel.OptionsColumn.AllowEdit = false;
            this.colCustomerTel.OptionsColumn.ReadOnly = true;
            this.colCustomerTel.Visible = true;
            this.colCustomerTel.VisibleIndex = 8;
            this.colCustomerTel.Width = 110;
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
            this.colRegisUserName.FieldName = "RegisterUserName";
            this.colRegisUserName.MaxWidth = 80;
            this.colRegisUserName.MinWidth = 60;
            this.colRegisUserName.Name = "colRegisUserName";
            this.colRegisUserName.OptionsColumn.AllowEdit = false;
            this.colRegisUserName.OptionsColumn.ReadOnly = true;
            this.colRegisUserName.Visible = true;
            this.colRegisUserName.VisibleIndex = 9;
            this.colRegisUserName.Width = 80;
            // 
            // colRegisStationCode
            // 
            this.colRegisStationCode.Caption = "登记人机构";
            this.colRegisStationCode.ColumnEdit = this.gccbRegisStationCode;
            this.colRegisStationCode.FieldName = "RegisterStationCode";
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
            this.panelControl4.Size = new System.Drawing.Size(718, 32);
            this.panelControl4.TabIndex = 57;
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
            this.btnSearchComplain.Text = "检索";
            this.btnSearchComplain.Click += new System.EventHandler(this.btnSearchComplain_Click);
            // 
            // chkMyRegister
            // 
            this.chkMyRegister.Location = new System.Drawing.Point(299, 7);
            this.chkMyRegister.Name = "chkMyRegister";
            this.chkMyRegister.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkMyRegister.Properties.Appearance.Options.UseForeColor = true;
            this.chkMyRegister.Properties.Caption = "我登记的";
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
            // UcFrontCuiJianQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcComplaint);
            this.Controls.Add(this.panelControl4);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "UcFrontCuiJianQuery";
            this.Size = new System.Drawing.Size(718, 381);
            this.Load += new System.EventHandler(this.UcFrontCuiJianQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcComplaint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbRegisStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCondition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMyRegister.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyword.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcComplaint;
        private DevExpress.XtraGrid.Views.Grid.GridView gvComplaint;
        private DevExpress.XtraGrid.Columns.GridColumn ID;
        private DevExpress.XtraGrid.Columns.GridColumn colJobNo;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderNo;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintState;
        private DevExpress.XtraGrid.Columns.GridColumn colEffectiveTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colSendStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colObjectiveStationName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbStateId;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerTel;
        private DevExpress.XtraGrid.Columns.GridColumn colStatisticDate;
        private DevExpress.XtraGrid.Columns.GridColumn colOperate;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colRegisUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colRegisStationCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbRegisStationCode;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LookUpEdit cbbCondition;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnSearchComplain;
        private DevExpress.XtraEditors.CheckEdit chkMyRegister;
        private DevExpress.XtraEditors.TextEdit txtKeyword;
    }
} 
