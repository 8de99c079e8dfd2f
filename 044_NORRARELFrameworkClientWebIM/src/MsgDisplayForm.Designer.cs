namespace NORRAREL.Framework.Client.WebIM
{
    partial class MsgDisplayForm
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

        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.lstMsg = new System.Windows.Forms.ListBox();
            this.lnkClear = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(90)))), ((int)(((byte)(118)))));
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(240, 26);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "圆钉新消息";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lstMsg
            // 
            this.lstMsg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstMsg.Location = new System.Drawing.Point(0, 26);
            this.lstMsg.Name = "lstMsg";
            this.lstMsg.Size = new System.Drawing.Size(240, 56);
            this.lstMsg.TabIndex = 1;
            this.lstMsg.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lstMsg_MouseClick);
            this.lstMsg.MouseLeave += new System.EventHandler(this.MsgDisplayForm_MouseLeave);
            // 
            // lnkClear
            // 
            this.lnkClear.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lnkClear.Location = new System.Drawing.Point(0, 82);
            this.lnkClear.Name = "lnkClear";
            this.lnkClear.Size = new System.Drawing.Size(240, 24);
            this.lnkClear.TabIndex = 2;
            this.lnkClear.TabStop = true;
            this.lnkClear.Text = "忽略全部";
            this.lnkClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lnkClear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkClear_LinkClicked);
            // 
            // MsgDisplayForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(240, 106);
            this.Controls.Add(this.lstMsg);
            this.Controls.Add(this.lnkClear);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MsgDisplayForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "MsgDisplayForm";
            this.TopMost = true;
            this.MouseLeave += new System.EventHandler(this.MsgDisplayForm_MouseLeave);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.ListBox lstMsg;
        private System.Windows.Forms.LinkLabel lnkClear;
    }
}
