/*
 * Shows one arbitration ruling (station, arbitrating user, date, amount, description) in read-only
 * fields and lets the user start a chat with the arbitrating user. Both SetValue overloads feed
 * Show, which stores the user code, and then store the waybill number. The chat button's click
 * handler raises CreateChatFormByUserCode with those two stored values.
 */
using System;
using NORRAREL.Framework.Client.CoreManager;
using CRM.Service.ArbitrationOffice.Contract;

namespace CRM.Client.ArbitrationOffice.UI
{
    /// <summary>
    /// 仲裁结果(裁定网点、裁定人、金额、裁定说明)
    /// </summary>
    public partial class UcArbitrationResults : UcBaseControl
    {
        /// <summary>
        /// Set by Show. When it is null or empty, the chat button stays disabled and clicks raise
        /// nothing.
        /// </summary>
        private string arbitrageUserCode;
        private string waybillNo;

        public UcArbitrationResults()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 与裁定人发起会话
        /// </summary>
        public event Action<string, string, object, System.EventArgs> CreateChatFormByUserCode;

        /// <summary>
        /// 显示仲裁单的裁定结果
        /// </summary>
        public void SetValue(ProblemApplyInfo applyInfo)
        {
            Show(applyInfo.ArbitrageStationName, applyInfo.ArbitrageUserCode, applyInfo.ArbitrageUserName, applyInfo.ArbitrageDate, applyInfo.Amercement, applyInfo.ArbitrageResult);
            waybillNo = applyInfo.WaybillNo;
        }

        /// <summary>
        /// 显示责任网点的裁定结果
        /// </summary>
        public void SetValue(LiabilitysInfo liabilitysInfo, ProblemApplyInfo applyInfo)
        {
            // With no liability record, this falls back to the ruling held on the application
            // itself.
            if (liabilitysInfo == null)
            {
                SetValue(applyInfo);
                return;
            }
            // Here LiabilityDescription fills the description box in place of ArbitrageResult.
            Show(liabilitysInfo.ArbitrageStationName, liabilitysInfo.ArbitrageUserCode, liabilitysInfo.ArbitrageUserName, liabilitysInfo.ArbitrageDate, liabilitysInfo.Amercement, liabilitysInfo.LiabilityDescription);
            waybillNo = applyInfo.WaybillNo;
        }

        private void Show(string stationName, string userCode, string userName, DateTime? date, double? money, string result)
        {
            arbitrageUserCode = userCode;
            txtStation.Text = stationName;
            txtUser.Text = userName;
            // A missing date or amount leaves its field empty instead of showing a default value.
            txtDate.Text = date.HasValue ? date.Value.ToString("yyyy-MM-dd HH:mm:ss") : string.Empty;
            txtMoney.Text = money.HasValue ? money.Value.ToString() : string.Empty;
            txtResult.Text = result;
            btnChat.Enabled = !string.IsNullOrEmpty(userCode);
        }

        private void btnChat_Click(object sender, EventArgs e)
        {
            // Both checks are needed, so a click before any SetValue call, or with no subscriber,
            // does nothing.
            if (!string.IsNullOrEmpty(arbitrageUserCode) && CreateChatFormByUserCode != null)
            {
                CreateChatFormByUserCode(arbitrageUserCode, waybillNo, sender, e);
            }
        }
    }
}
