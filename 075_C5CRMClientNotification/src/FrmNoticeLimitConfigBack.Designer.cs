namespace C5.CRM.Client.Notification
{
    partial class FrmNoticeLimitConfigBack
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
            this.gcNoticelimitConfig = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNoticeType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbNoticeType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBusinessSmallProblem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.searchCbbSmallProblem = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbTypeCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbComplaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBusinessBigProblem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.searchgcbbBigProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbComplatintLevel = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colNoticeConfigName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gtxtNoticeConfigName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gseTime = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colNoticePath = new DevExpress.XtraGrid.Columns.GridColumn();
            this.searchgcbbBuessionType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.searchgcbbComplaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.searchgcbbComplaintLevel = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cbbComplaintType = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbBusinessType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderType = new DevExpress.XtraEditors.LabelControl();
            this.cbbSmallProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbBigProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNoticelimitConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbNoticeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchCbbSmallProblem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbTypeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbComplaintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchgcbbBigProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbComplatintLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtxtNoticeConfigName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gseTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchgcbbBuessionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchgcbbComplaintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchgcbbComplaintLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBusinessType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSmallProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBigProblem.Properties)).BeginInit();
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
            this.gcbbComplaintType,
            this.gcbbTypeCode,
            this.searchCbbSmallProblem,
            this.searchgcbbBuessionType,
            this.searchgcbbComplaintType,
            this.searchgcbbComplaintLevel,
            this.searchgcbbBigProblemId});
            this.gcNoticelimitConfig.Size = new System.Drawing.Size(1008, 626);
            this.gcNoticelimitConfig.TabIndex = 121;
            this.gcNoticelimitConfig.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNoticeType,
            this.gridColumn5,
            this.gridColumn4,
            this.colBusinessBigProblem,
            this.colBusinessSmallProblem,
            this.colComplaintLevel,
            this.colNoticeConfigName,
            this.colTime,
            this.colNoticePath});
            this.gridView1.GridControl = this.gcNoticelimitConfig;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.ViewCaption = "查询";
            this.gridView1.HiddenEditor += new System.EventHandler(this.gridView1_HiddenEditor);
            this.gridView1.ShownEditor += new System.EventHandler(this.gridView1_ShownEditor);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            // 
            // colNoticeType
            // 
            this.colNoticeType.Caption = "NoticeType:";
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
            // colBusinessSmallProblem
            // 
            this.colBusinessSmallProblem.Caption = "小类名称";
            this.colBusinessSmallProblem.ColumnEdit = this.searchCbbSmallProblem;
            this.colBusinessSmallProblem.FieldName = "BUSINESS_SMALL_PROBLEM";
            this.colBusinessSmallProblem.Name = "colBusinessSmallProblem";
            this.colBusinessSmallProblem.Visible = true;
            this.colBusinessSmallProblem.VisibleIndex = 1;
            this.colBusinessSmallProblem.Width = 81;
            // 
            // searchCbbSmallProblem
            // 
            this.searchCbbSmallProblem.AutoHeight = false;
            this.searchCbbSmallProblem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchCbbSmallProblem.Name = "searchCbbSmallProblem";
            this.searchCbbSmallProblem.NullText = "";
            this.searchCbbSmallProblem.View = this.gridView2;
            this.searchCbbSmallProblem.EditValueChanged += new System.EventHandler(this.searchCbbSmallProblem_EditValueChanged);
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "业务类型";
            this.gridColumn5.ColumnEdit = this.gcbbTypeCode;
            this.gridColumn5.FieldName = "TYPE_CODE";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            // 
            // gcbbTypeCode
            // 
            this.gcbbTypeCode.AutoHeight = false;
            this.gcbbTypeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbTypeCode.Name = "gcbbTypeCode";
            this.gcbbTypeCode.NullText = "";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "投诉类别";
            this.gridColumn4.ColumnEdit = this.gcbbComplaintType;
            this.gridColumn4.FieldName = "COMPLAINT_TYPE";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gcbbComplaintType
            // 
            this.gcbbComplaintType.AutoHeight = false;
            this.gcbbComplaintType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbComplaintType.Name = "gcbbComplaintType";
            this.gcbbComplaintType.NullText = "";
            // 
            // colBusinessBigProblem
            // 
            this.colBusinessBigProblem.Caption = "大类名称";
            this.colBusinessBigProblem.ColumnEdit = this.searchgcbbBigProblemId;
            this.colBusinessBigProblem.FieldName = "BUSINESS_BIG_PROBLEM";
            this.colBusinessBigProblem.Name = "colBusinessBigProblem";
            this.colBusinessBigProblem.OptionsColumn.AllowEdit = false;
            this.colBusinessBigProblem.Visible = true;
            this.colBusinessBigProblem.VisibleIndex = 4;
            // 
            // searchgcbbBigProblemId
            // 
            this.searchgcbbBigProblemId.AutoHeight = false;
            this.searchgcbbBigProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchgcbbBigProblemId.Name = "searchgcbbBigProblemId";
            // 
            // colComplaintLevel
            // 
            this.colComplaintLevel.Caption = "投诉级别";
            this.colComplaintLevel.ColumnEdit = this.gcbbComplatintLevel;
            this.colComplaintLevel.FieldName = "COMPLAINT_LEVEL";
            this.colComplaintLevel.Name = "colComplaintLevel";
            this.colComplaintLevel.OptionsColumn.AllowEdit = false;
            this.colComplaintLevel.Visible = true;
            this.colComplaintLevel.VisibleIndex = 5;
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
            this.colNoticeConfigName.Caption = "CONFIG_NAME:";
            this.colNoticeConfigName.ColumnEdit = this.gtxtNoticeConfigName;
            this.colNoticeConfigName.FieldName = "NOTICE_CONFIG_NAME";
            this.colNoticeConfigName.Name = "colNoticeConfigName";
            this.colNoticeConfigName.Visible = true;
            this.colNoticeConfigName.VisibleIndex = 6;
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
            this.colTime.Caption = "时限";
            this.colTime.ColumnEdit = this.gseTime;
            this.colTime.FieldName = "Time";
            this.colTime.Name = "colTime";
            this.colTime.Visible = true;
            this.colTime.VisibleIndex = 7;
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
            // searchgcbbBuessionType
            // 
            this.searchgcbbBuessionType.AutoHeight = false;
            this.searchgcbbBuessionType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchgcbbBuessionType.Name = "searchgcbbBuessionType";
            // 
            // searchgcbbComplaintType
            // 
            this.searchgcbbComplaintType.AutoHeight = false;
            this.searchgcbbComplaintType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchgcbbComplaintType.Name = "searchgcbbComplaintType";
            // 
            // searchgcbbComplaintLevel
            // 
            this.searchgcbbComplaintLevel.AutoHeight = false;
            this.searchgcbbComplaintLevel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchgcbbComplaintLevel.Name = "searchgcbbComplaintLevel";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.cbbComplaintType);
            this.groupControl1.Controls.Add(this.cbbBusinessType);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.lblOrderType);
            this.groupControl1.Controls.Add(this.cbbSmallProblem);
            this.groupControl1.Controls.Add(this.cbbBigProblem);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 24);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1008, 80);
            this.groupControl1.TabIndex = 122;
            this.groupControl1.Text = "查询条件";
            // 
            // cbbComplaintType
            // 
            this.cbbComplaintType.Location = new System.Drawing.Point(257, 25);
            this.cbbComplaintType.Name = "cbbComplaintType";
            this.cbbComplaintType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbComplaintType.Properties.NullText = "";
            this.cbbComplaintType.Size = new System.Drawing.Size(125, 20);
            this.cbbComplaintType.TabIndex = 126;
            this.cbbComplaintType.EditValueChanged += new System.EventHandler(this.cbbComplaintType_EditValueChanged);
            // 
            // cbbBusinessType
            // 
            this.cbbBusinessType.Location = new System.Drawing.Point(70, 25);
            this.cbbBusinessType.Name = "cbbBusinessType";
            this.cbbBusinessType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbBusinessType.Properties.NullText = "";
            this.cbbBusinessType.Size = new System.Drawing.Size(125, 20);
            this.cbbBusinessType.TabIndex = 127;
            this.cbbBusinessType.EditValueChanged += new System.EventHandler(this.cbbBusinessType_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labelControl3.Location = new System.Drawing.Point(203, 27);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 124;
            this.labelControl3.Text = "投诉类别";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labelControl2.Location = new System.Drawing.Point(12, 27);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 125;
            this.labelControl2.Text = "业务类型";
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
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labelControl1.Location = new System.Drawing.Point(578, 27);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 122;
            this.labelControl1.Text = "小类名称";
            // 
            // lblOrderType
            // 
            this.lblOrderType.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblOrderType.Location = new System.Drawing.Point(386, 27);
            this.lblOrderType.Name = "lblOrderType";
            this.lblOrderType.Size = new System.Drawing.Size(48, 14);
            this.lblOrderType.TabIndex = 121;
            this.lblOrderType.Text = "大类名称";
            // 
            // cbbSmallProblem
            // 
            this.cbbSmallProblem.Location = new System.Drawing.Point(630, 25);
            this.cbbSmallProblem.Name = "cbbSmallProblem";
            this.cbbSmallProblem.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cbbSmallProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbSmallProblem.Properties.NullText = "";
            this.cbbSmallProblem.Size = new System.Drawing.Size(125, 20);
            this.cbbSmallProblem.TabIndex = 120;
            // 
            // cbbBigProblem
            // 
            this.cbbBigProblem.Location = new System.Drawing.Point(440, 25);
            this.cbbBigProblem.Name = "cbbBigProblem";
            this.cbbBigProblem.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cbbBigProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbBigProblem.Properties.NullText = "";
            this.cbbBigProblem.Size = new System.Drawing.Size(125, 20);
            this.cbbBigProblem.TabIndex = 119;
            this.cbbBigProblem.EditValueChanged += new System.EventHandler(this.cbbBigProblem_EditValueChanged);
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
            // FrmNoticeLimitConfigBack
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.gcNoticelimitConfig);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmNoticeLimitConfigBack";
            this.Text = "通知返回限定配置";
            this.Load += new System.EventHandler(this.FrmNoticeLimitConfig_Load);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.gcNoticelimitConfig, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNoticelimitConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbNoticeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchCbbSmallProblem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbTypeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbComplaintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchgcbbBigProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbComplatintLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtxtNoticeConfigName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gseTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchgcbbBuessionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchgcbbComplaintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchgcbbComplaintLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBusinessType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSmallProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBigProblem.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gcNoticelimitConfig;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colNoticeConfigName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit gtxtNoticeConfigName;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinessBigProblem;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinessSmallProblem;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintLevel;
        private DevExpress.XtraGrid.Columns.GridColumn colTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit gseTime;
        private DevExpress.XtraGrid.Columns.GridColumn colNoticeType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbNoticeType;
        private DevExpress.XtraGrid.Columns.GridColumn colNoticePath;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbComplatintLevel;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblOrderType;
        private DevExpress.XtraEditors.LookUpEdit cbbSmallProblem;
        private DevExpress.XtraEditors.LookUpEdit cbbBigProblem;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbComplaintType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbTypeCode;
        private DevExpress.XtraEditors.LookUpEdit cbbComplaintType;
        private DevExpress.XtraEditors.LookUpEdit cbbBusinessType;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit searchCbbSmallProblem;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit searchgcbbBuessionType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit searchgcbbComplaintType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit searchgcbbComplaintLevel;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit searchgcbbBigProblemId;
    }
}
