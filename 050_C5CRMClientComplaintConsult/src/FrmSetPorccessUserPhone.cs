/*
 * Edits the ProccessUserPhone value in the local CRM settings: Load shows the stored number, and
 * OK validates it and saves it back.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using C5.CRM.Client.Config;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 设置处理人（当前登录客服）的联系电话，存在本机设置 ProccessUserPhone，处理时自动带出
    /// </summary>
    public partial class FrmSetPorccessUserPhone : FrmBase
    {
        public FrmSetPorccessUserPhone()
        {
            InitializeComponent();
        }

        private void FrmSetPorccessUserPhone_Load(object sender, EventArgs e)
        {
            txtPhone.Text = CRMSettings.Instance().GetString("ProccessUserPhone");
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string phone = txtPhone.Text.Trim();
            // Accepts either an 11-digit number starting with 1, or 7 to 8 digits with an optional
            // area code (0 plus 2 to 3 digits, then an optional hyphen). "010-12345678" and
            // "12345678" pass; empty input and "12345" fail, so the value cannot be cleared here.
            if (!Regex.IsMatch(phone, @"^(1\d{10}|(0\d{2,3}-?)?\d{7,8})$"))
            {
                CommonUI.ShowNoticeMessageBox("请输入正确的电话号码");
                txtPhone.Focus();
                return;
            }
            CRMSettings.Instance().SetValue("ProccessUserPhone", phone);
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
