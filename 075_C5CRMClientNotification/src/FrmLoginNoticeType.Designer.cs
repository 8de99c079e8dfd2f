namespace C5.CRM.Client.Notification
{
    partial class FrmLoginNoticeType
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gcLoginNoticeTypeConfig = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLoginNoticeConfigName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gtxtLoginNoticeConfigName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colPath = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNoticeSystemType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbNoticeSystemType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colLoginNoticeConfigId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtLoginNoticeType = new DevExpress.XtraEditors.TextEdit();
            this.lblOrderType = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.inputAllowProvider1 = new NORRAREL.Framework.Client.CoreManager.InputAllowProvider(this.components);
            this.gcbbPath = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLoginNoticeTypeConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtxtLoginNoticeConfigName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbNoticeSystemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoginNoticeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbPath)).BeginInit();
            this.SuspendLayout();
            // 
            // gcLoginNoticeTypeConfig
            // 
            this.gcLoginNoticeTypeConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcLoginNoticeTypeConfig.Location = new System.Drawing.Point(0, 104);
            this.gcLoginNoticeTypeConfig.MainView = this.gridView1;
            this.gcLoginNoticeTypeConfig.Name = "gcLoginNoticeTypeConfig";
            this.gcLoginNoticeTypeConfig.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gcbbNoticeSystemType,
            this.gtxtLoginNoticeConfigName,
            this.gcbbPath});
            this.gcLoginNoticeTypeConfig.Size = new System.Drawing.Size(1008, 626);
            this.gcLoginNoticeTypeConfig.TabIndex = 121;
            this.gcLoginNoticeTypeConfig.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLoginNoticeConfigName,
            this.colPath,
            this.colCreateUser,
            this.colGreateTime,
            this.colNoticeSystemType,
            this.colLoginNoticeConfigId});
            this.gridView1.GridControl = this.gcLoginNoticeTypeConfig;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView1_InitNewRow);
            // 
            // colLoginNoticeConfigName
            // 
            this.colLoginNoticeConfigName.Caption = "配置名称";
            this.colLoginNoticeConfigName.ColumnEdit = this.gtxtLoginNoticeConfigName;
            this.colLoginNoticeConfigName.FieldName = "LOGINNOTICECONFIGTYPE";
            this.colLoginNoticeConfigName.Name = "colLoginNoticeConfigName";
            this.colLoginNoticeConfigName.Visible = true;
            this.colLoginNoticeConfigName.VisibleIndex = 0;
            this.colLoginNoticeConfigName.Width = 218;
            // 
            // gtxtLoginNoticeConfigName
            // 
            this.gtxtLoginNoticeConfigName.AutoHeight = false;
            this.gtxtLoginNoticeConfigName.Name = "gtxtLoginNoticeConfigName";
            // 
            // colPath
            // 
            this.colPath.Caption = "画面类型";
            this.colPath.ColumnEdit = this.gcbbPath;
            this.colPath.FieldName = "PATH";
            this.colPath.Name = "colPath";
            this.colPath.Visible = true;
            this.colPath.VisibleIndex = 1;
            this.colPath.Width = 485;
            // 
            // colCreateUser
            // 
            this.colCreateUser.Caption = "创建人";
            this.colCreateUser.FieldName = "CREATEUSER";
            this.colCreateUser.Name = "colCreateUser";
            this.colCreateUser.OptionsColumn.AllowEdit = false;
            this.colCreateUser.Visible = true;
            this.colCreateUser.VisibleIndex = 2;
            this.colCreateUser.Width = 100;
            // 
            // colGreateTime
            // 
            this.colGreateTime.Caption = "创建时间";
            this.colGreateTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colGreateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colGreateTime.FieldName = "CREATETIME";
            this.colGreateTime.Name = "colGreateTime";
            this.colGreateTime.OptionsColumn.AllowEdit = false;
            this.colGreateTime.Visible = true;
            this.colGreateTime.VisibleIndex = 3;
            this.colGreateTime.Width = 130;
            // 
            // colNoticeSystemType
            // 
            this.colNoticeSystemType.Caption = "系统类型";
            this.colNoticeSystemType.ColumnEdit = this.gcbbNoticeSystemType;
            this.colNoticeSystemType.FieldName = "NOTICESYSTEMTYPE";
            this.colNoticeSystemType.Name = "colNoticeSystemType";
            // 
            // gcbbNoticeSystemType
            // 
            this.gcbbNoticeSystemType.AutoHeight = false;
            this.gcbbNoticeSystemType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbNoticeSystemType.Items.AddRange(new object[] {
            "系统A",
            "系统B"});
            this.gcbbNoticeSystemType.Name = "gcbbNoticeSystemType";
            // 
            // colLoginNoticeConfigId
            // 
            this.colLoginNoticeConfigId.Caption = "配置ID";
            this.colLoginNoticeConfigId.FieldName = "LOGINNOTICECONFIGID";
            this.colLoginNoticeConfigId.Name = "colLoginNoticeConfigId";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtLoginNoticeType);
            this.groupControl1.Controls.Add(this.lblOrderType);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 24);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1008, 80);
            this.groupControl1.TabIndex = 122;
            this.groupControl1.Text = "查询条件";
            // 
            // txtLoginNoticeType
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtLoginNoticeType, NORRAREL.Framework.Client.CoreManager.InputType.String);
            this.txtLoginNoticeType.Location = new System.Drawing.Point(70, 25);
            this.inputAllowProvider1.SetMaxLength(this.txtLoginNoticeType, 50);
            this.txtLoginNoticeType.Name = "txtLoginNoticeType";
            this.txtLoginNoticeType.Size = new System.Drawing.Size(125, 20);
            this.txtLoginNoticeType.TabIndex = 122;
            this.txtLoginNoticeType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLoginNoticeType_KeyDown);
            // 
            // lblOrderType
            // 
            this.lblOrderType.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.lblOrderType.Location = new System.Drawing.Point(15, 28);
            this.lblOrderType.Name = "lblOrderType";
            this.lblOrderType.Size = new System.Drawing.Size(48, 14);
            this.lblOrderType.TabIndex = 121;
            this.lblOrderType.Text = "配置类型";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(120, 50);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 118;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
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
            // gcbbPath
            // 
            this.gcbbPath.AutoHeight = false;
            this.gcbbPath.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbPath.Name = "gcbbPath";
            // 
            // FrmLoginNoticeType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.gcLoginNoticeTypeConfig);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmLoginNoticeType";
            this.Text = "登录公告类型配置";
            this.Load += new System.EventHandler(this.FrmLoginNoticeType_Load);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.gcLoginNoticeTypeConfig, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLoginNoticeTypeConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtxtLoginNoticeConfigName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbNoticeSystemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoginNoticeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbPath)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gcLoginNoticeTypeConfig;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colLoginNoticeConfigName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit gtxtLoginNoticeConfigName;
        private DevExpress.XtraGrid.Columns.GridColumn colNoticeSystemType;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox gcbbNoticeSystemType;
        private DevExpress.XtraGrid.Columns.GridColumn colLoginNoticeConfigId;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txtLoginNoticeType;
        private DevExpress.XtraEditors.LabelControl lblOrderType;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraGrid.Columns.GridColumn colPath;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateUser;
        private DevExpress.XtraGrid.Columns.GridColumn colGreateTime;
        private NORRAREL.Framework.Client.CoreManager.InputAllowProvider inputAllowProvider1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbPath;
    }
}
