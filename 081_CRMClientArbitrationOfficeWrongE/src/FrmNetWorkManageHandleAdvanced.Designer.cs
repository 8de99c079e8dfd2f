using CRM.Service.ArbitrationOffice.Contract;
using CRM.Client.ArbitrationOffice.WrongExpress.UserControls;
namespace CRM.Client.ArbitrationOffice.WrongExpress
{
    partial class FrmNetWorkManageHandleAdvanced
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
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            xtpHandleNetworkManage = new DevExpress.XtraTab.XtraTabPage();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            panelControl4 = new DevExpress.XtraEditors.PanelControl();
            ucSearchNetWorkManageAdvanced1 = new UcSearchNetWorkManageAdvanced();
            panelControl3 = new DevExpress.XtraEditors.PanelControl();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            ucNetWorkManageHandle1 = new UcNetWorkManageHandle();
            ucReportInfo1 = new CRM.Client.ArbitrationOffice.WrongExpress.UserControls.UcReportInfo();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            xtpApplySearch = new DevExpress.XtraTab.XtraTabPage();
            ucAppealSearch1 = new UcAppealSearch();
            panelControl5 = new DevExpress.XtraEditors.PanelControl();
            ucAppealProcess1 = new UcAppealProcess();
            xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            ucReportProcessInfo1 = new UcReportProcessInfo();
            xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            ucAppealDataWeb1 = new CRM.Client.ArbitrationOffice.WrongExpress.UserControls.UcAppealDataWeb();
            xtpWaybillNoInformationSearch = new DevExpress.XtraTab.XtraTabPage();
            ucWaybillBaseInfo1 = new C5.CRM.Client.InformationSearch.UcWaybillBaseInfo();
            ucWaybillNoSelectNo1 = new C5.CRM.Client.InformationSearch.ucWaybillNoSelectNo();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).BeginInit();
            xtraTabControl1.SuspendLayout();
            xtpHandleNetworkManage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(panelControl2)).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(panelControl4)).BeginInit();
            panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(panelControl3)).BeginInit();
            panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            xtpApplySearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(panelControl5)).BeginInit();
            panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl2)).BeginInit();
            xtraTabControl2.SuspendLayout();
            xtraTabPage1.SuspendLayout();
            xtraTabPage2.SuspendLayout();
            xtpWaybillNoInformationSearch.SuspendLayout();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(xtraTabControl1);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl1.Location = new System.Drawing.Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(1020, 730);
            panelControl1.TabIndex = 0;
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraTabControl1.Location = new System.Drawing.Point(2, 2);
            xtraTabControl1.Margin = new System.Windows.Forms.Padding(0);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = xtpHandleNetworkManage;
            xtraTabControl1.Size = new System.Drawing.Size(1016, 726);
            xtraTabControl1.TabIndex = 2;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtpHandleNetworkManage, xtpApplySearch, xtpWaybillNoInformationSearch });
            // 
            // xtpHandleNetworkManage
            // 
            xtpHandleNetworkManage.Controls.Add(panelControl2);
            xtpHandleNetworkManage.Name = "xtpHandleNetworkManage";
            xtpHandleNetworkManage.Size = new System.Drawing.Size(1010, 697);
            xtpHandleNetworkManage.Text = "网点处理";
            // 
            // panelControl2
            // 
            panelControl2.Controls.Add(panelControl4);
            panelControl2.Controls.Add(panelControl3);
            panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl2.Location = new System.Drawing.Point(0, 0);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(1010, 697);
            panelControl2.TabIndex = 0;
            // 
            // panelControl4
            // 
            panelControl4.Controls.Add(ucSearchNetWorkManageAdvanced1);
            panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl4.Location = new System.Drawing.Point(2, 2);
            panelControl4.Name = "panelControl4";
            panelControl4.Size = new System.Drawing.Size(1006, 451);
            panelControl4.TabIndex = 1;
            // 
            // ucSearchNetWorkManageAdvanced1
            // 
            ucSearchNetWorkManageAdvanced1.Dock = System.Windows.Forms.DockStyle.Fill;
            ucSearchNetWorkManageAdvanced1.FrmBase = null;
            ucSearchNetWorkManageAdvanced1.Location = new System.Drawing.Point(2, 2);
            ucSearchNetWorkManageAdvanced1.Margin = new System.Windows.Forms.Padding(0);
            ucSearchNetWorkManageAdvanced1.Name = "ucSearchNetWorkManageAdvanced1";
            ucSearchNetWorkManageAdvanced1.Size = new System.Drawing.Size(1002, 447);
            ucSearchNetWorkManageAdvanced1.TabIndex = 5;
            // 
            // panelControl3
            // 
            panelControl3.Controls.Add(layoutControl1);
            panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelControl3.Location = new System.Drawing.Point(2, 453);
            panelControl3.Name = "panelControl3";
            panelControl3.Size = new System.Drawing.Size(1006, 242);
            panelControl3.TabIndex = 0;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(ucNetWorkManageHandle1);
            layoutControl1.Controls.Add(ucReportInfo1);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(2, 2);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(1002, 238);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // ucNetWorkManageHandle1
            // 
            ucNetWorkManageHandle1.FrmBase = null;
            ucNetWorkManageHandle1.Location = new System.Drawing.Point(503, 2);
            ucNetWorkManageHandle1.Name = "ucNetWorkManageHandle1";
            ucNetWorkManageHandle1.Size = new System.Drawing.Size(497, 234);
            ucNetWorkManageHandle1.TabIndex = 5;
            // 
            // ucReportInfo1
            // 
            ucReportInfo1.FrmBase = null;
            ucReportInfo1.Location = new System.Drawing.Point(2, 2);
            ucReportInfo1.Name = "ucReportInfo1";
            ucReportInfo1.Size = new System.Drawing.Size(497, 234);
            ucReportInfo1.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "Root";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2 });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(1002, 238);
            layoutControlGroup1.Text = "Root";
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = ucReportInfo1;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(501, 238);
            layoutControlItem1.Text = "layoutControlItem1";
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextToControlDistance = 0;
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = ucNetWorkManageHandle1;
            layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            layoutControlItem2.Location = new System.Drawing.Point(501, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(501, 238);
            layoutControlItem2.Text = "layoutControlItem2";
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextToControlDistance = 0;
            layoutControlItem2.TextVisible = false;
            // 
            // xtpApplySearch
            // 
            xtpApplySearch.Controls.Add(ucAppealSearch1);
            xtpApplySearch.Controls.Add(panelControl5);
            xtpApplySearch.Name = "xtpApplySearch";
            xtpApplySearch.Size = new System.Drawing.Size(1010, 697);
            xtpApplySearch.Text = "申诉处理";
            // 
            // ucAppealSearch1
            // 
            ucAppealSearch1.Dock = System.Windows.Forms.DockStyle.Fill;
            ucAppealSearch1.FrmBase = null;
            ucAppealSearch1.Location = new System.Drawing.Point(0, 0);
            ucAppealSearch1.Name = "ucAppealSearch1";
            ucAppealSearch1.Size = new System.Drawing.Size(1010, 477);
            ucAppealSearch1.TabIndex = 1;
            // 
            // panelControl5
            // 
            panelControl5.Controls.Add(ucAppealProcess1);
            panelControl5.Controls.Add(xtraTabControl2);
            panelControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelControl5.Location = new System.Drawing.Point(0, 477);
            panelControl5.Name = "panelControl5";
            panelControl5.Size = new System.Drawing.Size(1010, 220);
            panelControl5.TabIndex = 0;
            // 
            // ucAppealProcess1
            // 
            ucAppealProcess1.Dock = System.Windows.Forms.DockStyle.Fill;
            ucAppealProcess1.FrmBase = null;
            ucAppealProcess1.Location = new System.Drawing.Point(575, 2);
            ucAppealProcess1.Name = "ucAppealProcess1";
            ucAppealProcess1.Size = new System.Drawing.Size(433, 216);
            ucAppealProcess1.TabIndex = 3;
            // 
            // xtraTabControl2
            // 
            xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Left;
            xtraTabControl2.Location = new System.Drawing.Point(2, 2);
            xtraTabControl2.Name = "xtraTabControl2";
            xtraTabControl2.SelectedTabPage = xtraTabPage1;
            xtraTabControl2.Size = new System.Drawing.Size(573, 216);
            xtraTabControl2.TabIndex = 2;
            xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPage1, xtraTabPage2 });
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.Controls.Add(ucReportProcessInfo1);
            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.Size = new System.Drawing.Size(567, 187);
            xtraTabPage1.Text = "单据信息";
            // 
            // ucReportProcessInfo1
            // 
            ucReportProcessInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
            ucReportProcessInfo1.FrmBase = null;
            ucReportProcessInfo1.Location = new System.Drawing.Point(0, 0);
            ucReportProcessInfo1.Name = "ucReportProcessInfo1";
            ucReportProcessInfo1.Size = new System.Drawing.Size(567, 187);
            ucReportProcessInfo1.TabIndex = 1;
            // 
            // xtraTabPage2
            // 
            xtraTabPage2.Controls.Add(ucAppealDataWeb1);
            xtraTabPage2.Name = "xtraTabPage2";
            xtraTabPage2.Size = new System.Drawing.Size(561, 187);
            xtraTabPage2.Text = "网点申诉";
            // 
            // ucAppealDataWeb1
            // 
            ucAppealDataWeb1.Dock = System.Windows.Forms.DockStyle.Fill;
            ucAppealDataWeb1.FrmBase = null;
            ucAppealDataWeb1.Location = new System.Drawing.Point(0, 0);
            ucAppealDataWeb1.Name = "ucAppealDataWeb1";
            ucAppealDataWeb1.Size = new System.Drawing.Size(561, 187);
            ucAppealDataWeb1.TabIndex = 0;
            // 
            // xtpWaybillNoInformationSearch
            // 
            xtpWaybillNoInformationSearch.Controls.Add(ucWaybillBaseInfo1);
            xtpWaybillNoInformationSearch.Controls.Add(ucWaybillNoSelectNo1);
            xtpWaybillNoInformationSearch.Name = "xtpWaybillNoInformationSearch";
            xtpWaybillNoInformationSearch.Size = new System.Drawing.Size(1010, 697);
            xtpWaybillNoInformationSearch.Text = "单据查询";
            // 
            // ucWaybillBaseInfo1
            // 
            ucWaybillBaseInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
            ucWaybillBaseInfo1.Font = new System.Drawing.Font("Tahoma", 9F);
            ucWaybillBaseInfo1.Location = new System.Drawing.Point(0, 235);
            ucWaybillBaseInfo1.Name = "ucWaybillBaseInfo1";
            ucWaybillBaseInfo1.Size = new System.Drawing.Size(1010, 462);
            ucWaybillBaseInfo1.TabIndex = 1;
            // 
            // ucWaybillNoSelectNo1
            // 
            ucWaybillNoSelectNo1.Dock = System.Windows.Forms.DockStyle.Top;
            ucWaybillNoSelectNo1.Font = new System.Drawing.Font("Tahoma", 9F);
            ucWaybillNoSelectNo1.FrmBase = null;
            ucWaybillNoSelectNo1.Location = new System.Drawing.Point(0, 0);
            ucWaybillNoSelectNo1.Name = "ucWaybillNoSelectNo1";
            ucWaybillNoSelectNo1.Size = new System.Drawing.Size(1010, 235);
            ucWaybillNoSelectNo1.TabIndex = 0;
            // 
            // FrmNetWorkManageHandleAdvanced
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1020, 730);
            Controls.Add(panelControl1);
            Name = "FrmNetWorkManageHandleAdvanced";
            Text = "异常件处理";
            Load += new System.EventHandler(FrmNetWorkManageHandleAdvanced_Load);
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).EndInit();
            xtraTabControl1.ResumeLayout(false);
            xtpHandleNetworkManage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(panelControl2)).EndInit();
            panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(panelControl4)).EndInit();
            panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(panelControl3)).EndInit();
            panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            xtpApplySearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(panelControl5)).EndInit();
            panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl2)).EndInit();
            xtraTabControl2.ResumeLayout(false);
            xtraTabPage1.ResumeLayout(false);
            xtraTabPage2.ResumeLayout(false);
            xtpWaybillNoInformationSearch.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtpHandleNetworkManage;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private UcSearchNetWorkManageAdvanced ucSearchNetWorkManageAdvanced1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraTab.XtraTabPage xtpWaybillNoInformationSearch;
        private C5.CRM.Client.InformationSearch.UcWaybillBaseInfo ucWaybillBaseInfo1;
        private C5.CRM.Client.InformationSearch.ucWaybillNoSelectNo ucWaybillNoSelectNo1;
        private DevExpress.XtraTab.XtraTabPage xtpApplySearch;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private UcNetWorkManageHandle ucNetWorkManageHandle1;
        private UcReportInfo ucReportInfo1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private UcAppealSearch ucAppealSearch1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private UcReportProcessInfo ucReportProcessInfo1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private UcAppealProcess ucAppealProcess1;
        public UcAppealDataWeb ucAppealDataWeb1;
    }
}
