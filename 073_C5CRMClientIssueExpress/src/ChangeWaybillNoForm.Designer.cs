namespace C5.CRM.Client.IssueExpress
{
    partial class ChangeWaybillNoForm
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

        private void InitializeComponent()
        {
            this.lblWaybillNo = new DevExpress.XtraEditors.LabelControl();
            this.txtWaybillNo = new DevExpress.XtraEditors.TextEdit();
            this.lblExchWaybillNo = new DevExpress.XtraEditors.LabelControl();
            this.txtExchWaybillNo = new DevExpress.XtraEditors.TextEdit();
            this.lblRemark = new DevExpress.XtraEditors.LabelControl();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lblWaybillNo.Location = new System.Drawing.Point(12, 15);
            this.lblWaybillNo.Name = "lblWaybillNo";
            this.lblWaybillNo.Text = "原单号：";
            this.txtWaybillNo.Location = new System.Drawing.Point(90, 12);
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.txtWaybillNo.Properties.ReadOnly = true;
            this.txtWaybillNo.Size = new System.Drawing.Size(300, 20);
            this.lblExchWaybillNo.Location = new System.Drawing.Point(12, 45);
            this.lblExchWaybillNo.Name = "lblExchWaybillNo";
            this.lblExchWaybillNo.Text = "新单号：";
            this.txtExchWaybillNo.Location = new System.Drawing.Point(90, 42);
            this.txtExchWaybillNo.Name = "txtExchWaybillNo";
            this.txtExchWaybillNo.Size = new System.Drawing.Size(300, 20);
            this.lblRemark.Location = new System.Drawing.Point(12, 75);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Text = "改单说明：";
            this.txtRemark.Location = new System.Drawing.Point(90, 72);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(300, 60);
            this.btnSave.Location = new System.Drawing.Point(210, 142);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 25);
            this.btnSave.Text = "提交";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnCancel.Location = new System.Drawing.Point(305, 142);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 25);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // ChangeWaybillNoForm
            //
            this.ClientSize = new System.Drawing.Size(404, 182);
            this.Controls.Add(this.lblWaybillNo);
            this.Controls.Add(this.txtWaybillNo);
            this.Controls.Add(this.lblExchWaybillNo);
            this.Controls.Add(this.txtExchWaybillNo);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Name = "ChangeWaybillNoForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "改单";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblWaybillNo;
        private DevExpress.XtraEditors.TextEdit txtWaybillNo;
        private DevExpress.XtraEditors.LabelControl lblExchWaybillNo;
        private DevExpress.XtraEditors.TextEdit txtExchWaybillNo;
        private DevExpress.XtraEditors.LabelControl lblRemark;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
