/*
 * Supports the liability-sharing and recording parts of the station arbitration detail form. It
 * sends the internal-handling request, opens embedded browser pages for adding liable users and
 * for the bill page, checks liable-party picks, and uploads images and audio. Audio goes from
 * UploadFileInfo through saveAudioNew into uploudPicAndAudioInfoNew, which sends each file and
 * returns server paths. saveAudioNew then prefixes those paths with a configured address, numbers
 * them with the shared iCount counter and appends them to audioList. That one audioList backs the
 * recording grids gridControl3 to gridControl6, which are rebuilt from it through ListToDataTable
 * after adds and deletes; deletes match rows to entries by the id that iCount assigned.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Client.ArbitrationOffice.Business;
using NORRAREL.Framework.Utility;
using DevExpress.XtraGrid;
using System.IO;
using DevExpress.XtraEditors.Controls;
using NORRAREL.Framework.Cef.Core;
using NORRAREL.Framework.Client.FileHelper;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;
using DevExpress.XtraBars.Ribbon;
using C5.Mdm.Client.Service;
using Newtonsoft.Json;
using C5.Common.Client;
using C5.CRM.Service.Contract;

namespace CRM.Client.ArbitrationOffice.UI
{
    /// <summary>
    /// 页面，经营平台版
    /// </summary>
    public partial class FrmArbitrationHandleDetailForStationNew: FrmBase
    {
        #region 责任分摊及金额请求

        /// <summary>
        /// 责任分摊及金额发送内部处理请求
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        private bool updateHandleSendInfo(AppealLiabilityRequest request)
        {
            try
            {
                // The request goes to the fastHandleSend path under the configured
                // NewArbitrationOfficeService address, and the reply is read as
                // NewPageData<object>.
                string serverUrl = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
                string url = serverUrl + "/v1/ao/fast/fastHandleSend";
                var result = EncryptHttpHelper.OpenHttpRequest<NewPageData<object>, AppealLiabilityRequest>(url, request);
                // Only a status of "-1" or a thrown exception gives false, and both re-enable
                // btnHandleSend so the send can be tried again; any other reply, and a null reply,
                // returns true.
                if (result != null)
                {
                    // The server message is shown for every non-null reply, whether it reports
                    // success or failure.
                    CommonUI.ShowNoticeMessageBox(result.message);
                    if (result.status == "-1")
                    {
                        btnHandleSend.Enabled = true;
                        return false;
                    }
                    else
                    {
                        // Once the send is accepted, the revoke-to-type button is switched off.
                        BtnRevokeToType.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                btnHandleSend.Enabled = true;
                CommonUI.HandleUIException(ex);
                return false;
            }
            return true;
        }
        #endregion

        private void btnLevelUp_Click(object sender, EventArgs e)
        {

            // Opens the level-up dialog modally with the current liability and apply objects;
            // nothing is read back from it here.
            global::ArbitrationOffice.FrmLevelUp ss = new global::ArbitrationOffice.FrmLevelUp(LiabilitysInfo, ProblemApplyInfo);
            ss.ShowDialog();
        }

        private void btnAddLiabilityUser_Click(object sender, EventArgs e)
        {
            // This handler and btnLiabilityUser_Click take the ids from liabilitys and
            // ProblemApplyInfo, while btnLiabilityUserSend_Click takes both ids from
            // LiabilitysInfo.
            this.showAddLiabilityUserPricePage(liabilitys.Id, ProblemApplyInfo.Id);
        }
        /// <summary>
        /// 添加责任人及责任金额接口
        /// </summary>
        /// <param name="liabilityId"></param>
        /// <param name="applyId"></param>
        private void showAddLiabilityUserPricePage(string liabilityId, string applyId)
        {
            // The add check runs twice: here, to refuse opening when the server already reports
            // addable as false, and again after the dialog closes, to see whether an add went
            // through.
            CRM.Service.ArbitrationOffice.Contract.DeductionRuleResponse lastestLiability = new AoCommonHelper().CheckAddLiabilityUser(liabilityId, LiabilitysInfo.LiabilityStationId, applyId);
            // A null response or a null addable lets the page open; only an explicit false blocks
            // it, and the server's message replaces the default text when one is given.
            if (lastestLiability != null && lastestLiability.addable != null && !Convert.ToBoolean(lastestLiability.addable))
            {
                string msg = "已添加，无法添加责任人金额!";
                if (lastestLiability.message != null)
                {
                    msg = lastestLiability.message;
                }

                CommonUI.ShowNoticeMessageBox(msg);
                return;

            }
            // With an empty addLiabilityUserUrl setting the method stops after the check and opens
            // nothing.
            string cpUrl = SystemData.GetStringValue("addLiabilityUserUrl", "");
            if (!String.IsNullOrEmpty(cpUrl))
            {
                // The query is appended starting with "?", so the configured URL must not already
                // carry a query string.
                cpUrl += "?NoSecret=1&bizType=zszc&dutyId=" + liabilityId + "&workId=" + applyId;
                object[] objArgs = { cpUrl, true };

                string currentDir = AppDomain.CurrentDomain.BaseDirectory;
                // The browser form is created by reflection from the Cef assembly in the
                // application folder, passing the URL and true to its constructor; if no FrmBase
                // comes back, nothing is shown.
                Assembly ass = Assembly.LoadFrom(currentDir + "NORRAREL.Framework.Cef.Core.dll");
                FrmBase addLiabilityUser = ass.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp", true, BindingFlags.Default, null, objArgs, null, null) as FrmBase;
                if (addLiabilityUser != null)
                {
                    // The form sits in DataCache under applyId only while the modal dialog is
                    // open; the key is cleared as soon as ShowDialog returns.
                    DataCache.SetData(applyId, addLiabilityUser);
                    addLiabilityUser.StartPosition = FormStartPosition.CenterParent;
                    addLiabilityUser.Text = "添加责任人及金额";
                    addLiabilityUser.Height = 600;
                    addLiabilityUser.Width = 700;
                    // MaximumSize equals the fixed 700 by 600 size, so the window cannot be
                    // enlarged.
                    addLiabilityUser.MaximumSize = new Size(700, 600);
                    addLiabilityUser.ShowDialog();
                    DataCache.ClearCurrentKey(applyId);
                    //关闭添加数据页面时进行检验
                    lastestLiability = new AoCommonHelper().CheckAddLiabilityUser(liabilityId, LiabilitysInfo.LiabilityStationId, applyId);
                    // After closing, a false addable means the add was made, so a different
                    // message points the user to the internal sharing page for changes.
                    if (lastestLiability != null && lastestLiability.addable != null && !Convert.ToBoolean(lastestLiability.addable))
                    {
                        CommonUI.ShowNoticeMessageBox("已添加，如需修改请去网点内部分摊页面查看！");
                        addLiabilityUser.Close();
                        return;
                    }
                }
            }
        }

        private void btnLiabilityUser_Click(object sender, EventArgs e)
        {
            this.showAddLiabilityUserPricePage(liabilitys.Id, ProblemApplyInfo.Id);
        }
        /// <summary>
        /// 发送内部处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLiabilityUserSend_Click(object sender, EventArgs e)
        {
            // Uses LiabilitysInfo for both ids, unlike the two other handlers that open the same
            // page.
            this.showAddLiabilityUserPricePage(LiabilitysInfo.Id, LiabilitysInfo.ApplyId);
        }

        private void labelControl19_Click(object sender, EventArgs e)
        {
            // labelControl19, labelControl20 and labelControl21 all open the same bill page.
            this.toBillPage();
        }

        private void toBillPage()
        {
            // Nothing happens when billPageUrl is empty.
            string billUrl = SystemData.GetStringValue("billPageUrl", "");
            if (!string.IsNullOrEmpty(billUrl))
            {
                // Only "waybillNo=" is appended, with no separator, so billPageUrl must end with
                // "?" or "&" to form a valid query.
                string url = billUrl + "waybillNo=" + ProblemApplyInfo.WaybillNo;
                object[] objArgs = { url };
                string currentDir = AppDomain.CurrentDomain.BaseDirectory;
                Assembly ass = Assembly.LoadFrom(currentDir + "NORRAREL.Framework.Cef.Core.dll");
                // Created by reflection with the URL as the only constructor argument, then loaded
                // as a view in the main frame rather than shown as a dialog.
                FrmBase addLiabilityUser = ass.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp", true, BindingFlags.Default, null, objArgs, null, null) as FrmBase;
                FrmMainParent.GetFrmMain.LoadView(addLiabilityUser, ("网点内部分摊"), url);

            }
        }

        private void labelControl20_Click(object sender, EventArgs e)
        {
            this.toBillPage();
        }

        private void labelControl21_Click(object sender, EventArgs e)
        {
            this.toBillPage();
        }

        private void lpMyDecision_TextChanged(object sender, EventArgs e)
        {
            // The handle-type panel is rebuilt on every change of the decision text.
            this.InitZrHandleTypePanel();
        }

        /// <summary>
        /// 提交责任方为空，清空Tag
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtLiability_TextChanged(object sender, EventArgs e)
        {
            // Tag holds the code of the last picked party; clearing it on any edit means a typed
            // name without a pick leaves Tag null.
            this.txtLiability.Tag = null;
        }

        /// <summary>
        /// 发送内部处理的责任方选值触发事件
        /// </summary>
        /// <param name="obj"></param>
        private void txtLiability_ItemSelected(object obj)
        {
            // Lookup items arrive as DataRowView rows with CODE, NAME and TYPE columns; any other
            // item type is ignored.
            DataRowView drv = obj as DataRowView;
            if (drv != null)
            {
                // Five fixed codes are refused; text and Tag are cleared so no refused party stays
                // selected.
                if (drv["CODE"].ToString() == "999999"
                    || drv["CODE"].ToString() == "999998"
                    || drv["CODE"].ToString() == "999905"
                    || drv["CODE"].ToString() == "999996"
                    || drv["CODE"].ToString() == "999901")
                {
                    CommonUI.ShowNoticeMessageBox("不可添加该责任方！");
                    txtLiability.Text = string.Empty;
                    this.txtLiability.Tag = null;
                    return;
                }

                // Parties whose TYPE is one of four organization levels are refused the same way;
                // an empty TYPE matches none of them and passes.
                if (drv["TYPE"] != null && (drv["TYPE"].ToString() == "VIRTUAL_ORG"
                    || drv["TYPE"].ToString() == "REGION_MANAGE"
                    || drv["TYPE"].ToString() == "HEAD"
                    || drv["TYPE"].ToString() == "MANAGE_AREA"))//经营平台组织类型编码：VIRTUAL_ORG
                {
                    CommonUI.ShowNoticeMessageBox("不可添加该责任方！");
                    txtLiability.Text = string.Empty;
                    this.txtLiability.Tag = null;
                    return;
                }
                // Text is set before Tag because txtLiability_TextChanged clears Tag; the reverse
                // order would leave Tag null. TriggersEnabled is off only for this update.
                this.txtLiability.TriggersEnabled = false;
                this.txtLiability.Text = drv["NAME"].ToString();
                this.txtLiability.Tag = drv["CODE"].ToString();
                this.txtLiability.TriggersEnabled = true;
            }
        }

        /// <summary>
        /// 责任方选值触发事件
        /// </summary>
        /// <param name="obj"></param>
        private void txtLiability_Send_ItemSelected(object obj)
        {
            DataRowView drv = obj as DataRowView;
            if (drv != null)
            {
                // Same refusal rules as txtLiability_ItemSelected, applied to txtLiability_Send.
                if (drv["CODE"].ToString() == "999999"
                    || drv["CODE"].ToString() == "999998"
                    || drv["CODE"].ToString() == "999905"
                    || drv["CODE"].ToString() == "999996"
                    || drv["CODE"].ToString() == "999901")
                {
                    CommonUI.ShowNoticeMessageBox("不可添加该责任方！");
                    txtLiability_Send.Text = string.Empty;
                    this.txtLiability_Send.Tag = null;
                    return;
                }

                if (drv["TYPE"] != null && (drv["TYPE"].ToString() == "VIRTUAL_ORG"
                    || drv["TYPE"].ToString() == "REGION_MANAGE"
                    || drv["TYPE"].ToString() == "HEAD"
                    || drv["TYPE"].ToString() == "MANAGE_AREA"))//经营平台组织类型编码：VIRTUAL_ORG
                {
                    CommonUI.ShowNoticeMessageBox("不可添加该责任方！");
                    txtLiability_Send.Text = string.Empty;
                    this.txtLiability_Send.Tag = null;
                    return;
                }
                // Tag is assigned after Text for the same reason: txtLiability_Send_TextChanged
                // clears it.
                this.txtLiability_Send.TriggersEnabled = false;
                this.txtLiability_Send.Text = drv["NAME"].ToString();
                this.txtLiability_Send.Tag = drv["CODE"].ToString();
                this.txtLiability_Send.TriggersEnabled = true;
            }
        }

        /// <summary>
        /// 经营平台图片上传
        /// </summary>
        /// <param name="f_Image"></param>
        /// <returns></returns>
        private List<CRM.Service.ArbitrationOffice.Contract.FileInfos> uploudPicAndAudioInfoNew(Dictionary<string, ImageCollectionInfo> f_Image, bool isUpload)
        {
            try
            {
                // picInfosDataList may be set through ValidatePicture's ref parameter when images
                // are given, or created below for audio; if it stays null, an empty list is
                // returned.
                List<CRM.Service.ArbitrationOffice.Contract.PictureInfo> picInfosDataList = null;

                List<string> paths = new List<string>();
                // The dictionary keys are local image file paths; its values are not read here.
                if (f_Image != null && f_Image.Count > 0)
                {
                    paths.AddRange(f_Image.Keys.ToList<string>());
                    string strResultDesc = null;
                    //检查图片是否有修改

                    if (!new BaseCommon().ValidatePicture(this.ProblemApplyInfo.Id, ref strResultDesc, ref picInfosDataList, paths, HandleProcess))
                    {
                        // A failed validation hides the progress display and shows the reason that
                        // ValidatePicture returned.
                        base.HideProgress();
                        CommonUI.ShowNoticeMessageBox(strResultDesc);
                        return null;
                    }


                }

                // The size limit here covers only the image paths: 5 * 1024 * 1024 is 5,242,880
                // bytes, so a file of exactly that size passes and one byte more rejects the whole
                // call.
                if (paths != null && paths.Count > 0)
                {
                    for (int i = 0; i < paths.Count; i++)
                    {
                        string path = paths[i];
                        FileInfo file = new FileInfo(path);
                        if (file.Length > 5 * 1024 * 1024)
                        {
                            CommonUI.ShowMessageBox("图片大小不能大于5M！");
                            return null;
                        }

                    }

                }
                //类型判断
                if (audioFileList.Count > 0 & isUpload)
                {
                    // Audio joins the upload list only when isUpload is true, marked with fileType
                    // 2; the single & evaluates both operands, so audioFileList must not be null.
                    foreach (var audio in audioFileList)
                    {
                        if (picInfosDataList == null)
                        {
                            picInfosDataList = new List<CRM.Service.ArbitrationOffice.Contract.PictureInfo>();
                        }
                        CRM.Service.ArbitrationOffice.Contract.PictureInfo pic = new CRM.Service.ArbitrationOffice.Contract.PictureInfo();
                        pic.FileName = audio.Name;
                        pic.Data = audio.Data;
                        pic.fileType = 2;
                        picInfosDataList.Add(pic);
                    }
                }
                // FileList collects only successful uploads, and iCountNumber counts them so a
                // partial failure can be detected.
                var FileList = new List<CRM.Service.ArbitrationOffice.Contract.FileInfos>();
                int iCountNumber = 0;
                if (picInfosDataList != null)
                {
                    foreach (CRM.Service.ArbitrationOffice.Contract.PictureInfo pic in picInfosDataList)
                    {
                        string result = "";
                        //经营平台上传接口
                        try
                        {
                            // An exception from any single upload ends the whole call with null,
                            // even when earlier files were already sent.
                            result = new PictureHelpercs().SendDataFromData(pic);
                        }
                        catch (Exception)
                        {
                            CommonUI.ShowNoticeMessageBox("提交凭证失败!");
                            return null;
                        }

                        // An empty reply is not counted, so it fails the final count check.
                        if (result != "")
                        {

                            CRM.Service.ArbitrationOffice.Contract.MessageBody ob = JsonConvert.DeserializeObject<CRM.Service.ArbitrationOffice.Contract.MessageBody>(result);
                            // Status "0" means success; the returned fastUrl becomes Path and the
                            // item's fileType becomes Type, for example "2" for audio.
                            if (ob != null && ob.status == "0")
                            {
                                iCountNumber++;
                                var data = ob.data;
                                var file = new CRM.Service.ArbitrationOffice.Contract.FileInfos();
                                file.Type = pic.fileType.ToString();
                                file.Path = data.fastUrl;
                                file.isUpload = 1;
                                FileList.Add(file);
                            }
                        }

                    }
                    // All or nothing: with two images and one recording, if one reply is not
                    // status "0", only 2 of 3 count and the method returns null instead of the two
                    // paths.
                    if (picInfosDataList.Count != iCountNumber)
                    {
                        CommonUI.ShowNoticeMessageBox("凭证上传失败，请稍后重试或联系管理员！");
                        return null;
                    }
                }

                return FileList;
            }
            catch (Exception ex)
            {
                // Other errors, such as FileInfo.Length on a path that no longer exists, are only
                // logged and give null without a message.
                Logger.Write("上传凭证异常:" + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// 提交责任方为空，清空Tag
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtLiability_Send_TextChanged(object sender, EventArgs e)
        {
            this.txtLiability_Send.Tag = null;
        }



        /// <summary>
        /// 保存经营平台音频信息
        /// </summary>
        /// <param name="path"></param>
        private void saveAudioNew(string path, GridControl gridControl)
        {
            // Paths that do not exist and paths without a dot are ignored without a message.
            if (File.Exists(path))
            {
                if (!path.Contains(Convert.ToChar("."))) return;
                //判断是否为支持的文件格式;
                string[] strArr = path.Split(Convert.ToChar("."));
                string strType = "";//截取文件类型
                if (strArr != null && strArr.Length != 0)
                {
                    strType = strArr[strArr.Length - 1].ToUpper();
                }
                FileStream fIo = File.OpenRead(path);
                // Files over 5 MB are refused before reading; the stream is closed on that path
                // and again after the read.
                if (fIo.Length > (5 * 1024 * 1024))
                {
                    CommonUI.ShowNoticeMessageBox("文件最大为5M");
                    fIo.Close();
                    return;
                }
                var file = new CRM.Service.ArbitrationOffice.Contract.FileInfos();
                file.Name = Path.GetFileName(path);
                file.Path = path;
                file.Size = fIo.Length;
                file.Type = strType;
                // The whole file is read into memory because the upload sends the bytes, not the
                // local path.
                byte[] fileData = new byte[fIo.Length];
                fIo.Read(fileData, 0, Convert.ToInt32(fIo.Length));
                fIo.Close();
                file.Data = fileData;
                // audioFileList is replaced on each call, so it holds only this file when the
                // upload below runs; audioList, not this list, is where recordings accumulate.
                audioFileList = new List<CRM.Service.ArbitrationOffice.Contract.FileInfos>();

                // The format check comes after the read, so an unsupported file is still opened
                // and read before the format message appears.
                if (strType == "M4A" || strType == "MP3" || strType == "WMA" || strType == "WAV")
                {
                    if (fIo != null)
                    {
                        audioFileList.Add(file);
                    }
                    if (audioFileList != null && audioFileList.Count > 0)
                    {
                        List<CRM.Service.ArbitrationOffice.Contract.FileInfos> imageInfo = null;
                        try
                        {
                            // Passing null images uploads only the audio in audioFileList; a null
                            // or empty result leaves audioList unchanged.
                            imageInfo = uploudPicAndAudioInfoNew(null, true);
                        }
                        catch (System.Exception ex)
                        {
                            Logger.Write("异常:" + ex.Message);
                        }

                        if (imageInfo != null && imageInfo.Count > 0)
                        {
                            foreach (CRM.Service.ArbitrationOffice.Contract.FileInfos i in imageInfo)
                            {
                                // The server path is kept in Name, and Path becomes the configured
                                // AoAudioFastURL address followed by that path, giving the full
                                // address used for playback.
                                i.Name = i.Path;
                                string StrURl = ServiceConfigs.GetServiceElement("AoAudioFastURL").ServiceAddress;
                                string strFilePath = StrURl + i.Path;
                                i.Path = strFilePath;
                                // iCount is shared form state that only increases, so each
                                // recording gets a distinct id that the delete handlers match
                                // against.
                                i.id = iCount;
                                audioList.Add(i);
                                iCount++;
                            }
                        }


                        // The grid is rebuilt from the whole audioList, so it also lists
                        // recordings added through the other grids.
                        if (audioList.Count > 0)
                        {
                            DataTable dt = ListToDataTable(audioList);
                            gridControl.DataSource = dt;
                        }
                    }
                }
                else
                {
                    CommonUI.ShowNoticeMessageBox("文件格式不正确,请提交'm4a|mp3|wma|wav'这几种格式文件");
                }
            }

        }

        /// <summary>
        /// 批量上传录音
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdateFile_Click(object sender, EventArgs e)
        {
            NORRAREL.Framework.Core.Logger.Write("录音录音:" + JsonConvert.SerializeObject(audioList));
            // This button caps by the grid's row count, while the other upload buttons cap by
            // audioList.Count. The check runs before the file dialog opens; UploadFileInfo then
            // stops a pick once audioList holds 3.
            if (gridView3.RowCount >= 3)
            {
                CommonUI.ShowNoticeMessageBox("当前录音已添加3条，如需重新添加请删除后再操作");
                return;

            }
            UploadFileInfo(gridControl3);
        }
        /// <summary>
        /// 录音传入网关
        /// </summary>
        /// <param name="gridControl"></param>
        private void UploadFileInfo(GridControl gridControl)
        {
            try
            {

                // Several files can be picked; the dialog result is not checked, and a cancel
                // leaves FileNames empty, so nothing is uploaded.
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = "audio files |*.m4a;*.mp3;*.wma;*.wav";
                ofd.Multiselect = true;
                ofd.AddExtension = true;
                ofd.ShowDialog();
                string[] dir = ofd.FileNames;
                if (dir != null && dir.Length != 0)
                {
                    foreach (string path in dir)
                    {
                        // The limit is checked before each file because every pick is uploaded and
                        // appended at once: with one recording listed and five files picked, two
                        // are uploaded (if both succeed) and the loop then stops.
                        if (audioList != null && audioList.Count >= 3)
                        {
                            CommonUI.ShowNoticeMessageBox("最多只能上传3条录音");
                            break;
                        }
                        saveAudioNew(path, gridControl);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the dialog or an upload ends the loop with one generic
                // message; files already handled stay in audioList.
                CommonUI.ShowNoticeMessageBox("上传凭证异常 ");
                Logger.Write("上传凭证异常" + ex);
            }
        }

        /// <summary>
        /// 录音列表转datatable
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static DataTable ListToDataTable(List<CRM.Service.ArbitrationOffice.Contract.FileInfos> list)
        {
            try
            {
                // Columns come from the public properties of the first item's type, so every item
                // is read with that schema; a null or empty list returns a table with no columns.
                DataTable dt = new DataTable();
                if (list != null && list.Count > 0)
                {
                    PropertyInfo[] propertys = list[0].GetType().GetProperties();
                    foreach (PropertyInfo pi in propertys)
                    {
                        Type colType = pi.PropertyType;

                        // Nullable<T> properties become columns of T, because DataTable columns
                        // cannot use Nullable types.
                        if ((colType.IsGenericType) && (colType.GetGenericTypeDefinition() == typeof(Nullable<>)))
                        {
                            colType = colType.GetGenericArguments()[0];
                        }

                        dt.Columns.Add(pi.Name, colType);
                    }

                    // Values are read in the same property order as the columns, so each array
                    // lines up with the schema.
                    for (int i = 0; i < list.Count; i++)
                    {
                        ArrayList tempList = new ArrayList();
                        foreach (PropertyInfo pi in propertys)
                        {
                            object obj = pi.GetValue(list[i], null);
                            tempList.Add(obj);
                        }
                        object[] array = tempList.ToArray();

                        // With no primary key, LoadDataRow adds a new row, and true accepts
                        // changes so rows load as unchanged.
                        dt.LoadDataRow(array, true);
                    }
                }

                return dt;
            }
            catch (System.Exception ex)
            {
                // On error the exception is shown and null is returned, and callers assign that
                // result straight to DataSource.
                CommonUI.HandleUIException(ex);
                return null;
            }
        }

        /// <summary>
        /// 查看录音
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemLookUpEdit2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The player opens only when the focused row has a non-empty path.
            DataRowView drv = this.gridView3.GetFocusedRow() as DataRowView;
            if (drv != null)
            {
                if (!string.IsNullOrEmpty(drv["path"].ToString()))
                {
                    toAudio(drv["path"].ToString());
                }
            }
        }

        private void toAudio(string sPath)
        {
            // The player gets the paths of every entry in audioList, in list order.
            List<string> fileList = new List<string>();
            if (audioList != null && audioList.Count > 0)
            {
                foreach (var kk in audioList)
                {
                    fileList.Add(kk.Path);
                }
            }
            var ssd = new Common.FrmAudio(fileList);
            ssd.ShowDialog();
        }

        /// <summary>
        /// 删除对应录音
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemButtonEdit3_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Entries are matched by the id column that holds the iCount value set in
            // saveAudioNew; since ids are distinct, one entry at most matches.
            DataRowView drv = this.gridView3.GetFocusedRow() as DataRowView;

            // When audioList is already empty, the grid is just cleared.
            if (audioList.Count > 0)
            {
                if (!string.IsNullOrEmpty(drv["id"].ToString()))
                {
                    for (int i = 0; i < audioList.Count; i++)
                    {
                        if (audioList[i].id == Convert.ToInt32(drv["id"].ToString()))
                        {
                            audioList.RemoveAt(i);
                        }
                    }
                }
                // Only gridControl3 is rebound here, though audioList also backs the other
                // recording grids.
                if (audioList != null && audioList.Count > 0)
                {
                    DataTable dt = ListToDataTable(audioList);
                    gridControl3.DataSource = dt;
                }
                else
                {
                    gridControl3.DataSource = null;

                }
            }
            else
            {
                gridControl3.DataSource = null;
            }
        }

        /// <summary>
        /// 发送内部处理补偿 上传凭证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void galleryControl5_Click(object sender, EventArgs e)
        {
            try
            {
                //经营平台接收上传凭证
                new BaseCommon().PictureShowEdit(galleryControl5, s_Image, ImageConfiguration.LimitAppealNum, false, null, PictureFastBackHandlerSend);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void galleryControl5_DragDrop(object sender, DragEventArgs e)
        {
            // Dropped files go into the same s_Image dictionary that the click editor works on.
            DragDropGalleryControl(e, galleryControl5, s_Image);
        }

        private void galleryControl5_DragEnter(object sender, DragEventArgs e)
        {
            DragEnterGalleryControl(e);
        }

        /// <summary>
        /// 批量上传录音
        /// </summary>
        private void simpleButton8_Click(object sender, EventArgs e)
        {
            // Uploads are refused once audioList holds 3 or more entries.
            if (audioList != null && audioList.Count >= 3)
            {
                CommonUI.ShowNoticeMessageBox("最多只能上传3条录音");
                return;

            }
            // Uploads are added to audioList and shown in gridControl4.
            UploadFileInfo(gridControl4);
        }

        /// <summary>
        /// 删除对应录音
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemButtonEdit4_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Same id-based removal from the shared audioList as the gridView3 delete handler, but
            // only gridControl4 is rebound.
            DataRowView drv = this.gridView4.GetFocusedRow() as DataRowView;
            if (drv != null)
            {
                if (drv["id"] != null)
                {
                    for (int i = 0; i < audioList.Count; i++)
                    {
                        if (audioList[i].id == Convert.ToInt32(drv["id"].ToString()))
                        {
                            audioList.RemoveAt(i);
                        }
                    }
                }
                if (audioList != null && audioList.Count > 0)
                {
                    DataTable dt = ListToDataTable(audioList);
                    gridControl4.DataSource = dt;
                }
                else
                {
                    gridControl4.DataSource = null;

                }
            }
            else
            {
                gridControl4.DataSource = null;
            }
        }

        /// <summary>
        /// 查看录音
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemLookUpEdit3_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DataRowView drv = this.gridView4.GetFocusedRow() as DataRowView;
            if (drv != null)
            {
                if (!string.IsNullOrEmpty(drv["path"].ToString()))
                {
                    // Like the gridView3 handler, this plays every audioList path once the focused
                    // row has a path.
                    toAudio(drv["path"].ToString());
                }
            }
        }

        private void lieBiaoSearchVoice(DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            DataRowView drv = gridView.GetFocusedRow() as DataRowView;

            try
            {
                string strURL = ServiceConfigs.GetServiceElement("ArbitrationVoiceUrl").ServiceAddress;

                string strPar = "";

                // Rows with a voiceTransferId use voiceType=1 with the apply id, waybill number
                // and that id; other rows use voiceType=2 with the row's path as voiceUrl.
                if (drv != null && !string.IsNullOrEmpty(drv["voiceTransferId"].ToString()))
                {
                    strPar = strPar + "?applyId=" + applyInfo.Id + "&waybillNo=" + applyInfo.WaybillNo + "&voiceType=1&shareFlag=false&voiceId=" + drv["voiceTransferId"].ToString();
                }
                else
                {
                    // If no row is focused, drv is null here; the exception is caught and logged,
                    // and no preview opens.
                    strPar = strPar + "?voiceType=2&shareFlag=false&voiceUrl=" + drv["path"].ToString();
                }

                // outFlag is the negated IsReward in lower case, so IsReward true gives
                // outFlag=false; handleOrgCode is the liability station id.
                strPar = strPar + "&outFlag=" + (!liabilitys.IsReward).ToString().ToLower() + "&handleOrgCode=" + liabilitys.LiabilityStationId;

                // Shown as an 850 by 600 modal preview.
                FrmCefSharp FrmCefSharp = new FrmCefSharp(strURL + strPar);
                FrmCefSharp.StartPosition = FormStartPosition.CenterParent;
                FrmCefSharp.Text = "录音信息预览 ";
                FrmCefSharp.Width = 850;
                FrmCefSharp.Height = 600;

                FrmCefSharp.ShowDialog();
            }
            catch (Exception ex)
            {
                Logger.Write("跳转录音预览页面异常", ex.Message);
            }
        }

        /// <summary>
        /// 补充投诉录音界面跳转修改 列表查看
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemButtonEdit5_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Previews the focused gridView3 recording through the same URL builder used for
            // gridView4 and gridView6.
            lieBiaoSearchVoice(gridView3);
        }
        /// <summary>
        /// 发起补充投诉录音界面跳转修改 列表查看
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemButtonEdit6_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            lieBiaoSearchVoice(gridView4);
        }
        private void gridView3_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Row handles start at 0 for the first data row, so it shows 1; negative handles, such
            // as group rows, keep the default text.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void gridView4_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                // Same 1-based numbering for gridView4.
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void btn_UpLevel_Click(object sender, EventArgs e)
        {
            // Opens the same level-up dialog as btnLevelUp_Click.
            btnLevelUp_Click(sender, e);
        }

        private void repositoryItemButtonEdit7_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // gridView2 rows are AoUrgeInfo objects, not DataRowView, so any other row type
                // casts to null and nothing happens.
                AoUrgeInfo temp = gridView2.GetFocusedRow() as AoUrgeInfo;

                // Rows without a user code, and two fixed user codes, open no chat.
                if (temp != null && temp.ArbitrageUserCode != null && ProblemApplyInfo != null && temp.ArbitrageUserCode != "999999" && temp.ArbitrageUserCode != "99999999")
                {
                    string openFireReceiverId = ProblemApplyInfo.WaybillNo;
                    // The chat target is the user code joined to the waybill number with "@", so
                    // code U1 and waybill W1 give U1@W1.
                    FrmMainParent.GetFrmMain.CreateChatForm(temp.ArbitrageUserCode + "@" + openFireReceiverId);
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 批量上传录音
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton9_Click(object sender, EventArgs e)
        {
            // This check, like the one in simpleButton10_Click, refuses only at exactly 3;
            // UploadFileInfo still stops each pick at 3 or more.
            if (audioList != null && audioList.Count == 3)
            {
                CommonUI.ShowNoticeMessageBox("最多只能上传3条录音");
                return;

            }
            // Uploads are added to audioList and shown in gridControl5.
            UploadFileInfo(gridControl5);
        }

        /// <summary>
        /// 删除对应录音
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemButtonEdit8_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Same id-based removal from the shared audioList; only gridControl5 is rebound.
            DataRowView drv = this.gridView5.GetFocusedRow() as DataRowView;
            if (drv != null)
            {
                if (drv["id"] != null)
                {
                    for (int i = 0; i < audioList.Count; i++)
                    {
                        if (audioList[i].id == Convert.ToInt32(drv["id"].ToString()))
                        {
                            audioList.RemoveAt(i);
                        }
                    }
                }
                if (audioList != null && audioList.Count > 0)
                {
                    DataTable dt = ListToDataTable(audioList);
                    gridControl5.DataSource = dt;
                }
                else
                {
                    gridControl5.DataSource = null;

                }
            }
            else
            {
                gridControl5.DataSource = null;
            }
        }

        /// <summary>
        /// 查看录音
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemButtonEdit9_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DataRowView drv = this.gridView5.GetFocusedRow() as DataRowView;
            if (drv != null)
            {
                if (!string.IsNullOrEmpty(drv["path"].ToString()))
                {
                    // Plays every audioList path once the focused row has a path.
                    toAudio(drv["path"].ToString());
                }
            }
        }
        //FrmAudio 录音弹窗改造
        private void repositoryItemButtonEdit10_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // An urge row carries its own UrgeAudioList, which goes to the player instead of
                // audioList; rows with no recordings open nothing.
                AoUrgeInfo temp = gridView2.GetFocusedRow() as AoUrgeInfo;
                if (temp != null && temp.UrgeAudioList != null && temp.UrgeAudioList.Count > 0)
                {
                    var ssd = new Common.FrmAudio(temp.UrgeAudioList);
                    ssd.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 批量上传录音
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton10_Click(object sender, EventArgs e)
        {
            if (audioList != null && audioList.Count == 3)
            {
                CommonUI.ShowNoticeMessageBox("最多只能上传3条录音");
                return;

            }
            // Uploads are added to audioList and shown in gridControl6.
            UploadFileInfo(gridControl6);
        }

        /// <summary>
        /// 删除对应录音
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemButtonEdit11_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Same id-based removal from the shared audioList; only gridControl6 is rebound.
            DataRowView drv = this.gridView6.GetFocusedRow() as DataRowView;
            if (drv != null)
            {
                if (drv["id"] != null)
                {
                    for (int i = 0; i < audioList.Count; i++)
                    {
                        if (audioList[i].id == Convert.ToInt32(drv["id"].ToString()))
                        {
                            audioList.RemoveAt(i);
                        }
                    }
                }
                if (audioList != null && audioList.Count > 0)
                {
                    DataTable dt = ListToDataTable(audioList);
                    gridControl6.DataSource = dt;
                }
                else
                {
                    gridControl6.DataSource = null;

                }
            }
            else
            {
                gridControl6.DataSource = null;
            }
        }
        /// <summary>
        /// 查看录音
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemButtonEdit12_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Previews the focused gridView6 recording through the same URL builder as gridView3
            // and gridView4.
            lieBiaoSearchVoice(gridView6);
        }
    }
}
