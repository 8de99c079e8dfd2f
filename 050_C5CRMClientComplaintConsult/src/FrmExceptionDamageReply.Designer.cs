namespace C5.CRM.Client.ComplaintConsult
{
    partial class FrmExceptionDamageReply
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblReplyContent = new DevExpress.XtraEditors.LabelControl();
            this.txtReplyContent = new DevExpress.XtraEditors.MemoEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtReplyContent.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblReplyContent
            // 
            this.lblReplyContent.Appearance.Font = new System.Drawing.Font(this.lblReplyContent.Appearance.Font.FontFamily, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReplyContent.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblReplyContent.Location = new System.Drawing.Point(12, 26);
            this.lblReplyContent.Name = "lblReplyContent";
            this.lblReplyContent.Size = new System.Drawing.Size(52, 14);
            this.lblReplyContent.TabIndex = 432;
            this.lblReplyContent.Text = "回复内容:";
            // 
            // txtReplyContent
            // 
            this.txtReplyContent.Location = new System.Drawing.Point(68, 23);
            this.txtReplyContent.Name = "txtReplyContent";
            this.txtReplyContent.Size = new System.Drawing.Size(256, 103);
            this.txtReplyContent.TabIndex = 431;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(176, 132);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(65, 25);
            this.btnCancel.TabIndex = 430;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(68, 132);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(65, 25);
            this.btnConfirm.TabIndex = 429;
            this.btnConfirm.Text = "确定";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // FrmExceptionDamageReply
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(332, 175);
            this.Controls.Add(this.lblReplyContent);
            this.Controls.Add(this.txtReplyContent);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnConfirm);
            this.Name = "FrmExceptionDamageReply";
            this.Text = "问题件损坏回复";
            this.Load += new System.EventHandler(this.FrmExceptionDamageReply_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtReplyContent.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected DevExpress.XtraEditors.LabelControl lblReplyContent;
        private DevExpress.XtraEditors.MemoEdit txtReplyContent;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        protected DevExpress.XtraEditors.SimpleButton btnConfirm;
    }
}
