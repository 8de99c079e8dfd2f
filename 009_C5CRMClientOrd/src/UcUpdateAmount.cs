/*
 * A small panel for changing an amount. It shows the original penalty amount in a disabled box and
 * takes a new amount in a second box. Its Save and Cancel buttons call Action delegates that the
 * host assigns. The buttons do no validation themselves; GetUpdateAmount checks the typed text and
 * returns it as a double.
 */
using System.ComponentModel;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.Ord
{
    using System;
    using System.Text.RegularExpressions;

    public class UcUpdateAmount : UcBaseControl
    {
        public UcUpdateAmount()
        {
            this.InitializeComponent();
        }

        #region 实现保存和取消事件

        /// <summary>
        /// Public delegate fields set by the host; while they are null, clicking the matching
        /// button does nothing.
        /// </summary>
        public Action DoSave;     //保存事件

        public Action DoCancel;     //取消事件

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            this.OnSave();
        }

        /// <summary>
        /// 保存事件
        /// </summary>
        private void OnSave()
        {
            if (DoSave != null)
            {
                DoSave();
            }
        }

        /// <summary>
        /// 取消事件
        /// </summary>
        private void OnCancel()
        {
            if (DoCancel != null)
            {
                DoCancel();
            }
        }
        
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.OnCancel();
        }

        #endregion

        #region Publish Method
                /// <summary>
        /// 给金额的文本框赋值
        /// </summary>
        /// <param name="amount"></param>
        public void SetData(double amount)
        {
            // The amount is formatted with ToString under the current culture, and the box is
            // disabled so it is display-only.
            this.txtPunishAmount.Text = amount.ToString();
            this.txtPunishAmount.Enabled = false;
        }

        /// <summary>
        /// 获取客户修改后的金额。如果修改后的金额为空或不是数字会提示并返回false
        /// </summary>
        /// <param name="amount"></param>
        /// <returns></returns>
        public bool GetUpdateAmount(out double amount)
        {
            double tempAmount = 0;
            // Only an exactly empty string is caught here; text made only of spaces trims to "",
            // which matches the pattern but fails TryParse, so the user sees the "must be a
            // number" error instead.
            if (this.txtUpdateAmount.Text == string.Empty)
            {
                CommonUI.ShowNoticeMessageBox("更新金额不能为空！"); 
                amount = tempAmount;
                return false;
            }

            //检查是否是数字
            bool bl = Regex.IsMatch(this.txtUpdateAmount.Text.Trim(), @"^[\-]?[0-9]*[\.]?[0-9]*$");
            // The pattern allows an optional leading minus, digits, and at most one dot; "-3.5"
            // passes, "1e5" is rejected by the pattern, and a lone "-" or "." matches the pattern
            // but then fails TryParse.
            if (bl && double.TryParse(this.txtUpdateAmount.Text.Trim(), out tempAmount))
            {
                amount = tempAmount;
                return true;
            }
            else
            {
                tempAmount = 0;
                CommonUI.ShowErrorMessageBox("更新金额必须是数字！"); 
            }

            // Every failing path returns false with amount set to 0.
            amount = tempAmount;
            return false;
        }

        #endregion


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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtPunishAmount = new DevExpress.XtraEditors.TextEdit();
            this.txtUpdateAmount = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtPunishAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpdateAmount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(3, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "罚没金额";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(3, 55);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "更新金额";
            // 
            // txtPunishAmount
            // 
            this.txtPunishAmount.Location = new System.Drawing.Point(57, 12);
            this.txtPunishAmount.Name = "txtPunishAmount";
            this.txtPunishAmount.Size = new System.Drawing.Size(125, 20);
            this.txtPunishAmount.TabIndex = 2;
            // 
            // txtUpdateAmount
            // 
            this.txtUpdateAmount.Location = new System.Drawing.Point(57, 52);
            this.txtUpdateAmount.Name = "txtUpdateAmount";
            this.txtUpdateAmount.Size = new System.Drawing.Size(125, 20);
            this.txtUpdateAmount.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(12, 89);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(107, 89);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // UcUpdateAmount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtUpdateAmount);
            this.Controls.Add(this.txtPunishAmount);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Name = "UcUpdateAmount";
            this.Size = new System.Drawing.Size(207, 134);
            ((System.ComponentModel.ISupportInitialize)(this.txtPunishAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpdateAmount.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private IContainer components;

        private DevExpress.XtraEditors.LabelControl labelControl1;

        private DevExpress.XtraEditors.LabelControl labelControl2;

        private DevExpress.XtraEditors.TextEdit txtPunishAmount;

        private DevExpress.XtraEditors.TextEdit txtUpdateAmount;

        private DevExpress.XtraEditors.SimpleButton btnSave;

        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
