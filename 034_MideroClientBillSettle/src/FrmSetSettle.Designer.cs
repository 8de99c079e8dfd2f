namespace Midero.Client.BillSettle
{
    partial class FrmSetSettle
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
            this.lblWaybillNos = new DevExpress.XtraEditors.LabelControl();
            this.txtWaybillNos = new DevExpress.XtraEditors.MemoEdit();
            this.lblSettCode = new DevExpress.XtraEditors.LabelControl();
            this.txtSettCode = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblWaybillNos
            // 
            this.lblWaybillNos.Location = new System.Drawing.Point(12, 12);
            this.lblWaybillNos.Name = "lblWaybillNos";
            this.lblWaybillNos.Text = "运单号：";
            // 
            // txtWaybillNos
            // 
            this.txtWaybillNos.Location = new System.Drawing.Point(90, 12);
            this.txtWaybillNos.Name = "txtWaybillNos";
            this.txtWaybillNos.Size = new System.Drawing.Size(220, 150);
            // 
            // lblSettCode
            // 
            this.lblSettCode.Location = new System.Drawing.Point(12, 175);
            this.lblSettCode.Name = "lblSettCode";
            this.lblSettCode.Text = "结算对象：";
            // 
            // txtSettCode
            // 
            this.txtSettCode.Location = new System.Drawing.Point(90, 172);
            this.txtSettCode.Name = "txtSettCode";
            this.txtSettCode.Size = new System.Drawing.Size(220, 20);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(240, 210);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(70, 23);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FrmSetSettle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 260);
            this.Controls.Add(this.lblWaybillNos);
            this.Controls.Add(this.txtWaybillNos);
            this.Controls.Add(this.lblSettCode);
            this.Controls.Add(this.txtSettCode);
            this.Controls.Add(this.btnSave);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSetSettle";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "绑定结算对象";
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblWaybillNos;
        private DevExpress.XtraEditors.MemoEdit txtWaybillNos;
        private DevExpress.XtraEditors.LabelControl lblSettCode;
        private DevExpress.XtraEditors.TextEdit txtSettCode;
        private DevExpress.XtraEditors.SimpleButton btnSave;
    }
}
