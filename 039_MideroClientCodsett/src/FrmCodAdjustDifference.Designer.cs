namespace Midero.Client.Codsett
{
    partial class FrmCodAdjustDifference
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
            this.lblWaybillNo = new DevExpress.XtraEditors.LabelControl();
            this.txtWaybillNo = new DevExpress.XtraEditors.TextEdit();
            this.lblBillingCode = new DevExpress.XtraEditors.LabelControl();
            this.txtBillingCode = new DevExpress.XtraEditors.TextEdit();
            this.lblCollectType = new DevExpress.XtraEditors.LabelControl();
            this.cbbCollectType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblInOut = new DevExpress.XtraEditors.LabelControl();
            this.cbbInOut = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblWaybillNo
            // 
            this.lblWaybillNo.Location = new System.Drawing.Point(12, 15);
            this.lblWaybillNo.Name = "lblWaybillNo";
            this.lblWaybillNo.Text = "运单号：";
            // 
            // txtWaybillNo
            // 
            this.txtWaybillNo.Location = new System.Drawing.Point(90, 12);
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.txtWaybillNo.Size = new System.Drawing.Size(210, 20);
            this.txtWaybillNo.ReadOnly = true;
            // 
            // lblBillingCode
            // 
            this.lblBillingCode.Location = new System.Drawing.Point(12, 45);
            this.lblBillingCode.Name = "lblBillingCode";
            this.lblBillingCode.Text = "计费产品：";
            // 
            // txtBillingCode
            // 
            this.txtBillingCode.Location = new System.Drawing.Point(90, 42);
            this.txtBillingCode.Name = "txtBillingCode";
            this.txtBillingCode.Size = new System.Drawing.Size(210, 20);
            // 
            // lblCollectType
            // 
            this.lblCollectType.Location = new System.Drawing.Point(12, 75);
            this.lblCollectType.Name = "lblCollectType";
            this.lblCollectType.Text = "代收/到付：";
            // 
            // cbbCollectType
            // 
            this.cbbCollectType.Location = new System.Drawing.Point(90, 72);
            this.cbbCollectType.Name = "cbbCollectType";
            this.cbbCollectType.Size = new System.Drawing.Size(210, 20);
            // 
            // lblInOut
            // 
            this.lblInOut.Location = new System.Drawing.Point(12, 105);
            this.lblInOut.Name = "lblInOut";
            this.lblInOut.Text = "进出港：";
            // 
            // cbbInOut
            // 
            this.cbbInOut.Location = new System.Drawing.Point(90, 102);
            this.cbbInOut.Name = "cbbInOut";
            this.cbbInOut.Size = new System.Drawing.Size(210, 20);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(230, 138);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(70, 23);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FrmCodAdjustDifference
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 180);
            this.Controls.Add(this.lblWaybillNo);
            this.Controls.Add(this.txtWaybillNo);
            this.Controls.Add(this.lblBillingCode);
            this.Controls.Add(this.txtBillingCode);
            this.Controls.Add(this.lblCollectType);
            this.Controls.Add(this.cbbCollectType);
            this.Controls.Add(this.lblInOut);
            this.Controls.Add(this.cbbInOut);
            this.Controls.Add(this.btnSave);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCodAdjustDifference";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "差异调整";
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblWaybillNo;
        private DevExpress.XtraEditors.TextEdit txtWaybillNo;
        private DevExpress.XtraEditors.LabelControl lblBillingCode;
        private DevExpress.XtraEditors.TextEdit txtBillingCode;
        private DevExpress.XtraEditors.LabelControl lblCollectType;
        private DevExpress.XtraEditors.ComboBoxEdit cbbCollectType;
        private DevExpress.XtraEditors.LabelControl lblInOut;
        private DevExpress.XtraEditors.ComboBoxEdit cbbInOut;
        private DevExpress.XtraEditors.SimpleButton btnSave;
    }
}
