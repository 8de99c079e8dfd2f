namespace C5.ET.Client.ElectronicTicket
{
    partial class FrmSendTicketBill
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ucSendTicketBill1 = new global::C5.ET.Client.ElectronicTicket.UserControl.UcSendTicketBill();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(global::C5.ET.Service.ElectronicTicket.Contract.Model.TicketCustomerDetailInfo);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.ucSendTicketBill1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1185, 590);
            this.panelControl1.TabIndex = 0;
            // 
            // ucSendTicketBill1
            // 
            this.ucSendTicketBill1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSendTicketBill1.FrmBase = null;
            this.ucSendTicketBill1.Location = new System.Drawing.Point(2, 2);
            this.ucSendTicketBill1.Name = "ucSendTicketBill1";
            this.ucSendTicketBill1.Size = new System.Drawing.Size(1181, 586);
            this.ucSendTicketBill1.TabIndex = 0;
            // 
            // FrmSendTicketBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1185, 590);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmSendTicketBill";
            this.Text = "抵用券发放账单";
            this.Load += new System.EventHandler(this.FrmSendTicketBill_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private global::C5.ET.Client.ElectronicTicket.UserControl.UcSendTicketBill ucSendTicketBill1;
    }
}
