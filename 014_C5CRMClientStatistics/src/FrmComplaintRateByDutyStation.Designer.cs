namespace C5.CRM.Client.Statistics
{
    partial class FrmComplaintRateByDutyStation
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmComplaintRateByDutyStation));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cceRegisterStationType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblFindStation = new DevExpress.XtraEditors.LabelControl();
            this.txtStation = new DevExpress.XtraEditors.MemoEdit();
            this.btnFindStation = new DevExpress.XtraEditors.SimpleButton();
            this.lblRegisterStationCode = new DevExpress.XtraEditors.LabelControl();
            this.lbComplaintType = new DevExpress.XtraEditors.LabelControl();
            this.cmbComplaintType = new DevExpress.XtraEditors.LookUpEdit();
            this.rgDateType = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.chkContainsAll = new DevExpress.XtraEditors.CheckEdit();
            this.cmbStationType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblStationType = new DevExpress.XtraEditors.LabelControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.dtEndTime = new DevExpress.XtraEditors.DateEdit();
            this.dtStartTime = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cceRegisterStationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContainsAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.cceRegisterStationType);
            this.groupControl1.Controls.Add(this.lblFindStation);
            this.groupControl1.Controls.Add(this.txtStation);
            this.groupControl1.Controls.Add(this.btnFindStation);
            this.groupControl1.Controls.Add(this.lblRegisterStationCode);
            this.groupControl1.Controls.Add(this.lbComplaintType);
            this.groupControl1.Controls.Add(this.cmbComplaintType);
            this.groupControl1.Controls.Add(this.rgDateType);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.chkContainsAll);
            this.groupControl1.Controls.Add(this.cmbStationType);
            this.groupControl1.Controls.Add(this.lblStationType);
            this.groupControl1.Controls.Add(this.btnExport);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.btnSelect);
            this.groupControl1.Controls.Add(this.dtEndTime);
            this.groupControl1.Controls.Add(this.dtStartTime);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(891, 123);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "查询条件";
            // 
            // cceRegisterStationType
            // 
            this.cceRegisterStationType.Location = new System.Drawing.Point(597, 29);
            this.cceRegisterStationType.Name = "cceRegisterStationType";
            this.cceRegisterStationType.Properties.AllowMultiSelect = true;
            this.cceRegisterStationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cceRegisterStationType.Properties.SelectAllItemCaption = "全选";
            this.cceRegisterStationType.Size = new System.Drawing.Size(175, 20);
            this.cceRegisterStationType.TabIndex = 397;
            // 
            // lblFindStation
            // 
            this.lblFindStation.Location = new System.Drawing.Point(546, 59);
            this.lblFindStation.Name = "lblFindStation";
            this.lblFindStation.Size = new System.Drawing.Size(48, 14);
            this.lblFindStation.TabIndex = 395;
            this.lblFindStation.Text = "组织选择";
            // 
            // txtStation
            // 
            this.txtStation.Location = new System.Drawing.Point(598, 56);
            this.txtStation.Name = "txtStation";
            this.txtStation.Properties.ReadOnly = true;
            this.txtStation.Size = new System.Drawing.Size(174, 60);
            this.txtStation.TabIndex = 394;
            // 
            // btnFindStation
            // 
            this.btnFindStation.Image = ((System.Drawing.Image)(resources.GetObject("btnFindStation.Image")));
            this.btnFindStation.Location = new System.Drawing.Point(774, 55);
            this.btnFindStation.Name = "btnFindStation";
            this.btnFindStation.Size = new System.Drawing.Size(24, 20);
            this.btnFindStation.TabIndex = 393;
            this.btnFindStation.Text = "查";
            this.btnFindStation.Click += new System.EventHandler(this.btnFindStation_Click);
            // 
            // lblRegisterStationCode
            // 
            this.lblRegisterStationCode.Location = new System.Drawing.Point(546, 32);
            this.lblRegisterStationCode.Name = "lblRegisterStationCode";
            this.lblRegisterStationCode.Size = new System.Drawing.Size(48, 14);
            this.lblRegisterStationCode.TabIndex = 392;
            this.lblRegisterStationCode.Text = "登记组织";
            // 
            // lbComplaintType
            // 
            this.lbComplaintType.Location = new System.Drawing.Point(362, 59);
            this.lbComplaintType.Name = "lbComplaintType";
            this.lbComplaintType.Size = new System.Drawing.Size(48, 14);
            this.lbComplaintType.TabIndex = 386;
            this.lbComplaintType.Text = "投诉类型";
            // 
            // cmbComplaintType
            // 
            this.cmbComplaintType.Location = new System.Drawing.Point(414, 56);
            this.cmbComplaintType.Name = "cmbComplaintType";
            this.cmbComplaintType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbComplaintType.Properties.NullText = "";
            this.cmbComplaintType.Size = new System.Drawing.Size(117, 20);
            this.cmbComplaintType.TabIndex = 385;
            // 
            // rgDateType
            // 
            this.rgDateType.EditValue = ((short)(1));
            this.rgDateType.Location = new System.Drawing.Point(36, 25);
            this.rgDateType.Name = "rgDateType";
            this.rgDateType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgDateType.Properties.Appearance.Options.UseBackColor = true;
            this.rgDateType.Properties.Appearance.Options.UseFont = true;
            this.rgDateType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgDateType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), "天"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "周"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "月"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "季度")});
            this.rgDateType.Size = new System.Drawing.Size(173, 31);
            this.rgDateType.TabIndex = 384;
            this.rgDateType.SelectedIndexChanged += new System.EventHandler(this.rgDateType_SelectedIndexChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(18, 32);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(12, 14);
            this.labelControl3.TabIndex = 383;
            this.labelControl3.Text = "按";
            // 
            // chkContainsAll
            // 
            this.chkContainsAll.Location = new System.Drawing.Point(193, 56);
            this.chkContainsAll.Name = "chkContainsAll";
            this.chkContainsAll.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.chkContainsAll.Properties.Appearance.Options.UseForeColor = true;
            this.chkContainsAll.Properties.Caption = "包含下属网点";
            this.chkContainsAll.Size = new System.Drawing.Size(95, 19);
            this.chkContainsAll.TabIndex = 382;
            // 
            // cmbStationType
            // 
            this.cmbStationType.Location = new System.Drawing.Point(69, 56);
            this.cmbStationType.Name = "cmbStationType";
            this.cmbStationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbStationType.Properties.NullText = "";
            this.cmbStationType.Size = new System.Drawing.Size(117, 20);
            this.cmbStationType.TabIndex = 201;
            this.cmbStationType.EditValueChanged += new System.EventHandler(this.cmbStationType_EditValueChanged);
            // 
            // lblStationType
            // 
            this.lblStationType.Location = new System.Drawing.Point(18, 59);
            this.lblStationType.Name = "lblStationType";
            this.lblStationType.Size = new System.Drawing.Size(48, 14);
            this.lblStationType.TabIndex = 202;
            this.lblStationType.Text = "统计组织";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(257, 89);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(87, 27);
            this.btnExport.TabIndex = 6;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(135, 89);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(87, 27);
            this.btnReset.TabIndex = 5;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(14, 89);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(87, 27);
            this.btnSelect.TabIndex = 4;
            this.btnSelect.Text = "查询";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // dtEndTime
            // 
            this.dtEndTime.EditValue = null;
            this.dtEndTime.Location = new System.Drawing.Point(414, 29);
            this.dtEndTime.Name = "dtEndTime";
            this.dtEndTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndTime.Properties.EditFormat.FormatString = "yyyy/MM/dd";
            this.dtEndTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtEndTime.Properties.ShowWeekNumbers = true;
            this.dtEndTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtEndTime.Properties.VistaTimeProperties.EditFormat.FormatString = "yyyy/MM/dd";
            this.dtEndTime.Properties.VistaTimeProperties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtEndTime.Properties.VistaTimeProperties.Mask.EditMask = "yyyy/MM/dd";
            this.dtEndTime.Size = new System.Drawing.Size(117, 20);
            this.dtEndTime.TabIndex = 3;
            // 
            // dtStartTime
            // 
            this.dtStartTime.EditValue = null;
            this.dtStartTime.Location = new System.Drawing.Point(269, 29);
            this.dtStartTime.Name = "dtStartTime";
            this.dtStartTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartTime.Properties.EditFormat.FormatString = "yyyy/MM/dd";
            this.dtStartTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtStartTime.Properties.ShowWeekNumbers = true;
            this.dtStartTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtStartTime.Size = new System.Drawing.Size(117, 20);
            this.dtStartTime.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(399, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "至";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(218, 32);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "投诉日期";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 123);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(891, 412);
            this.gridControl1.TabIndex = 9;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            // 
            // FrmComplaintRateByDutyStation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(891, 535);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmComplaintRateByDutyStation";
            this.Text = "责任网点投诉率统计";
            this.Load += new System.EventHandler(this.FrmComplaintRateByDutyStation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cceRegisterStationType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContainsAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStationType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cceRegisterStationType;
        protected DevExpress.XtraEditors.LabelControl lblFindStation;
        private DevExpress.XtraEditors.MemoEdit txtStation;
        private DevExpress.XtraEditors.SimpleButton btnFindStation;
        protected DevExpress.XtraEditors.LabelControl lblRegisterStationCode;
        protected DevExpress.XtraEditors.LabelControl lbComplaintType;
        protected DevExpress.XtraEditors.LookUpEdit cmbComplaintType;
        private DevExpress.XtraEditors.RadioGroup rgDateType;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit chkContainsAll;
        protected DevExpress.XtraEditors.LookUpEdit cmbStationType;
        protected DevExpress.XtraEditors.LabelControl lblStationType;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private DevExpress.XtraEditors.DateEdit dtEndTime;
        private DevExpress.XtraEditors.DateEdit dtStartTime;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    }
}
