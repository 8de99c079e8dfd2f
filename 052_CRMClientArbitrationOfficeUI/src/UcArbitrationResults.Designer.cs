namespace CRM.Client.ArbitrationOffice.UI
{
    partial class UcArbitrationResults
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
            this.lblStation = new DevExpress.XtraEditors.LabelControl();
            this.txtStation = new DevExpress.XtraEditors.TextEdit();
            this.lblUser = new DevExpress.XtraEditors.LabelControl();
            this.txtUser = new DevExpress.XtraEditors.TextEdit();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.txtDate = new DevExpress.XtraEditors.TextEdit();
            this.lblMoney = new DevExpress.XtraEditors.LabelControl();
            this.txtMoney = new DevExpress.XtraEditors.TextEdit();
            this.lblResult = new DevExpress.XtraEditors.LabelControl();
            this.txtResult = new DevExpress.XtraEditors.MemoEdit();
            this.btnChat = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblStation
            // 
            this.lblStation.Location = new System.Drawing.Point(12, 15);
            this.lblStation.Name = "lblStation";
            this.lblStation.Text = "裁定网点：";
            // 
            // txtStation
            // 
            this.txtStation.Location = new System.Drawing.Point(90, 12);
            this.txtStation.Name = "txtStation";
            this.txtStation.Properties.ReadOnly = true;
            this.txtStation.Size = new System.Drawing.Size(220, 20);
            this.txtStation.TabIndex = 0;
            // 
            // lblUser
            // 
            this.lblUser.Location = new System.Drawing.Point(330, 15);
            this.lblUser.Name = "lblUser";
            this.lblUser.Text = "裁定人：";
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(390, 12);
            this.txtUser.Name = "txtUser";
            this.txtUser.Properties.ReadOnly = true;
            this.txtUser.Size = new System.Drawing.Size(120, 20);
            this.txtUser.TabIndex = 1;
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(12, 45);
            this.lblDate.Name = "lblDate";
            this.lblDate.Text = "裁定时间：";
            // 
            // txtDate
            // 
            this.txtDate.Location = new System.Drawing.Point(90, 42);
            this.txtDate.Name = "txtDate";
            this.txtDate.Properties.ReadOnly = true;
            this.txtDate.Size = new System.Drawing.Size(220, 20);
            this.txtDate.TabIndex = 2;
            // 
            // lblMoney
            // 
            this.lblMoney.Location = new System.Drawing.Point(330, 45);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Text = "金额：";
            // 
            // txtMoney
            // 
            this.txtMoney.Location = new System.Drawing.Point(390, 42);
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Properties.ReadOnly = true;
            this.txtMoney.Size = new System.Drawing.Size(120, 20);
            this.txtMoney.TabIndex = 3;
            // 
            // lblResult
            // 
            this.lblResult.Location = new System.Drawing.Point(12, 75);
            this.lblResult.Name = "lblResult";
            this.lblResult.Text = "裁定说明：";
            // 
            // txtResult
            // 
            this.txtResult.Location = new System.Drawing.Point(90, 72);
            this.txtResult.Name = "txtResult";
            this.txtResult.Properties.ReadOnly = true;
            this.txtResult.Size = new System.Drawing.Size(520, 80);
            this.txtResult.TabIndex = 4;
            // 
            // btnChat
            // 
            this.btnChat.Location = new System.Drawing.Point(520, 10);
            this.btnChat.Name = "btnChat";
            this.btnChat.Size = new System.Drawing.Size(90, 24);
            this.btnChat.TabIndex = 5;
            this.btnChat.Text = "与裁定人会话";
            this.btnChat.Click += new System.EventHandler(this.btnChat_Click);
            // 
            // UcArbitrationResults
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblStation);
            this.Controls.Add(this.txtStation);
            this.Controls.Add(this.lblUser);
            this.Controls.Add(this.txtUser);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.txtDate);
            this.Controls.Add(this.lblMoney);
            this.Controls.Add(this.txtMoney);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.txtResult);
            this.Controls.Add(this.btnChat);
            this.Name = "UcArbitrationResults";
            this.Size = new System.Drawing.Size(640, 170);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.LabelControl lblStation;
        private DevExpress.XtraEditors.TextEdit txtStation;
        private DevExpress.XtraEditors.LabelControl lblUser;
        private DevExpress.XtraEditors.TextEdit txtUser;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.TextEdit txtDate;
        public DevExpress.XtraEditors.LabelControl lblMoney;
        public DevExpress.XtraEditors.TextEdit txtMoney;
        private DevExpress.XtraEditors.LabelControl lblResult;
        private DevExpress.XtraEditors.MemoEdit txtResult;
        private DevExpress.XtraEditors.SimpleButton btnChat;
    }
}
