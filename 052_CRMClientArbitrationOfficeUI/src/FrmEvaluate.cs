/*
 * Records whether the user is satisfied with a liability ruling and posts that evaluation to the
 * arbitration service. The LiabilitysInfo passed in supplies the case and liability ids. In the
 * radio group, index 0 means satisfied and index 1 means not satisfied. On save, a "not satisfied"
 * answer needs a non-blank reason. The request is stamped with the logged-in user's station,
 * identity and local time, and a status of "0" closes the dialog with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

namespace CRM.Client.ArbitrationOffice.UI
{
    /// <summary>
    /// 评价仲裁：责任方对裁决是否满意，不满意须填原因
    /// </summary>
    public partial class FrmEvaluate : FrmBase
    {
        private LiabilitysInfo liabilitysInfo;

        public FrmEvaluate(LiabilitysInfo info)
        {
            InitializeComponent();
            liabilitysInfo = info;
        }

        private void rgSatisfy_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The reason box can be edited only while "not satisfied" is chosen.
            txtReason.Enabled = rgSatisfy.SelectedIndex == 1;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            bool satisfied = rgSatisfy.SelectedIndex == 0;
            // The reason is trimmed, so a reason of spaces alone counts as missing.
            if (!satisfied && string.IsNullOrEmpty(txtReason.Text.Trim()))
            {
                CommonUI.ShowNoticeMessageBox("请填写不满意原因！");
                return;
            }
            try
            {
                AoProblemEvaluateRequest request = new AoProblemEvaluateRequest();
                request.applyId = liabilitysInfo.ApplyId;
                request.liabilityId = liabilitysInfo.Id;
                request.isSatisfy = satisfied ? "1" : "0";
                // A satisfied answer sends no reason list. Otherwise the trimmed reason goes into
                // a one-item list.
                request.notSatisfiedReason = satisfied ? null : new List<string> { txtReason.Text.Trim() };
                request.evaluateStationCode = AuthManager.AuthUserInfo.StationCode;
                request.evaluateStationName = AuthManager.AuthUserInfo.StationName;
                request.evaluateUserCode = AuthManager.AuthUserInfo.LoginName;
                request.evaluateUserName = AuthManager.AuthUserInfo.UserName;
                request.evaluateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                string serviceAddress = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
                // 路径按同一服务 /v1/ao/ 下的命名
                BodyResponse<object> response = EncryptHttpHelper.OpenHttpRequest<object, AoProblemEvaluateRequest>(serviceAddress + "/v1/ao/evaluate/insertEvaluate", request);
                // A null response or any status other than "0" is a failure, and the form stays
                // open for another try.
                if (response != null && response.status == "0")
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    CommonUI.ShowNoticeMessageBox(response == null ? "评价失败" : response.message);
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
    }
}
