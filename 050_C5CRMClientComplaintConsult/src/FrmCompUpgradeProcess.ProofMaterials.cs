/*
 * Manages a complaint's proof materials and the actions on its responsible stations, as part of a
 * larger form class. Proof files are fetched from the CRM service on a worker thread and handed
 * back to the UI thread through Post. They are written into the user's Pictures or Music folder
 * and listed in the picture and voice list views. Every written path goes into backFiles so
 * DeleteFile can remove it later, and UploadFile sends the file list as JSON in fixed-size blocks.
 * The rest of the file holds button and label handlers, plus short public methods that pass calls
 * through to waybillNoBiz and other helpers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using C5.CRM.Client.ComplaintConsult.UserControls;
using C5.CRM.Client.Common;
using C5.CRM.Client.InformationSearch;
using C5.CRM.Client.PrePayment;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.WDGJ.Client.CommonBusiness;
using WaybillDetailHtmlTag = NORRAREL.WDGJ.Client.CommonBusiness.WaybillDetailHtmlTag;

namespace C5.CRM.Client.ComplaintConsult
{
    public partial class FrmCompUpgradeProcess : FrmBase
    {
        #region 投诉证明材料
        /// <summary>
        /// Runs only when both _picCount and _voiceCount are zero. It serializes the complaint's
        /// file infos to JSON and sends the text in order, one block per service call, all under
        /// one file name. Only the final block carries true as its second argument.
        /// </summary>
        public void UploadFile(string complaintId)
        {
            if (_picCount == 0 && _voiceCount == 0)
            {
                var files = GetComplaintApplyFileInfos(complaintId);

                string dataString = Newtonsoft.Json.JsonConvert.SerializeObject(files);

                // Splits the JSON text into 1,048,576-character blocks, rounding up. For example,
                // 2,500,000 characters give 2 full blocks plus a remainder, so blockCount is 3. An
                // empty string gives blockCount 0, so nothing is sent.
                int blockCount = dataString.Length % 1048576 == 0
                    ? dataString.Length / 1048576
                    : dataString.Length / 1048576 + 1;

                // One new GUID name is made per call and shared by every block, so all blocks of
                // one upload go under the same name.
                string fileName = string.Format("{0}.txt", Guid.NewGuid());

                for (int i = 0; i < blockCount; i++)
                {
                    // Only the last block needs the remainder length. Every earlier block goes
                    // through the else branch with exactly 1048576 characters.
                    if ((blockCount - 1) == i)
                    {
                        // The last block takes every character left after the full blocks, so it
                        // is a full 1048576 characters when the length is an exact multiple of
                        // 1048576.
                        string datablock = new string(dataString.Skip(i * 1024 * 1024).Take(dataString.Length - i * 1048576).ToArray());
                        // The true flag goes only with the final block. For a single-block upload,
                        // the first block is also the last.
                        ServiceInvoker.Invoke<IComplaintConsultService>(
                          p => p.UploadFile(datablock, true, fileName), "CRM");
                    }
                    else
                    {
                        string datablock = new string(dataString.Skip(i * 1024 * 1024).Take(1048576).ToArray());
                        ServiceInvoker.Invoke<IComplaintConsultService>(
                          p => p.UploadFile(datablock, false, fileName), "CRM");
                    }
                    // The 500 ms pause follows every block, the last one included. A 3-block
                    // upload therefore holds the calling thread for at least 1.5 seconds of sleep.
                    System.Threading.Thread.Sleep(500);
                }
            }
        }

        /// <summary>
        /// Returns whole seconds since the Unix epoch, measured in UTC. Convert.ToInt64 rounds
        /// TotalSeconds to the nearest integer rather than truncating, so 1.6 seconds gives 2.
        /// </summary>
        public static long GetTimeStamp()
        {
            TimeSpan ts = DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0);
            return Convert.ToInt64(ts.TotalSeconds);
        }
        /// <summary>
        /// Set by InitProofMaterials before the background fetch starts.
        /// </summary>
        public string ComplaintId { get; set; }

        /// <summary>
        /// Control.Invoke runs the action on the form's UI thread and blocks the caller until it
        /// finishes.
        /// </summary>
        public void Post(Action action)
        {
            Invoke(action);
        }
        /// <summary>
        /// Because obj is typed as object, it is passed to the action as its single argument, so a
        /// list arrives intact.
        /// </summary>
        public void Post(Action<object> action, object obj)
        {
            Invoke(action, obj);
        }

        //初始化审核证明材料
        public void InitProofMaterials(string complaintId)
        {
            // Stores the id, then fetches the file list on a thread-pool task so the form does not
            // wait on the service.
            try
            {
                ComplaintId = complaintId;
                // The list views and image lists must be filled on the UI thread, so the task only
                // fetches the data and hands the result to Post.
                System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    var resultFiles = ServiceInvoker.Invoke<IComplaintConsultService, IList<ComplaintApplyFileInfo>>(
                   p => p.GetComplaintApplyFileInfoList(new CrmComplaintApplyFileRequest
                   {
                       ComplaintId = complaintId
                   }), "CRM");
                    // The result may be null or empty. InitPicVoiceControl checks for both and
                    // then adds nothing.
                    Post(InitPicVoiceControl, resultFiles);
                });
            }
            catch (Exception ex)
            {

                CommonUI.HandleUIException(ex);
            }
        }

        //初始化证明材料控件
        public void InitPicVoiceControl(object obj)
        {
            // Declared outside the try block so the finally block can reach whichever streams were
            // last assigned.
            Stream ms = null;
            MemoryStream memStream = null;
            try
            {
                // i numbers image items and j numbers voice items. Each also serves as the item
                // index, so Items[i] and Items[j] point at the item just added only when its list
                // view started out empty.
                int i = 0;
                int j = 0;
                // obj must be an IList of ComplaintApplyFileInfo or null. Any other type throws
                // here, and the catch below reports it.
                IList<ComplaintApplyFileInfo> info = (IList<ComplaintApplyFileInfo>)obj;
                if (info != null && info.Count > 0)
                {
                    foreach (var item in info)
                    {
                        // FileType 0 is handled as an image and 1 as a voice file. Items with any
                        // other value are skipped.
                        if (item.FileType == 0)
                        {
                            string path = GetPicPath();
                            // A null path means the name was rejected. The item is skipped before
                            // i is incremented, so display numbers stay contiguous.
                            string filePath = GetProofFilePath(path, item.FileName, item.FileExtension);
                            if (filePath == null)
                            {
                                continue;
                            }

                            using (memStream = new MemoryStream(item.FileData))
                            {
                                // The image is decoded from the bytes in memory, so the list shows
                                // it even though the disk copy is written afterward.
                                imgListPic.Images.Add(Image.FromStream(memStream));
                            }

                            // WriteAllBytes replaces any existing file with the same name in the
                            // Pictures folder.
                            File.WriteAllBytes(filePath, item.FileData);
                            _imageArry.Add(filePath);

                            // The display text is the running index plus the extension, so the
                            // second image with extension jpg shows as "1.jpg". The stored file
                            // name is not shown.
                            lvPic.Items.Add(string.Format("{0}.{1}", i, item.FileExtension));
                            lvPic.Items[i].ImageIndex = i;
                            lvPic.Items[i].Name = "image" + i;

                            // Each written path is recorded so DeleteFile can remove it later.
                            backFiles.Add(filePath);
                            i++;
                        }
                        else if (item.FileType == 1)
                        {
                            string path = GetMusicPath();
                            string filePath = GetProofFilePath(path, item.FileName, item.FileExtension);
                            if (filePath == null)
                            {
                                continue;
                            }
                            // Every voice item gets its own copy of the same embedded icon, found
                            // through PicPath in this assembly. This keeps imgListVoice's index j
                            // in step with the item's ImageIndex.
                            using (ms = FindStream(PicPath, GetType().Assembly))
                            {
                                imgListVoice.Images.Add(Image.FromStream(ms));

                                lvVoice.Items.Add(string.Format("{0}.{1}", j, item.FileExtension));
                                lvVoice.Items[j].ImageIndex = j;
                                lvVoice.Items[j].Name = "voice" + j;
                                // The Tag holds the local path, so later handlers can find the
                                // written voice file from the list item.
                                lvVoice.Items[j].Tag = filePath;
                                j++;
                            }

                            // Voice files are added to backFiles but not to _imageArry.
                            File.WriteAllBytes(filePath, item.FileData);
                            backFiles.Add(filePath);
                        }
                    }

                    // The image list is attached once, after every image has been added.
                    // BeginUpdate and EndUpdate group the two assignments into one repaint.
                    lvPic.BeginUpdate();
                    lvPic.LargeImageList = imgListPic;
                    lvPic.SmallImageList = imgListPic;
                    lvPic.EndUpdate();
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                // The using blocks above have already disposed these streams. Calling Close and
                // Dispose again on a disposed stream has no further effect.
                if (memStream != null)
                {
                    memStream.Close();
                    memStream.Dispose();
                }
                if (ms != null)
                {
                    ms.Close();
                    ms.Dispose();
                }
            }
        }

        /// <summary>
        /// 取本地照片地址
        /// </summary>
        private static string GetPicPath()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
        }

        /// <summary>
        /// 取本地歌曲地址
        /// </summary>
        private static string GetMusicPath()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.MyMusic);
        }

        /// <summary>
        /// 生成证明材料本地文件路径，文件须位于指定目录下
        /// </summary>
        private static string GetProofFilePath(string folder, string fileName, string extension)
        {
            // Joins the name and extension with a dot, so "a" and "jpg" give "a.jpg".
            string name = string.Format("{0}.{1}", fileName, extension);
            // Invalid file-name characters include the path separators, so a name carrying a
            // subfolder or drive part is refused here.
            if (name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                return null;
            }
            string filePath = string.Format(@"{0}\{1}", folder, name);
            // A backslash is appended before resolving and then trimmed, so "C:\Pics" and
            // "C:\Pics\" both normalize to the same text.
            string baseDir = Path.GetFullPath(folder + @"\").TrimEnd('\\');
            // The resolved file must sit directly in folder. For example, fileName "." with an
            // empty extension gives "..", which resolves to folder's parent. Its directory then
            // differs from folder, and null is returned.
            string fileDir = Path.GetDirectoryName(Path.GetFullPath(filePath));
            // Paths are compared without regard to case. A null directory, which a root path can
            // produce, is also rejected.
            if (fileDir == null || !string.Equals(baseDir, fileDir.TrimEnd('\\'), StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }
            return filePath;
        }
        /// <summary>
        /// Deletes each recorded file that still exists and can be opened exclusively. Files still
        /// in use are left on disk, and backFiles is not cleared.
        /// </summary>
        public void DeleteFile()
        {
            if (backFiles != null && backFiles.Count > 0)
            {
                foreach (var item in backFiles)
                {
                    if (File.Exists(item))
                    {
                        if (!IsFileInUse(item))
                        {
                            File.Delete(item);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The upload buttons are enabled only when the complaint's StateId is not 60 and the
        /// user's station type is not HEAD. Either condition alone disables both buttons.
        /// </summary>
        public void SetEnable(ComplaintProblemInfo info)
        {
            if (info.StateId != 60 && AuthManager.AuthUserInfo.StationType != C5.Common.StationType.HEAD)
            {
                btnUploadPic.Enabled = true;
                btnUploadVoice.Enabled = true;
            }
            else
            {
                btnUploadPic.Enabled = false;
                btnUploadVoice.Enabled = false;
            }
        }
        /// <summary>
        /// Reports a file as in use unless it can be opened for reading with no sharing. Any
        /// failure counts as in use, including a missing file or a denied access.
        /// </summary>
        public static bool IsFileInUse(string fileName)
        {
            // Starts as true, so every path through the empty catch returns true.
            bool inUse = true;

            FileStream fs = null;
            try
            {

                fs = new FileStream(fileName, FileMode.Open, FileAccess.Read,
                FileShare.None);

                // Reached only when the exclusive open succeeded.
                inUse = false;
            }
            catch
            {

            }
            finally
            {
                // Releases the exclusive handle at once, so the caller can delete the file right
                // away.
                if (fs != null)
                    fs.Close();
            }
            return inUse;
        }

        #endregion

        /// <summary>
        /// When the label mentions an ordinary complaint, opens the newest related complaint with
        /// ComplaintType 1 for editing.
        /// </summary>
        private void lblIsComplaint_Click(object sender, EventArgs e)
        {
            if (lblIsComplaint.Text.Contains("普通投诉"))
            {
                if (OtherComplaintProblemInfoList != null && OtherComplaintProblemInfoList.Count > 0)
                {
                    // Sorted by ComplaintTime in descending order, so dataSource[0] is the most
                    // recent complaint.
                    IList<ComplaintProblemInfo> dataSource = OtherComplaintProblemInfoList.Where(i => i.ComplaintType == 1).OrderByDescending(i => i.ComplaintTime).ToList();
                    if (dataSource.Count > 0)
                    {
                        // HEAD, MANAGE_AREA and REGION_MANAGE users open the form in the Back
                        // position. Every other station type uses Station.
                        if (AuthManager.AuthUserInfo.StationType == C5.Common.StationType.HEAD
                             || AuthManager.AuthUserInfo.StationType == C5.Common.StationType.MANAGE_AREA
                             || AuthManager.AuthUserInfo.StationType == C5.Common.StationType.REGION_MANAGE
                            )
                        {
                            FrmUpgradeComplaintProcess f = new FrmUpgradeComplaintProcess(C5.CRM.Common.ComplaintType.Ordinary, UserControls.UsePosition.Back);
                            f.ShowEdit(dataSource[0].Id);
                        }
                        else
                        {
                            FrmUpgradeComplaintProcess f = new FrmUpgradeComplaintProcess(C5.CRM.Common.ComplaintType.Ordinary, UserControls.UsePosition.Station);
                            f.ShowEdit(dataSource[0].Id);
                        }
                    }
                }
            }

            // This check runs separately from the one above, so a label containing both phrases
            // passes both tests.
            if (lblIsComplaint.Text.Contains("淘宝投诉"))
            {
                if (OtherComplaintProblemInfoList != null && OtherComplaintProblemInfoList.Count > 0)
                {
                    IList<ComplaintProblemInfo> dataSource = OtherComplaintProblemInfoList.Where(i => i.ComplaintType == 2).OrderByDescending(i => i.ComplaintTime).ToList();
                    if (dataSource.Count > 0)
                    {
                    }
                }
            }
        }
        private void hbtnDutyType_Click(object sender, EventArgs e)
        {
            string Name = " ";
            // type keeps the station's old duty type as text. It stays empty when StationDutyType
            // is null or neither 0 nor 1.
            string type = "";
            string type1 = "";
            if (CheckBindingSourceCurrent())
            {
                var objmodel = ((ComplaintStationAssistCommon)bindingSource1.Current).ComplaintStationInfo;
                // Only the complained-against station, whose ComplaintFlag is 0, may have its duty
                // type changed; an assist row has no station record.
                if (objmodel == null || objmodel.ComplaintFlag != 0)
                {
                    CommonUI.ShowMessageBox("不是被投诉网点,不允许修改责任类型！");
                }
                else
                {
                    // The old value is read before the dialog changes it, so the history text can
                    // record both the old and the new value.
                    if (objmodel.StationDutyType != null && objmodel.StationDutyType == 0)
                    {
                        type = "主要责任";
                    }
                    if (objmodel.StationDutyType != null && objmodel.StationDutyType == 1)
                    {
                        type = "次要责任";
                    }

                    FrmStationDutyTypeUpdate f = new FrmStationDutyTypeUpdate();
                    if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // The new duty type from the dialog is written into the row's model before
                        // the update is sent.
                        objmodel.StationDutyType = f.StationDutyTypeName;
                        _ComplaintProblemInfo.ComplaintUpdateHistory = new ComplaintUpdateHistory();
                        // Any new value other than 0 is written as secondary. Changing 0 to 1 for
                        // station S1/NameA reads "修改责任网点S1/NameA将责任类型主要责任修改为次要责任;".
                        _ComplaintProblemInfo.ComplaintUpdateHistory.UpdateContent = "修改责任网点" + objmodel.ComplaintStationCode + "/" + objmodel.ComplaintStationName + "将责任类型" + type + "修改为" + ((objmodel.StationDutyType == 0) ? "主要责任;" : "次要责任;");
                        // The station list and the replies are reloaded, and the grid rebound,
                        // only when the update succeeds.
                        if (complaintStataionBiz.UpdateStationDutyType(objmodel, _ComplaintProblemInfo))
                        {
                            SetComplaintRelatedStations(_ComplaintProblemInfo);
                            GetComplaintStationReplay(_ComplaintProblemInfo);
                            CommonUI.ShowAlertSurcess(this, "修改责任类型成功");
                            bindingSource1.DataSource = RelatedStationsCommonList;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// A ClaimState of 11 or more means a prepayment already exists, so its process form opens.
        /// Otherwise a new prepayment may be started, subject to the one-year limit.
        /// </summary>
        private void btnCliamApprove_Click(object sender, EventArgs e)
        {
            if (_ComplaintProblemInfo != null)
            {
                if (_ComplaintProblemInfo.ClaimState >= 11)
                {
                    PrePaymentRequestInfo request = new PrePaymentRequestInfo();
                    request.ComplaintId = _ComplaintProblemInfo.Id;
                    // If no prepayment record is found for the complaint, nothing opens.
                    var model = PrePaymentHttpHelper.GetInfoByComplaintId(request);
                    if (model != null)
                    {
                        FrmClaimProcess f = new FrmClaimProcess(model);
                        f.ShowEdit(model, "front");
                    }
                }
                else
                {
                    // A complaint time more than one year before now blocks a new prepayment. A
                    // null complaint time skips this check.
                    if (_ComplaintProblemInfo.ComplaintTime != null && _ComplaintProblemInfo.ComplaintTime.Value.AddYears(1) < DateTime.Now)
                    {
                        CommonUI.ShowNoticeMessageBox("投诉时间超过一年的工单不可发起先行赔付");
                        return;
                    }
                    FrmPayment f = new FrmPayment(_ComplaintProblemInfo);
                    if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // The page closes only when the payment dialog returns OK.
                        this.ClosePage();
                    }
                }
            }


        }
        /// <summary>
        /// The methods from here on pass their arguments to waybillNoBiz or other helpers and
        /// return the helper's result.
        /// </summary>
        public string CreateValidateGraphic(string validateCode)
        {
            return waybillNoBiz.CreateValidateGraphic(validateCode);
        }
        public void WabillNoSub(string billNo)
        {
            SubscribeHelper.WabillNoSub(billNo);
        }
        public bool ShowTel(string creatOrg, string reciveOrg)
        {
            return waybillNoBiz.ShowTel(creatOrg, reciveOrg);
        }
        public void ShowChatForm(string userCodes, string waybillNo)
        {
            // MdiParent must be a FrmMainBase. The chat key joins the user codes and the waybill
            // number with "@".
            var mainFrom = (FrmMainBase)this.MdiParent;
            mainFrom.CreateChatForm(userCodes + "@" + waybillNo);
        }
        public bool CopyTelContent(string id)
        {
            // Reads CopyMobileId, which GetAddProblemBatchTel and GetIssueDealTel update through
            // ref.
            return waybillNoBiz.CopyTelContent(id, CopyMobileId);
        }
        public bool CopyOneTelContent(string id)
        {
            return waybillNoBiz. CopyOneTelContent(id, CopyMobileId);
        }
        public string GetAddProblemBatchTel(string mobileId)
        {
            // CopyMobileId is passed by ref, so the helper's new value is kept for later copy
            // calls.
            return waybillNoBiz.GetAddProblemBatchTel(mobileId, ref CopyMobileId);
        }
        public string GetIssueDealTel(string mobile)
        {
            return waybillNoBiz.GetIssueDealTel(mobile, ref CopyMobileId);
        }
        public void ShowImageForm(string id)
        {
            waybillNoBiz.ShowImageForm(id, JgWaybillAllInfos, showImageForm);
        }
        public void ShowSelectHeadless(string wayBillNo)
        {
        }
        public void IssueProcessForm(string id)
        {
            var b = new IssueProccessBiz();
            // The working area of the screen holding this form is passed on for placing the issue
            // form.
            var workingArea = System.Windows.Forms.Screen.GetWorkingArea(this);
            b.IssueProcessForm(id, ReplyIssueForm, JgWaybillAllInfos, workingArea);
        }
        public string GetHtmlCloseBtn()
        {
            // Reads the "Cancel" bitmap from the resources of the assembly that contains
            // FrmChatList and returns it as a base64 string.
            string targetNameSpace = "NORRAREL.WDGJ.Client.CommonBusiness.Properties.Resources";
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager(targetNameSpace, typeof(NORRAREL.WDGJ.Client.CommonBusiness.FrmChatList).Assembly);
            return waybillNoBiz.ImgToBase64String((System.Drawing.Bitmap)rm.GetObject("Cancel"));
        }
        public string GetOnlineStatusAsync()
        {
            // Returns an empty string without calling the helper when userCodeList is null or
            // empty.
            if (userCodeList != null && userCodeList.Count > 0)
            {
                return waybillNoBiz.GetOnlineStatusAsync(userCodeList);
            }
            else
            {
                return "";
            }
        }
        public string GetHtmlTelBtn()
        {
            return ShowIMBiz.FullPath("phone3");
        }
        public string ShowStationMessage(string stationCode)
        {
            return (WaybillDetailHtmlTag.OrgManagerInfo(stationCode));
        }
        public void ShowAlertMessage(string Alert)
        {
            CommonUI.ShowAlertSurcess(this, Alert);
        }
        public string GetOrgDetailInfo(string stationCode)
        {
            return waybillNoBiz.GetOrgDetailInfo(stationCode);
        }
        public string GetWorkerTel(string workercode)
        {
            return waybillNoBiz.GetWorkerTel(workercode);
        }
        public void GallWorkerTel(string Tel)
        {
            // FrmOutCall.Instance() returns a shared form. The number is set on both its text box
            // and PhoneNum before the call starts.
            FrmOutCall Phone = FrmOutCall.Instance();
            Phone.StartPosition = FormStartPosition.CenterScreen;
            Phone.txtCallNumber.Text = Tel;
            Phone.PhoneNum = Tel;
            UcJustPhone.Instance().CallOutForAll();
        }
        public void ShowStationOnlineForm(string stationCodes, string waybillNo)
        {
            NORRAREL.WDGJ.Client.CommonBusiness.ShowIMBiz.ShowStationOnlineForm(stationCodes, waybillNo);
        }
        public string GetTel(string id, string waybillNo, string time)
        {
            return waybillNoBiz.GetTel(id, waybillNo, time);
        }
        public void CopyContent(string copyContent)
        {
            // Clipboard.SetText must run on an STA thread, like the rest of this form's UI code.
            System.Windows.Forms.Clipboard.SetText(copyContent);
        }
        public string GetReceiveInfo(string Info)
        {
            return waybillNoBiz.GetReceiveInfo(Info);
        }
        public void ShowAddProblemForms(string wabyillNo)
        {
            var b = new IssueProccessBiz();
            b.ShowAddProblemForms(wabyillNo, JgWaybillAllInfos, frmAddProblemForms);
        }
        public string FullPath(string state)
        {
            return ShowIMBiz.FullPath(state);
        }
        public void ShowComplaintImageForm(string id)
        {
            FrmShowImage frmShowImage = new FrmShowImage();
            frmShowImage.ShowImg(id, "申诉图片");
        }
        private void searchTxtWaybillNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Input is trimmed first. Blank text does nothing, with no message shown.
            if (!string.IsNullOrEmpty(searchTxtWaybillNo.Text.Trim()))
            {
                string wayBillNo = searchTxtWaybillNo.Text.Trim();
                // Only letters and digits are accepted, 9 to 18 characters long. "AB12" fails on
                // length, and "AB-123456789" fails on the pattern.
                System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex("^[A-Za-z0-9]+$");
                if (!re.IsMatch(wayBillNo))
                {
                    CommonUI.ShowNoticeMessageBox("运单号【" + wayBillNo + "】格式错误！");
                    return;
                }
                if (wayBillNo.Length > 18 || wayBillNo.Length < 9)
                {
                    CommonUI.ShowNoticeMessageBox("运单号【" + wayBillNo + "】格式错误！");
                    return;
                }
                try
                {
                    string waybillNoStr = wayBillNo.ToUpper(); ;
                    // After the checks above, the text has no spaces, line breaks or commas. The
                    // split therefore yields one upper-cased entry, so "ab123456789" becomes
                    // ["AB123456789"].
                    string waybillNoStrNew = waybillNoStr.Replace("\r\n", ",").Replace(" ", "");
                    string[] WaybillNos = waybillNoStrNew.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                    // Every open child window named 走件查询 is activated and given the numbers
                    // through its public OutSelect method, found by reflection. Windows without
                    // that method are skipped.
                    for (int i = 0; i < FrmMainParent.GetFrmMain.MdiChildren.Length; i++)
                    {
                        if (FrmMainParent.GetFrmMain.MdiChildren[i].Name == "走件查询")
                        {
                            FrmMainParent.GetFrmMain.MdiChildren[i].Activate();
                            var cuView = FrmMainParent.GetFrmMain.MdiChildren[i];
                            var info = cuView.GetType().GetMethod("OutSelect", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
                            if (info != null)

                                info.Invoke(cuView, new object[] { WaybillNos });
                        }
                    }
                    // The newer query view is always loaded afterward. Its OutSelect, read from
                    // CurrentView, also receives the same numbers if the method exists.
                    FrmMainParent.GetFrmMain.LoadView("/InformationSearch/FrmManyNumberQueryNew", "C5.CRM.Client.InformationSearch", "（新）走件流程查询");

                    var cuView1 = FrmMainParent.GetFrmMain.CurrentView;

                    var info1 = cuView1.GetType().GetMethod("OutSelect", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
                    if (info1 != null)

                        info1.Invoke(cuView1, new object[] { WaybillNos });
                }
                catch (Exception ex)
                {
                    // Only the exception message is logged before the user sees a generic failure
                    // notice.
                    NORRAREL.Framework.Core.Logger.Write(ex.Message);
                    CommonUI.ShowMessageBox("查询走件流程信息失败");
                }
            }
        }
        /// <summary>
        /// Dispatches on the clicked button's Tag string. Every tag except "add" needs a selected
        /// station row.
        /// </summary>
        private void layoutControlGroup5_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (CheckBindingSourceCurrent())
            {
                var objModel = bindingSource1.Current as ComplaintStationAssistCommon;

                // States 60, 70, 90 and 100 are treated as finished, so no station action runs for
                // them.
                if (_ComplaintProblemInfo.StateId == 60 || _ComplaintProblemInfo.StateId == 70 || _ComplaintProblemInfo.StateId == 100 || _ComplaintProblemInfo.StateId == 90)
                {
                    CommonUI.ShowMessageBox("已完结，不能对责任网点进行操作！");
                    return;
                }

                if (e.Button.Properties.Tag as string == "delete")
                {
                    // After a successful delete, the related stations are reloaded from the
                    // complaint.
                    if (complaintStataionBiz.DeleteComplaintRelatedStation(objModel.ComplaintStationInfo, _ComplaintProblemInfo))
                    {
                        SetComplaintRelatedStations(_ComplaintProblemInfo);
                        CommonUI.ShowAlertSurcess(this, "删除成功");
                    }
                }
                else if (e.Button.Properties.Tag as string == "reminders")
                {
                }
                else if (e.Button.Properties.Tag as string == "agree")
                {
                    // A null or empty DeclareState means the station has not appealed, so there is
                    // nothing to review.
                    if (string.IsNullOrEmpty(objModel.ComplaintStationInfo.DeclareState) || objModel.ComplaintStationInfo.DeclareState == "")
                    {
                        CommonUI.ShowMessageBox("该网点未申诉，不能审核该网点！");
                        return;
                    }
                    // Any non-null ApproveStatus means the station was already reviewed, so a
                    // second review is refused.
                    if (objModel.ComplaintStationInfo.ApproveStatus != null)
                    {
                        CommonUI.ShowMessageBox("该网点已经审核过，不能重复审核！");
                        return;
                    }
                    FrmComplaintAppealProcess f = new FrmComplaintAppealProcess();
                    if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        CrmComplaintStationRequest request = new CrmComplaintStationRequest();
                        request.ApproveDesc = f.ApproveDesc;
                        request.ApproveStatus = f.ApproveStatus;
                        request.ComplaintId = _ComplaintProblemInfo.Id;
                        request.Id = objModel.ComplaintStationInfo.Id;
                        request.FatherLevelId = objModel.ComplaintStationInfo.FatherLevelId;
                        // Success text is shown only when the reply contains "审核成功". Any other
                        // reply shows nothing.
                        string ret = ComplaintNetHelper.ComplaintAppealProcess(request);
                        if (!string.IsNullOrEmpty(ret) && ret.Contains("审核成功"))
                        {
                            ShowAlertMessage(ret);
                        }
                    }
                }
                else if (e.Button.Properties.Tag as string == "undo")
                {
                }
                // The grid is rebound after every tag handled inside this block.
                bindingSource1.DataSource = RelatedStationsCommonList;
            }
            // "add" is checked outside the selected-row block, so it works with no row selected
            // and without the finished-state check.
            if (e.Button.Properties.Tag as string == "add")
            {
                if (_ComplaintProblemInfo == null)
                    return;
                FrmAddComplaintStation f = new FrmAddComplaintStation();
                f.ProblemComplaintType = _ComplaintProblemInfo.ComplaintType;
                // The station is saved only when the add dialog returns OK. The grid is rebound
                // either way.
                if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    ComplaintStationInfo info = f.ComplaintStationInfo;
                    if (complaintStataionBiz.AddUpgradeComplaintRelated(info, _ComplaintProblemInfo, gridView1))
                    {
                        SetComplaintRelatedStations(_ComplaintProblemInfo);
                        CommonUI.ShowAlertSurcess(this, "保存成功");
                    }
                }
                bindingSource1.DataSource = RelatedStationsCommonList;
            }
        }
        #region 揽件组织自助检索

        private void atxtOfficeCode_EditValueChanged(object sender, EventArgs e)
        {
            // Any edit clears the stored row, so typed text that was not picked from the list
            // leaves no old selection behind.
            this.atxtOfficeCode.Tag = null;

        }
        /// <summary>
        /// Tag is set after Text changes. If EditValueChanged fires on that change and clears Tag,
        /// the row is still assigned afterward.
        /// </summary>
        private void atxtOfficeCode_ItemSelected(object obj)
        {
            System.Data.DataRowView dr = obj as System.Data.DataRowView;

            if (dr != null)
            {
                this.atxtOfficeCode.TriggersEnabled = false;
                // The display text comes from the row's NAME column.
                this.atxtOfficeCode.Text = dr["NAME"] as String;
                this.atxtOfficeCode.Tag = dr;
                this.atxtOfficeCode.TriggersEnabled = true;
            }

        }
        #endregion
        private void UpgradeRejectPostReply(object sender, EventArgs e)
        {
            HtmlElement el = (HtmlElement)sender;
            try
            {
                // Success is shown only when the reply exactly matches "撤销回复邮政成功". Any other reply
                // shows nothing.
                string ret = ComplaintNetHelper.UpgradeComplaintUndoReplyPost(_ComplaintProblemInfo.Id);
                if (ret == "撤销回复邮政成功")
                {
                    CommonUI.ShowAlertSurcess(this, ret);
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        private void btnCompanyApply_Click(object sender, EventArgs e)
        {
            FrmUpgradeComplaintApplyDelay f = new FrmUpgradeComplaintApplyDelay();
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string applyReason = f.ApplyDelayReason;
                // The delay request uses the complaint's RegisterCode, not its Id. Success is
                // shown only when the reply exactly matches "申请延期成功".
                string ret = ComplaintNetHelper.UpgradeComplaintApplyDelay(_ComplaintProblemInfo.RegisterCode, applyReason);
                if (ret == "申请延期成功")
                {
                    CommonUI.ShowAlertSurcess(this, ret);
                }
            }
        }
    }
}
