namespace C5.Exp.Client.BillInput.UserControl
{
    partial class UcInternationalInputBill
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.lblBill = new DevExpress.XtraEditors.LabelControl();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.txtGoods = new DevExpress.XtraEditors.TextEdit();
            this.lblBuyerID = new DevExpress.XtraEditors.LabelControl();
            this.txtBuyerID = new DevExpress.XtraEditors.TextEdit();
            this.lblIdentificationNo = new DevExpress.XtraEditors.LabelControl();
            this.txtIdentificationNo = new DevExpress.XtraEditors.TextEdit();
            this.lblZipCode = new DevExpress.XtraEditors.LabelControl();
            this.txtZipCode = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblBill
            // 
            this.lblBill.Location = new System.Drawing.Point(15, 15);
            this.lblBill.Name = "lblBill";
            // 
            // lblGoods
            // 
            this.lblGoods.Location = new System.Drawing.Point(15, 35);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Text = "申报物品(品名//单价/链接/数量/HS编码/备注，多件用逗号隔开)：";
            // 
            // txtGoods
            // 
            this.txtGoods.Location = new System.Drawing.Point(15, 55);
            this.txtGoods.Size = new System.Drawing.Size(600, 20);
            this.txtGoods.TabIndex = 0;
            this.txtGoods.Name = "txtGoods";
            // 
            // lblBuyerID
            // 
            this.lblBuyerID.Location = new System.Drawing.Point(15, 87);
            this.lblBuyerID.Name = "lblBuyerID";
            this.lblBuyerID.Text = "买家ID：";
            // 
            // txtBuyerID
            // 
            this.txtBuyerID.Location = new System.Drawing.Point(15, 107);
            this.txtBuyerID.Size = new System.Drawing.Size(240, 20);
            this.txtBuyerID.TabIndex = 1;
            this.txtBuyerID.Name = "txtBuyerID";
            // 
            // lblIdentificationNo
            // 
            this.lblIdentificationNo.Location = new System.Drawing.Point(15, 139);
            this.lblIdentificationNo.Name = "lblIdentificationNo";
            this.lblIdentificationNo.Text = "收件人证件号：";
            // 
            // txtIdentificationNo
            // 
            this.txtIdentificationNo.Location = new System.Drawing.Point(15, 159);
            this.txtIdentificationNo.Size = new System.Drawing.Size(240, 20);
            this.txtIdentificationNo.TabIndex = 2;
            this.txtIdentificationNo.Name = "txtIdentificationNo";
            // 
            // lblZipCode
            // 
            this.lblZipCode.Location = new System.Drawing.Point(15, 191);
            this.lblZipCode.Name = "lblZipCode";
            this.lblZipCode.Text = "邮编：";
            // 
            // txtZipCode
            // 
            this.txtZipCode.Location = new System.Drawing.Point(15, 211);
            this.txtZipCode.Size = new System.Drawing.Size(240, 20);
            this.txtZipCode.TabIndex = 3;
            this.txtZipCode.Name = "txtZipCode";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(15, 243);
            this.btnSave.Size = new System.Drawing.Size(90, 27);
            this.btnSave.TabIndex = 4;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "保存";
            // 
            // UcInternationalInputBill
            // 
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtZipCode);
            this.Controls.Add(this.lblZipCode);
            this.Controls.Add(this.txtIdentificationNo);
            this.Controls.Add(this.lblIdentificationNo);
            this.Controls.Add(this.txtBuyerID);
            this.Controls.Add(this.lblBuyerID);
            this.Controls.Add(this.txtGoods);
            this.Controls.Add(this.lblGoods);
            this.Controls.Add(this.lblBill);
            this.Name = "UcInternationalInputBill";
            this.Size = new System.Drawing.Size(800, 400);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblBill;
        private DevExpress.XtraEditors.LabelControl lblGoods;
        private DevExpress.XtraEditors.TextEdit txtGoods;
        private DevExpress.XtraEditors.LabelControl lblBuyerID;
        private DevExpress.XtraEditors.TextEdit txtBuyerID;
        private DevExpress.XtraEditors.LabelControl lblIdentificationNo;
        private DevExpress.XtraEditors.TextEdit txtIdentificationNo;
        private DevExpress.XtraEditors.LabelControl lblZipCode;
        private DevExpress.XtraEditors.TextEdit txtZipCode;
        private DevExpress.XtraEditors.SimpleButton btnSave;
    }
}
