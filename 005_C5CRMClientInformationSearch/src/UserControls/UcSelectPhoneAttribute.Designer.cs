namespace C5.CRM.Client.InformationSearch.UserControls
{
    partial class UcSelectPhoneAttribute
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
            this.labelPhone = new DevExpress.XtraEditors.LabelControl();
            this.txtPhone = new DevExpress.XtraEditors.TextEdit();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.lblResult = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // labelPhone
            // 
            this.labelPhone.Location = new System.Drawing.Point(12, 15);
            this.labelPhone.Name = "labelPhone";
            this.labelPhone.Text = "电话号码：";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(80, 12);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(160, 20);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(250, 10);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // lblResult
            // 
            this.lblResult.Location = new System.Drawing.Point(12, 45);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(400, 20);
            // 
            // UcSelectPhoneAttribute
            // 
            this.Controls.Add(this.labelPhone);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.lblResult);
            this.Name = "UcSelectPhoneAttribute";
            this.Size = new System.Drawing.Size(500, 100);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelPhone;
        private DevExpress.XtraEditors.TextEdit txtPhone;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.LabelControl lblResult;
    }
}
