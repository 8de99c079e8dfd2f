namespace Midero.Client.BillSettle
{
    partial class FrmFeeBillingAdjust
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
            this.lblSettCode = new DevExpress.XtraEditors.LabelControl();
            this.txtSettCode = new DevExpress.XtraEditors.TextEdit();
            this.lblEffectiveType = new DevExpress.XtraEditors.LabelControl();
            this.txtEffectiveType = new DevExpress.XtraEditors.TextEdit();
            this.lblDesOrg = new DevExpress.XtraEditors.LabelControl();
            this.txtDesOrg = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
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
            this.txtWaybillNo.ReadOnly = true;
            this.txtWaybillNo.Size = new System.Drawing.Size(200, 20);
            this.txtWaybillNo.TabIndex = 0;
            // 
            // lblSettCode
            // 
            this.lblSettCode.Location = new System.Drawing.Point(12, 45);
            this.lblSettCode.Name = "lblSettCode";
            this.lblSettCode.Text = "结算对象：";
            // 
            // txtSettCode
            // 
            this.txtSettCode.Location = new System.Drawing.Point(90, 42);
            this.txtSettCode.Name = "txtSettCode";
            this.txtSettCode.Size = new System.Drawing.Size(200, 20);
            this.txtSettCode.TabIndex = 1;
            // 
            // lblEffectiveType
            // 
            this.lblEffectiveType.Location = new System.Drawing.Point(12, 75);
            this.lblEffectiveType.Name = "lblEffectiveType";
            this.lblEffectiveType.Text = "时效：";
            // 
            // txtEffectiveType
            // 
            this.txtEffectiveType.Location = new System.Drawing.Point(90, 72);
            this.txtEffectiveType.Name = "txtEffectiveType";
            this.txtEffectiveType.Size = new System.Drawing.Size(200, 20);
            this.txtEffectiveType.TabIndex = 2;
            // 
            // lblDesOrg
            // 
            this.lblDesOrg.Location = new System.Drawing.Point(12, 105);
            this.lblDesOrg.Name = "lblDesOrg";
            this.lblDesOrg.Text = "目的地：";
            // 
            // txtDesOrg
            // 
            this.txtDesOrg.Location = new System.Drawing.Point(90, 102);
            this.txtDesOrg.Name = "txtDesOrg";
            this.txtDesOrg.Size = new System.Drawing.Size(200, 20);
            this.txtDesOrg.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(120, 140);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(70, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(220, 140);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmFeeBillingAdjust
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(310, 180);
            this.Controls.Add(this.lblWaybillNo);
            this.Controls.Add(this.txtWaybillNo);
            this.Controls.Add(this.lblSettCode);
            this.Controls.Add(this.txtSettCode);
            this.Controls.Add(this.lblEffectiveType);
            this.Controls.Add(this.txtEffectiveType);
            this.Controls.Add(this.lblDesOrg);
            this.Controls.Add(this.txtDesOrg);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmFeeBillingAdjust";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "差异调整";
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblWaybillNo;
        private DevExpress.XtraEditors.TextEdit txtWaybillNo;
        private DevExpress.XtraEditors.LabelControl lblSettCode;
        private DevExpress.XtraEditors.TextEdit txtSettCode;
        private DevExpress.XtraEditors.LabelControl lblEffectiveType;
        private DevExpress.XtraEditors.TextEdit txtEffectiveType;
        private DevExpress.XtraEditors.LabelControl lblDesOrg;
        private DevExpress.XtraEditors.TextEdit txtDesOrg;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
