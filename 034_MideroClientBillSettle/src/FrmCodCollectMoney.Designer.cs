namespace Midero.Client.BillSettle
{
    partial class FrmCodCollectMoney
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
            this.lblReceivable = new DevExpress.XtraEditors.LabelControl();
            this.txtReceivable = new DevExpress.XtraEditors.TextEdit();
            this.lblActual = new DevExpress.XtraEditors.LabelControl();
            this.txtActual = new DevExpress.XtraEditors.TextEdit();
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
            // 
            // lblReceivable
            // 
            this.lblReceivable.Location = new System.Drawing.Point(12, 45);
            this.lblReceivable.Name = "lblReceivable";
            this.lblReceivable.Text = "应收金额：";
            // 
            // txtReceivable
            // 
            this.txtReceivable.Location = new System.Drawing.Point(90, 42);
            this.txtReceivable.Name = "txtReceivable";
            this.txtReceivable.Size = new System.Drawing.Size(210, 20);
            this.txtReceivable.ReadOnly = true;
            // 
            // lblActual
            // 
            this.lblActual.Location = new System.Drawing.Point(12, 75);
            this.lblActual.Name = "lblActual";
            this.lblActual.Text = "实收金额：";
            // 
            // txtActual
            // 
            this.txtActual.Location = new System.Drawing.Point(90, 72);
            this.txtActual.Name = "txtActual";
            this.txtActual.Size = new System.Drawing.Size(210, 20);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(230, 105);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(70, 23);
            this.btnSave.Text = "收款";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FrmCodCollectMoney
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 150);
            this.Controls.Add(this.lblWaybillNo);
            this.Controls.Add(this.txtWaybillNo);
            this.Controls.Add(this.lblReceivable);
            this.Controls.Add(this.txtReceivable);
            this.Controls.Add(this.lblActual);
            this.Controls.Add(this.txtActual);
            this.Controls.Add(this.btnSave);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCodCollectMoney";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "代收货款收款";
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblWaybillNo;
        private DevExpress.XtraEditors.TextEdit txtWaybillNo;
        private DevExpress.XtraEditors.LabelControl lblReceivable;
        private DevExpress.XtraEditors.TextEdit txtReceivable;
        private DevExpress.XtraEditors.LabelControl lblActual;
        private DevExpress.XtraEditors.TextEdit txtActual;
        private DevExpress.XtraEditors.SimpleButton btnSave;
    }
}
