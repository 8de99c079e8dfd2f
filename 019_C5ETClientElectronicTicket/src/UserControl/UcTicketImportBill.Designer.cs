namespace C5.ET.Client.ElectronicTicket.UserControl
{
    partial class UcTicketImportBill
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.lblTicketSource = new DevExpress.XtraEditors.LabelControl();
            this.lueTicketSource = new DevExpress.XtraEditors.LookUpEdit();
            this.lblAmount = new DevExpress.XtraEditors.LabelControl();
            this.txtAmount = new DevExpress.XtraEditors.TextEdit();
            this.sbExportExecl = new DevExpress.XtraEditors.SimpleButton();
            this.sbImportExecl = new DevExpress.XtraEditors.SimpleButton();
            this.sbSave = new DevExpress.XtraEditors.SimpleButton();
            this.lblSaveStatus = new DevExpress.XtraEditors.LabelControl();
            this.lstError = new DevExpress.XtraEditors.ListBoxControl();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTicketSource
            // 
            this.lblTicketSource.Location = new System.Drawing.Point(12, 9);
            this.lblTicketSource.Name = "lblTicketSource";
            this.lblTicketSource.Size = new System.Drawing.Size(80, 23);
            this.lblTicketSource.Text = "抵用券来源：";
            this.panelTop.Controls.Add(this.lblTicketSource);
            // 
            // lueTicketSource
            // 
            this.lueTicketSource.Location = new System.Drawing.Point(100, 9);
            this.lueTicketSource.Name = "lueTicketSource";
            this.lueTicketSource.Size = new System.Drawing.Size(140, 23);
            this.panelTop.Controls.Add(this.lueTicketSource);
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(248, 9);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(40, 23);
            this.lblAmount.Text = "金额：";
            this.panelTop.Controls.Add(this.lblAmount);
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(296, 9);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(80, 23);
            this.panelTop.Controls.Add(this.txtAmount);
            // 
            // sbExportExecl
            // 
            this.sbExportExecl.Location = new System.Drawing.Point(384, 9);
            this.sbExportExecl.Name = "sbExportExecl";
            this.sbExportExecl.Size = new System.Drawing.Size(80, 23);
            this.sbExportExecl.Text = "模板下载";
            this.sbExportExecl.Click += new System.EventHandler(this.btnExportExecl_Click);
            this.panelTop.Controls.Add(this.sbExportExecl);
            // 
            // sbImportExecl
            // 
            this.sbImportExecl.Location = new System.Drawing.Point(472, 9);
            this.sbImportExecl.Name = "sbImportExecl";
            this.sbImportExecl.Size = new System.Drawing.Size(70, 23);
            this.sbImportExecl.Text = "导入";
            this.sbImportExecl.Click += new System.EventHandler(this.btnImportExecl_Click);
            this.panelTop.Controls.Add(this.sbImportExecl);
            // 
            // sbSave
            // 
            this.sbSave.Location = new System.Drawing.Point(550, 9);
            this.sbSave.Name = "sbSave";
            this.sbSave.Size = new System.Drawing.Size(70, 23);
            this.sbSave.Text = "保存";
            this.sbSave.Click += new System.EventHandler(this.btnSave_Click);
            this.panelTop.Controls.Add(this.sbSave);
            // 
            // lblSaveStatus
            // 
            this.lblSaveStatus.Location = new System.Drawing.Point(628, 9);
            this.lblSaveStatus.Name = "lblSaveStatus";
            this.lblSaveStatus.Size = new System.Drawing.Size(200, 23);
            this.lblSaveStatus.Text = "";
            this.panelTop.Controls.Add(this.lblSaveStatus);
            // 
            // panelTop
            // 
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(900, 40);
            this.panelTop.TabIndex = 0;
            // 
            // UcTicketImportBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // 
            // lstError
            // 
            this.lstError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstError.Name = "lstError";
            this.lstError.TabIndex = 1;
            this.Controls.Add(this.lstError);
            this.Controls.Add(this.panelTop);
            this.Name = "UcTicketImportBill";
            this.Size = new System.Drawing.Size(900, 500);
            this.panelTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.LabelControl lblTicketSource;
        private DevExpress.XtraEditors.LookUpEdit lueTicketSource;
        private DevExpress.XtraEditors.LabelControl lblAmount;
        private DevExpress.XtraEditors.TextEdit txtAmount;
        private DevExpress.XtraEditors.SimpleButton sbExportExecl;
        private DevExpress.XtraEditors.SimpleButton sbImportExecl;
        private DevExpress.XtraEditors.SimpleButton sbSave;
        private DevExpress.XtraEditors.LabelControl lblSaveStatus;
        private DevExpress.XtraEditors.ListBoxControl lstError;
    }
}
