namespace CRM.Client.ArbitrationOffice.UI
{
    partial class FrmProcessApply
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

        private void InitializeComponent()
        {
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.label2 = new System.Windows.Forms.Label();
            this.btnReject = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.btnAddRenarks = new DevExpress.XtraEditors.SimpleButton();
            this.ucArbitrationHandle1 = new CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOffice.UcArbitrationHandle();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnRevoke = new DevExpress.XtraEditors.SimpleButton();
            this.txtRevokeReason = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.ucRemark1 = new CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOffice.UcRemark();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.ucStationReport1 = new CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOffice.UcStationReport();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.ucArbitrationInformation1 = new CRM.Client.ArbitrationOffice.UI.UcArbitrationInformation();
            this.xtraTabPage8 = new DevExpress.XtraTab.XtraTabPage();
            this.ucHistoricalInformation1 = new CRM.Client.ArbitrationOffice.UI.UcHistoricalInformation();
            this.xtraTabPage9 = new DevExpress.XtraTab.XtraTabPage();
            this.ucInsuredInformation1 = new CRM.Client.ArbitrationOffice.UI.UcInsuredInformation();
            this.ucExpressInformation1 = new CRM.Client.ArbitrationOffice.UI.UcExpressInformation();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.ucManyWaybillSelect1 = new C5.CRM.Client.InformationSearch.UserControls.UcManyWaybillSelect();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRevokeReason.Properties)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            this.xtraTabPage6.SuspendLayout();
            this.xtraTabPage7.SuspendLayout();
            this.xtraTabPage8.SuspendLayout();
            this.xtraTabPage9.SuspendLayout();
            this.xtraTabPage5.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.panelControl2);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(1160, 714);
            this.xtraScrollableControl1.TabIndex = 281;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.xtraTabControl2);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1160, 714);
            this.panelControl2.TabIndex = 335;
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.Location = new System.Drawing.Point(2, 2);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage4;
            this.xtraTabControl2.Size = new System.Drawing.Size(1156, 710);
            this.xtraTabControl2.TabIndex = 1;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage4,
            this.xtraTabPage5});
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.panelControl6);
            this.xtraTabPage4.Controls.Add(this.ucExpressInformation1);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(1150, 681);
            this.xtraTabPage4.Text = "仲裁处理";
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.xtraTabControl1);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl6.Location = new System.Drawing.Point(0, 415);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(1150, 266);
            this.panelControl6.TabIndex = 334;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1146, 262);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage6,
            this.xtraTabPage7,
            this.xtraTabPage8,
            this.xtraTabPage9});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.panelControl3);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1140, 233);
            this.xtraTabPage1.Text = "仲裁处理";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btnUpdate);
            this.panelControl3.Controls.Add(this.groupControl1);
            this.panelControl3.Controls.Add(this.ucArbitrationHandle1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1140, 233);
            this.panelControl3.TabIndex = 1;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(1105, 144);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(80, 30);
            this.btnUpdate.TabIndex = 340;
            this.btnUpdate.Text = "保存";
            this.btnUpdate.Visible = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.btnReject);
            this.groupControl1.Controls.Add(this.btnClose);
            this.groupControl1.Controls.Add(this.txtRemarks);
            this.groupControl1.Controls.Add(this.btnAddRenarks);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(980, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(158, 229);
            this.groupControl1.TabIndex = 338;
            this.groupControl1.Text = "添加处理意见";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 14);
            this.label2.TabIndex = 339;
            this.label2.Text = "申诉意见";
            // 
            // btnReject
            // 
            this.btnReject.Location = new System.Drawing.Point(39, 142);
            this.btnReject.Name = "btnReject";
            this.btnReject.Size = new System.Drawing.Size(80, 30);
            this.btnReject.TabIndex = 336;
            this.btnReject.Text = "退回部门";
            this.btnReject.Click += new System.EventHandler(this.btnReject_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(125, 108);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(70, 30);
            this.btnClose.TabIndex = 334;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtRemarks
            // 
            this.txtRemarks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRemarks.Location = new System.Drawing.Point(39, 25);
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(114, 77);
            this.txtRemarks.TabIndex = 338;
            this.txtRemarks.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRemarks_KeyPress);
            // 
            // btnAddRenarks
            // 
            this.btnAddRenarks.Location = new System.Drawing.Point(39, 108);
            this.btnAddRenarks.Name = "btnAddRenarks";
            this.btnAddRenarks.Size = new System.Drawing.Size(80, 30);
            this.btnAddRenarks.TabIndex = 337;
            this.btnAddRenarks.Text = "添加处理意见";
            this.btnAddRenarks.Click += new System.EventHandler(this.btnAddRenarks_Click);
            // 
            // ucArbitrationHandle1
            // 
            this.ucArbitrationHandle1.AutoScroll = true;
            this.ucArbitrationHandle1.AutoScrollMargin = new System.Drawing.Size(360, 165);
            this.ucArbitrationHandle1.AutoScrollMinSize = new System.Drawing.Size(0, 40);
            this.ucArbitrationHandle1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucArbitrationHandle1.FunctonUrl = null;
            this.ucArbitrationHandle1.Location = new System.Drawing.Point(2, 2);
            this.ucArbitrationHandle1.Name = "ucArbitrationHandle1";
            this.ucArbitrationHandle1.ProblemApplyInfo = null;
            this.ucArbitrationHandle1.Size = new System.Drawing.Size(978, 229);
            this.ucArbitrationHandle1.TabIndex = 0;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.panelControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1140, 233);
            this.xtraTabPage2.Text = "撤销原因";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnRevoke);
            this.panelControl1.Controls.Add(this.txtRevokeReason);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1140, 233);
            this.panelControl1.TabIndex = 1;
            // 
            // btnRevoke
            // 
            this.btnRevoke.Location = new System.Drawing.Point(71, 98);
            this.btnRevoke.Name = "btnRevoke";
            this.btnRevoke.Size = new System.Drawing.Size(84, 23);
            this.btnRevoke.TabIndex = 388;
            this.btnRevoke.Text = "撤销";
            this.btnRevoke.Click += new System.EventHandler(this.btnRevoke_Click);
            // 
            // txtRevokeReason
            // 
            this.txtRevokeReason.EditValue = "";
            this.txtRevokeReason.Location = new System.Drawing.Point(71, 10);
            this.txtRevokeReason.Name = "txtRevokeReason";
            this.txtRevokeReason.Size = new System.Drawing.Size(267, 82);
            this.txtRevokeReason.TabIndex = 385;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(17, 12);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 384;
            this.labelControl7.Text = "撤销原因";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.panelControl5);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1140, 233);
            this.xtraTabPage3.Text = "申诉意见";
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.ucRemark1);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl5.Location = new System.Drawing.Point(0, 0);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(1140, 233);
            this.panelControl5.TabIndex = 2;
            // 
            // ucRemark1
            // 
            this.ucRemark1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRemark1.Location = new System.Drawing.Point(2, 2);
            this.ucRemark1.Name = "ucRemark1";
            this.ucRemark1.Size = new System.Drawing.Size(1136, 229);
            this.ucRemark1.TabIndex = 0;
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.ucStationReport1);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(1140, 233);
            this.xtraTabPage6.Text = "揽件部反馈";
            // 
            // ucStationReport1
            // 
            this.ucStationReport1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucStationReport1.Location = new System.Drawing.Point(0, 0);
            this.ucStationReport1.Name = "ucStationReport1";
            this.ucStationReport1.Size = new System.Drawing.Size(1140, 233);
            this.ucStationReport1.TabIndex = 1;
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.ucArbitrationInformation1);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new System.Drawing.Size(1140, 233);
            this.xtraTabPage7.Text = "仲裁信息";
            // 
            // ucArbitrationInformation1
            // 
            this.ucArbitrationInformation1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucArbitrationInformation1.Location = new System.Drawing.Point(0, 0);
            this.ucArbitrationInformation1.Name = "ucArbitrationInformation1";
            this.ucArbitrationInformation1.Size = new System.Drawing.Size(1140, 233);
            this.ucArbitrationInformation1.TabIndex = 3;
            // 
            // xtraTabPage8
            // 
            this.xtraTabPage8.Controls.Add(this.ucHistoricalInformation1);
            this.xtraTabPage8.Name = "xtraTabPage8";
            this.xtraTabPage8.Size = new System.Drawing.Size(1140, 233);
            this.xtraTabPage8.Text = "历史记录";
            // 
            // ucHistoricalInformation1
            // 
            this.ucHistoricalInformation1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucHistoricalInformation1.FrmBase = null;
            this.ucHistoricalInformation1.Location = new System.Drawing.Point(0, 0);
            this.ucHistoricalInformation1.Name = "ucHistoricalInformation1";
            this.ucHistoricalInformation1.Size = new System.Drawing.Size(1140, 233);
            this.ucHistoricalInformation1.TabIndex = 2;
            // 
            // xtraTabPage9
            // 
            this.xtraTabPage9.Controls.Add(this.ucInsuredInformation1);
            this.xtraTabPage9.Name = "xtraTabPage9";
            this.xtraTabPage9.Size = new System.Drawing.Size(1140, 233);
            this.xtraTabPage9.Text = "保价信息";
            // 
            // ucInsuredInformation1
            // 
            this.ucInsuredInformation1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucInsuredInformation1.Location = new System.Drawing.Point(0, 0);
            this.ucInsuredInformation1.Name = "ucInsuredInformation1";
            this.ucInsuredInformation1.Size = new System.Drawing.Size(1140, 233);
            this.ucInsuredInformation1.TabIndex = 0;
            // 
            // ucExpressInformation1
            // 
            this.ucExpressInformation1.AutoScroll = true;
            this.ucExpressInformation1.AutoScrollMargin = new System.Drawing.Size(800, 0);
            this.ucExpressInformation1.AutoScrollMinSize = new System.Drawing.Size(400, 0);
            this.ucExpressInformation1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucExpressInformation1.FrmBase = null;
            this.ucExpressInformation1.FunctonUrl = null;
            this.ucExpressInformation1.Location = new System.Drawing.Point(0, 0);
            this.ucExpressInformation1.Name = "ucExpressInformation1";
            this.ucExpressInformation1.Size = new System.Drawing.Size(1150, 415);
            this.ucExpressInformation1.TabIndex = 333;
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.ucManyWaybillSelect1);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(1150, 681);
            this.xtraTabPage5.Text = "运单信息";
            // 
            // ucManyWaybillSelect1
            // 
            this.ucManyWaybillSelect1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucManyWaybillSelect1.FrmBase = null;
            this.ucManyWaybillSelect1.Location = new System.Drawing.Point(0, 0);
            this.ucManyWaybillSelect1.Name = "ucManyWaybillSelect1";
            this.ucManyWaybillSelect1.Size = new System.Drawing.Size(1150, 681);
            this.ucManyWaybillSelect1.TabIndex = 1;
            // 
            // FrmProcessApply
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1160, 714);
            this.Controls.Add(this.xtraScrollableControl1);
            this.Name = "FrmProcessApply";
            this.Text = "处理申请";
            this.Load += new System.EventHandler(this.FrmProcessApply_Load);
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRevokeReason.Properties)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.xtraTabPage6.ResumeLayout(false);
            this.xtraTabPage7.ResumeLayout(false);
            this.xtraTabPage8.ResumeLayout(false);
            this.xtraTabPage9.ResumeLayout(false);
            this.xtraTabPage5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        public DevExpress.XtraEditors.SimpleButton btnReject;
        private DevExpress.XtraEditors.SimpleButton btnAddRenarks;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraEditors.MemoEdit txtRevokeReason;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOffice.UcRemark ucRemark1;
        private DevExpress.XtraEditors.SimpleButton btnRevoke;
        public CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOffice.UcArbitrationHandle ucArbitrationHandle1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        public CRM.Client.ArbitrationOffice.UI.UcExpressInformation ucExpressInformation1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        public CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOffice.UcStationReport ucStationReport1;
        private CRM.Client.ArbitrationOffice.UI.UcArbitrationInformation ucArbitrationInformation1;
        private System.Windows.Forms.TextBox txtRemarks;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private CRM.Client.ArbitrationOffice.UI.UcHistoricalInformation ucHistoricalInformation1;
        private C5.CRM.Client.InformationSearch.UserControls.UcManyWaybillSelect ucManyWaybillSelect1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
        private CRM.Client.ArbitrationOffice.UI.UcInsuredInformation ucInsuredInformation1;
        public DevExpress.XtraEditors.SimpleButton btnUpdate;
    }
}
