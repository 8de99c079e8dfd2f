namespace C5.CRM.Client.Notification {
    partial class FrmNoticeLimitConfig {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.gcNoticelimitConfig = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNoticeType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbNoticeType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcbbComplaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbComplatintLevel = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colNoticeConfigName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gtxtNoticeConfigName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gseTime = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colNoticePath = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cbbNoticeType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNoticelimitConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbNoticeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbComplaintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbComplatintLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtxtNoticeConfigName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gseTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbNoticeType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcNoticelimitConfig
            // 
            this.gcNoticelimitConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcNoticelimitConfig.Location = new System.Drawing.Point(0, 104);
            this.gcNoticelimitConfig.MainView = this.gridView1;
            this.gcNoticelimitConfig.Name = "gcNoticelimitConfig";
            this.gcNoticelimitConfig.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gseTime,
            this.gtxtNoticeConfigName,
            this.gcbbNoticeType,
            this.gcbbComplatintLevel,
            this.gcbbComplaintType});
            this.gcNoticelimitConfig.Size = new System.Drawing.Size(1008, 626);
            this.gcNoticelimitConfig.TabIndex = 121;
            this.gcNoticelimitConfig.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNoticeType,
            this.colComplaintLevel,
            this.colNoticeConfigName,
            this.colTime,
            this.colNoticePath});
            this.gridView1.GridControl = this.gcNoticelimitConfig;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.ViewCaption = "查询";
            // 
            // colNoticeType
            // 
            this.colNoticeType.Caption = "【提醒类型】";
            this.colNoticeType.ColumnEdit = this.gcbbNoticeType;
            this.colNoticeType.FieldName = "NoticeType";
            this.colNoticeType.Name = "colNoticeType";
            this.colNoticeType.Visible = true;
            this.colNoticeType.VisibleIndex = 0;
            this.colNoticeType.Width = 114;
            // 
            // gcbbNoticeType
            // 
            this.gcbbNoticeType.AutoHeight = false;
            this.gcbbNoticeType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbNoticeType.DisplayMember = "NoticeTypeName";
            this.gcbbNoticeType.Name = "gcbbNoticeType";
            this.gcbbNoticeType.NullText = "";
            this.gcbbNoticeType.ValueMember = "NoticeType";
            // 
            // gcbbComplaintType
            // 
            this.gcbbComplaintType.AutoHeight = false;
            this.gcbbComplaintType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbComplaintType.Name = "gcbbComplaintType";
            this.gcbbComplaintType.NullText = "";
            // 
            // colComplaintLevel
            // 
            this.colComplaintLevel.Caption = "【投诉提醒级别】";
            this.colComplaintLevel.ColumnEdit = this.gcbbComplatintLevel;
            this.colComplaintLevel.FieldName = "ComplaintLevel";
            this.colComplaintLevel.Name = "colComplaintLevel";
            this.colComplaintLevel.OptionsColumn.AllowEdit = true;
            this.colComplaintLevel.Visible = true;
            this.colComplaintLevel.VisibleIndex = 1;
            // 
            // gcbbComplatintLevel
            // 
            this.gcbbComplatintLevel.AutoHeight = false;
            this.gcbbComplatintLevel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbComplatintLevel.Name = "gcbbComplatintLevel";
            this.gcbbComplatintLevel.NullText = "";
            // 
            // colNoticeConfigName
            // 
            this.colNoticeConfigName.Caption = "【用户提醒次数配置名称】";
            this.colNoticeConfigName.ColumnEdit = this.gtxtNoticeConfigName;
            this.colNoticeConfigName.FieldName = "NoticeConfigName";
            this.colNoticeConfigName.Name = "colNoticeConfigName";
            this.colNoticeConfigName.Visible = true;
            this.colNoticeConfigName.VisibleIndex = 2;
            this.colNoticeConfigName.Width = 102;
            // 
            // gtxtNoticeConfigName
            // 
            this.gtxtNoticeConfigName.AutoHeight = false;
            this.gtxtNoticeConfigName.MaxLength = 50;
            this.gtxtNoticeConfigName.Name = "gtxtNoticeConfigName";
            // 
            // colTime
            // 
            this.colTime.Caption = "未处理时效(单位:分钟)";
            this.colTime.ColumnEdit = this.gseTime;
            this.colTime.FieldName = "Time";
            this.colTime.Name = "colTime";
            this.colTime.Visible = true;
            this.colTime.VisibleIndex = 3;
            this.colTime.Width = 105;
            // 
            // gseTime
            // 
            this.gseTime.AutoHeight = false;
            this.gseTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.gseTime.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.gseTime.Name = "gseTime";
            // 
            // colNoticePath
            // 
            this.colNoticePath.Caption = "NoticeType";
            this.colNoticePath.FieldName = "NoticeType";
            this.colNoticePath.Name = "colNoticePath";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.cbbNoticeType);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 24);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1008, 80);
            this.groupControl1.TabIndex = 122;
            this.groupControl1.Text = "查询条件";
            // 
            // cbbNoticeType
            // 
            this.cbbNoticeType.Location = new System.Drawing.Point(70, 26);
            this.cbbNoticeType.Name = "cbbNoticeType";
            this.cbbNoticeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbNoticeType.Properties.NullText = "";
            this.cbbNoticeType.Size = new System.Drawing.Size(125, 20);
            this.cbbNoticeType.TabIndex = 126;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labelControl3.Location = new System.Drawing.Point(16, 28);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 124;
            this.labelControl3.Text = "【提醒类型】";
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
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(10, 50);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 118;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // FrmNoticeLimitConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.gcNoticelimitConfig);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmNoticeLimitConfig";
            this.Text = "用户提醒次数配置";
            this.Load += new System.EventHandler(this.FrmNoticeLimitConfig_Load);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.gcNoticelimitConfig, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNoticelimitConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbNoticeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbComplaintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbComplatintLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtxtNoticeConfigName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gseTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbNoticeType.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcNoticelimitConfig;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colNoticeConfigName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit gtxtNoticeConfigName;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintLevel;
        private DevExpress.XtraGrid.Columns.GridColumn colTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit gseTime;
        private DevExpress.XtraGrid.Columns.GridColumn colNoticeType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbNoticeType;
        private DevExpress.XtraGrid.Columns.GridColumn colNoticePath;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbComplatintLevel;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbComplaintType;
        private DevExpress.XtraEditors.LookUpEdit cbbNoticeType;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
