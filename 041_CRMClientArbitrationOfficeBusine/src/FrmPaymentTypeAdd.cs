/*
 * Form for adding a receiving account to a station. It checks the required fields, posts them with
 * the station and the current user to the ArbitrationOffice service, and closes on success. The
 * parameterless constructor takes the station from the logged-in user; the other accepts any
 * station. When FormType is "TypeDialog", a successful save closes with DialogResult.OK, so a
 * caller using ShowDialog can tell a save from a cancel.
 */
using System;
using System.Windows.Forms;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

namespace CRM.Client.ArbitrationOffice.Business
{
    /// <summary>
    /// 新增网点收款账户（账户类型、户名、账号、电话）
    /// </summary>
    public partial class FrmPaymentTypeAdd : FrmBase
    {
        /// <summary>
        /// The station the new account belongs to. Both values are sent with the record, and the
        /// name is also shown in the title.
        /// </summary>
        private readonly string stationCode;
        private readonly string stationName;

        /// <summary>
        /// 窗口用途；"TypeDialog" 时保存成功后以 OK 关闭
        /// </summary>
        public string FormType { get; set; }

        /// <summary>
        /// 当前登录网点的账户
        /// </summary>
        public FrmPaymentTypeAdd()
            : this(AuthManager.AuthUserInfo.StationId, AuthManager.AuthUserInfo.StationName, AuthManager.AuthUserInfo.StationType)
        {
        }

        /// <summary>
        /// 指定网点的账户（网点类型只由调用方用于选网点）
        /// </summary>
        public FrmPaymentTypeAdd(string stationCode, string stationName, string stationType)
        {
            InitializeComponent();
            this.stationCode = stationCode;
            this.stationName = stationName;
            Text = "新增账户 - " + stationName;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Phone is optional; the other three fields must be non-blank after trimming.
            if (string.IsNullOrEmpty(txtAccountType.Text.Trim()) || string.IsNullOrEmpty(txtAccountName.Text.Trim())
                || string.IsNullOrEmpty(txtAccountNumber.Text.Trim()))
            {
                CommonUI.ShowNoticeMessageBox("账户类型、户名、账号不能为空！");
                return;
            }
            try
            {
                // The creator fields come from the logged-in user, not from the station passed in.
                StationAccountTypeInfo info = new StationAccountTypeInfo
                {
                    AccountType = txtAccountType.Text.Trim(),
                    AccountName = txtAccountName.Text.Trim(),
                    AccountNumber = txtAccountNumber.Text.Trim(),
                    AccountPhone = txtAccountPhone.Text.Trim(),
                    StationCode = stationCode,
                    StationName = stationName,
                    CreateUserCode = AuthManager.AuthUserInfo.LoginName,
                    CreateUserName = AuthManager.AuthUserInfo.UserName
                };
                // The configured service address has the endpoint path appended directly, so the
                // address must end with a slash.
                string url = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress + "v1/stationAccounttype/add";
                var result = EncryptHttpHelper.OpenHttpRequest<object, StationAccountTypeInfo>(url, info);
                // Only status "0" counts as success. A null result or any other status shows the
                // service's message, if there is one, and keeps the window open for another try.
                if (result == null || result.status != "0")
                {
                    CommonUI.ShowNoticeMessageBox("新增账户失败！" + (result == null ? string.Empty : result.message));
                    return;
                }
                if (FormType == "TypeDialog")
                {
                    // Setting DialogResult is what a ShowDialog caller reads to know the account
                    // was added.
                    DialogResult = DialogResult.OK;
                }
                Close();
            }
            catch (Exception ex)
            {
                // Exceptions from building or sending the request go to
                // CommonUI.HandleUIException, and the window stays open.
                CommonUI.HandleUIException(ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
