namespace C5.CRM.Client.InformationSearch
{
    partial class FrmAddProblem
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
            this.labelWaybillNo = new DevExpress.XtraEditors.LabelControl();
            this.txtWaybillNo = new DevExpress.XtraEditors.TextEdit();
            this.SuspendLayout();
            // 
            // labelWaybillNo
            // 
            this.labelWaybillNo.Location = new System.Drawing.Point(12, 15);
            this.labelWaybillNo.Name = "labelWaybillNo";
            this.labelWaybillNo.Text = "运单号：";
            // 
            // txtWaybillNo
            // 
            this.txtWaybillNo.Location = new System.Drawing.Point(70, 12);
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.txtWaybillNo.ReadOnly = true;
            this.txtWaybillNo.Size = new System.Drawing.Size(200, 20);
            // 
            // FrmAddProblem
            // 
            this.ClientSize = new System.Drawing.Size(580, 220);
            this.Controls.Add(this.labelWaybillNo);
            this.Controls.Add(this.txtWaybillNo);
            this.Name = "FrmAddProblem";
            this.Text = "提货声明";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelWaybillNo;
        public DevExpress.XtraEditors.TextEdit txtWaybillNo;
    }
}
