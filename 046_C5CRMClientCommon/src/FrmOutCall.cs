/*
 * Dialog that asks for a number to dial and checks it before accepting it. Pressing Enter in the
 * text box and clicking the button run the same check. On success it stores the trimmed number in
 * PhoneNum and sets DialogResult to OK, which ends a modal ShowDialog call. Callers then read
 * PhoneNum.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.Common
{
    public partial class FrmOutCall : XtraForm
    {
        private static FrmOutCall instance;
        private FrmOutCall()
        {
            InitializeComponent();
        }

        /// <summary>
        /// FrmOutCall单例
        /// </summary>
        /// <returns></returns>
        public static FrmOutCall Instance()
        {
            // A disposed form cannot be shown again, so a new one replaces it. Otherwise the same
            // form is reused, still holding its earlier text.
            if (instance == null || instance.IsDisposed)
            {
                instance = new FrmOutCall();
            }

            return instance;

        }

        /// <summary>
        /// 输入的外呼号码
        /// </summary>
        public string PhoneNum { get; set; }

        private void btnOutCall_Click(object sender, EventArgs e)
        {           
            // The button reuses the Enter path by passing a synthetic Enter key. The handler never
            // reads the sender, so null is harmless.
            txtCallNumber_KeyDown(null, new KeyEventArgs(Keys.Enter));
        }


        

        private void txtCallNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string msg = string.Empty;
                // Only an empty box is caught here. Text made only of spaces goes on to
                // ValidateTel.
                if (string.IsNullOrEmpty(txtCallNumber.Text))
                {
                    CommonUI.ShowNoticeMessageBox("请输入外呼号码", txtCallNumber);
                    return;
                }
                if (!ValidationHelper.ValidateTel(txtCallNumber.Text, ref msg))
                {
                    CommonUI.ShowNoticeMessageBox(msg, txtCallNumber);
                    return;
                }
                // The text is validated untrimmed but stored trimmed.
                this.PhoneNum = txtCallNumber.Text.Trim();
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
