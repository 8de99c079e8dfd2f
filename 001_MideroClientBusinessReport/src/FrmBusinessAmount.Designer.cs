namespace Midero.Client.BusinessReport
{
    partial class FrmBusinessAmount
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCash = new DevExpress.XtraEditors.LabelControl();
            this.txtCash = new DevExpress.XtraEditors.TextEdit();
            this.lblAliplay = new DevExpress.XtraEditors.LabelControl();
            this.txtAliplay = new DevExpress.XtraEditors.TextEdit();
            this.lblWechat = new DevExpress.XtraEditors.LabelControl();
            this.txtWechat = new DevExpress.XtraEditors.TextEdit();
            this.lblBank = new DevExpress.XtraEditors.LabelControl();
            this.txtBank = new DevExpress.XtraEditors.TextEdit();
            this.lblPublic = new DevExpress.XtraEditors.LabelControl();
            this.txtPublic = new DevExpress.XtraEditors.TextEdit();
            this.lblBillExchange = new DevExpress.XtraEditors.LabelControl();
            this.txtBillExchange = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblCash
            // 
            this.lblCash.Location = new System.Drawing.Point(12, 15);
            this.lblCash.Name = "lblCash";
            this.lblCash.Text = "现金：";
            // 
            // txtCash
            // 
            this.txtCash.Location = new System.Drawing.Point(110, 12);
            this.txtCash.Name = "txtCash";
            this.txtCash.Size = new System.Drawing.Size(210, 20);
            // 
            // lblAliplay
            // 
            this.lblAliplay.Location = new System.Drawing.Point(12, 45);
            this.lblAliplay.Name = "lblAliplay";
            this.lblAliplay.Text = "支付宝：";
            // 
            // txtAliplay
            // 
            this.txtAliplay.Location = new System.Drawing.Point(110, 42);
            this.txtAliplay.Name = "txtAliplay";
            this.txtAliplay.Size = new System.Drawing.Size(210, 20);
            // 
            // lblWechat
            // 
            this.lblWechat.Location = new System.Drawing.Point(12, 75);
            this.lblWechat.Name = "lblWechat";
            this.lblWechat.Text = "微信：";
            // 
            // txtWechat
            // 
            this.txtWechat.Location = new System.Drawing.Point(110, 72);
            this.txtWechat.Name = "txtWechat";
            this.txtWechat.Size = new System.Drawing.Size(210, 20);
            // 
            // lblBank
            // 
            this.lblBank.Location = new System.Drawing.Point(12, 105);
            this.lblBank.Name = "lblBank";
            this.lblBank.Text = "银行卡：";
            // 
            // txtBank
            // 
            this.txtBank.Location = new System.Drawing.Point(110, 102);
            this.txtBank.Name = "txtBank";
            this.txtBank.Size = new System.Drawing.Size(210, 20);
            // 
            // lblPublic
            // 
            this.lblPublic.Location = new System.Drawing.Point(12, 135);
            this.lblPublic.Name = "lblPublic";
            this.lblPublic.Text = "对公账户：";
            // 
            // txtPublic
            // 
            this.txtPublic.Location = new System.Drawing.Point(110, 132);
            this.txtPublic.Name = "txtPublic";
            this.txtPublic.Size = new System.Drawing.Size(210, 20);
            // 
            // lblBillExchange
            // 
            this.lblBillExchange.Location = new System.Drawing.Point(12, 165);
            this.lblBillExchange.Name = "lblBillExchange";
            this.lblBillExchange.Text = "票据：";
            // 
            // txtBillExchange
            // 
            this.txtBillExchange.Location = new System.Drawing.Point(110, 162);
            this.txtBillExchange.Name = "txtBillExchange";
            this.txtBillExchange.Size = new System.Drawing.Size(210, 20);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(260, 200);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(70, 23);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FrmBusinessAmount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 237);
            this.Controls.Add(this.lblCash);
            this.Controls.Add(this.txtCash);
            this.Controls.Add(this.lblAliplay);
            this.Controls.Add(this.txtAliplay);
            this.Controls.Add(this.lblWechat);
            this.Controls.Add(this.txtWechat);
            this.Controls.Add(this.lblBank);
            this.Controls.Add(this.txtBank);
            this.Controls.Add(this.lblPublic);
            this.Controls.Add(this.txtPublic);
            this.Controls.Add(this.lblBillExchange);
            this.Controls.Add(this.txtBillExchange);
            this.Controls.Add(this.btnSave);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBusinessAmount";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "期初余额";
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblCash;
        private DevExpress.XtraEditors.TextEdit txtCash;
        private DevExpress.XtraEditors.LabelControl lblAliplay;
        private DevExpress.XtraEditors.TextEdit txtAliplay;
        private DevExpress.XtraEditors.LabelControl lblWechat;
        private DevExpress.XtraEditors.TextEdit txtWechat;
        private DevExpress.XtraEditors.LabelControl lblBank;
        private DevExpress.XtraEditors.TextEdit txtBank;
        private DevExpress.XtraEditors.LabelControl lblPublic;
        private DevExpress.XtraEditors.TextEdit txtPublic;
        private DevExpress.XtraEditors.LabelControl lblBillExchange;
        private DevExpress.XtraEditors.TextEdit txtBillExchange;
        private DevExpress.XtraEditors.SimpleButton btnSave;
    }
}
