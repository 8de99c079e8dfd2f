namespace CRM.Client.ArbitrationOffice.CAUI
{
    partial class UcHistoricalInformation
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcHistoricalInformation));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gcHistory = new DevExpress.XtraGrid.GridControl();
            this.liabilityReplyInfoBindingSource = new System.Windows.Forms.BindingSource();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLiabilityReplyUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colLiabilityReplyUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiabilityStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiabilityStationReplyDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiabilityStationReply = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colArbitrageUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArbitrageReplyDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReply = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liabilityReplyInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // gcHistory
            // 
            this.gcHistory.DataSource = this.liabilityReplyInfoBindingSource;
            this.gcHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcHistory.Location = new System.Drawing.Point(0, 0);
            this.gcHistory.MainView = this.gridView1;
            this.gcHistory.Name = "gcHistory";
            this.gcHistory.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1,
            this.repositoryItemMemoEdit1,
            this.repositoryItemMemoEdit2,
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemHyperLinkEdit2,
            this.repositoryItemButtonEdit1,
            this.repositoryItemButtonEdit2});
            this.gcHistory.Size = new System.Drawing.Size(892, 329);
            this.gcHistory.TabIndex = 60;
            this.gcHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // liabilityReplyInfoBindingSource
            // 
            this.liabilityReplyInfoBindingSource.DataSource = typeof(CRM.Service.ArbitrationOffice.Contract.LiabilityReplyInfo);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLiabilityReplyUserCode,
            this.gridColumn2,
            this.colState,
            this.colLiabilityReplyUserName,
            this.colLiabilityStationName,
            this.colLiabilityStationReplyDate,
            this.colLiabilityStationReply,
            this.colArbitrageUserName,
            this.colArbitrageReplyDate,
            this.colReply,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn1,
            this.gridColumn5});
            this.gridView1.GridControl = this.gcHistory;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colLiabilityReplyUserCode
            // 
            this.colLiabilityReplyUserCode.Caption = "回复人编号";
            this.colLiabilityReplyUserCode.FieldName = "LiabilityReplyUserCode";
            this.colLiabilityReplyUserCode.MinWidth = 30;
            this.colLiabilityReplyUserCode.Name = "colLiabilityReplyUserCode";
            this.colLiabilityReplyUserCode.OptionsColumn.ReadOnly = true;
            this.colLiabilityReplyUserCode.OptionsFilter.AllowAutoFilter = false;
            this.colLiabilityReplyUserCode.OptionsFilter.AllowFilter = false;
            this.colLiabilityReplyUserCode.Visible = true;
            this.colLiabilityReplyUserCode.VisibleIndex = 4;
            this.colLiabilityReplyUserCode.Width = 88;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "申诉次数";
            this.gridColumn2.FieldName = "ReportAmount";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 3;
            this.gridColumn2.Width = 56;
            // 
            // colState
            // 
            this.colState.Caption = "状态";
            this.colState.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colState.FieldName = "State";
            this.colState.MinWidth = 30;
            this.colState.Name = "colState";
            this.colState.OptionsColumn.AllowEdit = false;
            this.colState.OptionsColumn.ReadOnly = true;
            this.colState.Visible = true;
            this.colState.VisibleIndex = 2;
            this.colState.Width = 88;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // colLiabilityReplyUserName
            // 
            this.colLiabilityReplyUserName.Caption = "回复人姓名";
            this.colLiabilityReplyUserName.FieldName = "LiabilityReplyUserName";
            this.colLiabilityReplyUserName.MinWidth = 25;
            this.colLiabilityReplyUserName.Name = "colLiabilityReplyUserName";
            this.colLiabilityReplyUserName.OptionsColumn.ReadOnly = true;
            this.colLiabilityReplyUserName.Visible = true;
            this.colLiabilityReplyUserName.VisibleIndex = 5;
            this.colLiabilityReplyUserName.Width = 88;
            // 
            // colLiabilityStationName
            // 
            this.colLiabilityStationName.Caption = "责任网点";
            this.colLiabilityStationName.FieldName = "LiabilityStationName";
            this.colLiabilityStationName.MinWidth = 30;
            this.colLiabilityStationName.Name = "colLiabilityStationName";
            this.colLiabilityStationName.OptionsColumn.AllowEdit = false;
            this.colLiabilityStationName.Visible = true;
            this.colLiabilityStationName.VisibleIndex = 7;
            this.colLiabilityStationName.Width = 120;
            // 
            // colLiabilityStationReplyDate
            // 
            this.colLiabilityStationReplyDate.Caption = "回复时间";
            this.colLiabilityStationReplyDate.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colLiabilityStationReplyDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLiabilityStationReplyDate.FieldName = "LiabilityStationReplyDate";
            this.colLiabilityStationReplyDate.MinWidth = 30;
            this.colLiabilityStationReplyDate.Name = "colLiabilityStationReplyDate";
            this.colLiabilityStationReplyDate.OptionsColumn.AllowEdit = false;
            this.colLiabilityStationReplyDate.OptionsColumn.ReadOnly = true;
            this.colLiabilityStationReplyDate.Visible = true;
            this.colLiabilityStationReplyDate.VisibleIndex = 8;
            this.colLiabilityStationReplyDate.Width = 130;
            // 
            // colLiabilityStationReply
            // 
            this.colLiabilityStationReply.Caption = "回复内容";
            this.colLiabilityStationReply.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colLiabilityStationReply.FieldName = "LiabilityStationReply";
            this.colLiabilityStationReply.MinWidth = 30;
            this.colLiabilityStationReply.Name = "colLiabilityStationReply";
            this.colLiabilityStationReply.OptionsColumn.ReadOnly = true;
            this.colLiabilityStationReply.Visible = true;
            this.colLiabilityStationReply.VisibleIndex = 9;
            this.colLiabilityStationReply.Width = 200;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.LinesCount = 4;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // colArbitrageUserName
            // 
            this.colArbitrageUserName.Caption = "仲裁人";
            this.colArbitrageUserName.FieldName = "ArbitrageUserName";
            this.colArbitrageUserName.Name = "colArbitrageUserName";
            this.colArbitrageUserName.OptionsColumn.ReadOnly = true;
            this.colArbitrageUserName.Visible = true;
            this.colArbitrageUserName.VisibleIndex = 10;
            this.colArbitrageUserName.Width = 88;
            // 
            // colArbitrageReplyDate
            // 
            this.colArbitrageReplyDate.Caption = "仲裁时间";
            this.colArbitrageReplyDate.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colArbitrageReplyDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colArbitrageReplyDate.FieldName = "ArbitrageReplyDate";
            this.colArbitrageReplyDate.Name = "colArbitrageReplyDate";
            this.colArbitrageReplyDate.OptionsColumn.AllowEdit = false;
            this.colArbitrageReplyDate.OptionsColumn.ReadOnly = true;
            this.colArbitrageReplyDate.Visible = true;
            this.colArbitrageReplyDate.VisibleIndex = 12;
            this.colArbitrageReplyDate.Width = 130;
            // 
            // colReply
            // 
            this.colReply.Caption = "仲裁内容";
            this.colReply.ColumnEdit = this.repositoryItemMemoEdit2;
            this.colReply.FieldName = "ArbitrageReply";
            this.colReply.Name = "colReply";
            this.colReply.OptionsColumn.ReadOnly = true;
            this.colReply.Visible = true;
            this.colReply.VisibleIndex = 13;
            this.colReply.Width = 200;
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.LinesCount = 4;
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "图片凭证 ";
            this.gridColumn3.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.gridColumn3.FieldName = "PicUrlTag";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Caption = "查看图片";
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.Click += new System.EventHandler(this.repositoryItemHyperLinkEdit1_Click);
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "语音凭证";
            this.gridColumn4.ColumnEdit = this.repositoryItemHyperLinkEdit2;
            this.gridColumn4.FieldName = "AudioUrlTag";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            // 
            // repositoryItemHyperLinkEdit2
            // 
            this.repositoryItemHyperLinkEdit2.AutoHeight = false;
            this.repositoryItemHyperLinkEdit2.Caption = "听录音";
            this.repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
            this.repositoryItemHyperLinkEdit2.Click += new System.EventHandler(this.repositoryItemHyperLinkEdit2_Click);
            // 
            // gridColumn1
            // 
            this.gridColumn1.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 11;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("repositoryItemButtonEdit1.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // gridColumn5
            // 
            this.gridColumn5.ColumnEdit = this.repositoryItemButtonEdit2;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 6;
            this.gridColumn5.Width = 47;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("repositoryItemButtonEdit2.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit2_ButtonClick);
            // 
            // UcHistoricalInformation
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.gcHistory);
            this.Name = "UcHistoricalInformation";
            this.Size = new System.Drawing.Size(892, 329);
            this.Load += new System.EventHandler(this.UcHistoricalInformation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liabilityReplyInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colLiabilityReplyUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colState;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colLiabilityReplyUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colLiabilityStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colLiabilityStationReplyDate;
        private DevExpress.XtraGrid.Columns.GridColumn colLiabilityStationReply;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colArbitrageUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colArbitrageReplyDate;
        private DevExpress.XtraGrid.Columns.GridColumn colReply;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        private System.Windows.Forms.BindingSource liabilityReplyInfoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
    }
}
