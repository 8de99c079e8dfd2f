/*
 * Dialog that collects free text: confirm rejects text over 1000 characters with a notice and
 * keeps the dialog open, otherwise it stores the trimmed text in CollectionContent and closes with
 * OK; cancel closes with Cancel.
 */
using System;
using System.Windows;
using NORRAREL.Framework.Client.CoreManager;
using DevExpress.XtraEditors;

namespace C5.CRM.Client.ComplaintConsult
{
    public partial class FrmWorkOrderCollection : FrmBase
    {
        /// <summary>
        /// 工单收藏
        /// </summary>
        public string CollectionContent { get; set; }

        public FrmWorkOrderCollection()
        {
            InitializeComponent();
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtCollectionContent.Text))
            {
                if (txtCollectionContent.Text.Length > 1000)
                {
                    CommonUI.ShowNoticeMessageBox("收藏内容不能超过1000个字符!");
                    return;
                }
            }
            // The length is checked before trimming, so surrounding whitespace counts toward the
            // 1000 characters; empty text passes the check.
            this.CollectionContent = txtCollectionContent.Text.Trim();
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
    }
}
