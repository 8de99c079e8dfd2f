namespace CRM.Client.ArbitrationOffice.Business
{
   partial class FrmPaymentTypeAdd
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
         this.lblAccountType = new System.Windows.Forms.Label();
         this.txtAccountType = new DevExpress.XtraEditors.TextEdit();
         this.lblAccountName = new System.Windows.Forms.Label();
         this.txtAccountName = new DevExpress.XtraEditors.TextEdit();
         this.lblAccountNumber = new System.Windows.Forms.Label();
         this.txtAccountNumber = new DevExpress.XtraEditors.TextEdit();
         this.lblAccountPhone = new System.Windows.Forms.Label();
         this.txtAccountPhone = new DevExpress.XtraEditors.TextEdit();
         this.btnSave = new DevExpress.XtraEditors.SimpleButton();
         this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
         this.SuspendLayout();
         // 
         // lblAccountType
         // 
         this.lblAccountType.Location = new System.Drawing.Point(15, 18);
         this.lblAccountType.Size = new System.Drawing.Size(70, 20);
         this.lblAccountType.Name = "lblAccountType";
         this.lblAccountType.Text = "账户类型：";
         // 
         // txtAccountType
         // 
         this.txtAccountType.Location = new System.Drawing.Point(90, 15);
         this.txtAccountType.Size = new System.Drawing.Size(220, 20);
         this.txtAccountType.Name = "txtAccountType";
         // 
         // lblAccountName
         // 
         this.lblAccountName.Location = new System.Drawing.Point(15, 50);
         this.lblAccountName.Size = new System.Drawing.Size(70, 20);
         this.lblAccountName.Name = "lblAccountName";
         this.lblAccountName.Text = "户名：";
         // 
         // txtAccountName
         // 
         this.txtAccountName.Location = new System.Drawing.Point(90, 47);
         this.txtAccountName.Size = new System.Drawing.Size(220, 20);
         this.txtAccountName.Name = "txtAccountName";
         // 
         // lblAccountNumber
         // 
         this.lblAccountNumber.Location = new System.Drawing.Point(15, 82);
         this.lblAccountNumber.Size = new System.Drawing.Size(70, 20);
         this.lblAccountNumber.Name = "lblAccountNumber";
         this.lblAccountNumber.Text = "账号：";
         // 
         // txtAccountNumber
         // 
         this.txtAccountNumber.Location = new System.Drawing.Point(90, 79);
         this.txtAccountNumber.Size = new System.Drawing.Size(220, 20);
         this.txtAccountNumber.Name = "txtAccountNumber";
         // 
         // lblAccountPhone
         // 
         this.lblAccountPhone.Location = new System.Drawing.Point(15, 114);
         this.lblAccountPhone.Size = new System.Drawing.Size(70, 20);
         this.lblAccountPhone.Name = "lblAccountPhone";
         this.lblAccountPhone.Text = "电话：";
         // 
         // txtAccountPhone
         // 
         this.txtAccountPhone.Location = new System.Drawing.Point(90, 111);
         this.txtAccountPhone.Size = new System.Drawing.Size(220, 20);
         this.txtAccountPhone.Name = "txtAccountPhone";
         // 
         // btnSave
         // 
         this.btnSave.Location = new System.Drawing.Point(150, 145);
         this.btnSave.Size = new System.Drawing.Size(75, 24);
         this.btnSave.Name = "btnSave";
         this.btnSave.Text = "保存";
         this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
         // 
         // btnCancel
         // 
         this.btnCancel.Location = new System.Drawing.Point(235, 145);
         this.btnCancel.Size = new System.Drawing.Size(75, 24);
         this.btnCancel.Name = "btnCancel";
         this.btnCancel.Text = "取消";
         this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
         // 
         // FrmPaymentTypeAdd
         // 
         this.ClientSize = new System.Drawing.Size(330, 185);
         this.Controls.Add(this.lblAccountType);
         this.Controls.Add(this.txtAccountType);
         this.Controls.Add(this.lblAccountName);
         this.Controls.Add(this.txtAccountName);
         this.Controls.Add(this.lblAccountNumber);
         this.Controls.Add(this.txtAccountNumber);
         this.Controls.Add(this.lblAccountPhone);
         this.Controls.Add(this.txtAccountPhone);
         this.Controls.Add(this.btnSave);
         this.Controls.Add(this.btnCancel);
         this.Name = "FrmPaymentTypeAdd";
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         this.Text = "新增账户";
         this.ResumeLayout(false);
      }

      #endregion

      private System.Windows.Forms.Label lblAccountType;
      private DevExpress.XtraEditors.TextEdit txtAccountType;
      private System.Windows.Forms.Label lblAccountName;
      private DevExpress.XtraEditors.TextEdit txtAccountName;
      private System.Windows.Forms.Label lblAccountNumber;
      private DevExpress.XtraEditors.TextEdit txtAccountNumber;
      private System.Windows.Forms.Label lblAccountPhone;
      private DevExpress.XtraEditors.TextEdit txtAccountPhone;
      private DevExpress.XtraEditors.SimpleButton btnSave;
      private DevExpress.XtraEditors.SimpleButton btnCancel;
   }
}
