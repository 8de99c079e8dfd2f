namespace C5.CRM.Client.Notification
{
    partial class FrmLoginNoticeStaffConfigManage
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gcLoginNoticeStaffConfig = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLoginNotice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbLoginNotice = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gtxtRemark = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colNoticeUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbUser = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colIsNotice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gchkIsNotice = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colSatation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbStation = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colCreateUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.atxtUserCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.lblOrderType = new DevExpress.XtraEditors.LabelControl();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcLoginNoticeStaffConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbLoginNotice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtxtRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gchkIsNotice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.atxtUserCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcLoginNoticeStaffConfig
            // 
            this.gcLoginNoticeStaffConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcLoginNoticeStaffConfig.Location = new System.Drawing.Point(0, 80);
            this.gcLoginNoticeStaffConfig.MainView = this.gridView1;
            this.gcLoginNoticeStaffConfig.Name = "gcLoginNoticeStaffConfig";
            this.gcLoginNoticeStaffConfig.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gcbbLoginNotice,
            this.gtxtRemark,
            this.gchkIsNotice,
            this.gcbbStation,
            this.gcbbUser});
            this.gcLoginNoticeStaffConfig.Size = new System.Drawing.Size(1008, 650);
            this.gcLoginNoticeStaffConfig.TabIndex = 1;
            this.gcLoginNoticeStaffConfig.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLoginNotice,
            this.colRemark,
            this.colNoticeUserCode,
            this.colIsNotice,
            this.colSatation,
            this.colCreateUserName,
            this.colCreateTime});
            this.gridView1.GridControl = this.gcLoginNoticeStaffConfig;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colLoginNotice
            // 
            this.colLoginNotice.Caption = "提示类型";
            this.colLoginNotice.ColumnEdit = this.gcbbLoginNotice;
            this.colLoginNotice.FieldName = "ID";
            this.colLoginNotice.Name = "colLoginNotice";
            this.colLoginNotice.OptionsColumn.AllowEdit = false;
            this.colLoginNotice.Visible = true;
            this.colLoginNotice.VisibleIndex = 2;
            this.colLoginNotice.Width = 185;
            // 
            // gcbbLoginNotice
            // 
            this.gcbbLoginNotice.AutoHeight = false;
            this.gcbbLoginNotice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbLoginNotice.Name = "gcbbLoginNotice";
            this.gcbbLoginNotice.NullText = "";
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.ColumnEdit = this.gtxtRemark;
            this.colRemark.FieldName = "REMARK";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 4;
            this.colRemark.Width = 136;
            // 
            // gtxtRemark
            // 
            this.gtxtRemark.AutoHeight = false;
            this.gtxtRemark.Name = "gtxtRemark";
            // 
            // colNoticeUserCode
            // 
            this.colNoticeUserCode.Caption = "接收人";
            this.colNoticeUserCode.ColumnEdit = this.gcbbUser;
            this.colNoticeUserCode.FieldName = "USER_CODE";
            this.colNoticeUserCode.Name = "colNoticeUserCode";
            this.colNoticeUserCode.OptionsColumn.AllowEdit = false;
            this.colNoticeUserCode.Visible = true;
            this.colNoticeUserCode.VisibleIndex = 1;
            this.colNoticeUserCode.Width = 136;
            // 
            // gcbbUser
            // 
            this.gcbbUser.AutoHeight = false;
            this.gcbbUser.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbUser.Name = "gcbbUser";
            this.gcbbUser.NullText = "";
            // 
            // colIsNotice
            // 
            this.colIsNotice.Caption = "通知标识";
            this.colIsNotice.ColumnEdit = this.gchkIsNotice;
            this.colIsNotice.FieldName = "IS_NOTICE";
            this.colIsNotice.Name = "colIsNotice";
            this.colIsNotice.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colIsNotice.Visible = true;
            this.colIsNotice.VisibleIndex = 3;
            this.colIsNotice.Width = 136;
            // 
            // gchkIsNotice
            // 
            this.gchkIsNotice.AutoHeight = false;
            this.gchkIsNotice.Name = "gchkIsNotice";
            this.gchkIsNotice.ValueChecked = ((short)(0));
            this.gchkIsNotice.ValueUnchecked = ((short)(1));
            // 
            // colSatation
            // 
            this.colSatation.Caption = "网点（追踪）";
            this.colSatation.ColumnEdit = this.gcbbStation;
            this.colSatation.FieldName = "STATION_ID";
            this.colSatation.Name = "colSatation";
            this.colSatation.OptionsColumn.AllowEdit = false;
            this.colSatation.Visible = true;
            this.colSatation.VisibleIndex = 0;
            this.colSatation.Width = 136;
            // 
            // gcbbStation
            // 
            this.gcbbStation.AutoHeight = false;
            this.gcbbStation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbStation.Name = "gcbbStation";
            this.gcbbStation.NullText = "";
            // 
            // colCreateUserName
            // 
            this.colCreateUserName.Caption = "创建人";
            this.colCreateUserName.FieldName = "CREATE_USER_NAME";
            this.colCreateUserName.Name = "colCreateUserName";
            this.colCreateUserName.OptionsColumn.AllowEdit = false;
            this.colCreateUserName.Visible = true;
            this.colCreateUserName.VisibleIndex = 5;
            this.colCreateUserName.Width = 100;
            // 
            // colCreateTime
            // 
            this.colCreateTime.Caption = "创建时间";
            this.colCreateTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colCreateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreateTime.FieldName = "CREATE_TIME";
            this.colCreateTime.Name = "colCreateTime";
            this.colCreateTime.OptionsColumn.AllowEdit = false;
            this.colCreateTime.Visible = true;
            this.colCreateTime.VisibleIndex = 6;
            this.colCreateTime.Width = 130;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnSave);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.atxtUserCode);
            this.groupControl1.Controls.Add(this.lblOrderType);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1008, 80);
            this.groupControl1.TabIndex = 123;
            this.groupControl1.Text = "查询条件";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(230, 50);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 124;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(120, 50);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 123;
            this.btnReset.Text = "重置";
            // 
            // atxtUserCode
            // 
            this.atxtUserCode.ItemCount = 0;
            this.atxtUserCode.Location = new System.Drawing.Point(70, 25);
            this.atxtUserCode.Name = "atxtUserCode";
            this.atxtUserCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtUserCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtUserCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtUserCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.atxtUserCode.SelectAll = false;
            this.atxtUserCode.SelectItem = null;
            this.atxtUserCode.SelectValue = null;
            this.atxtUserCode.Size = new System.Drawing.Size(125, 20);
            this.atxtUserCode.TabIndex = 122;
            this.atxtUserCode.TriggersEnabled = true;
            this.atxtUserCode.ItemSelected += new System.Action<object>(this.atxtUserCode_ItemSelected);
            this.atxtUserCode.TextChanged += new System.EventHandler(this.atxtUserCode_TextChanged);
            // 
            // lblOrderType
            // 
            this.lblOrderType.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblOrderType.Location = new System.Drawing.Point(19, 28);
            this.lblOrderType.Name = "lblOrderType";
            this.lblOrderType.Size = new System.Drawing.Size(48, 14);
            this.lblOrderType.TabIndex = 121;
            this.lblOrderType.Text = "接收人：";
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
            // FrmLoginNoticeStaffConfigManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.gcLoginNoticeStaffConfig);
            this.Controls.Add(this.groupControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLoginNoticeStaffConfigManage";
            this.Text = "登陆提示";
            this.Load += new System.EventHandler(this.FrmLoginNoticeStaffConfigManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcLoginNoticeStaffConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbLoginNotice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtxtRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gchkIsNotice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.atxtUserCode.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraGrid.GridControl gcLoginNoticeStaffConfig;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colLoginNotice;
        private DevExpress.XtraGrid.Columns.GridColumn colIsNotice;
        private DevExpress.XtraGrid.Columns.GridColumn colNoticeUserCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbLoginNotice;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit gtxtRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox atxtUserCode;
        private DevExpress.XtraEditors.LabelControl lblOrderType;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit gchkIsNotice;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraGrid.Columns.GridColumn colSatation;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbStation;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbUser;
        private DevExpress.XtraEditors.SimpleButton btnSave;

    }
}
