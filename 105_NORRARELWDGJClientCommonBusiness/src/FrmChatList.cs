/*
 * Lists a station's support users, each marked online or offline, and opens a chat about one
 * waybill when a user is double-clicked. The constructor fetches the user codes for the given
 * station codes, then their online states, and shows each user as the code plus a status suffix.
 * The double-click handler cuts that suffix off again to get the code back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRAREL.Framework.Client.CoreManager;

namespace NORRAREL.WDGJ.Client.CommonBusiness
{
    /// <summary>
    /// 网点在线客服列表：双击人员打开与其关于该单号的聊天窗口
    /// </summary>
    public partial class FrmChatList : FrmBase
    {
        private readonly string waybillNo;

        public FrmChatList(string stationCodes, string waybillNo)
        {
            InitializeComponent();
            this.waybillNo = waybillNo;
            Text = "网点在线客服【" + stationCodes + "】";
            try
            {
                List<string> users = ShowIMBiz.GetStationUsers(stationCodes);
                // The status query is skipped when there are no users, so an empty station makes
                // no second request.
                var states = users.Count > 0 ? ShowIMBiz.GetOnlineStatus(users) : new List<global::C5.CRM.Service.Contract.Model.OnlineStatus>();
                foreach (string user in users)
                {
                    // A user with no matching state record counts as offline; only the exact value
                    // "online" shows as online.
                    var state = states.FirstOrDefault(s => s.UserCode == user);
                    lstUsers.Items.Add(user + (state != null && state.State == "online" ? "（在线）" : "（离线）"));
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void lstUsers_DoubleClick(object sender, EventArgs e)
        {
            if (lstUsers.SelectedItem == null)
                return;
            string item = lstUsers.SelectedItem.ToString();
            // The user code is the text before the full-width bracket the constructor appended,
            // joined to the waybill number with "@". For example, "A01（在线）" with waybill 123 gives
            // "A01@123".
            FrmMainParent.GetFrmMain.CreateChatForm(item.Substring(0, item.IndexOf('（')) + "@" + waybillNo);
        }
    }
}
