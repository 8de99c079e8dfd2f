/*
 * Drives the upgraded-complaint process form: loading an order, filling its fields, and the reply,
 * completion, station and attachment actions. ShowEdit stores the incoming complaint in
 * provProblemInfo and, when it has an Id, queues three background loads. Each load ends in
 * LoadFinished, which counts completions with Interlocked. On the third, it posts lj to the UI
 * thread unless the form is already disposed. Station actions rebuild RelatedStationsCommonList
 * through ProcessFormHelper, then rebind bindingSource1 and re-render the reply HTML. Replies
 * upload the attachments held in _imageArry and _voiceDictionary. Closing the form shuts any image
 * viewer, calls DeleteFile and raises FrmUpgradeProcessClosing for the list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using C5.Common;
using C5.CRM.Client.Common;
using C5.CRM.Client.Config;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.WDGJ.Client.CommonBusiness;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 升级投诉处理：打开、加载、处理按钮
    /// </summary>
    public partial class FrmCompUpgradeProcess
    {
        /// <summary>
        /// 处理窗体关闭时通知列表刷新
        /// </summary>
        public event Action FrmUpgradeProcessClosing;

        #region 打开、加载

        /// <summary>
        /// 加载详情（修改）：后台取投诉单、责任网点、网点回复，三项都完成后显示
        /// </summary>
        public void ShowEdit(ComplaintProblemInfo thisInfo)
        {
            try
            {
                provProblemInfo = thisInfo;
                stopwatchTest.Start();
                FrmMainParent.GetFrmMain.LoadView(this, thisInfo.WaybillNo, ComplaintConsultStyle.ProblemEdit);
                // With an empty Id nothing is queued, so the counter never reaches 3 and lj is
                // never posted.
                if (!string.IsNullOrEmpty(provProblemInfo.Id))
                {
                    ThreadPool.QueueUserWorkItem(GetComplaintById, provProblemInfo);
                    ThreadPool.QueueUserWorkItem(LoadComplaintRelatedStations, provProblemInfo);
                    ThreadPool.QueueUserWorkItem(LoadComplaintStationReplay, provProblemInfo);
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void GetComplaintById(object obj)
        {
            try
            {
                // This runs on a pool thread. A null result leaves _ComplaintProblemInfo null and
                // shows an error, and otherInfoHtml is built only for a found complaint.
                _ComplaintProblemInfo = ServiceInvoker.Invoke<IComplaintConsultService, ComplaintProblemInfo>(
                    service => service.GetComplaintProblemById(provProblemInfo.Id), ModuleName.CRM);
                if (_ComplaintProblemInfo == null)
                    CommonUI.ShowErrorMessageBox("没有获取到任何投诉信息");
                else
                    otherInfoHtml = complaintProccessBiz.GetUpgradeOtherInfo(_ComplaintProblemInfo);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            // LoadFinished sits after the try/catch, so this load counts toward the three even
            // when the fetch fails.
            LoadFinished();
        }

        private void LoadComplaintRelatedStations(object obj)
        {
            try
            {
                SetComplaintRelatedStations(provProblemInfo);
            }
            catch (Exception ex)
            {
                // The failure is kept in LoadStationErrorMessage and logged instead of thrown, so
                // the load still counts as finished.
                LoadStationErrorMessage = "查询责任网点信息失败:" + ex.Message;
                Logger.Write(ex);
            }
            LoadFinished();
        }

        private void LoadComplaintStationReplay(object obj)
        {
            // GetComplaintStationReplay catches its own errors and puts the message into the HTML,
            // so LoadFinished is always reached.
            GetComplaintStationReplay(provProblemInfo);
            LoadFinished();
        }

        /// <summary>
        /// 一项后台加载完成；第三项完成时在界面线程上显示
        /// </summary>
        private void LoadFinished()
        {
            // 窗体已关闭时不再显示
            if (Interlocked.Increment(ref i) == 3 && !IsDisposed)
                this.BeginInvoke(new Action(lj));
        }

        /// <summary>
        /// Copies the loaded complaint into the controls and requires _ComplaintProblemInfo to be
        /// non-null. The sex toggle is on only for SexType.Female. IsHaveDuty of 1 checks "have
        /// duty"; any other value, 0 included, checks "no duty".
        /// </summary>
        private void SetComplaintData()
        {
            searchTxtWaybillNo.Text = _ComplaintProblemInfo.WaybillNo;
            txtRegisterCode.Text = _ComplaintProblemInfo.RegisterCode;
            txtUpgradeToNorrarelTime.EditValue = _ComplaintProblemInfo.UpgradeToNorrarelTime;
            atxtOfficeCode.Text = _ComplaintProblemInfo.OfficeName;
            cbbComplaintSource.EditValue = _ComplaintProblemInfo.ComplaintSourceId;
            cbbBigProblem.EditValue = _ComplaintProblemInfo.BigProblemId;
            cbbSmallProblem.EditValue = _ComplaintProblemInfo.SmallProblemId;
            cbbLevel.EditValue = _ComplaintProblemInfo.PriorLevel;
            cbbCustomerType.EditValue = _ComplaintProblemInfo.ComplaintUserRole;
            cbbGoodsName.EditValue = _ComplaintProblemInfo.GoodsType;
            txtCustomerName.Text = _ComplaintProblemInfo.CustomerName;
            toggleSex.EditValue = _ComplaintProblemInfo.CustomerSex == (int)SexType.Female;
            txtCustomerPhone.Text = _ComplaintProblemInfo.CustomerTel;
            txtOtherPhone.Text = _ComplaintProblemInfo.Extend5;
            txtSendAddress.Text = _ComplaintProblemInfo.SendAddress;
            txtReceiveAddress.Text = _ComplaintProblemInfo.ReceiveAddress;
            txtReceiverName.Text = _ComplaintProblemInfo.ReceiveUserName;
            txtReceiverTel.Text = _ComplaintProblemInfo.ReceiveUserTel;
            txtGoodsValue.Text = Convert.ToString(_ComplaintProblemInfo.GoodsValue);
            txtComplaintContent.Text = _ComplaintProblemInfo.ComplaintContent;
            txtRemark.Text = _ComplaintProblemInfo.Remark;
            txtCustomerRequireReplyTime.EditValue = _ComplaintProblemInfo.CustomerRequireReplyTime;
            if (_ComplaintProblemInfo.IsHaveDuty == 1)
                rbtnHaveDuty.Checked = true;
            else
                rbtnNoDuty.Checked = true;
        }

        private void SetComplaintRelatedStations(ComplaintProblemInfo complaintProblemInfo)
        {
            // Each call creates a fresh ShowRelatedStationsList and replaces
            // RelatedStationsCommonList with a new list, so callers must rebind bindingSource1
            // afterwards, as RefreshStations does.
            ShowRelatedStationsList = new List<ComplaintStationInfo>();
            RelatedStationsCommonList = ProcessFormHelper.LoadRelatedStations(complaintProblemInfo, ShowRelatedStationsList);
        }

        public void GetComplaintStationReplay(ComplaintProblemInfo complaintProblemInfo)
        {
            try
            {
                // On failure the error is logged and its text stands in for the reply list, so
                // callers always get something to render.
                complaintStationReplayHtml = stationReplyBiz.GetComplaintStationExceptCustomerReply(complaintProblemInfo);
            }
            catch (Exception ex)
            {
                Logger.Write(ex);
                complaintStationReplayHtml = "投诉详细信息查询错误" + ex.Message;
            }
        }

        private void ShowIsComplaint(IList<ComplaintProblemInfo> noPageData)
        {
            // 同一运单已登记的其他类型投诉（本单为升级投诉）
            string isExistText = "";
            // Only records with TypeCode 1 are counted, and ComplaintType 1 or 2 adds its label
            // once. Types 1, 1, 2 give "已登记普通投诉淘宝投诉"; with no match the label is left unchanged.
            foreach (ComplaintProblemInfo temp in noPageData)
            {
                if (temp.TypeCode != 1)
                    continue;
                if (temp.ComplaintType == 1 && !isExistText.Contains("普通投诉"))
                    isExistText += "普通投诉";
                if (temp.ComplaintType == 2 && !isExistText.Contains("淘宝投诉"))
                    isExistText += "淘宝投诉";
            }
            if (!string.IsNullOrEmpty(isExistText))
                lblIsComplaint.Text = "已登记" + isExistText;
        }

        private void HideComplaintContent()
        {
            // The text and combo editors become read-only, while the sex toggle is disabled
            // through Enabled instead.
            txtOtherPhone.Properties.ReadOnly = true;
            cbbBigProblem.Properties.ReadOnly = true;
            cbbSmallProblem.Properties.ReadOnly = true;
            cbbComplaintSource.Properties.ReadOnly = true;
            cbbCommonInfo.Properties.ReadOnly = true;
            searchTxtWaybillNo.Properties.ReadOnly = true;
            txtCustomerName.Properties.ReadOnly = true;
            txtCustomerPhone.Properties.ReadOnly = true;
            txtSendAddress.Properties.ReadOnly = true;
            txtReceiveAddress.Properties.ReadOnly = true;
            txtComplaintContent.Properties.ReadOnly = true;
            txtRemark.Properties.ReadOnly = true;
            cbbCustomerType.Properties.ReadOnly = true;
            cbbGoodsName.Properties.ReadOnly = true;
            txtGoodsValue.Properties.ReadOnly = true;
            cbbLevel.Properties.ReadOnly = true;
            txtReceiverName.Properties.ReadOnly = true;
            txtReceiverTel.Properties.ReadOnly = true;
            toggleSex.Enabled = false;
        }

        private void webReplyList_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // 回复列表中的“撤销回复邮政”“听录音”按钮
            if (webReplyList.Document == null)
                return;
            // DocumentCompleted can fire more than once for a page. Removing each handler before
            // adding it keeps one handler per button, so a click opens only one dialog.
            foreach (HtmlElement element in webReplyList.Document.GetElementsByTagName("input"))
            {
                if (element.Id == "UpgradeRejectPostReply")
                {
                    element.Click -= UpgradeRejectPostReply;
                    element.Click += UpgradeRejectPostReply;
                }
                else if (element.Id == "ListenTape")
                {
                    element.Click -= ListenTape;
                    element.Click += ListenTape;
                }
            }
        }

        private void ListenTape(object sender, HtmlElementEventArgs e)
        {
            // Unlike the reply-list link in the general form, this ignores the clicked element and
            // opens the recording query for the loaded order, doing nothing when none is loaded.
            if (_ComplaintProblemInfo != null)
                new FrmRecordingQuery(_ComplaintProblemInfo).ShowEdit();
        }

        private void FrmCompUpgradeProcess_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The image viewer is closed and the files are deleted before the event is raised, so
            // listeners see the form already cleaned up.
            if (showImageForm != null && !showImageForm.IsDisposed)
                showImageForm.Close();
            DeleteFile();
            FrmUpgradeProcessClosing?.Invoke();
        }

        private void ClosePage()
        {
            // The form is closed first; then, if chkLoadNext is checked, LoadNext is asked to open
            // the next order.
            this.Close();
            if (chkLoadNext.Checked)
                complaintProccessBiz.LoadNext();
        }

        #endregion

        #region 处理按钮

        private void btnReply_Click(object sender, EventArgs e)
        {
            if (_ComplaintProblemInfo == null)
                return;
            if (string.IsNullOrEmpty(mtxtReplyContent.Text.Trim()))
            {
                CommonUI.ShowMessageBox("请填写回复内容");
                return;
            }
            ComplaintProblemInfo reply = new ComplaintProblemInfo();
            // The reply carries the duty choice from the radio buttons as 1 or 0.
            reply.IsHaveDuty = rbtnHaveDuty.Checked ? 1 : 0;
            if (complaintProccessBiz.Replay(_ComplaintProblemInfo, reply, mtxtReplyContent.Text.Trim()))
            {
                // Attachments are uploaded with the complaint Id only after the reply succeeded,
                // and then the page closes.
                UploadFile(_ComplaintProblemInfo.Id);
                CommonUI.ShowAlertSurcess(this, "回复成功");
                ClosePage();
            }
        }

        private void btnComplete_Click(object sender, EventArgs e)
        {
            if (_ComplaintProblemInfo == null)
                return;
            // The duty flag is written into the loaded complaint itself so it goes to the server
            // with the completion.
            _ComplaintProblemInfo.IsHaveDuty = rbtnHaveDuty.Checked ? 1 : 0;
            if (complaintProccessBiz.Complete(_ComplaintProblemInfo, mtxtReplyContent.Text.Trim()))
            {
                CommonUI.ShowAlertSurcess(this, "完结成功");
                ClosePage();
            }
        }

        private void btnRecall_Click(object sender, EventArgs e)
        {
            // A successful recall closes the page without any alert.
            if (complaintProccessBiz.Recall(_ComplaintProblemInfo))
                ClosePage();
        }

        private void btnCollection_Click(object sender, EventArgs e)
        {
            if (_ComplaintProblemInfo != null && complaintProccessBiz.Collection(_ComplaintProblemInfo))
                CommonUI.ShowAlertSurcess(this, "收藏成功");
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (_ComplaintProblemInfo == null)
                return;
            try
            {
                // Editable fields are copied back into the loaded complaint before the update
                // call.
                _ComplaintProblemInfo.CustomerName = txtCustomerName.Text.Trim();
                _ComplaintProblemInfo.CustomerTel = txtCustomerPhone.Text.Trim();
                _ComplaintProblemInfo.Extend5 = txtOtherPhone.Text.Trim();
                _ComplaintProblemInfo.ComplaintContent = txtComplaintContent.Text;
                _ComplaintProblemInfo.Remark = txtRemark.Text;
                _ComplaintProblemInfo.ReceiveUserName = txtReceiverName.Text;
                _ComplaintProblemInfo.ReceiveUserTel = txtReceiverTel.Text;
                // The required reply time is overwritten only when the editor holds a DateTime, so
                // a cleared editor keeps the previous value.
                if (txtCustomerRequireReplyTime.EditValue is DateTime)
                    _ComplaintProblemInfo.CustomerRequireReplyTime = (DateTime)txtCustomerRequireReplyTime.EditValue;
                ServiceInvoker.Invoke<IComplaintConsultService>(service => service.UpdateComplaint(_ComplaintProblemInfo), ModuleName.CRM);
                CommonUI.ShowAlertSurcess(this, "修改成功");
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            complaintProccessBiz.LoadNext();
        }

        private void chkLoadNext_CheckedChanged(object sender, EventArgs e)
        {
            // The choice is saved under "ProccessLoadNext" as the text "true" or "false".
            CRMSettings.Instance().SetValue("ProccessLoadNext", chkLoadNext.Checked ? "true" : "false");
        }

        private void btnSetMyPhone_Click(object sender, EventArgs e)
        {
            new FrmSetPorccessUserPhone().ShowDialog();
        }

        private void btnListenTape_Click(object sender, EventArgs e)
        {
            // 按客户电话查询录音
            ListenTape(sender, null);
        }

        private void cbbCommonInfo_EditValueChanged(object sender, EventArgs e)
        {
            // Convert.ToString turns a null EditValue into an empty string, so clearing the combo
            // also clears the reply box.
            mtxtReplyContent.Text = Convert.ToString(cbbCommonInfo.EditValue);
        }

        private void cbbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            // Reply tips are refreshed even when the big-problem value is null and the small types
            // are left alone.
            if (cbbBigProblem.EditValue != null)
                CrmComboBoxHelper.InitSmallType(this.cbbSmallProblem, (int)cbbBigProblem.EditValue, false);
            ReplyTips();
        }

        #endregion

        #region 电话

        private void CallTel(DevExpress.XtraEditors.ButtonEdit buttonEdit)
        {
            // All three phone editors route their button through here to ProcessFormHelper.CallTel
            // with the form and the editor.
            ProcessFormHelper.CallTel(this, buttonEdit);
        }

        private void txtCustomerPhone_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            CallTel(txtCustomerPhone);
        }

        private void txtOtherPhone_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            CallTel(txtOtherPhone);
        }

        private void txtReceiverTel_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            CallTel(txtReceiverTel);
        }

        #endregion

        #region 责任网点

        public bool CheckBindingSourceCurrent()
        {
            // Station actions below call this first and stop when it returns false.
            return ProcessFormHelper.CheckCurrentStation(this, bindingSource1, _ComplaintProblemInfo);
        }

        private void gvComplaintStation_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                ColorHelper.SetNewRowCellStyle(e, "colAppealStatus", "colComplaintFlag", "colReminders", null, gridView1);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void hbtnStationIM_Click(object sender, EventArgs e)
        {
            if (CheckBindingSourceCurrent())
            {
                var common = (ComplaintStationAssistCommon)bindingSource1.Current;
                // The chat opens only when the row has a liability station code, and it passes the
                // order's waybill number.
                if (!string.IsNullOrEmpty(common.LiablityStationCode))
                    ShowStationOnlineForm(common.LiablityStationCode, _ComplaintProblemInfo.WaybillNo);
            }
        }

        private void hbtnProviceStationIM_Click(object sender, EventArgs e)
        {
            if (CheckBindingSourceCurrent())
            {
                var common = (ComplaintStationAssistCommon)bindingSource1.Current;
                // Same as the station chat but uses the row's parent station code.
                if (!string.IsNullOrEmpty(common.FatherStationCode))
                    ShowStationOnlineForm(common.FatherStationCode, _ComplaintProblemInfo.WaybillNo);
            }
        }

        private void hbtnDutyChange_Click(object sender, EventArgs e)
        {
            ChangeDutyOrSend("duty", "是否修改责任网点状态？", "修改责任网点成功");
        }

        private void hbtnStationChange_Click(object sender, EventArgs e)
        {
            ChangeDutyOrSend("send", "是否修改始发网点状态？", "修改始发网点成功");
        }

        /// <summary>
        /// 修改责任网点（duty）或始发网点（send）标记
        /// </summary>
        private void ChangeDutyOrSend(string dutyOrSend, string question, string success)
        {
            try
            {
                if (!CheckBindingSourceCurrent())
                    return;
                var current = (ComplaintStationAssistCommon)bindingSource1.Current;
                // Only rows whose DutyOrAssist is "Duty" and that carry station info go on, and
                // only after the user answers Yes.
                if (current.DutyOrAssist != "Duty" || current.ComplaintStationInfo == null || DialogResult.Yes != CommonUI.ShowQuestionMessageBox(question))
                    return;
                // The full set of duty stations goes to the update together with the selected one
                // and the "duty" or "send" mode.
                IList<ComplaintStationInfo> stations = ProcessFormHelper.DutyStations(RelatedStationsCommonList);
                if (complaintStataionBiz.UpdateComplaintRelated(stations, current.ComplaintStationInfo, _ComplaintProblemInfo, dutyOrSend))
                {
                    RefreshStations();
                    CommonUI.ShowAlertSurcess(this, success);
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void rBtnStationOper_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (!CheckBindingSourceCurrent())
                return;
            ComplaintStationInfo station = ((ComplaintStationAssistCommon)bindingSource1.Current).ComplaintStationInfo;
            string tag = e.Button.Tag as string;
            bool done = false;
            // The Tag selects the action, and only "delete" asks for confirmation first. No
            // success message shows; a success just triggers RefreshStations.
            if (tag == "agree")
                done = complaintStataionBiz.AgreeAppeal(station, _ComplaintProblemInfo);
            else if (tag == "undo")
                done = complaintStataionBiz.UnDoAppeal(station, _ComplaintProblemInfo);
            else if (tag == "delete" && DialogResult.Yes == CommonUI.ShowQuestionMessageBox("是否删除该网点？"))
                done = complaintStataionBiz.DeleteComplaintRelatedStation(station, _ComplaintProblemInfo);
            if (done)
                RefreshStations();
        }

        /// <summary>
        /// Rebuilds the station list, fetches the reply HTML again, rebinds the grid and renders
        /// the replies, in that order.
        /// </summary>
        private void RefreshStations()
        {
            SetComplaintRelatedStations(_ComplaintProblemInfo);
            GetComplaintStationReplay(_ComplaintProblemInfo);
            bindingSource1.DataSource = RelatedStationsCommonList;
            WebBrowseHelper.ShowHtml(webReplyList, complaintStationReplayHtml);
        }

        #endregion

        #region 证明材料（图片、语音）

        private static Stream FindStream(string resourceName, Assembly assembly)
        {
            // GetManifestResourceStream returns null when the assembly has no resource with that
            // name.
            return assembly.GetManifestResourceStream(resourceName);
        }

        /// <summary>
        /// 本次添加的图片、语音，上传用
        /// </summary>
        private IList<ComplaintApplyFileInfo> GetComplaintApplyFileInfos(string complaintId)
        {
            IList<ComplaintApplyFileInfo> files = new List<ComplaintApplyFileInfo>();
            // Pictures are FileType 0 and are read from disk at upload time. Voices are FileType 1
            // and use the in-memory bytes keyed by their name.
            foreach (string path in _imageArry)
                files.Add(NewApplyFile(complaintId, 0, Path.GetFileName(path), File.ReadAllBytes(path)));
            foreach (KeyValuePair<string, byte[]> voice in _voiceDictionary)
                files.Add(NewApplyFile(complaintId, 1, voice.Key, voice.Value));
            return files;
        }

        private ComplaintApplyFileInfo NewApplyFile(string complaintId, int fileType, string name, byte[] data)
        {
            // A path such as C:\a\photo.jpg gives FileName "photo", FileExtension "jpg" and
            // FileSize equal to the byte count. ComplaintType stays null when no complaint is
            // loaded.
            return new ComplaintApplyFileInfo
            {
                ComplaintId = complaintId,
                ComplaintType = _ComplaintProblemInfo?.ComplaintType,
                FileType = fileType,
                FileName = Path.GetFileNameWithoutExtension(name),
                FileExtension = Path.GetExtension(name).TrimStart('.'),
                FileData = data,
                FileSize = data.Length
            };
        }

        private void lvPic_MouseClick(object sender, MouseEventArgs e)
        {
            // Shows the given context menu for the list at the click, by way of ProcessFormHelper.
            ProcessFormHelper.ShowItemMenu(lvPic, cmsPic, e);
        }

        private void lvVoice_MouseClick(object sender, MouseEventArgs e)
        {
            ProcessFormHelper.ShowItemMenu(lvVoice, cmsVoice, e);
        }

        private void cmsPic_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The menu handler updates lvPic and _imageArry together, so the upload list follows
            // what the list view shows.
            ProcessFormHelper.PicMenuClicked(e.ClickedItem, lvPic, _imageArry, smiLookPic, smiDeletePic, smiClearAllPic);
        }

        private void cmsVoice_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Voice items are handled the same way against lvVoice and _voiceDictionary.
            ProcessFormHelper.VoiceMenuClicked(e.ClickedItem, lvVoice, _voiceDictionary, smiListenVoice, smiDeleteVoice, smiClearAllVoice);
        }

        #endregion
    }
}
