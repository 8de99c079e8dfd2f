namespace C5.CRM.Client.QualityInspection
{
    partial class FrmQualityTotalIndexRank
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmQualityTotalIndexRank));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.UpdateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BePunishedTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dtPunishTime = new NORRAREL.Framework.Client.CoreManager.YearMonthDateEdit();
            this.txtBePunishedStation = new DevExpress.XtraEditors.MemoEdit();
            this.btnSelectStation = new DevExpress.XtraEditors.SimpleButton();
            this.btnBatchModify = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.PenaltyAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ContinuousNumberOf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpFillInForm = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.QualityTotalRanking = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BePunishedStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ButtonEditOption = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BePunishedStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BranchStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BranchStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TotalIndicatorPerant = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PunishmentToGenerateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UpdateUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UpdateUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UpdateStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UpdateContent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtPunishTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPunishTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBePunishedStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpFillInForm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditOption)).BeginInit();
            this.SuspendLayout();
            // 
            // UpdateTime
            // 
            this.UpdateTime.Caption = "修改时间";
            this.UpdateTime.FieldName = "UpdateTime";
            this.UpdateTime.Name = "UpdateTime";
            this.UpdateTime.Visible = true;
            this.UpdateTime.VisibleIndex = 12;
            // 
            // BePunishedTime
            // 
            this.BePunishedTime.Caption = "处罚月份";
            this.BePunishedTime.FieldName = "BePunishedTime";
            this.BePunishedTime.Name = "BePunishedTime";
            this.BePunishedTime.OptionsColumn.ReadOnly = true;
            this.BePunishedTime.Visible = true;
            this.BePunishedTime.VisibleIndex = 5;
            this.BePunishedTime.Width = 65;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.dtPunishTime);
            this.panelControl1.Controls.Add(this.txtBePunishedStation);
            this.panelControl1.Controls.Add(this.btnSelectStation);
            this.panelControl1.Controls.Add(this.btnBatchModify);
            this.panelControl1.Controls.Add(this.btnExport);
            this.panelControl1.Controls.Add(this.btnSearch);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1008, 100);
            this.panelControl1.TabIndex = 184;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Location = new System.Drawing.Point(751, 66);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(245, 14);
            this.labelControl3.TabIndex = 262;
            this.labelControl3.Text = "注：每月20日后不允许修改上月的处罚金额";
            // 
            // dtPunishTime
            // 
            this.dtPunishTime.DateMode = NORRAREL.Framework.Client.CoreManager.YearMonthDateEdit.DateResultModeEnum.FirstDay;
            this.dtPunishTime.EditValue = new System.DateTime(2013, 7, 13, 13, 38, 12, 24);
            this.dtPunishTime.Location = new System.Drawing.Point(123, 20);
            this.dtPunishTime.Name = "dtPunishTime";
            this.dtPunishTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtPunishTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPunishTime.Properties.DisplayFormat.FormatString = "yyyy-MM";
            this.dtPunishTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtPunishTime.Properties.Mask.EditMask = "yyyy-MM";
            this.dtPunishTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtPunishTime.Size = new System.Drawing.Size(100, 20);
            this.dtPunishTime.TabIndex = 261;
            // 
            // txtBePunishedStation
            // 
            this.txtBePunishedStation.Location = new System.Drawing.Point(335, 20);
            this.txtBePunishedStation.Name = "txtBePunishedStation";
            this.txtBePunishedStation.Properties.ReadOnly = true;
            this.txtBePunishedStation.Size = new System.Drawing.Size(375, 60);
            this.txtBePunishedStation.TabIndex = 260;
            // 
            // btnSelectStation
            // 
            this.btnSelectStation.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectStation.Image")));
            this.btnSelectStation.Location = new System.Drawing.Point(716, 22);
            this.btnSelectStation.Name = "btnSelectStation";
            this.btnSelectStation.Size = new System.Drawing.Size(26, 23);
            this.btnSelectStation.TabIndex = 258;
            this.btnSelectStation.Text = "…";
            this.btnSelectStation.Click += new System.EventHandler(this.btnSelectStation_Click);
            // 
            // btnBatchModify
            // 
            this.btnBatchModify.Location = new System.Drawing.Point(137, 57);
            this.btnBatchModify.Name = "btnBatchModify";
            this.btnBatchModify.Size = new System.Drawing.Size(75, 23);
            this.btnBatchModify.TabIndex = 257;
            this.btnBatchModify.Text = "批量修改";
            this.btnBatchModify.Click += new System.EventHandler(this.btnBatchModify_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(242, 57);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 256;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(35, 57);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 255;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Location = new System.Drawing.Point(257, 23);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "被处罚站点";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Location = new System.Drawing.Point(37, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "处罚月份";
            // 
            // PenaltyAmount
            // 
            this.PenaltyAmount.Caption = "处罚金额";
            this.PenaltyAmount.FieldName = "PenaltyAmount";
            this.PenaltyAmount.Name = "PenaltyAmount";
            this.PenaltyAmount.OptionsColumn.ReadOnly = true;
            this.PenaltyAmount.Visible = true;
            this.PenaltyAmount.VisibleIndex = 7;
            this.PenaltyAmount.Width = 56;
            // 
            // ContinuousNumberOf
            // 
            this.ContinuousNumberOf.Caption = "连续次数";
            this.ContinuousNumberOf.FieldName = "ContinuousNumberOf";
            this.ContinuousNumberOf.Name = "ContinuousNumberOf";
            this.ContinuousNumberOf.OptionsColumn.ReadOnly = true;
            this.ContinuousNumberOf.Visible = true;
            this.ContinuousNumberOf.VisibleIndex = 6;
            this.ContinuousNumberOf.Width = 80;
            // 
            // LookUpFillInForm
            // 
            this.LookUpFillInForm.AutoHeight = false;
            this.LookUpFillInForm.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpFillInForm.Name = "LookUpFillInForm";
            // 
            // QualityTotalRanking
            // 
            this.QualityTotalRanking.Caption = "质量总排名";
            this.QualityTotalRanking.FieldName = "QualityTotalRanking";
            this.QualityTotalRanking.Name = "QualityTotalRanking";
            this.QualityTotalRanking.OptionsColumn.ReadOnly = true;
            this.QualityTotalRanking.Width = 71;
            // 
            // BePunishedStationName
            // 
            this.BePunishedStationName.Caption = "被处罚站点名称";
            this.BePunishedStationName.FieldName = "BePunishedStationName";
            this.BePunishedStationName.Name = "BePunishedStationName";
            this.BePunishedStationName.OptionsColumn.ReadOnly = true;
            this.BePunishedStationName.Visible = true;
            this.BePunishedStationName.VisibleIndex = 2;
            this.BePunishedStationName.Width = 156;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 100);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ButtonEditOption,
            this.LookUpFillInForm});
            this.gridControl1.Size = new System.Drawing.Size(1008, 587);
            this.gridControl1.TabIndex = 183;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(C5.CRM.Service.Contract.Model.QualityTotalIndexRankInfo);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.Id,
            this.QualityTotalRanking,
            this.BePunishedStationCode,
            this.BePunishedStationName,
            this.BranchStationCode,
            this.BranchStationName,
            this.BePunishedTime,
            this.ContinuousNumberOf,
            this.PenaltyAmount,
            this.TotalIndicatorPerant,
            this.PunishmentToGenerateTime,
            this.UpdateUserCode,
            this.UpdateUserName,
            this.UpdateTime,
            this.UpdateStationCode,
            this.UpdateContent});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowCountChanged += new System.EventHandler(this.gridView1_RowCountChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "操作";
            this.gridColumn1.ColumnEdit = this.ButtonEditOption;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 50;
            // 
            // ButtonEditOption
            // 
            this.ButtonEditOption.Appearance.Options.UseTextOptions = true;
            this.ButtonEditOption.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ButtonEditOption.AutoHeight = false;
            this.ButtonEditOption.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "修改", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.ButtonEditOption.Name = "ButtonEditOption";
            this.ButtonEditOption.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ButtonEditOption.Click += new System.EventHandler(this.ButtonEditOption_Click);
            // 
            // Id
            // 
            this.Id.Caption = "编号";
            this.Id.FieldName = "Id";
            this.Id.Name = "Id";
            // 
            // BePunishedStationCode
            // 
            this.BePunishedStationCode.Caption = "被处罚站点编号";
            this.BePunishedStationCode.FieldName = "BePunishedStationCode";
            this.BePunishedStationCode.Name = "BePunishedStationCode";
            this.BePunishedStationCode.OptionsColumn.ReadOnly = true;
            this.BePunishedStationCode.Visible = true;
            this.BePunishedStationCode.VisibleIndex = 1;
            this.BePunishedStationCode.Width = 95;
            // 
            // BranchStationCode
            // 
            this.BranchStationCode.Caption = "所属分公司编号";
            this.BranchStationCode.FieldName = "BranchStationCode";
            this.BranchStationCode.Name = "BranchStationCode";
            this.BranchStationCode.Visible = true;
            this.BranchStationCode.VisibleIndex = 3;
            this.BranchStationCode.Width = 99;
            // 
            // BranchStationName
            // 
            this.BranchStationName.Caption = "所属分公司名称";
            this.BranchStationName.FieldName = "BranchStationName";
            this.BranchStationName.Name = "BranchStationName";
            this.BranchStationName.Visible = true;
            this.BranchStationName.VisibleIndex = 4;
            this.BranchStationName.Width = 103;
            // 
            // TotalIndicatorPerant
            // 
            this.TotalIndicatorPerant.Caption = "总指标百分比";
            this.TotalIndicatorPerant.FieldName = "TotalIndicatorPerant";
            this.TotalIndicatorPerant.Name = "TotalIndicatorPerant";
            this.TotalIndicatorPerant.Visible = true;
            this.TotalIndicatorPerant.VisibleIndex = 8;
            this.TotalIndicatorPerant.Width = 79;
            // 
            // PunishmentToGenerateTime
            // 
            this.PunishmentToGenerateTime.Caption = "处罚生成时间";
            this.PunishmentToGenerateTime.FieldName = "PunishmentToGenerateTime";
            this.PunishmentToGenerateTime.Name = "PunishmentToGenerateTime";
            this.PunishmentToGenerateTime.Visible = true;
            this.PunishmentToGenerateTime.VisibleIndex = 9;
            this.PunishmentToGenerateTime.Width = 81;
            // 
            // UpdateUserCode
            // 
            this.UpdateUserCode.Caption = "修改人编号";
            this.UpdateUserCode.FieldName = "UpdateUserCode";
            this.UpdateUserCode.Name = "UpdateUserCode";
            this.UpdateUserCode.Visible = true;
            this.UpdateUserCode.VisibleIndex = 10;
            // 
            // UpdateUserName
            // 
            this.UpdateUserName.Caption = "修改人姓名";
            this.UpdateUserName.FieldName = "UpdateUserName";
            this.UpdateUserName.Name = "UpdateUserName";
            this.UpdateUserName.Visible = true;
            this.UpdateUserName.VisibleIndex = 11;
            // 
            // UpdateStationCode
            // 
            this.UpdateStationCode.Caption = "修改站点编号";
            this.UpdateStationCode.FieldName = "UpdateStationCode";
            this.UpdateStationCode.Name = "UpdateStationCode";
            this.UpdateStationCode.Visible = true;
            this.UpdateStationCode.VisibleIndex = 13;
            this.UpdateStationCode.Width = 80;
            // 
            // UpdateContent
            // 
            this.UpdateContent.Caption = "修改内容";
            this.UpdateContent.FieldName = "UpdateContent";
            this.UpdateContent.Name = "UpdateContent";
            this.UpdateContent.Visible = true;
            this.UpdateContent.VisibleIndex = 14;
            this.UpdateContent.Width = 452;
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = this.bindingSource1;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 687);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "第{0}/{1}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "共{0}条记录";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(1008, 43);
            this.pagerControl1.TabIndex = 185;
            this.pagerControl1.TotalRecords = 0;
            this.pagerControl1.LoadData += new NORRAREL.Framework.Client.CoreManager.PagerControl.LoadDataEventHandler(this.pagerControl1_LoadData);
            // 
            // FrmQualityTotalIndexRank
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.pagerControl1);
            this.Name = "FrmQualityTotalIndexRank";
            this.Text = "月度质量总分排名";
            this.Load += new System.EventHandler(this.FrmQualityTotalIndexRank_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtPunishTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPunishTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBePunishedStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpFillInForm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditOption)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.Columns.GridColumn BePunishedTime;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.MemoEdit txtBePunishedStation;
        private DevExpress.XtraEditors.SimpleButton btnSelectStation;
        private DevExpress.XtraEditors.SimpleButton btnBatchModify;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn PenaltyAmount;
        private DevExpress.XtraGrid.Columns.GridColumn ContinuousNumberOf;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpFillInForm;
        private DevExpress.XtraGrid.Columns.GridColumn QualityTotalRanking;
        private DevExpress.XtraGrid.Columns.GridColumn BePunishedStationName;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ButtonEditOption;
        private DevExpress.XtraGrid.Columns.GridColumn Id;
        private DevExpress.XtraGrid.Columns.GridColumn BePunishedStationCode;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        private NORRAREL.Framework.Client.CoreManager.YearMonthDateEdit dtPunishTime;
        private DevExpress.XtraGrid.Columns.GridColumn UpdateUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn UpdateUserName;
        private DevExpress.XtraGrid.Columns.GridColumn UpdateStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn UpdateContent;
        private DevExpress.XtraGrid.Columns.GridColumn PunishmentToGenerateTime;
        private DevExpress.XtraGrid.Columns.GridColumn BranchStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn BranchStationName;
        private DevExpress.XtraGrid.Columns.GridColumn TotalIndicatorPerant;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.Columns.GridColumn UpdateTime;
    }
}
