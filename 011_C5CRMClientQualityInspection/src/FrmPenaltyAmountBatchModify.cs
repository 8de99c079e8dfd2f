/*
 * Modal dialog that asks for one new amount. The text box accepts only digits and backspace.
 * Submit sets OK and closes the form. The int-returning ShowDialog turns the outcome into a
 * number, or -1 when the dialog is cancelled or the text is empty or not an int.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.QualityInspection
{
    public class FrmPenaltyAmountBatchModify : FrmBase
    {
        private IContainer components;


        private void InitializeComponent()
        {
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtNewAmount = new DevExpress.XtraEditors.TextEdit();
            this.btnSubmit = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.txtNewAmount.Properties.BeginInit();
            base.SuspendLayout();
            this.labelControl2.Appearance.ForeColor = Color.Red;
            this.labelControl2.Location = new Point(0x24, 0x2a);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(0x30, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "修改后：";
            this.txtNewAmount.EditValue = 0;
            this.txtNewAmount.Location = new Point(0x6d, 0x27);
            this.txtNewAmount.Name = "txtNewAmount";
            this.txtNewAmount.Size = new Size(0xbc, 20);
            this.txtNewAmount.TabIndex = 3;
            this.txtNewAmount.KeyPress += new KeyPressEventHandler(this.txtNewAmount_KeyPress);
            this.btnSubmit.Location = new Point(0x6d, 0x5b);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new Size(0x4b, 0x17);
            this.btnSubmit.TabIndex = 4;
            this.btnSubmit.Text = "确定";
            this.btnSubmit.Click += new EventHandler(this.btnSubmit_Click);
            this.btnCancel.Location = new Point(0xde, 0x5b);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x4b, 0x17);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x152, 0x99);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnSubmit);
            base.Controls.Add(this.txtNewAmount);
            base.Controls.Add(this.labelControl2);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FrmPenaltyAmountBatchModify";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = ("批量修改" + "考核金额");
            this.txtNewAmount.Properties.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        /// <summary>
        /// Hides Form.ShowDialog with "new", so only callers holding this class's type get the int.
        /// Through a Form reference, the base version runs instead.
        /// </summary>
        public new int ShowDialog()
        {
            if ((base.ShowDialog() == DialogResult.OK) && !string.IsNullOrEmpty(this.txtNewAmount.Text))
            {
                // Pasted text can bypass the key filter, so text that is not an int is treated
                // like empty text.
                int amount;
                if (int.TryParse(this.txtNewAmount.Text, out amount))
                {
                    return amount;
                }
            }
            return -1;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            // Disposes the form instead of only closing it. The Cancel result makes ShowDialog
            // return -1.
            base.Dispose();
        }

        private void txtNewAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Blocks non-digits, and blocks digits once the text is longer than 5 characters. For
            // example, at length 5 a digit is accepted (giving 6), but at length 6 it is rejected,
            // so at most 6 digits can be typed.
            e.Handled = ((e.KeyChar < '0') || (e.KeyChar > '9')) || (this.txtNewAmount.Text.Length > 5);
            // Backspace is re-allowed after the check above, so it works even at the length limit.
            if (e.KeyChar == '\b')
            {
                e.Handled = false;
            }
        }

        public FrmPenaltyAmountBatchModify()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtNewAmount;
        private DevExpress.XtraEditors.SimpleButton btnSubmit;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
