namespace C5.CRM.Client.InformationSearch
{
    partial class UcWaybillProblemInfo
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.detailView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bandedGridView2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colIssueType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIssueDesc = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCreateStationCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcbbReportStation = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.CREATE_USER_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colRecOrgCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcbbAcceptStation = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colSourceOrgCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcbbSourceStation = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colStatus = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCreateTime = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colImg1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.hylinkImage = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            ((System.ComponentModel.ISupportInitialize)(this.detailView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbReportStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbAcceptStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbSourceStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hylinkImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // detailView1
            // 
            this.detailView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.detailView1.GridControl = this.gridControl1;
            this.detailView1.GroupPanelText = "反馈信息";
            this.detailView1.Name = "detailView1";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "反馈内容";
            this.gridColumn1.FieldName = "DealContent";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "反馈站点";
            this.gridColumn2.FieldName = "CreateStationCode";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "反馈人";
            this.gridColumn3.FieldName = "CreateUserName";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "反馈时间";
            this.gridColumn4.FieldName = "CreateTime";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.detailView1;
            gridLevelNode1.RelationName = "dt";
            this.gridControl1.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.bandedGridView2;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gcbbAcceptStation,
            this.gcbbReportStation,
            this.gcbbSourceStation,
            this.hylinkImage});
            this.gridControl1.Size = new System.Drawing.Size(654, 200);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView2,
            this.bandedGridView1,
            this.detailView1});
            // 
            // bandedGridView2
            // 
            this.bandedGridView2.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand2});
            this.bandedGridView2.ChildGridLevelName = "detailView1";
            this.bandedGridView2.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colIssueType,
            this.colIssueDesc,
            this.colCreateStationCode,
            this.CREATE_USER_NAME,
            this.colRecOrgCode,
            this.colSourceOrgCode,
            this.colStatus,
            this.colCreateTime,
            this.colImg1});
            this.bandedGridView2.GridControl = this.gridControl1;
            this.bandedGridView2.GroupPanelText = "问题件信息";
            this.bandedGridView2.Name = "bandedGridView2";
            this.bandedGridView2.OptionsView.ShowGroupPanel = false;
            this.bandedGridView2.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.bandedGridView2_MasterRowExpanded);
            // 
            // gridBand2
            // 
            this.gridBand2.Columns.Add(this.colIssueType);
            this.gridBand2.Columns.Add(this.colIssueDesc);
            this.gridBand2.Columns.Add(this.colCreateStationCode);
            this.gridBand2.Columns.Add(this.CREATE_USER_NAME);
            this.gridBand2.Columns.Add(this.colRecOrgCode);
            this.gridBand2.Columns.Add(this.colSourceOrgCode);
            this.gridBand2.Columns.Add(this.colStatus);
            this.gridBand2.Columns.Add(this.colCreateTime);
            this.gridBand2.Columns.Add(this.colImg1);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.OptionsBand.AllowMove = false;
            this.gridBand2.Width = 1109;
            // 
            // colIssueType
            // 
            this.colIssueType.Caption = "问题类型";
            this.colIssueType.FieldName = "IssueType";
            this.colIssueType.Name = "colIssueType";
            this.colIssueType.OptionsColumn.AllowEdit = false;
            this.colIssueType.OptionsColumn.ReadOnly = true;
            this.colIssueType.Visible = true;
            this.colIssueType.Width = 129;
            // 
            // colIssueDesc
            // 
            this.colIssueDesc.AutoFillDown = true;
            this.colIssueDesc.Caption = "问题描述";
            this.colIssueDesc.FieldName = "IssueDesc";
            this.colIssueDesc.Name = "colIssueDesc";
            this.colIssueDesc.OptionsColumn.AllowEdit = false;
            this.colIssueDesc.OptionsColumn.ReadOnly = true;
            this.colIssueDesc.Visible = true;
            this.colIssueDesc.Width = 139;
            // 
            // colCreateStationCode
            // 
            this.colCreateStationCode.Caption = "上报站点";
            this.colCreateStationCode.ColumnEdit = this.gcbbReportStation;
            this.colCreateStationCode.FieldName = "CreateStationCode";
            this.colCreateStationCode.Name = "colCreateStationCode";
            this.colCreateStationCode.OptionsColumn.AllowEdit = false;
            this.colCreateStationCode.OptionsColumn.ReadOnly = true;
            this.colCreateStationCode.Visible = true;
            this.colCreateStationCode.Width = 134;
            // 
            // gcbbReportStation
            // 
            this.gcbbReportStation.AutoHeight = false;
            this.gcbbReportStation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbReportStation.Name = "gcbbReportStation";
            // 
            // CREATE_USER_NAME
            // 
            this.CREATE_USER_NAME.Caption = "上报人";
            this.CREATE_USER_NAME.FieldName = "CreateUserName";
            this.CREATE_USER_NAME.Name = "CREATE_USER_NAME";
            this.CREATE_USER_NAME.OptionsColumn.AllowEdit = false;
            this.CREATE_USER_NAME.OptionsColumn.ReadOnly = true;
            this.CREATE_USER_NAME.Visible = true;
            this.CREATE_USER_NAME.Width = 71;
            // 
            // colRecOrgCode
            // 
            this.colRecOrgCode.Caption = "受理站点";
            this.colRecOrgCode.ColumnEdit = this.gcbbAcceptStation;
            this.colRecOrgCode.FieldName = "RecOrgCode";
            this.colRecOrgCode.Name = "colRecOrgCode";
            this.colRecOrgCode.OptionsColumn.AllowEdit = false;
            this.colRecOrgCode.OptionsColumn.ReadOnly = true;
            this.colRecOrgCode.Visible = true;
            this.colRecOrgCode.Width = 144;
            // 
            // gcbbAcceptStation
            // 
            this.gcbbAcceptStation.AutoHeight = false;
            this.gcbbAcceptStation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbAcceptStation.Name = "gcbbAcceptStation";
            // 
            // colSourceOrgCode
            // 
            this.colSourceOrgCode.Caption = "始发站点";
            this.colSourceOrgCode.ColumnEdit = this.gcbbSourceStation;
            this.colSourceOrgCode.FieldName = "SourceOrgCode";
            this.colSourceOrgCode.Name = "colSourceOrgCode";
            this.colSourceOrgCode.OptionsColumn.AllowEdit = false;
            this.colSourceOrgCode.OptionsColumn.ReadOnly = true;
            this.colSourceOrgCode.Visible = true;
            this.colSourceOrgCode.Width = 155;
            // 
            // gcbbSourceStation
            // 
            this.gcbbSourceStation.AutoHeight = false;
            this.gcbbSourceStation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbSourceStation.Name = "gcbbSourceStation";
            // 
            // colStatus
            // 
            this.colStatus.Caption = "状态";
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.AllowEdit = false;
            this.colStatus.OptionsColumn.ReadOnly = true;
            this.colStatus.OptionsColumn.ShowCaption = false;
            this.colStatus.Visible = true;
            this.colStatus.Width = 106;
            // 
            // colCreateTime
            // 
            this.colCreateTime.Caption = "上报时间";
            this.colCreateTime.FieldName = "CreateTime";
            this.colCreateTime.Name = "colCreateTime";
            this.colCreateTime.OptionsColumn.AllowEdit = false;
            this.colCreateTime.OptionsColumn.ReadOnly = true;
            this.colCreateTime.Visible = true;
            this.colCreateTime.Width = 142;
            // 
            // colImg1
            // 
            this.colImg1.Caption = "图片";
            this.colImg1.ColumnEdit = this.hylinkImage;
            this.colImg1.FieldName = "Img1";
            this.colImg1.Name = "colImg1";
            this.colImg1.OptionsColumn.ReadOnly = true;
            this.colImg1.Visible = true;
            this.colImg1.Width = 89;
            // 
            // hylinkImage
            // 
            this.hylinkImage.AutoHeight = false;
            this.hylinkImage.Caption = "查看";
            this.hylinkImage.Name = "hylinkImage";
            this.hylinkImage.Click += new System.EventHandler(this.hylinkImage_Click);
            // 
            // bandedGridView1
            // 
            this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1});
            this.bandedGridView1.GridControl = this.gridControl1;
            this.bandedGridView1.Name = "bandedGridView1";
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "gridBand1";
            this.gridBand1.Name = "gridBand1";
            // 
            // UcWaybillProblemInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "UcWaybillProblemInfo";
            this.Size = new System.Drawing.Size(654, 200);
            this.Load += new System.EventHandler(this.UcWaybillProblemInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.detailView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbReportStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbAcceptStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbSourceStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hylinkImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbAcceptStation;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbReportStation;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbSourceStation;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIssueType;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIssueDesc;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCreateStationCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CREATE_USER_NAME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRecOrgCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSourceOrgCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colStatus;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCreateTime;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colImg1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.Grid.GridView detailView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hylinkImage;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
    }
}
