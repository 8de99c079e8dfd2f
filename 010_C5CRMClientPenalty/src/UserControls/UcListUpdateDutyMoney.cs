/*
 * Small input panel for a new duty amount, with Submit and Cancel buttons. The buttons only
 * forward to the DoSave and DoCancel callbacks that a host assigns. Reading and checking the typed
 * amount is left to GetUpdateAmount, which is a separate public call and shows its own message
 * boxes on bad input.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;

#endregion

namespace C5.CRM.Client.Penalty.UserControls
{
    /// <summary>
    /// 调整责任金额
    /// </summary>
    public class UcListUpdateDutyMoney : UcBaseControl
    {
        #region AUTO

        /// <summary>
        /// Host-assigned callbacks; either may stay null, in which case the matching button click
        /// does nothing.
        /// </summary>
        public Action DoSave;
        public Action DoCancel;
        private LabelControl labelControl2;
        private SimpleButton btnCancel;
        private SimpleButton btnSave;
        private TextEdit txtUpdateAmount;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

        public UcListUpdateDutyMoney()
        {
            InitializeComponent();
        }
        #endregion AUTO

        private void btnSave_Click(object sender, EventArgs e)
        {
            OnSave();
        }

        private void OnSave()
        {
            if (DoSave != null)
                DoSave();
        }

        private void OnCancel()
        {
            if (DoCancel != null)
                DoCancel();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            OnCancel();
        }

        /// <summary>
        /// Returns true with the parsed value only for input that passes both checks below; on
        /// every false return, amount is 0.
        /// </summary>
        public bool GetUpdateAmount(out double amount)
        {
            double d=0;
            // Only the exactly empty string counts as missing; whitespace such as "  " goes on to
            // the pattern check and fails there.
            if (txtUpdateAmount.Text == string.Empty)
            {
                CommonUI.ShowNoticeMessageBox("请输入金额！");
                amount = d;
                return false;
            }
            // Accepts digits with an optional point followed by one or two decimals: "12" and
            // "12.5" pass, while "12.345", "-3" and ".5" get the error box.
            if (System.Text.RegularExpressions.Regex.IsMatch(txtUpdateAmount.Text.Trim(), "^[0-9]+(\\.[0-9]{1,2})?$"))
            {
                d = Convert.ToDouble(txtUpdateAmount.Text);
                amount = d;
                return true;
            }
            CommonUI.ShowErrorMessageBox("只能输入带有最多两位小数的正数!");
            amount = d;
                return false;

        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is touched only when disposing is true, keeping
            // finalizer-time cleanup away from managed objects.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            btnCancel = new SimpleButton();
            btnSave = new SimpleButton();
            txtUpdateAmount = new TextEdit();
            labelControl2 = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)(txtUpdateAmount.Properties)).BeginInit();
            SuspendLayout();
            // 
            // btnCancel
            // 
            btnCancel.Location = new System.Drawing.Point(108, 50);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 10;
            btnCancel.Text = "取消";
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            // 
            // btnSave
            // 
            btnSave.Location = new System.Drawing.Point(13, 50);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(75, 23);
            btnSave.TabIndex = 9;
            btnSave.Text = "提交";
            btnSave.Click += new System.EventHandler(btnSave_Click);
            // 
            // txtUpdateAmount
            // 
            txtUpdateAmount.Location = new System.Drawing.Point(58, 13);
            txtUpdateAmount.Name = "txtUpdateAmount";
            txtUpdateAmount.Size = new System.Drawing.Size(125, 20);
            txtUpdateAmount.TabIndex = 8;
            // 
            // labelControl2
            // 
            labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            labelControl2.Location = new System.Drawing.Point(4, 16);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(48, 14);
            labelControl2.TabIndex = 7;
            labelControl2.Text = "调整金额";
            // 
            // ucListUpdateAmount
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(btnCancel);
            Controls.Add(btnSave);
            Controls.Add(txtUpdateAmount);
            Controls.Add(labelControl2);
            Name = "ucListUpdateAmount";
            Size = new System.Drawing.Size(210, 84);
            ((System.ComponentModel.ISupportInitialize)(txtUpdateAmount.Properties)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion
    }
}
