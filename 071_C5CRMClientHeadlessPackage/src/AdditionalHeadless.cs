/*
 * Lets a user attach an item description to an existing headless package record. The constructor
 * shows the record's Id. Save trims the memo text, sends a new record whose parentId is that Id
 * through HeadlessNetHelper.SubjoinReport, and shows the returned message. Only the exact reply
 * "保存成功" closes the form and raises AdditionalFrmHeadlessClosed, so callers can refresh.
 */
using System;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.HeadlessPackage
{
    /// <summary>
    /// 无头件补录(补录物品特征，提交到补录接口)
    /// </summary>
    public partial class AdditionalHeadless : FrmBase
    {
        private HeadlessPackageInfo info;
        private HeadlessNetHelper headlessNetHelper = new HeadlessNetHelper();

        /// <summary>
        /// 补录成功关闭后通知查询界面刷新
        /// </summary>
        public event Action AdditionalFrmHeadlessClosed;

        public AdditionalHeadless()
        {
            InitializeComponent();
        }

        public AdditionalHeadless(HeadlessPackageInfo info) : this()
        {
            this.info = info;
            if (info != null)
            {
                txtId.Text = info.Id;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Without a record, as after the parameterless constructor, Save does nothing because
            // there is no parent Id to attach to.
            if (info == null)
            {
                return;
            }
            // Text that is blank or only whitespace is rejected before any call is made.
            if (string.IsNullOrEmpty(txtItemCharacter.Text.Trim()))
            {
                CommonUI.ShowMessageBox("物品特征不能为空！");
                return;
            }
            HeadlessPackageInfo subjoin = new HeadlessPackageInfo();
            subjoin.parentId = info.Id;
            subjoin.ItemCharacter = txtItemCharacter.Text.Trim();
            string result = headlessNetHelper.SubjoinReport(subjoin);
            // A null or empty reply is shown as a failure message, and any other reply is shown as
            // it is.
            CommonUI.ShowMessageBox(string.IsNullOrEmpty(result) ? "补录失败！" : result);
            if (result == "保存成功")
            {
                this.Close();
                if (AdditionalFrmHeadlessClosed != null)
                {
                    AdditionalFrmHeadlessClosed();
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
