namespace C5.CRM.Client.ComplaintConsult
{
    partial class UcVipMemberQuery
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.cbbCondition = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.txtKeyword = new DevExpress.XtraEditors.TextEdit();
            this.gcVipUser = new DevExpress.XtraGrid.GridControl();
            this.gvVipUser = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colVipUserId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVipCustomerTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVipUserStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVipUserCreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVipUserSource = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCondition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcVipUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVipUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.btnReset);
            this.panelControl4.Controls.Add(this.cbbCondition);
            this.panelControl4.Controls.Add(this.labelControl3);
            this.panelControl4.Controls.Add(this.labelControl2);
            this.panelControl4.Controls.Add(this.btnSearch);
            this.panelControl4.Controls.Add(this.txtKeyword);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(684, 32);
            this.panelControl4.TabIndex = 54;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(355, 3);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(45, 27);
            this.btnReset.TabIndex = 61;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // cbbCondition
            // 
            this.cbbCondition.Location = new System.Drawing.Point(54, 6);
            this.cbbCondition.Name = "cbbCondition";
            this.cbbCondition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbCondition.Properties.NullText = "";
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
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(304, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(45, 27);
            this.btnSearch.TabIndex = 55;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtKeyword
            // 
            this.txtKeyword.Location = new System.Drawing.Point(197, 6);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(100, 20);
            this.txtKeyword.TabIndex = 53;
            // 
            // gcVipUser
            // 
            this.gcVipUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcVipUser.Location = new System.Drawing.Point(0, 32);
            this.gcVipUser.MainView = this.gvVipUser;
            this.gcVipUser.Name = "gcVipUser";
            this.gcVipUser.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.gcVipUser.Size = new System.Drawing.Size(684, 349);
            this.gcVipUser.TabIndex = 56;
            this.gcVipUser.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVipUser});
            // 
            // gvVipUser
            // 
            this.gvVipUser.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colVipUserId,
            this.colVipCustomerTel,
            this.colVipUserStatus,
            this.colVipUserCreateTime,
            this.colVipUserSource});
            this.gvVipUser.GridControl = this.gcVipUser;
            this.gvVipUser.Name = "gvVipUser";
            this.gvVipUser.OptionsView.ColumnAutoWidth = false;
            this.gvVipUser.OptionsView.ShowGroupPanel = false;
            this.gvVipUser.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gvComplaint_CustomDrawRowIndicator);
            // 
            // colVipUserId
            // 
            this.colVipUserId.Caption = "会员ID";
            this.colVipUserId.FieldName = "UserId";
            this.colVipUserId.MinWidth = 30;
            this.colVipUserId.Name = "colVipUserId";
            this.colVipUserId.OptionsColumn.ReadOnly = true;
            this.colVipUserId.Visible = true;
            this.colVipUserId.VisibleIndex = 0;
            this.colVipUserId.Width = 181;
            // 
            // colVipCustomerTel
            // 
            this.colVipCustomerTel.Caption = "会员手机号";
            this.colVipCustomerTel.FieldName = "CustomerTel";
            this.colVipCustomerTel.Name = "colVipCustomerTel";
            this.colVipCustomerTel.OptionsColumn.AllowEdit = false;
            this.colVipCustomerTel.OptionsColumn.ReadOnly = true;
            this.colVipCustomerTel.Visible = true;
            this.colVipCustomerTel.VisibleIndex = 1;
            this.colVipCustomerTel.Width = 125;
            // 
            // colVipUserStatus
            // 
            this.colVipUserStatus.Caption = "会员状态";
            this.colVipUserStatus.FieldName = "UserStatusName";
            this.colVipUserStatus.Name = "colVipUserStatus";
            this.colVipUserStatus.Visible = true;
            this.colVipUserStatus.VisibleIndex = 3;
            // 
            // colVipUserCreateTime
            // 
            this.colVipUserCreateTime.Caption = "会员注册时间";
            this.colVipUserCreateTime.FieldName = "CreateTime";
            this.colVipUserCreateTime.Name = "colVipUserCreateTime";
            this.colVipUserCreateTime.OptionsColumn.AllowEdit = false;
            this.colVipUserCreateTime.OptionsColumn.ReadOnly = true;
            this.colVipUserCreateTime.Visible = true;
            this.colVipUserCreateTime.VisibleIndex = 2;
            this.colVipUserCreateTime.Width = 130;
            // 
            // colVipUserSource
            // 
            this.colVipUserSource.Caption = "会员绑定渠道";
            this.colVipUserSource.FieldName = "SourceListName";
            this.colVipUserSource.MinWidth = 30;
            this.colVipUserSource.Name = "colVipUserSource";
            this.colVipUserSource.OptionsColumn.AllowEdit = false;
            this.colVipUserSource.OptionsColumn.ReadOnly = true;
            this.colVipUserSource.Visible = true;
            this.colVipUserSource.VisibleIndex = 4;
            this.colVipUserSource.Width = 329;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "操作", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // UcVipMemberQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcVipUser);
            this.Controls.Add(this.panelControl4);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "UcVipMemberQuery";
            this.Size = new System.Drawing.Size(684, 381);
            this.Load += new System.EventHandler(this.UcFrontComplaintQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCondition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcVipUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVipUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.TextEdit txtKeyword;
        private DevExpress.XtraGrid.GridControl gcVipUser;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVipUser;
        private DevExpress.XtraGrid.Columns.GridColumn colVipUserId;
        private DevExpress.XtraGrid.Columns.GridColumn colVipUserSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colVipCustomerTel;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit cbbCondition;
        private DevExpress.XtraGrid.Columns.GridColumn colVipUserCreateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colVipUserStatus;
        private DevExpress.XtraEditors.SimpleButton btnReset;
    }
}
