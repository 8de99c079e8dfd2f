namespace C5.CRM.Client.AutoDistribute
{
    partial class FrmManualSearch
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.grdManualSearch = new DevExpress.XtraGrid.GridControl();
            this.bindsource1 = new System.Windows.Forms.BindingSource();
            this.grdManualSearchView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colWaybillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOldUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOldUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNowUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNowUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOldStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNoWStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTurnReason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbTrunSingleReason = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colTurnTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplainSmallProblem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccOrderType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccAccetpUserStatus = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccUserCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccUserName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccComplaintBigType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccComplaintSmallType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.chkChoose = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcUpSet = new DevExpress.XtraEditors.GroupControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.cbbTurnSingleReason = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtEnd = new DevExpress.XtraEditors.DateEdit();
            this.txtStart = new DevExpress.XtraEditors.DateEdit();
            this.txtJobNo = new DevExpress.XtraEditors.TextEdit();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.pgManualSearch = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            ((System.ComponentModel.ISupportInitialize)(this.grdManualSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdManualSearchView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbTrunSingleReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccOrderType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccAccetpUserStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccUserCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccComplaintBigType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccComplaintSmallType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkChoose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUpSet)).BeginInit();
            this.gcUpSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTurnSingleReason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStart.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJobNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grdManualSearch
            // 
            this.grdManualSearch.DataSource = this.bindsource1;
            this.grdManualSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdManualSearch.Location = new System.Drawing.Point(0, 80);
            this.grdManualSearch.MainView = this.grdManualSearchView;
            this.grdManualSearch.Name = "grdManualSearch";
            this.grdManualSearch.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gccOrderType,
            this.gccAccetpUserStatus,
            this.gccUserCode,
            this.gccUserName,
            this.gccComplaintBigType,
            this.gccComplaintSmallType,
            this.chkChoose,
            this.gccbTrunSingleReason});
            this.grdManualSearch.Size = new System.Drawing.Size(1006, 447);
            this.grdManualSearch.TabIndex = 12;
            this.grdManualSearch.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdManualSearchView});
            // 
            // grdManualSearchView
            // 
            this.grdManualSearchView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWaybillNo,
            this.colOldUserCode,
            this.colOldUserName,
            this.colNowUserCode,
            this.colNowUserName,
            this.colOldStationCode,
            this.colNoWStationCode,
            this.colComplaintTime,
            this.colTurnReason,
            this.colTurnTime,
            this.colComplainSmallProblem});
            this.grdManualSearchView.GridControl = this.grdManualSearch;
            this.grdManualSearchView.Name = "grdManualSearchView";
            this.grdManualSearchView.OptionsView.ShowGroupPanel = false;
            this.grdManualSearchView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.grdManualSearchView_CustomDrawRowIndicator);
            // 
            // colWaybillNo
            // 
            this.colWaybillNo.Caption = "运单号";
            this.colWaybillNo.FieldName = "WaybillNo";
            this.colWaybillNo.Name = "colWaybillNo";
            this.colWaybillNo.OptionsColumn.ReadOnly = true;
            this.colWaybillNo.Visible = true;
            this.colWaybillNo.VisibleIndex = 0;
            // 
            // colOldUserCode
            // 
            this.colOldUserCode.Caption = "原处理人工号";
            this.colOldUserCode.FieldName = "OldUserCode";
            this.colOldUserCode.Name = "colOldUserCode";
            this.colOldUserCode.OptionsColumn.AllowEdit = false;
            this.colOldUserCode.OptionsColumn.ReadOnly = true;
            this.colOldUserCode.Visible = true;
            this.colOldUserCode.VisibleIndex = 1;
            // 
            // colOldUserName
            // 
            this.colOldUserName.Caption = "原处理人姓名";
            this.colOldUserName.FieldName = "OldUserName";
            this.colOldUserName.Name = "colOldUserName";
            this.colOldUserName.OptionsColumn.AllowEdit = false;
            this.colOldUserName.OptionsColumn.ReadOnly = true;
            this.colOldUserName.Visible = true;
            this.colOldUserName.VisibleIndex = 2;
            // 
            // colNowUserCode
            // 
            this.colNowUserCode.Caption = "现处理人工号";
            this.colNowUserCode.FieldName = "NowUserCode";
            this.colNowUserCode.Name = "colNowUserCode";
            this.colNowUserCode.OptionsColumn.AllowEdit = false;
            this.colNowUserCode.OptionsColumn.ReadOnly = true;
            this.colNowUserCode.Visible = true;
            this.colNowUserCode.VisibleIndex = 3;
            // 
            // colNowUserName
            // 
            this.colNowUserName.Caption = "现处理人姓名";
            this.colNowUserName.FieldName = "NowUserName";
            this.colNowUserName.Name = "colNowUserName";
            this.colNowUserName.OptionsColumn.AllowEdit = false;
            this.colNowUserName.OptionsColumn.ReadOnly = true;
            this.colNowUserName.Visible = true;
            this.colNowUserName.VisibleIndex = 4;
            // 
            // colOldStationCode
            // 
            this.colOldStationCode.Caption = "原网点编码";
            this.colOldStationCode.FieldName = "OldStationCode";
            this.colOldStationCode.Name = "colOldStationCode";
            this.colOldStationCode.Visible = true;
            this.colOldStationCode.VisibleIndex = 5;
            // 
            // colNoWStationCode
            // 
            this.colNoWStationCode.Caption = "现网点编码";
            this.colNoWStationCode.FieldName = "NowStationCode";
            this.colNoWStationCode.Name = "colNoWStationCode";
            this.colNoWStationCode.Visible = true;
            this.colNoWStationCode.VisibleIndex = 6;
            // 
            // colComplaintTime
            // 
            this.colComplaintTime.Caption = "投诉时间";
            this.colComplaintTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colComplaintTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colComplaintTime.FieldName = "ComplaintTime";
            this.colComplaintTime.Name = "colComplaintTime";
            this.colComplaintTime.Visible = true;
            this.colComplaintTime.VisibleIndex = 8;
            // 
            // colTurnReason
            // 
            this.colTurnReason.Caption = "转单原因";
            this.colTurnReason.ColumnEdit = this.gccbTrunSingleReason;
            this.colTurnReason.FieldName = "TurnSingleReason";
            this.colTurnReason.Name = "colTurnReason";
            this.colTurnReason.OptionsColumn.AllowEdit = false;
            this.colTurnReason.OptionsColumn.ReadOnly = true;
            this.colTurnReason.Visible = true;
            this.colTurnReason.VisibleIndex = 7;
            // 
            // gccbTrunSingleReason
            // 
            this.gccbTrunSingleReason.AutoHeight = false;
            this.gccbTrunSingleReason.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbTrunSingleReason.Name = "gccbTrunSingleReason";
            // 
            // colTurnTime
            // 
            this.colTurnTime.Caption = "转单时间";
            this.colTurnTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colTurnTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTurnTime.FieldName = "TurnTime";
            this.colTurnTime.Name = "colTurnTime";
            this.colTurnTime.OptionsColumn.AllowEdit = false;
            this.colTurnTime.OptionsColumn.ReadOnly = true;
            this.colTurnTime.Visible = true;
            this.colTurnTime.VisibleIndex = 9;
            // 
            // colComplainSmallProblem
            // 
            this.colComplainSmallProblem.Caption = "投诉小问题";
            this.colComplainSmallProblem.FieldName = "SmallProblem";
            this.colComplainSmallProblem.Name = "colComplainSmallProblem";
            this.colComplainSmallProblem.OptionsColumn.AllowEdit = false;
            this.colComplainSmallProblem.OptionsColumn.ReadOnly = true;
            this.colComplainSmallProblem.Visible = true;
            this.colComplainSmallProblem.VisibleIndex = 10;
            // 
            // gccOrderType
            // 
            this.gccOrderType.AutoHeight = false;
            this.gccOrderType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccOrderType.Name = "gccOrderType";
            this.gccOrderType.NullText = "";
            // 
            // gccAccetpUserStatus
            // 
            this.gccAccetpUserStatus.AutoHeight = false;
            this.gccAccetpUserStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccAccetpUserStatus.Name = "gccAccetpUserStatus";
            this.gccAccetpUserStatus.NullText = "";
            // 
            // gccUserCode
            // 
            this.gccUserCode.AutoHeight = false;
            this.gccUserCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccUserCode.Name = "gccUserCode";
            this.gccUserCode.NullText = "";
            // 
            // gccUserName
            // 
            this.gccUserName.AutoHeight = false;
            this.gccUserName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccUserName.Name = "gccUserName";
            this.gccUserName.NullText = "";
            // 
            // gccComplaintBigType
            // 
            this.gccComplaintBigType.AutoHeight = false;
            this.gccComplaintBigType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccComplaintBigType.Name = "gccComplaintBigType";
            this.gccComplaintBigType.NullText = "";
            // 
            // gccComplaintSmallType
            // 
            this.gccComplaintSmallType.AutoHeight = false;
            this.gccComplaintSmallType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccComplaintSmallType.Name = "gccComplaintSmallType";
            this.gccComplaintSmallType.NullText = "";
            // 
            // chkChoose
            // 
            this.chkChoose.AutoHeight = false;
            this.chkChoose.Name = "chkChoose";
            // 
            // gcUpSet
            // 
            this.gcUpSet.Controls.Add(this.labelControl24);
            this.gcUpSet.Controls.Add(this.cbbTurnSingleReason);
            this.gcUpSet.Controls.Add(this.labelControl3);
            this.gcUpSet.Controls.Add(this.labelControl2);
            this.gcUpSet.Controls.Add(this.labelControl1);
            this.gcUpSet.Controls.Add(this.txtEnd);
            this.gcUpSet.Controls.Add(this.txtStart);
            this.gcUpSet.Controls.Add(this.txtJobNo);
            this.gcUpSet.Controls.Add(this.btnReset);
            this.gcUpSet.Controls.Add(this.btnSearch);
            this.gcUpSet.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcUpSet.Location = new System.Drawing.Point(0, 0);
            this.gcUpSet.Name = "gcUpSet";
            this.gcUpSet.Size = new System.Drawing.Size(1006, 80);
            this.gcUpSet.TabIndex = 11;
            this.gcUpSet.Text = "查询条件";
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(547, 28);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(48, 14);
            this.labelControl24.TabIndex = 230;
            this.labelControl24.Text = "转单原因";
            // 
            // cbbTurnSingleReason
            // 
            this.cbbTurnSingleReason.Location = new System.Drawing.Point(601, 25);
            this.cbbTurnSingleReason.Name = "cbbTurnSingleReason";
            this.cbbTurnSingleReason.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbTurnSingleReason.Properties.NullText = "";
            this.cbbTurnSingleReason.Size = new System.Drawing.Size(117, 20);
            this.cbbTurnSingleReason.TabIndex = 229;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(398, 28);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(12, 14);
            this.labelControl3.TabIndex = 228;
            this.labelControl3.Text = "至";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(201, 28);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 227;
            this.labelControl2.Text = "转单时间";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(28, 28);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 227;
            this.labelControl1.Text = "运单号";
            // 
            // txtEnd
            // 
            this.txtEnd.EditValue = null;
            this.txtEnd.Location = new System.Drawing.Point(416, 25);
            this.txtEnd.Name = "txtEnd";
            this.txtEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtEnd.Size = new System.Drawing.Size(125, 20);
            this.txtEnd.TabIndex = 34;
            // 
            // txtStart
            // 
            this.txtStart.EditValue = null;
            this.txtStart.Location = new System.Drawing.Point(255, 25);
            this.txtStart.Name = "txtStart";
            this.txtStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtStart.Size = new System.Drawing.Size(125, 20);
            this.txtStart.TabIndex = 33;
            // 
            // txtJobNo
            // 
            this.txtJobNo.Location = new System.Drawing.Point(70, 25);
            this.txtJobNo.Name = "txtJobNo";
            this.txtJobNo.Size = new System.Drawing.Size(125, 20);
            this.txtJobNo.TabIndex = 31;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(120, 50);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 23;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(10, 50);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 22;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // pgManualSearch
            // 
            this.pgManualSearch.BindingSource = null;
            this.pgManualSearch.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pgManualSearch.Location = new System.Drawing.Point(0, 495);
            this.pgManualSearch.Marked = false;
            this.pgManualSearch.Name = "pgManualSearch";
            this.pgManualSearch.PageDisplayFormat = "第{0}/{1}页";
            this.pgManualSearch.PageIndex = 1;
            this.pgManualSearch.PageSize = 10;
            this.pgManualSearch.RecordDisplayFormat = "共{0}条记录，每页{1}条，共{2}页";
            this.pgManualSearch.RecordSimpleDisplayFormat = null;
            this.pgManualSearch.Size = new System.Drawing.Size(1006, 32);
            this.pgManualSearch.TabIndex = 13;
            this.pgManualSearch.TotalRecords = 0;
            // 
            // FrmManualSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1006, 527);
            this.Controls.Add(this.pgManualSearch);
            this.Controls.Add(this.grdManualSearch);
            this.Controls.Add(this.gcUpSet);
            this.Name = "FrmManualSearch";
            this.Text = "手工转单查询";
            this.Load += new System.EventHandler(this.FrmManualSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdManualSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdManualSearchView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbTrunSingleReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccOrderType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccAccetpUserStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccUserCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccComplaintBigType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccComplaintSmallType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkChoose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUpSet)).EndInit();
            this.gcUpSet.ResumeLayout(false);
            this.gcUpSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTurnSingleReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStart.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJobNo.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl grdManualSearch;
        private DevExpress.XtraGrid.Views.Grid.GridView grdManualSearchView;
        private DevExpress.XtraGrid.Columns.GridColumn colWaybillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colNowUserCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccOrderType;
        private DevExpress.XtraGrid.Columns.GridColumn colNowUserName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccComplaintBigType;
        private DevExpress.XtraGrid.Columns.GridColumn colComplainSmallProblem;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccComplaintSmallType;
        private DevExpress.XtraGrid.Columns.GridColumn colTurnTime;
        private DevExpress.XtraGrid.Columns.GridColumn colOldUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn colOldUserName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccAccetpUserStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccUserCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccUserName;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkChoose;
        private DevExpress.XtraEditors.GroupControl gcUpSet;
        private DevExpress.XtraEditors.TextEdit txtJobNo;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.DateEdit txtEnd;
        private DevExpress.XtraEditors.DateEdit txtStart;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pgManualSearch;
        private System.Windows.Forms.BindingSource bindsource1;
        protected DevExpress.XtraEditors.LabelControl labelControl2;
        protected DevExpress.XtraEditors.LabelControl labelControl1;
        protected DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.Columns.GridColumn colOldStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colNoWStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintTime;
        private DevExpress.XtraGrid.Columns.GridColumn colTurnReason;
        protected DevExpress.XtraEditors.LookUpEdit cbbTurnSingleReason;
        protected DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbTrunSingleReason;
    }
}
