namespace C5.CRM.Client.ComplaintConsult
{
    partial class FrmUpgradeComplaintAdd
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private InformationSearch.ucWaybillNoSelect ucWaybillNoSelect1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnSelectBillNo;
        private DevExpress.XtraEditors.TextEdit txtWaybillNo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private InformationSearch.UcWaybillBaseInfo ucWaybillBaseInfo2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private InformationSearch.UcStationInfoSelect ucStationInfoSelect1;
        private InformationSearch.UcSendRangeSelect ucSendRangeSelect1;
        private UserControls.UcUpgradeComplaint ucUpgradeComplaint1;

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
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.ucUpgradeComplaint1 = new C5.CRM.Client.ComplaintConsult.UserControls.UcUpgradeComplaint();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.ucWaybillBaseInfo2 = new C5.CRM.Client.InformationSearch.UcWaybillBaseInfo();
            this.ucWaybillNoSelect1 = new C5.CRM.Client.InformationSearch.ucWaybillNoSelect();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnSelectBillNo = new DevExpress.XtraEditors.SimpleButton();
            this.txtWaybillNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.ucSendRangeSelect1 = new C5.CRM.Client.InformationSearch.UcSendRangeSelect();
            this.ucStationInfoSelect1 = new C5.CRM.Client.InformationSearch.UcStationInfoSelect();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(884, 662);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.ucUpgradeComplaint1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(878, 633);
            this.xtraTabPage1.Text = "升级投诉";
            // 
            // ucUpgradeComplaint1
            // 
            this.ucUpgradeComplaint1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ucUpgradeComplaint1.FrmBase = null;
            this.ucUpgradeComplaint1.Location = new System.Drawing.Point(0, 0);
            this.ucUpgradeComplaint1.Name = "ucUpgradeComplaint1";
            this.ucUpgradeComplaint1.Size = new System.Drawing.Size(878, 633);
            this.ucUpgradeComplaint1.TabIndex = 1;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.ucWaybillBaseInfo2);
            this.xtraTabPage2.Controls.Add(this.ucWaybillNoSelect1);
            this.xtraTabPage2.Controls.Add(this.groupControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(878, 633);
            this.xtraTabPage2.Text = "查询运单";
            // 
            // ucWaybillBaseInfo2
            // 
            this.ucWaybillBaseInfo2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucWaybillBaseInfo2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ucWaybillBaseInfo2.Location = new System.Drawing.Point(0, 345);
            this.ucWaybillBaseInfo2.Name = "ucWaybillBaseInfo2";
            this.ucWaybillBaseInfo2.Size = new System.Drawing.Size(878, 288);
            this.ucWaybillBaseInfo2.TabIndex = 6;
            // 
            // ucWaybillNoSelect1
            // 
            this.ucWaybillNoSelect1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucWaybillNoSelect1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ucWaybillNoSelect1.FrmBase = null;
            this.ucWaybillNoSelect1.Location = new System.Drawing.Point(0, 63);
            this.ucWaybillNoSelect1.Name = "ucWaybillNoSelect1";
            this.ucWaybillNoSelect1.Size = new System.Drawing.Size(878, 282);
            this.ucWaybillNoSelect1.TabIndex = 4;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnSelectBillNo);
            this.groupControl1.Controls.Add(this.txtWaybillNo);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(878, 63);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.Text = "查询运单";
            // 
            // btnSelectBillNo
            // 
            this.btnSelectBillNo.Location = new System.Drawing.Point(181, 24);
            this.btnSelectBillNo.Name = "btnSelectBillNo";
            this.btnSelectBillNo.Size = new System.Drawing.Size(75, 23);
            this.btnSelectBillNo.TabIndex = 5;
            this.btnSelectBillNo.Text = "加  载";
            this.btnSelectBillNo.Click += new System.EventHandler(this.btnSelectBillNo_Click);
            // 
            // txtWaybillNo
            // 
            this.txtWaybillNo.Location = new System.Drawing.Point(55, 25);
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.txtWaybillNo.Size = new System.Drawing.Size(120, 20);
            this.txtWaybillNo.TabIndex = 4;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 28);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "运单号:";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.ucSendRangeSelect1);
            this.xtraTabPage3.Controls.Add(this.ucStationInfoSelect1);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(878, 633);
            this.xtraTabPage3.Text = "场地信息";
            // 
            // ucSendRangeSelect1
            // 
            this.ucSendRangeSelect1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSendRangeSelect1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ucSendRangeSelect1.FrmBase = null;
            this.ucSendRangeSelect1.Location = new System.Drawing.Point(0, 202);
            this.ucSendRangeSelect1.Name = "ucSendRangeSelect1";
            this.ucSendRangeSelect1.Size = new System.Drawing.Size(878, 431);
            this.ucSendRangeSelect1.TabIndex = 1;
            // 
            // ucStationInfoSelect1
            // 
            this.ucStationInfoSelect1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucStationInfoSelect1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ucStationInfoSelect1.FrmBase = null;
            this.ucStationInfoSelect1.Location = new System.Drawing.Point(0, 0);
            this.ucStationInfoSelect1.Name = "ucStationInfoSelect1";
            this.ucStationInfoSelect1.Size = new System.Drawing.Size(878, 202);
            this.ucStationInfoSelect1.TabIndex = 0;
            // 
            // FrmUpgradeComplaintAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 662);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "FrmUpgradeComplaintAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "升级投诉";
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
