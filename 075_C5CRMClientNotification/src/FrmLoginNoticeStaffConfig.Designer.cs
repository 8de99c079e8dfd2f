namespace C5.CRM.Client.Notification
{
    partial class FrmLoginNoticeStaffConfig
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gcLoginNoticeStaffConfig;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colLoginNotice;
        private DevExpress.XtraGrid.Columns.GridColumn colIsNotice;
        private DevExpress.XtraGrid.Columns.GridColumn colNoticeUserCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbLoginNotice;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit gtxtRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit gchkIsNotice;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbUser;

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
            this.gcLoginNoticeStaffConfig = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLoginNotice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbLoginNotice = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gtxtRemark = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colNoticeUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsNotice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gchkIsNotice = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.gcbbUser = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLoginNoticeStaffConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbLoginNotice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtxtRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gchkIsNotice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbUser)).BeginInit();
            this.SuspendLayout();
            // 
            // gcLoginNoticeStaffConfig
            // 
            this.gcLoginNoticeStaffConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcLoginNoticeStaffConfig.Location = new System.Drawing.Point(0, 0);
            this.gcLoginNoticeStaffConfig.MainView = this.gridView1;
            this.gcLoginNoticeStaffConfig.Name = "gcLoginNoticeStaffConfig";
            this.gcLoginNoticeStaffConfig.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gcbbLoginNotice,
            this.gtxtRemark,
            this.gchkIsNotice,
            this.gcbbUser});
            this.gcLoginNoticeStaffConfig.Size = new System.Drawing.Size(404, 240);
            this.gcLoginNoticeStaffConfig.TabIndex = 1;
            this.gcLoginNoticeStaffConfig.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNoticeUserCode,
            this.colLoginNotice,
            this.colRemark,
            this.colIsNotice});
            this.gridView1.GridControl = this.gcLoginNoticeStaffConfig;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colLoginNotice
            // 
            this.colLoginNotice.Caption = "通知类型";
            this.colLoginNotice.ColumnEdit = this.gcbbLoginNotice;
            this.colLoginNotice.FieldName = "LoginNotice_ID";
            this.colLoginNotice.Name = "colLoginNotice";
            this.colLoginNotice.OptionsColumn.AllowEdit = false;
            this.colLoginNotice.Visible = true;
            this.colLoginNotice.VisibleIndex = 1;
            this.colLoginNotice.Width = 164;
            // 
            // gcbbLoginNotice
            // 
            this.gcbbLoginNotice.AutoHeight = false;
            this.gcbbLoginNotice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbLoginNotice.DisplayMember = "LoginNoticeName";
            this.gcbbLoginNotice.Name = "gcbbLoginNotice";
            this.gcbbLoginNotice.NullText = "";
            this.gcbbLoginNotice.ValueMember = "LoginNotice_ID";
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.ColumnEdit = this.gtxtRemark;
            this.colRemark.Name = "colRemark";
            // 
            // gtxtRemark
            // 
            this.gtxtRemark.AutoHeight = false;
            this.gtxtRemark.Name = "gtxtRemark";
            // 
            // colNoticeUserCode
            // 
            this.colNoticeUserCode.Caption = "通知人";
            this.colNoticeUserCode.FieldName = "NoticeStaff";
            this.colNoticeUserCode.Name = "colNoticeUserCode";
            this.colNoticeUserCode.Visible = true;
            this.colNoticeUserCode.VisibleIndex = 0;
            this.colNoticeUserCode.Width = 100;
            // 
            // colIsNotice
            // 
            this.colIsNotice.Caption = "是否通知";
            this.colIsNotice.ColumnEdit = this.gchkIsNotice;
            this.colIsNotice.FieldName = "IS_NOTICE";
            this.colIsNotice.Name = "colIsNotice";
            this.colIsNotice.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colIsNotice.Visible = true;
            this.colIsNotice.VisibleIndex = 2;
            this.colIsNotice.Width = 122;
            // 
            // gchkIsNotice
            // 
            this.gchkIsNotice.AutoHeight = false;
            this.gchkIsNotice.Name = "gchkIsNotice";
            this.gchkIsNotice.ValueChecked = ((short)(0));
            this.gchkIsNotice.ValueUnchecked = ((short)(1));
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(155, 250);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 123;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // gcbbUser
            // 
            this.gcbbUser.AutoHeight = false;
            this.gcbbUser.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbUser.Name = "gcbbUser";
            // 
            // FrmLoginNoticeStaffConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 282);
            this.ControlBox = false;
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.gcLoginNoticeStaffConfig);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLoginNoticeStaffConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "登录通知人员配置";
            this.Load += new System.EventHandler(this.FrmLoginNoticeStaffConfig_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcLoginNoticeStaffConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbLoginNotice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtxtRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gchkIsNotice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbUser)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
