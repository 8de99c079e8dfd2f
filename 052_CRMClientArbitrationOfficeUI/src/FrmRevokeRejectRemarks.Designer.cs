namespace CRM.Client.ArbitrationOffice.UI
{
    partial class FrmRevokeRejectRemarks
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.lblRevokeType = new DevExpress.XtraEditors.LabelControl();
            this.RevokeTypeEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.lblReason = new DevExpress.XtraEditors.LabelControl();
            this.txtReason = new DevExpress.XtraEditors.MemoEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblRevokeType
            // 
            this.lblRevokeType.Location = new System.Drawing.Point(12, 15);
            this.lblRevokeType.Name = "lblRevokeType";
            this.lblRevokeType.Text = "撤销类型：";
            // 
            // RevokeTypeEdit
            // 
            this.RevokeTypeEdit.Location = new System.Drawing.Point(80, 12);
            this.RevokeTypeEdit.Name = "RevokeTypeEdit";
            this.RevokeTypeEdit.Size = new System.Drawing.Size(260, 20);
            // 
            // lblReason
            // 
            this.lblReason.Location = new System.Drawing.Point(12, 45);
            this.lblReason.Name = "lblReason";
            this.lblReason.Text = "原因：";
            // 
            // txtReason
            // 
            this.txtReason.Location = new System.Drawing.Point(80, 42);
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new System.Drawing.Size(260, 80);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(184, 135);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(265, 135);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmRevokeRejectRemarks
            // 
            this.ClientSize = new System.Drawing.Size(355, 170);
            this.Controls.Add(this.lblRevokeType);
            this.Controls.Add(this.RevokeTypeEdit);
            this.Controls.Add(this.lblReason);
            this.Controls.Add(this.txtReason);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRevokeRejectRemarks";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FrmRevokeRejectRemarks_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblRevokeType;
        private DevExpress.XtraEditors.LookUpEdit RevokeTypeEdit;
        private DevExpress.XtraEditors.LabelControl lblReason;
        private DevExpress.XtraEditors.MemoEdit txtReason;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
