namespace C5.CRM.Client.Statistics
{
    partial class FrmBusinessReception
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
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.chkContaintDownStation = new DevExpress.XtraEditors.CheckEdit();
            this.btnXiaZai = new DevExpress.XtraEditors.SimpleButton();
            this.txtBusinessName = new DevExpress.XtraEditors.TextEdit();
            this.lblJobNo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.actxtStationCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtStartDate = new DevExpress.XtraEditors.DateEdit();
            this.dtEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.businessReceptionInfoBindingSource = new System.Windows.Forms.BindingSource();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCustomerTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRejectSession = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcceptSession = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActiveInvite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRequestSession = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGeneralSession = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodSession = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBetterSession = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumSession = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSessionTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbStation = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBusinessName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkContaintDownStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusinessName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.actxtStationCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.businessReceptionInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStation)).BeginInit();
            this.SuspendLayout();
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 626);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "页,共{0}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "显示从{0}条数据到{1}条数据，共{2}条数据";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(984, 36);
            this.pagerControl1.TabIndex = 6;
            this.pagerControl1.TotalRecords = 0;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.chkContaintDownStation);
            this.groupControl1.Controls.Add(this.btnXiaZai);
            this.groupControl1.Controls.Add(this.txtBusinessName);
            this.groupControl1.Controls.Add(this.lblJobNo);
            this.groupControl1.Controls.Add(this.labelControl17);
            this.groupControl1.Controls.Add(this.actxtStationCode);
            this.groupControl1.Controls.Add(this.btnImport);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.dtStartDate);
            this.groupControl1.Controls.Add(this.dtEndDate);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.btnExport);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(984, 73);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.Text = "查询条件";
            // 
            // chkContaintDownStation
            // 
            this.chkContaintDownStation.Location = new System.Drawing.Point(529, 25);
            this.chkContaintDownStation.Name = "chkContaintDownStation";
            this.chkContaintDownStation.Properties.Caption = "包含下属网点";
            this.chkContaintDownStation.Size = new System.Drawing.Size(98, 19);
            this.chkContaintDownStation.TabIndex = 240;
            // 
            // btnXiaZai
            // 
            this.btnXiaZai.Location = new System.Drawing.Point(284, 47);
            this.btnXiaZai.Name = "btnXiaZai";
            this.btnXiaZai.Size = new System.Drawing.Size(84, 23);
            this.btnXiaZai.TabIndex = 239;
            this.btnXiaZai.Text = "导入模板下载";
            this.btnXiaZai.Click += new System.EventHandler(this.btnXiaZai_Click);
            // 
            // txtBusinessName
            // 
            this.txtBusinessName.EditValue = "";
            this.txtBusinessName.EnterMoveNextControl = true;
            this.txtBusinessName.Location = new System.Drawing.Point(698, 24);
            this.txtBusinessName.Name = "txtBusinessName";
            this.txtBusinessName.Size = new System.Drawing.Size(130, 20);
            this.txtBusinessName.TabIndex = 237;
            // 
            // lblJobNo
            // 
            this.lblJobNo.Appearance.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblJobNo.Location = new System.Drawing.Point(633, 27);
            this.lblJobNo.Name = "lblJobNo";
            this.lblJobNo.Size = new System.Drawing.Size(60, 14);
            this.lblJobNo.TabIndex = 238;
            this.lblJobNo.Text = "商务通名称";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(343, 27);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 14);
            this.labelControl17.TabIndex = 235;
            this.labelControl17.Text = "网点名称";
            // 
            // actxtStationCode
            // 
            this.actxtStationCode.ItemCount = 0;
            this.actxtStationCode.Location = new System.Drawing.Point(397, 24);
            this.actxtStationCode.Name = "actxtStationCode";
            this.actxtStationCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.actxtStationCode.PopupSelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            this.actxtStationCode.PopupSelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            this.actxtStationCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.actxtStationCode.SelectAll = false;
            this.actxtStationCode.SelectItem = null;
            this.actxtStationCode.SelectValue = null;
            this.actxtStationCode.Size = new System.Drawing.Size(130, 20);
            this.actxtStationCode.TabIndex = 236;
            this.actxtStationCode.TriggersEnabled = true;
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(194, 47);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(75, 23);
            this.btnImport.TabIndex = 234;
            this.btnImport.Text = "导入";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(24, 27);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 14);
            this.labelControl1.TabIndex = 232;
            this.labelControl1.Text = "时间";
            // 
            // dtStartDate
            // 
            this.dtStartDate.EditValue = null;
            this.dtStartDate.EnterMoveNextControl = true;
            this.dtStartDate.Location = new System.Drawing.Point(52, 24);
            this.dtStartDate.Name = "dtStartDate";
            this.dtStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.dtStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtStartDate.Size = new System.Drawing.Size(125, 20);
            this.dtStartDate.TabIndex = 230;
            // 
            // dtEndDate
            // 
            this.dtEndDate.EditValue = null;
            this.dtEndDate.EnterMoveNextControl = true;
            this.dtEndDate.Location = new System.Drawing.Point(213, 24);
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.dtEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtEndDate.Size = new System.Drawing.Size(125, 20);
            this.dtEndDate.TabIndex = 231;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(194, 27);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(12, 14);
            this.labelControl5.TabIndex = 233;
            this.labelControl5.Text = "至";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(102, 47);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 131;
            this.btnExport.Text = "导出";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(21, 47);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 130;
            this.btnSearch.Text = "查询";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.businessReceptionInfoBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 73);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gccbStation});
            this.gridControl1.Size = new System.Drawing.Size(984, 553);
            this.gridControl1.TabIndex = 7;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // businessReceptionInfoBindingSource
            // 
            this.businessReceptionInfoBindingSource.DataSource = typeof(C5.CRM.Service.Contract.Model.BusinessReceptionInfo);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCustomerTotal,
            this.colRejectSession,
            this.colAcceptSession,
            this.colActiveInvite,
            this.colRequestSession,
            this.colGeneralSession,
            this.colGoodSession,
            this.colBetterSession,
            this.colSumSession,
            this.colSessionTime,
            this.colStationCode,
            this.colBusinessName});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colStationCode, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            // 
            // colCustomerTotal
            // 
            this.colCustomerTotal.Caption = "客人总数";
            this.colCustomerTotal.FieldName = "CustomerTotal";
            this.colCustomerTotal.Name = "colCustomerTotal";
            this.colCustomerTotal.Visible = true;
            this.colCustomerTotal.VisibleIndex = 3;
            this.colCustomerTotal.Width = 77;
            // 
            // colRejectSession
            // 
            this.colRejectSession.Caption = "拒绝对话";
            this.colRejectSession.FieldName = "RejectSession";
            this.colRejectSession.Name = "colRejectSession";
            this.colRejectSession.Visible = true;
            this.colRejectSession.VisibleIndex = 6;
            this.colRejectSession.Width = 77;
            // 
            // colAcceptSession
            // 
            this.colAcceptSession.Caption = "接受对话";
            this.colAcceptSession.FieldName = "AcceptSession";
            this.colAcceptSession.Name = "colAcceptSession";
            this.colAcceptSession.Visible = true;
            this.colAcceptSession.VisibleIndex = 5;
            this.colAcceptSession.Width = 77;
            // 
            // colActiveInvite
            // 
            this.colActiveInvite.Caption = "主动邀请";
            this.colActiveInvite.FieldName = "ActiveInvite";
            this.colActiveInvite.Name = "colActiveInvite";
            this.colActiveInvite.Visible = true;
            this.colActiveInvite.VisibleIndex = 4;
            this.colActiveInvite.Width = 77;
            // 
            // colRequestSession
            // 
            this.colRequestSession.Caption = "请求对话";
            this.colRequestSession.FieldName = "RequestSession";
            this.colRequestSession.Name = "colRequestSession";
            this.colRequestSession.Visible = true;
            this.colRequestSession.VisibleIndex = 7;
            this.colRequestSession.Width = 84;
            // 
            // colGeneralSession
            // 
            this.colGeneralSession.Caption = "一般对话";
            this.colGeneralSession.FieldName = "GeneralSession";
            this.colGeneralSession.Name = "colGeneralSession";
            this.colGeneralSession.Visible = true;
            this.colGeneralSession.VisibleIndex = 8;
            this.colGeneralSession.Width = 80;
            // 
            // colGoodSession
            // 
            this.colGoodSession.Caption = "较好对话";
            this.colGoodSession.FieldName = "GoodSession";
            this.colGoodSession.Name = "colGoodSession";
            this.colGoodSession.Visible = true;
            this.colGoodSession.VisibleIndex = 9;
            this.colGoodSession.Width = 71;
            // 
            // colBetterSession
            // 
            this.colBetterSession.Caption = "极佳对话";
            this.colBetterSession.FieldName = "BetterSession";
            this.colBetterSession.Name = "colBetterSession";
            this.colBetterSession.Visible = true;
            this.colBetterSession.VisibleIndex = 10;
            this.colBetterSession.Width = 70;
            // 
            // colSumSession
            // 
            this.colSumSession.Caption = "合计";
            this.colSumSession.FieldName = "SumSession";
            this.colSumSession.Name = "colSumSession";
            this.colSumSession.Visible = true;
            this.colSumSession.VisibleIndex = 11;
            this.colSumSession.Width = 60;
            // 
            // colSessionTime
            // 
            this.colSessionTime.Caption = "日期";
            this.colSessionTime.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colSessionTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colSessionTime.FieldName = "SessionTime";
            this.colSessionTime.Name = "colSessionTime";
            this.colSessionTime.OptionsColumn.AllowEdit = false;
            this.colSessionTime.OptionsColumn.ReadOnly = true;
            this.colSessionTime.Visible = true;
            this.colSessionTime.VisibleIndex = 2;
            this.colSessionTime.Width = 134;
            // 
            // colStationCode
            // 
            this.colStationCode.Caption = "网点名称";
            this.colStationCode.ColumnEdit = this.gccbStation;
            this.colStationCode.FieldName = "StationCode";
            this.colStationCode.Name = "colStationCode";
            this.colStationCode.Visible = true;
            this.colStationCode.VisibleIndex = 0;
            this.colStationCode.Width = 135;
            // 
            // gccbStation
            // 
            this.gccbStation.AutoHeight = false;
            this.gccbStation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.gccbStation.Name = "gccbStation";
            // 
            // colBusinessName
            // 
            this.colBusinessName.Caption = "客服名称";
            this.colBusinessName.FieldName = "BusinessName";
            this.colBusinessName.Name = "colBusinessName";
            this.colBusinessName.Visible = true;
            this.colBusinessName.VisibleIndex = 1;
            this.colBusinessName.Width = 152;
            // 
            // FrmBusinessReception
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 662);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmBusinessReception";
            this.Text = "商务通日访问量明细";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkContaintDownStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusinessName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.actxtStationCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.businessReceptionInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStation)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.DateEdit dtEndDate;
        private DevExpress.XtraEditors.DateEdit dtStartDate;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.BindingSource businessReceptionInfoBindingSource;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colRejectSession;
        private DevExpress.XtraGrid.Columns.GridColumn colAcceptSession;
        private DevExpress.XtraGrid.Columns.GridColumn colActiveInvite;
        private DevExpress.XtraGrid.Columns.GridColumn colRequestSession;
        private DevExpress.XtraGrid.Columns.GridColumn colGeneralSession;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodSession;
        private DevExpress.XtraGrid.Columns.GridColumn colBetterSession;
        private DevExpress.XtraGrid.Columns.GridColumn colSumSession;
        private DevExpress.XtraGrid.Columns.GridColumn colSessionTime;
        private DevExpress.XtraGrid.Columns.GridColumn colStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinessName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbStation;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox actxtStationCode;
        private DevExpress.XtraEditors.TextEdit txtBusinessName;
        private DevExpress.XtraEditors.LabelControl lblJobNo;
        private DevExpress.XtraEditors.SimpleButton btnXiaZai;
        private DevExpress.XtraEditors.CheckEdit chkContaintDownStation;
    }
}
