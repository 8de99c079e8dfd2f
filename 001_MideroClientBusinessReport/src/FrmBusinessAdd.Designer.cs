namespace Midero.Client.BusinessReport
{
    partial class FrmBusinessAdd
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBusinessAdd));
            this.dtpHappen = new System.Windows.Forms.DateTimePicker();
            this.txtHappen = new DevExpress.XtraEditors.TextEdit();
            this.txtVoucherNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtAbstract = new DevExpress.XtraEditors.MemoEdit();
            this.ccbClassa = new DevExpress.XtraEditors.LookUpEdit();
            this.ccbClassb = new DevExpress.XtraEditors.LookUpEdit();
            this.txtDebtor = new DevExpress.XtraEditors.TextEdit();
            this.txtLoan = new DevExpress.XtraEditors.TextEdit();
            this.txtInvoicePage = new DevExpress.XtraEditors.TextEdit();
            this.ccbPayment = new DevExpress.XtraEditors.LookUpEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.labTotal = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtHappen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoucherNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAbstract.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbClassa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbClassb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDebtor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoicePage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbPayment.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dtpHappen
            // 
            this.dtpHappen.CustomFormat = "yyyy-MM-dd";
            this.dtpHappen.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpHappen.Location = new System.Drawing.Point(86, 88);
            this.dtpHappen.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.dtpHappen.MaximumSize = new System.Drawing.Size(155, 20);
            this.dtpHappen.MinDate = new System.DateTime(2016, 1, 1, 0, 0, 0, 0);
            this.dtpHappen.MinimumSize = new System.Drawing.Size(155, 20);
            this.dtpHappen.Name = "dtpHappen";
            this.dtpHappen.Size = new System.Drawing.Size(155, 20);
            this.dtpHappen.TabIndex = 5;
            this.dtpHappen.Value = new System.DateTime(2017, 12, 21, 15, 16, 11, 0);
            this.dtpHappen.ValueChanged += new System.EventHandler(this.dtpHappen_ValueChanged);
            // 
            // txtHappen
            // 
            this.txtHappen.Location = new System.Drawing.Point(455, 88);
            this.txtHappen.Name = "txtHappen";
            this.txtHappen.Size = new System.Drawing.Size(87, 20);
            this.txtHappen.TabIndex = 20;
            // 
            // txtVoucherNumber
            // 
            this.txtVoucherNumber.Location = new System.Drawing.Point(711, 88);
            this.txtVoucherNumber.Name = "txtVoucherNumber";
            this.txtVoucherNumber.Size = new System.Drawing.Size(132, 20);
            this.txtVoucherNumber.TabIndex = 21;
            // 
            // txtAbstract
            // 
            this.txtAbstract.Location = new System.Drawing.Point(23, 169);
            this.txtAbstract.Name = "txtAbstract";
            this.txtAbstract.Properties.MaxLength = 30;
            this.txtAbstract.Size = new System.Drawing.Size(99, 131);
            this.txtAbstract.TabIndex = 22;
            // 
            // ccbClassa
            // 
            this.ccbClassa.Location = new System.Drawing.Point(274, 223);
            this.ccbClassa.Name = "ccbClassa";
            this.ccbClassa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbClassa.Size = new System.Drawing.Size(123, 20);
            this.ccbClassa.TabIndex = 23;
            this.ccbClassa.EditValueChanged += new System.EventHandler(this.ccbClassa_EditValueChanged);
            // 
            // ccbClassb
            // 
            this.ccbClassb.Location = new System.Drawing.Point(414, 223);
            this.ccbClassb.Name = "ccbClassb";
            this.ccbClassb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbClassb.Size = new System.Drawing.Size(123, 20);
            this.ccbClassb.TabIndex = 24;
            this.ccbClassb.EditValueChanged += new System.EventHandler(this.ccbClassb_EditValueChanged);
            // 
            // txtDebtor
            // 
            this.txtDebtor.EditValue = "0.00";
            this.txtDebtor.Location = new System.Drawing.Point(551, 223);
            this.txtDebtor.Name = "txtDebtor";
            this.txtDebtor.Size = new System.Drawing.Size(95, 20);
            this.txtDebtor.TabIndex = 25;
            this.txtDebtor.EditValueChanged += new System.EventHandler(this.txtDebtor_EditValueChanged);
            this.txtDebtor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDebtor_KeyPress);
            // 
            // txtLoan
            // 
            this.txtLoan.EditValue = "0.00";
            this.txtLoan.Location = new System.Drawing.Point(658, 223);
            this.txtLoan.Name = "txtLoan";
            this.txtLoan.Size = new System.Drawing.Size(95, 20);
            this.txtLoan.TabIndex = 26;
            this.txtLoan.EditValueChanged += new System.EventHandler(this.txtLoan_EditValueChanged);
            this.txtLoan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLoan_KeyPress);
            // 
            // txtInvoicePage
            // 
            this.txtInvoicePage.EditValue = "0";
            this.txtInvoicePage.Location = new System.Drawing.Point(766, 223);
            this.txtInvoicePage.Name = "txtInvoicePage";
            this.txtInvoicePage.Properties.Mask.EditMask = "[0-9]*";
            this.txtInvoicePage.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtInvoicePage.Properties.MaxLength = 3;
            this.txtInvoicePage.Properties.NullText = "1";
            this.txtInvoicePage.Size = new System.Drawing.Size(95, 20);
            this.txtInvoicePage.TabIndex = 27;
            // 
            // ccbPayment
            // 
            this.ccbPayment.Location = new System.Drawing.Point(141, 223);
            this.ccbPayment.Name = "ccbPayment";
            this.ccbPayment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbPayment.Size = new System.Drawing.Size(113, 20);
            this.ccbPayment.TabIndex = 28;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(658, 329);
            this.btnSave.MaximumSize = new System.Drawing.Size(87, 23);
            this.btnSave.MinimumSize = new System.Drawing.Size(87, 23);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 23);
            this.btnSave.TabIndex = 30;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(766, 329);
            this.btnReset.MaximumSize = new System.Drawing.Size(87, 23);
            this.btnReset.MinimumSize = new System.Drawing.Size(87, 23);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(87, 23);
            this.btnReset.TabIndex = 31;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // labTotal
            // 
            this.labTotal.AutoSize = true;
            this.labTotal.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labTotal.Location = new System.Drawing.Point(82, 329);
            this.labTotal.Name = "labTotal";
            this.labTotal.Size = new System.Drawing.Size(0, 19);
            this.labTotal.TabIndex = 32;
            // 
            // FrmBusinessAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Center;
            this.BackgroundImageStore = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImageStore")));
            this.ClientSize = new System.Drawing.Size(890, 374);
            this.Controls.Add(this.labTotal);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.ccbPayment);
            this.Controls.Add(this.txtInvoicePage);
            this.Controls.Add(this.txtLoan);
            this.Controls.Add(this.txtDebtor);
            this.Controls.Add(this.ccbClassb);
            this.Controls.Add(this.ccbClassa);
            this.Controls.Add(this.txtAbstract);
            this.Controls.Add(this.txtVoucherNumber);
            this.Controls.Add(this.txtHappen);
            this.Controls.Add(this.dtpHappen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBusinessAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "制单";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmBusinessAdd_FormClosed);
            this.Load += new System.EventHandler(this.FrmBusinessAdd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtHappen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoucherNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAbstract.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbClassa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbClassb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDebtor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoicePage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbPayment.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DateTimePicker dtpHappen;
        private DevExpress.XtraEditors.TextEdit txtHappen;
        private DevExpress.XtraEditors.TextEdit txtVoucherNumber;
        private DevExpress.XtraEditors.MemoEdit txtAbstract;
        private DevExpress.XtraEditors.LookUpEdit ccbClassa;
        private DevExpress.XtraEditors.LookUpEdit ccbClassb;
        private DevExpress.XtraEditors.TextEdit txtDebtor;
        private DevExpress.XtraEditors.TextEdit txtLoan;
        private DevExpress.XtraEditors.TextEdit txtInvoicePage;
        private DevExpress.XtraEditors.LookUpEdit ccbPayment;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private System.Windows.Forms.Label labTotal;
    }
}
