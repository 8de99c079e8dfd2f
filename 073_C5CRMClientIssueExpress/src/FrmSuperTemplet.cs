/*
 * Looks up and saves the standard speech text for one over-range point. Both buttons build the
 * same request from the trimmed point fields plus the logged-in user's station and hand it to a
 * new OverRangeHelper; a successful save then calls ActiveRefresh.
 */
using System;
using System.Collections.Generic;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.IssueExpress
{
    /// <summary>
    /// 超区点标准话术维护
    /// </summary>
    public partial class FrmSuperTemplet : FrmBase
    {
        /// <summary>
        /// 保存后通知申报界面刷新话术
        /// </summary>
        public Action ActiveRefresh { get; set; }

        public FrmSuperTemplet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Input is trimmed, so "  A1 " is sent as "A1", and the station code always comes from the
        /// logged-in user.
        /// </summary>
        private OverRangeDescRequestInfo GetRequest()
        {
            OverRangeDescRequestInfo request = new OverRangeDescRequestInfo();
            request.UzPointId = txtPointId.Text.Trim();
            request.UzPointName = txtPointName.Text.Trim();
            request.CreateStationCode = AuthManager.AuthUserInfo.StationId;
            return request;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            List<SuperTempletInfo> list = new OverRangeHelper().FindOverrangeDesc(GetRequest());
            // A failed call (null) and an empty list both clear the box; when several templates
            // come back, only the first is shown.
            txtSpeech.Text = list != null && list.Count > 0 ? list[0].StandardSpeech : string.Empty;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Whitespace-only input counts as empty; the point name is optional.
            if (string.IsNullOrEmpty(txtPointId.Text.Trim()) || string.IsNullOrEmpty(txtSpeech.Text.Trim()))
            {
                CommonUI.ShowMessageBox("超区点编号和标准话术不能为空！");
                return;
            }
            if (!new OverRangeHelper().SaveOverrangeDesc(GetRequest(), txtSpeech.Text.Trim()))
            {
                CommonUI.ShowMessageBox("保存失败！");
                return;
            }
            CommonUI.ShowAlertSurcess(this);
            // Runs only after a successful save, so a failed save never triggers a reload.
            if (ActiveRefresh != null)
            {
                ActiveRefresh();
            }
        }
    }
}
