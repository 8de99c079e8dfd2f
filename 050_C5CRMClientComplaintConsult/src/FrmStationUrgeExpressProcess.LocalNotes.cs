/*
 * Handles the work-order notes, phone lookups, station pickers and appeal parts of the
 * urge-express form. LoadComplaintLocalNote runs in the background and bumps the shared counter i,
 * and whichever load brings that counter to three calls SetData. Both station pickers keep the
 * chosen station code in Tag and clear it on any text edit, so a code is present only after a pick
 * from the suggestions. Whether the appeal button shows depends on a server check, and that check
 * is run again after each appeal is submitted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.WDGJ.Client.CommonBusiness;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 网点催件处理：工单备注、电话、网点选择、申诉
    /// </summary>
    public partial class FrmStationUrgeExpressProcess
    {
        #region 工单备注

        /// <summary>
        /// 后台加载工单备注（ShowEdit 排队的第三个加载）
        /// </summary>
        private void LoadComplaintLocalNote(object obj)
        {
            // A failed fetch is only logged, so complaintLocalNoteHtml keeps its earlier value and
            // the counter still advances, which means SetData is not held back by the failure.
            try
            {
                complaintLocalNoteHtml = stationReplyBiz.GetUrgeLocalNote(provProblemInfo);
            }
            catch (Exception ex)
            {
                Logger.Write(ex);
            }
            // Interlocked keeps concurrent loaders from losing an increment; exactly one caller
            // sees the value 3.
            if (System.Threading.Interlocked.Increment(ref i) == 3)
            {
                this.SetData(obj);
            }
        }

        private void btnLocalNote_Click(object sender, EventArgs e)
        {
            // Text made only of spaces counts as empty and sends nothing.
            if (string.IsNullOrEmpty(localnoteContent.Text.Trim()))
            {
                CommonUI.ShowMessageBox("请填写备注内容");
                return;
            }
            Dictionary<string, object> dicParam = new Dictionary<string, object>();
            dicParam.Add("complaintId", ComplaintProblemInfo.Id);
            dicParam.Add("replyContent", localnoteContent.Text.Trim());
            // The checkbox becomes 1 when checked and 0 otherwise.
            dicParam.Add("syncState", checkSyncState.Checked ? 1 : 0);
            string error = UrgeExpressNetHelper.LocalNoteInsert(dicParam);
            // A non-empty return string is the server's error message; an empty or null one means
            // the insert succeeded.
            if (!string.IsNullOrEmpty(error))
            {
                CommonUI.ShowErrorMessageBox(error);
                return;
            }
            // On success the box is cleared and the note list is fetched again, so the new note
            // shows without reopening the form.
            localnoteContent.Text = "";
            complaintLocalNoteHtml = stationReplyBiz.GetUrgeLocalNote(ComplaintProblemInfo);
            WebBrowseHelper.ShowHtml(this.webLocalNoteList, complaintLocalNoteHtml);
        }

        #endregion

        #region 常用语、电话

        private void GetCommonWords()
        {
            Dictionary<string, object> reqParam = new Dictionary<string, object>();
            reqParam.Add("complaintId", ComplaintProblemInfo.Id);
            reqParam.Add("typeCode", ComplaintProblemInfo.TypeCode);
            BandingHelper.InitCommonWords(cbbCommonInfo, HttpNetHelper.GetCommonWords(reqParam));
        }

        private void CallTel(DevExpress.XtraEditors.ButtonEdit buttonEdit)
        {
            ProcessFormHelper.CallTel(this, buttonEdit);
        }

        private void btnFindCustomerTel_Click(object sender, EventArgs e)
        {
            // Each lookup sets its own query flag, picks one field from the result, and writes
            // that value to both the text box and the matching ComplaintProblemInfo property, so
            // the two stay equal.
            ProcessFormHelper.FindPhone(ComplaintProblemInfo, ComplaintProblemInfo.TypeCode, r => r.IsQueryCustomerTel = 1, r => r.CustomerTel,
                v => txtTelephone.Text = ComplaintProblemInfo.CustomerTel = v);
        }

        private void btnFindReceivePhone_Click(object sender, EventArgs e)
        {
            ProcessFormHelper.FindPhone(ComplaintProblemInfo, ComplaintProblemInfo.TypeCode, r => r.IsQueryReceivePhone = 1, r => r.ReceiverUserPhone,
                v => txtReciverPhone.Text = ComplaintProblemInfo.ReceiveUserTel = v);
        }

        private void btnReceiveMobile_Click(object sender, EventArgs e)
        {
            ProcessFormHelper.FindPhone(ComplaintProblemInfo, ComplaintProblemInfo.TypeCode, r => r.IsQueryReceiveMobile = 1, r => r.ReceiverUserMobile,
                v => txtReciverMobile.Text = ComplaintProblemInfo.ReceiveMobile = v);
        }

        private void btnSenderPhone_Click(object sender, EventArgs e)
        {
            ProcessFormHelper.FindPhone(ComplaintProblemInfo, ComplaintProblemInfo.TypeCode, r => r.IsQuerySenderPhone = 1, r => r.SendUserPhone,
                v => txtSendPhone.Text = ComplaintProblemInfo.SendUserPhone = v);
        }

        private void btnSenderMobile_Click(object sender, EventArgs e)
        {
            ProcessFormHelper.FindPhone(ComplaintProblemInfo, ComplaintProblemInfo.TypeCode, r => r.IsQuerySenderMobile = 1, r => r.SendUserMobile,
                v => txtSendMobile.Text = ComplaintProblemInfo.SendUserMobile = v);
        }

        private void btnGroupChat_Click(object sender, EventArgs e)
        {
            // The type argument goes through as the string "2", and MicroMessageSource is read
            // null-safely.
            ComplaintProccessBiz.GroupChat(ComplaintProblemInfo, Convert.ToString(2), "催件", (FrmMainBase)MdiParent, ComplaintProblemInfo?.MicroMessageSource);
        }

        #endregion

        #region 网点选择

        private void autotxtSendStation_ItemSelected(object obj)
        {
            DataRowView drRow = obj as DataRowView;
            if (drRow != null)
            {
                // Text is assigned before Tag because assigning Text can fire EditValueChanged,
                // which nulls Tag; setting Tag last keeps the selected code.
                autotxtSendStation.TriggersEnabled = false;
                autotxtSendStation.Text = drRow["NAME"] as string;
                autotxtSendStation.Tag = drRow["CODE"] as string;
                autotxtSendStation.TriggersEnabled = true;
            }
        }

        /// <summary>
        /// btnUpdate_Click reads a null Tag as a hand-typed station and refuses it.
        /// </summary>
        private void autotxtSendStation_EditValueChanged(object sender, EventArgs e)
        {
            // 手工改动文字后，之前选中的网点不再有效
            autotxtSendStation.Tag = null;
        }

        private void autotxtCuipieceStation_ItemSelected(object obj)
        {
            DataRowView drRow = obj as DataRowView;
            if (drRow != null)
            {
                // The order here is the same as for the send station: Text first, then Tag, so the
                // change handler cannot wipe the code.
                autotxtCuipieceStation.TriggersEnabled = false;
                autotxtCuipieceStation.Text = drRow["NAME"] as string;
                autotxtCuipieceStation.Tag = drRow["CODE"] as string;
                autotxtCuipieceStation.TriggersEnabled = true;
            }
        }

        private void autotxtCuipieceStation_EditValueChanged(object sender, EventArgs e)
        {
            autotxtCuipieceStation.Tag = null;
        }

        #endregion

        #region 完结、申诉

        private void btnCompelte_EnabledChanged(object sender, EventArgs e)
        {
            // 完结按钮不可用时显示不能完结的原因
            lblCompleteNoticeInfo.Visible = !btnCompelte.Enabled && !string.IsNullOrEmpty(lblCompleteNoticeInfo.Text);
        }

        /// <summary>
        /// 本网点有催件申诉权限时显示申诉按钮
        /// </summary>
        private void InitAppealButton()
        {
            Dictionary<string, object> dicParam = new Dictionary<string, object>();
            dicParam.Add("urgeId", ComplaintProblemInfo.Id);
            dicParam.Add("stationCode", AuthManager.AuthUserInfo.StationId);
            bool canAppeal = UrgeExpressNetHelper.CheckUrgeAppealAuth(dicParam);
            // A single server flag sets the button's visibility, the button's enabled state and
            // the layout item's enabled state together.
            btnAppeal.Visible = btnAppeal.Enabled = layoutAppeal.Enabled = canAppeal;
        }

        private void btnAppeal_Click(object sender, EventArgs e)
        {
            // The using block disposes the reason dialog on every path, early returns included.
            using (FrmReason frm = new FrmReason("申诉原因"))
            {
                // Any result other than OK, cancel for example, leaves without sending an appeal.
                if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return;
                Dictionary<string, object> dicParam = new Dictionary<string, object>();
                dicParam.Add("urgeId", ComplaintProblemInfo.Id);
                dicParam.Add("stationCode", AuthManager.AuthUserInfo.StationId);
                dicParam.Add("appealReason", frm.Reason);
                string error = UrgeExpressNetHelper.AppealInsert(dicParam);
                if (!string.IsNullOrEmpty(error))
                {
                    CommonUI.ShowErrorMessageBox(error);
                    return;
                }
                CommonUI.ShowAlertSurcess(this, "申诉成功");
                // The permission check runs again, so the button follows whatever the server now
                // allows; for example it is hidden if the station may not appeal twice.
                InitAppealButton();
            }
        }

        #endregion
    }
}
