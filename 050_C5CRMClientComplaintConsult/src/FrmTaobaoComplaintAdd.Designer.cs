using C5.CRM.Client.ComplaintConsult.UserControls;
using C5.CRM.Client.Ord;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace C5.CRM.Client.ComplaintConsult
{
    partial class FrmTaobaoComplaintAdd
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region InitializeComponent
        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        void InitializeComponent()
        {
            ucTaobaoComplaint1 = new UcTaobaoComplaint();
            xtraTabControl1 = new XtraTabControl();
            xtraTabPage1 = new XtraTabPage();
            xtraTabPage2 = new XtraTabPage();
            groupControl1 = new GroupControl();
            ucWaybillNoSelect1 = new C5.CRM.Client.InformationSearch.ucWaybillNoSelect();
            ucWaybillBaseInfo1 = new InformationSearch.UcWaybillBaseInfo();
            panelControl1 = new PanelControl();
            txtWaybillNo = new TextEdit();
            labelControl1 = new LabelControl();
            btnSelectBillNo = new DevExpress.XtraEditors.SimpleButton();
            xtraTabPage3 = new XtraTabPage();
            ucOrdQuery1 = new ucOrdQuery();
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).BeginInit();
            xtraTabControl1.SuspendLayout();
            xtraTabPage1.SuspendLayout();
            xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtWaybillNo.Properties)).BeginInit();
            xtraTabPage3.SuspendLayout();
            SuspendLayout();
            // 
            // ucTaobaoComplaint1
            // 
            ucTaobaoComplaint1.Dock = System.Windows.Forms.DockStyle.Fill;
            ucTaobaoComplaint1.Font = new System.Drawing.Font("微软雅黑", 9F);
            ucTaobaoComplaint1.FrmBase = null;
            ucTaobaoComplaint1.Location = new System.Drawing.Point(0, 0);
            ucTaobaoComplaint1.Name = "ucTaobaoComplaint1";
            ucTaobaoComplaint1.Size = new System.Drawing.Size(831, 507);
            ucTaobaoComplaint1.TabIndex = 1;
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            xtraTabControl1.Size = new System.Drawing.Size(837, 536);
            xtraTabControl1.TabIndex = 2;
            xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { xtraTabPage1, xtraTabPage2, xtraTabPage3 });
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.Controls.Add(ucTaobaoComplaint1);
            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.Size = new System.Drawing.Size(831, 507);
            xtraTabPage1.Text = "淘宝工单";
            // 
            // xtraTabPage2
            // 
            xtraTabPage2.Controls.Add(groupControl1);
            xtraTabPage2.Name = "xtraTabPage2";
            xtraTabPage2.Size = new System.Drawing.Size(831, 507);
            xtraTabPage2.Text = "运单查询";
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(ucWaybillNoSelect1);
            groupControl1.Controls.Add(ucWaybillBaseInfo1);
            groupControl1.Controls.Add(panelControl1);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl1.Location = new System.Drawing.Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(831, 507);
            groupControl1.TabIndex = 1;
            groupControl1.Text = "运单查询";
            // 
            // ucWaybillNoSelect1
            // 
            ucWaybillNoSelect1.Dock = System.Windows.Forms.DockStyle.Fill;
            ucWaybillNoSelect1.Font = new System.Drawing.Font("微软雅黑", 9F);
            ucWaybillNoSelect1.FrmBase = null;
            ucWaybillNoSelect1.Location = new System.Drawing.Point(2, 62);
            ucWaybillNoSelect1.Name = "ucWaybillNoSelect1";
            ucWaybillNoSelect1.Size = new System.Drawing.Size(827, 221);
            ucWaybillNoSelect1.TabIndex = 0;
            // 
            // ucWaybillBaseInfo1
            // 
            ucWaybillBaseInfo1.Dock = System.Windows.Forms.DockStyle.Bottom;
            ucWaybillBaseInfo1.Font = new System.Drawing.Font("微软雅黑", 9F);
            ucWaybillBaseInfo1.Location = new System.Drawing.Point(2, 283);
            ucWaybillBaseInfo1.Name = "ucWaybillBaseInfo1";
            ucWaybillBaseInfo1.Size = new System.Drawing.Size(827, 222);
            ucWaybillBaseInfo1.TabIndex = 6;
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(txtWaybillNo);
            panelControl1.Controls.Add(labelControl1);
            panelControl1.Controls.Add(btnSelectBillNo);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl1.Location = new System.Drawing.Point(2, 22);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(827, 40);
            panelControl1.TabIndex = 7;
            // 
            // txtWaybillNo
            // 
            txtWaybillNo.Location = new System.Drawing.Point(57, 8);
            txtWaybillNo.Name = "txtWaybillNo";
            txtWaybillNo.Size = new System.Drawing.Size(120, 20);
            txtWaybillNo.TabIndex = 4;
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(15, 11);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(36, 14);
            labelControl1.TabIndex = 3;
            labelControl1.Text = "运单：";
            // 
            // btnSelectBillNo
            // 
            btnSelectBillNo.Location = new System.Drawing.Point(183, 7);
            btnSelectBillNo.Name = "btnSelectBillNo";
            btnSelectBillNo.Size = new System.Drawing.Size(75, 23);
            btnSelectBillNo.TabIndex = 5;
            btnSelectBillNo.Text = "查询";
            btnSelectBillNo.Click += new System.EventHandler(btnSelectBillNo_Click);
            // 
            // xtraTabPage3
            // 
            xtraTabPage3.Controls.Add(ucOrdQuery1);
            xtraTabPage3.Name = "xtraTabPage3";
            xtraTabPage3.Size = new System.Drawing.Size(831, 507);
            xtraTabPage3.Text = "EPS订单";
            // 
            // ucOrdQuery1
            // 
            ucOrdQuery1.Dock = System.Windows.Forms.DockStyle.Fill;
            ucOrdQuery1.FrmBase = null;
            ucOrdQuery1.Location = new System.Drawing.Point(0, 0);
            ucOrdQuery1.Name = "ucOrdQuery1";
            ucOrdQuery1.Size = new System.Drawing.Size(831, 507);
            ucOrdQuery1.TabIndex = 0;
            // 
            // FrmTaobaoComplaintAdd
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(837, 536);
            Controls.Add(xtraTabControl1);
            Name = "FrmTaobaoComplaintAdd";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "淘宝工单";
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).EndInit();
            xtraTabControl1.ResumeLayout(false);
            xtraTabPage1.ResumeLayout(false);
            xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(txtWaybillNo.Properties)).EndInit();
            xtraTabPage3.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private UcTaobaoComplaint ucTaobaoComplaint1;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private InformationSearch.ucWaybillNoSelect ucWaybillNoSelect1;
        private GroupControl groupControl1;
        private SimpleButton btnSelectBillNo;
        private TextEdit txtWaybillNo;
        private LabelControl labelControl1;
        private InformationSearch.UcWaybillBaseInfo ucWaybillBaseInfo1;
        private PanelControl panelControl1;

        private XtraTabPage xtraTabPage3;
        private ucOrdQuery ucOrdQuery1;
    }
}
