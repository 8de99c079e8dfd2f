/*
 * Submits an upgrade of an arbitration case: the case passed to the constructor supplies its id
 * and waybill number, the dialog supplies stage and reason, and the logged-in user supplies
 * station and user fields. The request goes to the levelUp path of the configured service, and
 * only status "0" closes the dialog with OK.
 */
using System;
using System.Windows.Forms;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

namespace ArbitrationOffice
{
	/// <summary>
	/// 升级仲裁：填写晋级原因，按申诉/晋级阶段提交晋级
	/// </summary>
	public partial class FrmLevelUp : FrmBase
	{
		private ProblemApplyInfo problemApplyInfo;

		public FrmLevelUp(LiabilitysInfo info, ProblemApplyInfo applyInfo)
		{
			InitializeComponent();
			problemApplyInfo = applyInfo;
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			// Whitespace-only text counts as empty, so nothing is sent without a real reason.
			if (string.IsNullOrEmpty(txtReason.Text.Trim()))
			{
				CommonUI.ShowNoticeMessageBox("请填写晋级原因！");
				return;
			}
			try
			{
				LevelUpRequestInfo request = new LevelUpRequestInfo();
				request.aoId = problemApplyInfo.Id;
				request.waybillNo = problemApplyInfo.WaybillNo;
				request.status = 0;//晋级
				// Stages are numbered from 1, so the first option (index 0) is sent as 1.
				request.sjType = rgStage.SelectedIndex + 1;
				request.sjReason = txtReason.Text.Trim();
				request.sjOrgCode = AuthManager.AuthUserInfo.StationCode;
				request.sjOrgName = AuthManager.AuthUserInfo.StationName;
				request.sjUserCode = AuthManager.AuthUserInfo.LoginName;
				request.sjUserName = AuthManager.AuthUserInfo.UserName;
				string serviceAddress = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
				// 路径按同一服务 /v1/ao/arbitrage/ 下的命名
				BodyResponse<object> response = EncryptHttpHelper.OpenHttpRequest<object, LevelUpRequestInfo>(serviceAddress + "/v1/ao/arbitrage/levelUp", request);
				if (response != null && response.status == "0")
				{
					CommonUI.ShowNoticeMessageBox("晋级成功");
					this.DialogResult = DialogResult.OK;
					this.Close();
				}
				else
				{
					// A null reply shows a generic failure text; otherwise the service's own
					// message is shown.
					CommonUI.ShowNoticeMessageBox(response == null ? "晋级失败" : response.message);
				}
			}
			catch (Exception ex)
			{
				CommonUI.HandleUIException(ex);
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
