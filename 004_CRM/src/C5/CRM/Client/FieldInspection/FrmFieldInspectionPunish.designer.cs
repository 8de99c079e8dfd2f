namespace C5.CRM.Client.FieldInspection
{
    partial class FrmFieldinspectionPunish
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFieldinspectionPunish));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnSelectStation = new DevExpress.XtraEditors.SimpleButton();
            this.txtStation = new DevExpress.XtraEditors.MemoEdit();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.FillDateTime = new NORRAREL.Framework.Client.CoreManager.YearMonthDateEdit();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.labelFillStation = new DevExpress.XtraEditors.LabelControl();
            this.labelFillDtate = new DevExpress.XtraEditors.LabelControl();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.FieldinspectionPunishbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.PenaltyStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PenaltyStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PenaltyAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AuditOpinion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RegisterUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RegisterStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RegisterStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbStation = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbUserName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbbig = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbsmall = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbObject = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FillDateTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FillDateTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldinspectionPunishbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbbig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbsmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbObject)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnSelectStation);
            this.groupControl1.Controls.Add(this.txtStation);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.FillDateTime);
            this.groupControl1.Controls.Add(this.btnExport);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Controls.Add(this.labelFillStation);
            this.groupControl1.Controls.Add(this.labelFillDtate);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1041, 101);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "罚款查询";
            // 
            // btnSelectStation
            // 
            this.btnSelectStation.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectStation.Image")));
            this.btnSelectStation.Location = new System.Drawing.Point(737, 35);
            this.btnSelectStation.Name = "btnSelectStation";
            this.btnSelectStation.Size = new System.Drawing.Size(26, 23);
            this.btnSelectStation.TabIndex = 277;
            this.btnSelectStation.Text = "...";
            this.btnSelectStation.Click += new System.EventHandler(this.btnSelectStation_Click);
            // 
            // txtStation
            // 
            this.txtStation.Location = new System.Drawing.Point(435, 33);
            this.txtStation.Name = "txtStation";
            this.txtStation.Properties.ReadOnly = true;
            this.txtStation.Size = new System.Drawing.Size(296, 58);
            this.txtStation.TabIndex = 276;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(276, 64);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(87, 27);
            this.btnReset.TabIndex = 275;
            this.btnReset.Text = "移除条件";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // FillDateTime
            // 
            this.FillDateTime.DateMode = NORRAREL.Framework.Client.CoreManager.YearMonthDateEdit.DateResultModeEnum.Month;
            this.FillDateTime.EditValue = null;
            this.FillDateTime.Location = new System.Drawing.Point(76, 33);
            this.FillDateTime.Name = "FillDateTime";
            this.FillDateTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.FillDateTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FillDateTime.Properties.DisplayFormat.FormatString = "yyyy-MM";
            this.FillDateTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.FillDateTime.Properties.Mask.EditMask = "yyyy-MM";
            this.FillDateTime.Properties.ShowToday = false;
            this.FillDateTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.FillDateTime.Size = new System.Drawing.Size(160, 20);
            this.FillDateTime.TabIndex = 262;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(149, 64);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(87, 27);
            this.btnExport.TabIndex = 250;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(22, 64);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(87, 27);
            this.btnSearch.TabIndex = 248;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // labelFillStation
            // 
            this.labelFillStation.Location = new System.Drawing.Point(381, 36);
            this.labelFillStation.Name = "labelFillStation";
            this.labelFillStation.Size = new System.Drawing.Size(48, 14);
            this.labelFillStation.TabIndex = 245;
            this.labelFillStation.Text = "选择网点";
            // 
            // labelFillDtate
            // 
            this.labelFillDtate.Location = new System.Drawing.Point(22, 36);
            this.labelFillDtate.Name = "labelFillDtate";
            this.labelFillDtate.Size = new System.Drawing.Size(48, 14);
            this.labelFillDtate.TabIndex = 61;
            this.labelFillDtate.Text = "选择年月";
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 502);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "共 {0} 页 共 {1} 条 第 {2} 页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "当前第 {0} 条 - 第 {1} 条，共 {2} 条";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(1041, 37);
            this.pagerControl1.TabIndex = 180;
            this.pagerControl1.TotalRecords = 0;
            this.pagerControl1.LoadData += new NORRAREL.Framework.Client.CoreManager.PagerControl.LoadDataEventHandler(this.pagerControl1_LoadData);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.FieldinspectionPunishbindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 101);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.gccbStation,
            this.gccbUserName,
            this.gccbbig,
            this.gccbsmall,
            this.gccbObject});
            this.gridControl1.ShowOnlyPredefinedDetails = true;
            this.gridControl1.Size = new System.Drawing.Size(1041, 401);
            this.gridControl1.TabIndex = 181;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // FieldinspectionPunishbindingSource
            // 
            this.FieldinspectionPunishbindingSource.DataSource = typeof(C5.CRM.Service.Contract.Model.FieldinspectionPunishInfo);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.PenaltyStationCode,
            this.PenaltyStationName,
            this.CreateTime,
            this.PenaltyAmount,
            this.AuditOpinion,
            this.RegisterUserName,
            this.RegisterStationCode,
            this.RegisterStationName});
            this.gridView1.CustomizationFormBounds = new System.Drawing.Rectangle(876, 527, 216, 187);
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "免处罚操作";
            this.gridColumn1.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = true;
            this.gridColumn1.OptionsColumn.AllowFocus = true;
            this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 50;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemButtonEdit1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "免处罚操作", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit1.Click += new System.EventHandler(this.repositoryItemButtonEdit1_Click);
            // 
            // PenaltyStationCode
            // 
            this.PenaltyStationCode.Caption = "外协网点编码";
            this.PenaltyStationCode.FieldName = "PenaltyStationCode";
            this.PenaltyStationCode.MinWidth = 70;
            this.PenaltyStationCode.Name = "PenaltyStationCode";
            this.PenaltyStationCode.OptionsColumn.AllowEdit = false;
            this.PenaltyStationCode.OptionsColumn.AllowFocus = false;
            this.PenaltyStationCode.OptionsColumn.ReadOnly = true;
            this.PenaltyStationCode.OptionsFilter.AllowAutoFilter = false;
            this.PenaltyStationCode.OptionsFilter.AllowFilter = false;
            this.PenaltyStationCode.Visible = true;
            this.PenaltyStationCode.VisibleIndex = 1;
            this.PenaltyStationCode.Width = 95;
            // 
            // PenaltyStationName
            // 
            this.PenaltyStationName.Caption = "外协网点名称";
            this.PenaltyStationName.FieldName = "PenaltyStationName";
            this.PenaltyStationName.MinWidth = 120;
            this.PenaltyStationName.Name = "PenaltyStationName";
            this.PenaltyStationName.OptionsColumn.AllowEdit = false;
            this.PenaltyStationName.OptionsColumn.AllowFocus = false;
            this.PenaltyStationName.OptionsColumn.ReadOnly = true;
            this.PenaltyStationName.OptionsFilter.AllowAutoFilter = false;
            this.PenaltyStationName.OptionsFilter.AllowFilter = false;
            this.PenaltyStationName.Visible = true;
            this.PenaltyStationName.VisibleIndex = 2;
            this.PenaltyStationName.Width = 120;
            // 
            // CreateTime
            // 
            this.CreateTime.Caption = "检查时间";
            this.CreateTime.FieldName = "CreateTime";
            this.CreateTime.MinWidth = 120;
            this.CreateTime.Name = "CreateTime";
            this.CreateTime.OptionsColumn.AllowEdit = false;
            this.CreateTime.OptionsColumn.ReadOnly = true;
            this.CreateTime.OptionsFilter.AllowAutoFilter = false;
            this.CreateTime.OptionsFilter.AllowFilter = false;
            this.CreateTime.Visible = true;
            this.CreateTime.VisibleIndex = 3;
            this.CreateTime.Width = 120;
            // 
            // PenaltyAmount
            // 
            this.PenaltyAmount.Caption = "扣分";
            this.PenaltyAmount.FieldName = "PenaltyAmount";
            this.PenaltyAmount.MinWidth = 70;
            this.PenaltyAmount.Name = "PenaltyAmount";
            this.PenaltyAmount.OptionsColumn.AllowEdit = false;
            this.PenaltyAmount.OptionsColumn.AllowFocus = false;
            this.PenaltyAmount.OptionsColumn.ReadOnly = true;
            this.PenaltyAmount.OptionsFilter.AllowAutoFilter = false;
            this.PenaltyAmount.OptionsFilter.AllowFilter = false;
            this.PenaltyAmount.Visible = true;
            this.PenaltyAmount.VisibleIndex = 4;
            this.PenaltyAmount.Width = 70;
            // 
            // AuditOpinion
            // 
            this.AuditOpinion.Caption = "检查指标专管员";
            this.AuditOpinion.FieldName = "AuditOpinion";
            this.AuditOpinion.MinWidth = 120;
            this.AuditOpinion.Name = "AuditOpinion";
            this.AuditOpinion.OptionsColumn.AllowEdit = false;
            this.AuditOpinion.OptionsColumn.AllowFocus = false;
            this.AuditOpinion.OptionsColumn.ReadOnly = true;
            this.AuditOpinion.OptionsFilter.AllowAutoFilter = false;
            this.AuditOpinion.OptionsFilter.AllowFilter = false;
            this.AuditOpinion.Visible = true;
            this.AuditOpinion.VisibleIndex = 5;
            this.AuditOpinion.Width = 172;
            // 
            // RegisterUserName
            // 
            this.RegisterUserName.Caption = "检查人";
            this.RegisterUserName.FieldName = "RegisterUserName";
            this.RegisterUserName.MinWidth = 70;
            this.RegisterUserName.Name = "RegisterUserName";
            this.RegisterUserName.OptionsColumn.AllowEdit = false;
            this.RegisterUserName.OptionsColumn.AllowFocus = false;
            this.RegisterUserName.OptionsColumn.ReadOnly = true;
            this.RegisterUserName.OptionsFilter.AllowAutoFilter = false;
            this.RegisterUserName.OptionsFilter.AllowFilter = false;
            this.RegisterUserName.Visible = true;
            this.RegisterUserName.VisibleIndex = 6;
            this.RegisterUserName.Width = 73;
            // 
            // RegisterStationCode
            // 
            this.RegisterStationCode.Caption = "所属单位编码";
            this.RegisterStationCode.FieldName = "RegisterStationCode";
            this.RegisterStationCode.MinWidth = 70;
            this.RegisterStationCode.Name = "RegisterStationCode";
            this.RegisterStationCode.OptionsColumn.AllowEdit = false;
            this.RegisterStationCode.OptionsColumn.AllowFocus = false;
            this.RegisterStationCode.OptionsColumn.ReadOnly = true;
            this.RegisterStationCode.OptionsFilter.AllowAutoFilter = false;
            this.RegisterStationCode.OptionsFilter.AllowFilter = false;
            this.RegisterStationCode.Visible = true;
            this.RegisterStationCode.VisibleIndex = 7;
            this.RegisterStationCode.Width = 114;
            // 
            // RegisterStationName
            // 
            this.RegisterStationName.Caption = "所属单位名称";
            this.RegisterStationName.FieldName = "RegisterStationName";
            this.RegisterStationName.MinWidth = 120;
            this.RegisterStationName.Name = "RegisterStationName";
            this.RegisterStationName.OptionsColumn.AllowEdit = false;
            this.RegisterStationName.OptionsColumn.AllowFocus = false;
            this.RegisterStationName.OptionsColumn.ReadOnly = true;
            this.RegisterStationName.OptionsFilter.AllowAutoFilter = false;
            this.RegisterStationName.OptionsFilter.AllowFilter = false;
            this.RegisterStationName.Visible = true;
            this.RegisterStationName.VisibleIndex = 8;
            this.RegisterStationName.Width = 120;
            // 
            // gccbStation
            // 
            this.gccbStation.AutoHeight = false;
            this.gccbStation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbStation.Name = "gccbStation";
            // 
            // gccbUserName
            // 
            this.gccbUserName.AutoHeight = false;
            this.gccbUserName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbUserName.Name = "gccbUserName";
            // 
            // gccbbig
            // 
            this.gccbbig.AutoHeight = false;
            this.gccbbig.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbbig.Name = "gccbbig";
            // 
            // gccbsmall
            // 
            this.gccbsmall.AutoHeight = false;
            this.gccbsmall.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbsmall.Name = "gccbsmall";
            // 
            // gccbObject
            // 
            this.gccbObject.AutoHeight = false;
            this.gccbObject.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbObject.Name = "gccbObject";
            // 
            // FrmFieldinspectionPunish
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1041, 539);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmFieldinspectionPunish";
            this.Text = "查询考核罚款";
            this.Load += new System.EventHandler(this.FrmFieldinspectionPunish_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FillDateTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FillDateTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldinspectionPunishbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbbig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbsmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbObject)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.LabelControl labelFillStation;
        private DevExpress.XtraEditors.LabelControl labelFillDtate;
        public NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn PenaltyStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn PenaltyStationName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbStation;
        private DevExpress.XtraGrid.Columns.GridColumn RegisterStationCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbbig;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbsmall;
        private DevExpress.XtraGrid.Columns.GridColumn PenaltyAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbObject;
        private DevExpress.XtraGrid.Columns.GridColumn AuditOpinion;
        private DevExpress.XtraGrid.Columns.GridColumn RegisterUserName;
        private DevExpress.XtraGrid.Columns.GridColumn CreateTime;
        private DevExpress.XtraGrid.Columns.GridColumn RegisterStationName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbUserName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private System.Windows.Forms.BindingSource FieldinspectionPunishbindingSource;
        private NORRAREL.Framework.Client.CoreManager.YearMonthDateEdit FillDateTime;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.MemoEdit txtStation;
        private DevExpress.XtraEditors.SimpleButton btnSelectStation;
    }
}
