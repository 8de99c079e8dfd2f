/*
 * Lets the operator pick liable parties, attach ID photos, and upload, delete, play and preview
 * audio recordings on an arbitration handling form, and it can switch the decision to a return
 * from the handling text. Uploads run UploadFileInfo → saveAudioNew → uploudPicAndAudioInfoNew:
 * each file is read into memory and sent as an audio entry, its returned id goes into downAudio,
 * and its returned path gets a configured base address prepended. The result is then appended to
 * audioList with an id from the iCount counter and bound to the grid through ListToDataTable.
 * gridControl3 to gridControl6 all read and delete from the same audioList, so any grid rebinds
 * show every entry in it. searchRobotRemark relies on radioGroup1_SelectedIndexChanged clearing
 * textEdit2, so the order of its writes matters.
 */
using CRM.Client.ArbitrationOffice.Business;
using CRM.Client.ArbitrationOffice.UI;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Cef.Core;
using NORRAREL.Framework.Core;
using NORRAREL.TORSADEX.Client.CommonBusiness;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraBars.Ribbon.Gallery;
using System.Collections;

using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Popup;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars.Ribbon;
using NORRAREL.TORSADEX.Client.CommonBusiness.Domain;
using C5.Mdm.Client.Service;
using C5.CRM.Client.Common;
using OfficeOpenXml;
using DevExpress.XtraSplashScreen;
using NORRAREL.SecurityCenter.Core;
using Common;
using FrmAudio = CRM.Client.ArbitrationOffice.Common.FrmAudio;

namespace CRM.Client.ArbitrationOffice.CAUI
{
    public partial class FrmArbitrationHandleDetailForStationNew : FrmBase
    {

        #region 责任方选择change事件

        /// <summary>
        /// Accepts only a DataRowView and ignores anything else. A row is rejected, and the editor
        /// is cleared, when its CODE is one of five fixed codes or its TYPE is one of four fixed
        /// values; otherwise NAME goes to Text and CODE to Tag.
        /// </summary>
        void txtLiability_ItemSelected(object obj)
        {
            DataRowView row = obj as DataRowView;
            if (row != null)
            {
                // The CODE check runs first, so a blocked code is rejected even when its TYPE
                // would be allowed.
                if (row["CODE"].ToString() == "999999" || row["CODE"].ToString() == "999998" || row["CODE"].ToString() == "999905" || row["CODE"].ToString() == "999996" || row["CODE"].ToString() == "999901")//处理不可选择虚拟编码
                {
                    CommonUI.ShowNoticeMessageBox("不可添加该责任方！");
                    // Clearing both Text and Tag leaves no party chosen, so code that reads Tag
                    // gets null rather than the rejected code.
                    txtLiability.Text = string.Empty;
                    txtLiability.Tag = null;
                }
                else if (row["TYPE"] != null && (row["TYPE"].ToString() == "VIRTUAL_ORG" || row["TYPE"].ToString() == "REGION_MANAGE" || row["TYPE"].ToString() == "HEAD" || row["TYPE"].ToString() == "MANAGE_AREA") )//处理不可选择快递类型为虚拟网点的
                {
                    CommonUI.ShowNoticeMessageBox("不可添加该责任方！");
                    txtLiability.Text = string.Empty;
                    txtLiability.Tag = null;
                }
                else
                {
                    // Text is written while the editor's triggers are switched off and they are
                    // switched back on right after, so the write does not run with triggers
                    // enabled.
                    txtLiability.TriggersEnabled = false;
                    txtLiability.Text = row["NAME"].ToString();
                    // Tag carries the party code and Text only the display name.
                    txtLiability.Tag = row["CODE"].ToString();
                    txtLiability.TriggersEnabled = true;
                }
            }
        }

        /// <summary>
        /// Applies the same code and type rules as txtLiability_ItemSelected, but to the
        /// sending-side editor, whose Tag is also wiped by its own TextChanged handler.
        /// </summary>
        void txtLiability_Send_ItemSelected(object obj)
        {
            DataRowView row = obj as DataRowView;
            if (row != null)
            {
                if (row["CODE"].ToString() == "999999" || row["CODE"].ToString() == "999998" || row["CODE"].ToString() == "999905" || row["CODE"].ToString() == "999996" || row["CODE"].ToString() == "999901")//处理不可选择虚拟编码
                {
                    CommonUI.ShowNoticeMessageBox("不可添加该责任方！");
                    txtLiability_Send.Text = string.Empty;
                    txtLiability_Send.Tag = null;
                }
                else if (row["TYPE"] != null && (row["TYPE"].ToString() == "VIRTUAL_ORG" || row["TYPE"].ToString() == "REGION_MANAGE" || row["TYPE"].ToString() == "HEAD" || row["TYPE"].ToString() == "MANAGE_AREA"))//处理不可选择快递类型为虚拟网点的
                {
                    CommonUI.ShowNoticeMessageBox("不可添加该责任方！");
                    txtLiability_Send.Text = string.Empty;
                    txtLiability_Send.Tag = null;
                }
                else
                {
                    // Text is assigned before Tag on purpose: setting Text raises
                    // txtLiability_Send_TextChanged, which nulls Tag, so writing Tag afterwards
                    // keeps the chosen code.
                    txtLiability_Send.TriggersEnabled = false;
                    txtLiability_Send.Text = row["NAME"].ToString();
                    txtLiability_Send.Tag = row["CODE"].ToString();
                    txtLiability_Send.TriggersEnabled = true;
                }
            }
        }

        /// <summary>
        /// Any change to the text drops the stored code, so text typed by hand without picking a
        /// row leaves Tag null.
        /// </summary>
        private void txtLiability_Send_TextChanged(object sender, EventArgs e)
        {
            txtLiability_Send.Tag = null;
        }
        #endregion

        #region 身份证上传和查询

        /// <summary>
        /// Opens the picture editor for galleryControl4 over the f_Image collection, capped at
        /// ImageConfiguration.LimitAppealNum, with PictureFastBackHandler as the callback; any
        /// failure goes to the common UI exception handler.
        /// </summary>
        private void galleryControl4_Click(object sender, EventArgs e)
        {
            try
            {
                new BaseCommon().PictureShowEdit(galleryControl4, f_Image, ImageConfiguration.LimitAppealNum, false, null, PictureFastBackHandler);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }



        /// <summary>
        /// Dropped files go into f_Image through the shared drag-drop helper, the same collection
        /// the click editor works on.
        /// </summary>
        private void galleryControl4_DragDrop(object sender, DragEventArgs e)
        {
            DragDropGalleryControl(e, galleryControl4, f_Image);
        }

        private void galleryControl4_DragEnter(object sender, DragEventArgs e)
        {
            DragEnterGalleryControl(e);
        }

        /// <summary>
        /// Works like galleryControl4_Click but on galleryControl5, the s_Image collection and
        /// PictureFastSendBackHandler.
        /// </summary>
        private void galleryControl5_Click(object sender, EventArgs e)
        {
            try
            {
                new BaseCommon().PictureShowEdit(galleryControl5, s_Image, ImageConfiguration.LimitAppealNum, false, null, PictureFastSendBackHandler);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }



        /// <summary>
        /// Dropped files are added to s_Image for galleryControl5.
        /// </summary>
        private void galleryControl5_DragDrop(object sender, DragEventArgs e)
        {
            DragDropGalleryControl(e, galleryControl5, s_Image);
        }

        private void galleryControl5_DragEnter(object sender, DragEventArgs e)
        {
            DragEnterGalleryControl(e);
        }

        /// <summary>
        /// 上传录音文件
        /// </summary>
        /// <param name="gridControl"></param>
        private void UploadFileInfo(DevExpress.XtraGrid.GridControl gridControl)
        { 
            try
            {
                // The dialog allows several files at once, limited to four audio extensions; the
                // same list is checked again in saveAudioNew.
                OpenFileDialog fileDialog = new OpenFileDialog();
                fileDialog.Filter = "audio files |*.m4a;*.mp3;*.wma;*.wav";
                fileDialog.Multiselect = true; //多选
                fileDialog.AddExtension = true;//检查文件类型
                // The dialog result is not read; if the user cancels, FileNames is empty and the
                // loop below does nothing.
                fileDialog.ShowDialog();
                string[] filePath = fileDialog.FileNames;//文件路径
                if (filePath != null && filePath.Length > 0)
                {
                    foreach (var path in filePath)
                    {
                        // The cap is rechecked before each file against the grid's current row
                        // count. For example, with 2 rows and 3 picked files, the first file is
                        // uploaded and, once it is bound, the grid has 3 rows, so the second file
                        // shows the notice and the loop stops.
                        if (gridControl.MainView.RowCount >= 3)
                        {
                            CommonUI.ShowNoticeMessageBox("最多只能上传3条录音");
                            break;
                        }
                        saveAudioNew(path,gridControl);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception from any file shows one generic notice, is logged, and skips the
                // remaining files.
                CommonUI.ShowNoticeMessageBox("上传凭证异常 ");
                Logger.Write("上传凭证异常" + ex);
            }
        }

        private void simpleButton8_Click(object sender, EventArgs e)
        {
            // The three-recording cap is checked against the grid's row count here, before the
            // dialog opens, and again before each picked file is uploaded.
            if (gridView3.RowCount >= 3)
            {
                CommonUI.ShowNoticeMessageBox("当前录音已添加3条，如需重新添加请删除后再操作");
                return;
            }
            UploadFileInfo(gridControl3);
        }

        /// <summary>
        /// Same check and upload as simpleButton8_Click, but for gridView4 and gridControl4.
        /// </summary>
        private void simpleButton9_Click(object sender, EventArgs e)
        {
            if (gridView4.RowCount >= 3)
            {
                CommonUI.ShowNoticeMessageBox("当前录音已添加3条，如需重新添加请删除后再操作");
                return;
            }
            UploadFileInfo(gridControl4);
        }

        /// <summary>
        /// 异常申请中新增录音上传
        /// </summary>
        /// <param name="path"></param>
        private void saveAudioNew(string path, DevExpress.XtraGrid.GridControl gridControl)
        {
            // A path that no longer exists is skipped without a message.
            if (File.Exists(path))
            {
                //获取文件格式
                if (!path.Contains('.')) { return; }
                // The type is the text after the last dot, upper-cased; for example "rec.call.mp3"
                // gives "MP3". Paths with no dot return on the line above.
                string[] pathList = path.Split('.');//验证文件类型
                string fileType = "";
                if (pathList != null && pathList.Length > 0)
                {
                    fileType = pathList[pathList.Length - 1].ToUpper();
                }
                //判断文件大小
                FileStream fileStream = File.OpenRead(path);
                // The limit is 5 × 1024 × 1024 = 5,242,880 bytes, so a file one byte larger is
                // rejected and its stream is disposed before returning.
                if (fileStream.Length > 5 * 1024 * 1024)
                {
                    CommonUI.ShowNoticeMessageBox("文件最大为5M");
                    fileStream.Dispose();
                    return;
                }
                // FileInfos holds the local name, path, size, upper-cased type and, below, the raw
                // bytes that are later sent.
                FileInfos fileInfos = new FileInfos();
                fileInfos.Name = System.IO.Path.GetFileName(path);
                fileInfos.Path = path;
                fileInfos.Size = fileStream.Length;
                fileInfos.Type = fileType;

                // The whole file is loaded into memory; the 5 MB limit above keeps Length within
                // int range for the Convert.ToInt32 call.
                byte[] fileDate = new byte[fileStream.Length];
                fileStream.Read(fileDate, 0, Convert.ToInt32(fileStream.Length));
                fileStream.Dispose();
                fileInfos.Data = fileDate;//文件数据
                // audioFileList is replaced by a new list on every call, so each upload sends only
                // the file being handled now.
                audioFileList = new List<FileInfos>();
                //根据音频支持的格式进行上传
                if (fileType == "M4A" || fileType == "MP3" || fileType == "WMA" || fileType == "WAV")
                {

                    if (fileStream != null)
                    {
                        audioFileList.Add(fileInfos);
                    }

                    //先加载录音
                    if (audioFileList != null && audioFileList.Count > 0)
                    {
                        // Only audio is sent: the image dictionary is null and isUpload is true.
                        // An exception is logged and leaves picAndAudio null, so nothing is added
                        // to the grid.
                        List<FileInfos> picAndAudio = null;
                        try
                        {
                            picAndAudio = uploudPicAndAudioInfoNew(null, true);
                        }
                        catch (Exception ex)
                        {
                            Logger.Write("异常:" + ex.Message);
                        }
                        if (picAndAudio != null && picAndAudio.Count > 0)
                        {
                            foreach (FileInfos voice in picAndAudio)
                            {
                                //录音文件路径使用文件名称
                                voice.Name = voice.Path;
                                // The server returns a relative path. Name takes that raw path,
                                // and Path becomes the "AoAudioFastURL" service address followed
                                // by it, so the player and preview get a full address.
                                string urlKey = ServiceConfigs.GetServiceElement("AoAudioFastURL").ServiceAddress;
                                string url = urlKey + voice.Path;
                                voice.Path = url;
                                // The id comes from the shared counter and is then incremented, so
                                // every entry added in this form gets a distinct id; the delete
                                // handlers match rows by it.
                                voice.id = iCount;
                                audioList.Add(voice);
                                iCount++;
                            }
                        }
                        // The grid is rebuilt from all of audioList, not just this file, which is
                        // why any of the audio grids can show entries added through another one.
                        if (audioList.Count > 0)
                        {
                            DataTable dtVoice = ListToDataTable(audioList);
                            gridControl.DataSource = dtVoice;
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
        /// 添加录音集合转DataTable
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static DataTable ListToDataTable(List<FileInfos> list)
        {
            try
            {
                DataTable dt = new DataTable();
                if (list != null && list.Count > 0)
                {

                    PropertyInfo[] propertys = list[0].GetType().GetProperties();

                    foreach (PropertyInfo pi in propertys)
                    {
                        Type colType = pi.PropertyType;

                        // DataTable columns cannot have a Nullable<T> type, so for example int?
                        // becomes an int column.
                        if ((colType.IsGenericType) && (colType.GetGenericTypeDefinition() == typeof(Nullable<>)))
                        {
                            colType = colType.GetGenericArguments()[0];
                        }

                        dt.Columns.Add(pi.Name, colType);
                    }

                    for (int i = 0; i < list.Count; i++)
                    {

                        ArrayList tempList = new ArrayList();
                        foreach (PropertyInfo pi in propertys)
                        {
                            // Values are read in the same property order used for the columns, so
                            // each row lines up with its headers.
                            object obj = pi.GetValue(list[i], null);
                            tempList.Add(obj);
                        }

                        object[] array = tempList.ToArray();

                        // With no primary key on the table, LoadDataRow appends a new row each
                        // time; passing true accepts it straight away, so rows start Unchanged.
                        dt.LoadDataRow(array, true);
                    }
                }
                return dt;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }

        /// <summary>
        /// When images are given, it validates them and checks each one's size. When isUpload is
        /// true, it adds every entry of audioFileList as type 2. Each entry is then sent and the
        /// JSON reply parsed; status "0" counts as success. It returns the successful results, or
        /// null if any validation, send or count check fails, or on any exception.
        /// </summary>
        private List<FileInfos> uploudPicAndAudioInfoNew(Dictionary<string, ImageCollectionInfo> f_Image, bool isUpload)
        {
            try
            {
                List<PictureInfo> pictrueFileList = null;
                //验证图片是否上传成功
                List<string> f_Images = new List<string>();

                if (f_Image != null && f_Image.Count > 0)
                {
                    f_Images.AddRange(f_Image.Keys.ToList());
                    string message = null;
                    // ValidatePicture fills both message and pictrueFileList through ref; on
                    // failure the progress display is hidden before the message is shown.
                    if (!(new BaseCommon().ValidatePicture(applyInfo.Id, ref message, ref pictrueFileList, f_Images, HandleProcess)))
                    {
                        HideProgress();
                        CommonUI.ShowNoticeMessageBox(message);
                        return null;
                    }
                }
                if (f_Images != null && f_Images.Count > 0)
                {
                    for (int i = 0; i < f_Images.Count; i++)
                    {
                        string stringFilename = f_Images[i];
                        FileInfo fileInfo = new FileInfo(stringFilename);
                        // Each listed image file is measured on disk, and one file over 5,242,880
                        // bytes stops the whole call before anything is sent.
                        if (fileInfo.Length > 5 * 1024 * 1024)
                        {
                            CommonUI.ShowMessageBox("图片大小不能大于5M！");
                            return null;
                        }
                    }
                }
                // Audio is only added when isUpload is true, so a call with false sends just the
                // validated pictures.
                if (audioFileList.Count > 0 && isUpload == true)
                {
                   
                    foreach (FileInfos item in audioFileList)
                    {
                        if (pictrueFileList == null) { pictrueFileList = new List<PictureInfo>(); }
                        PictureInfo picInfo = new PictureInfo();
                        picInfo.FileName = item.Name;
                        picInfo.Data = item.Data;
                        // fileType 2 marks audio, and the branch after a successful send uses it
                        // to put the returned id into downAudio; 1 routes to downImg and 3 to
                        // downOther.
                        picInfo.fileType = 2;
                        pictrueFileList.Add(picInfo);
                    }
                }
                List<FileInfos> fileInfos = new List<FileInfos>();//用于保存上传成功后返回成功的
                int uploadSuccesssum = 0;//上传成功的数量
                if (pictrueFileList != null)
                {
                    foreach (PictureInfo pictureInfo in pictrueFileList)
                    {

                        string resultStr = "";

                        try
                        {
                            // A throwing send shows the failure notice and returns null at once;
                            // ids from entries already sent in this loop stay in the down lists.
                            resultStr = new PictureHelpercs().SendDataFromData(pictureInfo);
                        }
                        catch (Exception)
                        {
                            CommonUI.ShowNoticeMessageBox("提交凭证失败!");
                            return null;
                        }

                        // An empty reply or a status other than "0" is not counted and the loop
                        // moves on; the count check after the loop then rejects the batch.
                        if (resultStr != "")
                        {
                            //接收返回信息
                            //json转MessageBody
                            MessageBody messageBody = JsonConvert.DeserializeObject<MessageBody>(resultStr);
                            //成功继续
                            if (messageBody != null && messageBody.status == "0")
                            {
                                uploadSuccesssum++;
                                bodyJson bodyJson = messageBody.data;
                                // Each result keeps the sent file's type code, the server's
                                // fastUrl as Path, and isUpload set to 1.
                                FileInfos fileInfo = new FileInfos { Type = pictureInfo.fileType.ToString(), Path = bodyJson.fastUrl,isUpload=1};
                                fileInfos.Add(fileInfo);
                                //根据pictureInfo.fileType判断类型
                                if (pictureInfo.fileType == 1)
                                {
                                    downImg.Add(Convert.ToInt32(bodyJson.id));
                                }
                                else if (pictureInfo.fileType == 2)
                                {
                                    downAudio.Add(Convert.ToInt32(bodyJson.id));
                                }
                                else if (pictureInfo.fileType == 3)
                                {
                                    downOther.Add(Convert.ToInt32(bodyJson.id));
                                }
                            }
                        }
                    }
                    // For example, 3 entries with 2 successful replies gives 3 ≠ 2, so the notice
                    // is shown and null is returned, even though those 2 ids were already
                    // recorded.
                    if (pictrueFileList.Count != uploadSuccesssum)
                    {
                        CommonUI.ShowNoticeMessageBox("凭证上传失败，请稍后重试或联系管理员！");
                        return null;
                    }
                }
                // When nothing was queued, pictrueFileList stays null and an empty list is
                // returned.
                return fileInfos;
            }
            catch (Exception ex)
            {
                Logger.Write("上传凭证异常:" + ex.Message);
                return null;
            }
        }
        #endregion
    
        /// <summary>
        /// Deletes by the row's id column rather than its position, because gridControl3 is rebuilt
        /// from audioList and id holds the FileInfos.id given at upload. The grid is then rebound,
        /// or cleared once audioList is empty.
        /// </summary>
        private void repositoryItemButtonEdit3_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            
            DataRowView row = gridView3.GetFocusedRow() as DataRowView;
            if (audioList.Count > 0)
            {
                if (row["id"] != null)
                {
                    for (int i = 0; i < audioList.Count; i++)
                    {
                        if (audioList[i].id == Convert.ToInt32(row["id"].ToString()))
                        {
                            audioList.RemoveAt(i);
                        }
                    }
                }
                if (audioList != null && audioList.Count > 0)
                {
                    DataTable dtVoice = ListToDataTable(audioList);
                    gridControl3.DataSource = dtVoice;
                }
                else
                {
                    gridControl3.DataSource = null;
                }
            }
            else { gridControl3.DataSource = null; }
            gridControl3.Refresh();

        }

        /// <summary>
        /// Plays recordings from gridView3 when the focused row has a non-empty path.
        /// </summary>
        private void repositoryItemLookUpEdit2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DataRowView row = gridView3.GetFocusedRow() as DataRowView;
            if (row != null)
            {
                if (!string.IsNullOrEmpty(row["path"].ToString()))
                {
                    toAudio(row["path"].ToString());
                }
            }

        }

        /// <summary>
        /// Same id-based delete as the gridView3 handler, rebinding gridControl4 from the shared
        /// audioList; with no focused row the grid is cleared.
        /// </summary>
        private void repositoryItemButtonEdit4_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

            DataRowView row = gridView4.GetFocusedRow() as DataRowView;
            if (row != null)
            {
                if (row["id"] != null)
                {
                    for (int i = 0; i < audioList.Count; i++)
                    {
                        if (audioList[i].id == Convert.ToInt32(row["id"].ToString()))
                        {
                            audioList.RemoveAt(i);
                        }
                    }
                }
                if (audioList != null && audioList.Count > 0)
                {
                    DataTable dtVoice = ListToDataTable(audioList);
                    gridControl4.DataSource = dtVoice;
                }
                else
                {
                    gridControl4.DataSource = null;
                }

            }
            else { gridControl4.DataSource = null; }
            gridControl4.Refresh();

        }
        /// <summary>
        /// Opens FrmAudio modally with the Path of every entry in audioList, in list order; an
        /// empty list is passed when audioList is null or empty.
        /// </summary>
        private void toAudio(string sPath)
        {
            List<string> audioListPath = new List<string>();
            if (audioList != null && audioList.Count > 0)
            {
                foreach (var item in audioList)
                {
                    audioListPath.Add(item.Path);
                }
            }
            var frmAudio = new FrmAudio(audioListPath);
            frmAudio.ShowDialog();
        }

        private void repositoryItemLookUpEdit3_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            
        }

        /// <summary>
        /// Builds the preview query and opens it in a modal 850×600 browser form. Rows with a
        /// voiceTransferId use voiceType=1 with the apply id, waybill number and voice id; other
        /// rows use voiceType=2 with the row's path. Any exception is only logged.
        /// </summary>
        private void lieBiaoSearchVoice(GridView gridView)
        {
            DataRowView row = gridView.GetFocusedRow() as DataRowView;
           
            try    {
                #region 组织参数
                // The base address comes from the "ArbitrationVoiceUrl" service element, and the
                // query built below is appended to it.
                string urlKey = ServiceConfigs.GetServiceElement("ArbitrationVoiceUrl").ServiceAddress;
                string url = "";
                if (row != null && !string.IsNullOrEmpty(row["voiceTransferId"].ToString()))
                {
                    url = url + "?applyId=" + applyInfo.Id +
                                         "&waybillNo=" + applyInfo.WaybillNo +
                                         "&voiceType=1" +
                                         "&shareFlag=true" +
                                         "&voiceId=" + row["voiceTransferId"].ToString() ;
                }
                else
                {
                    url = url + "?voiceType=2" +
                                       "&shareFlag=true" +
                                       "&voiceUrl=" + row["path"].ToString(); 
                }

                // outFlag is the negation of IsReward written in lower case, so IsReward true
                // gives "&outFlag=false". handleOrgCode is the liable station id.
                url += "&outFlag=" + (!liabilitys.IsReward).ToString().ToLower() +"&handleOrgCode="+ liabilitys.LiabilityStationId;
                #endregion

                FrmCefSharp frmCef = new FrmCefSharp((urlKey + url));
                frmCef.StartPosition = FormStartPosition.CenterParent;
                frmCef.Text = "录音信息预览 ";
                frmCef.Width = 850;
                frmCef.Height = 600;
                frmCef.ShowDialog();

            }
            catch (Exception ex)
            {
                Logger.Write("跳转录音预览页面异常", ex.Message);
            }
        }

        /// <summary>
        /// Opens the preview for the focused row of gridView3.
        /// </summary>
        private void repositoryItemButtonEdit5_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            lieBiaoSearchVoice(gridView3);
        }

        /// <summary>
        /// Opens the preview for the focused row of gridView4.
        /// </summary>
        private void repositoryItemButtonEdit6_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            lieBiaoSearchVoice(gridView4);
        }

        /// <summary>
        /// Shows 1-based row numbers in the indicator column, so handle 0 shows "1"; negative
        /// handles are left with their default text.
        /// </summary>
        private void gridView3_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {

            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }

        }

        /// <summary>
        /// Same 1-based numbering for gridView4.
        /// </summary>
        private void gridView4_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {

            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }

        }

        /// <summary>
        /// Just forwards to BtnLevelUp_Click with the same sender and arguments.
        /// </summary>
        private void btn_UpLevel_Click(object sender, EventArgs e)
        {
            BtnLevelUp_Click(sender, e);
        }

        /// <summary>
        /// Opens a chat keyed as "user code@waybill number" for the focused urge record. Nothing
        /// happens when the record or apply info is missing, or the user code is null or one of two
        /// fixed codes.
        /// </summary>
        private void repositoryItemButtonEdit7_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                AoUrgeInfo rowInfo = gridView2.GetFocusedRow() as AoUrgeInfo;

                if (rowInfo != null &&  rowInfo.ArbitrageUserCode != null && applyInfo != null && rowInfo.ArbitrageUserCode != "999999" && rowInfo.ArbitrageUserCode!="99999999")
                {
                    string wayBillNo = applyInfo.WaybillNo;
                    //催办客户编码
                    FrmMainParent.GetFrmMain.CreateChatForm((rowInfo.ArbitrageUserCode + "@" + wayBillNo));
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Unlike the gridView3 and gridView4 buttons, this check uses the shared audioList count,
        /// and only an exact count of 3 blocks.
        /// </summary>
        private void simpleButton10_Click(object sender, EventArgs e)
        {
            if (audioList != null && audioList.Count == 3)
            {
                CommonUI.ShowNoticeMessageBox("最多只能上传3条录音");
                return;
            }
            UploadFileInfo(gridControl5);
        }

        /// <summary>
        /// Same id-based delete against audioList, rebinding gridControl5 or clearing it when
        /// nothing is left.
        /// </summary>
        private void repositoryItemButtonEdit8_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DataRowView row = gridView5.GetFocusedRow() as DataRowView;
            if (row != null)
            {
                if (row["id"] != null)
                {
                    for (int i = 0; i < audioList.Count; i++)
                    {
                        if (audioList[i].id == Convert.ToInt32(row["id"].ToString()))
                        {
                            audioList.RemoveAt(i);
                        }
                    }
                }
                if (audioList != null && audioList.Count > 0)
                {
                    DataTable dtVoice = ListToDataTable(audioList);
                    gridControl5.DataSource = dtVoice;
                }
                else
                {
                    gridControl5.DataSource = null;
                }

            }
            else { gridControl5.DataSource = null; }
            gridControl5.Refresh();
        }

        /// <summary>
        /// Plays recordings when the focused gridView5 row has a non-empty path.
        /// </summary>
        private void repositoryItemButtonEdit9_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DataRowView row = gridView5.GetFocusedRow() as DataRowView;
            if (row != null)
            {
                if (!string.IsNullOrEmpty(row["path"].ToString()))
                {
                    toAudio(row["path"].ToString());
                }
            }
        }

        /// <summary>
        /// Plays the focused urge record's own UrgeAudioList, not audioList; nothing opens when
        /// that list is null or empty.
        /// </summary>
        private void repositoryItemButtonEdit10_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                AoUrgeInfo rowInfo = gridView2.GetFocusedRow() as AoUrgeInfo;
                if (rowInfo != null)
                {
                    if (rowInfo.UrgeAudioList != null && rowInfo.UrgeAudioList.Count > 0)
                    {
                        var frmAudio = new FrmAudio(rowInfo.UrgeAudioList);
                        frmAudio.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Same shared audioList check as simpleButton10_Click, but uploads into gridControl6.
        /// </summary>
        private void simpleButton11_Click(object sender, EventArgs e)
        {
            if (audioList != null && audioList.Count == 3)
            {
                CommonUI.ShowNoticeMessageBox("最多只能上传3条录音");
                return;
            }
            UploadFileInfo(gridControl6);
        }

        /// <summary>
        /// Same id-based delete as the other grids, rebinding gridControl6 from the shared
        /// audioList.
        /// </summary>
        private void repositoryItemButtonEdit11_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DataRowView row = gridView6.GetFocusedRow() as DataRowView;
            if (row != null)
            {
                if (row["id"] != null)
                {
                    for (int i = 0; i < audioList.Count; i++)
                    {
                        if (audioList[i].id == Convert.ToInt32(row["id"].ToString()))
                        {
                            audioList.RemoveAt(i);
                        }
                    }
                }
                if (audioList != null && audioList.Count > 0)
                {
                    DataTable dtVoice = ListToDataTable(audioList);
                    gridControl6.DataSource = dtVoice;
                }
                else
                {
                    gridControl6.DataSource = null;
                }

            }
            else { gridControl6.DataSource = null; }
        }

        /// <summary>
        /// Opens the preview for the focused row of gridView6.
        /// </summary>
        private void repositoryItemButtonEdit12_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            lieBiaoSearchVoice(gridView6);
        }

        /// <summary>
        /// Each change hides layoutControlItem51 and clears textEdit2; index 1 or 2 shows the item
        /// again, while 0 or no selection keeps it hidden.
        /// </summary>
        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            layoutControlItem51.Visibility = LayoutVisibility.Never;
            //运单号框值置空

            textEdit2.Text = string.Empty;

            if (radioGroup1.SelectedIndex == 1 || radioGroup1.SelectedIndex == 2)
            {   
                layoutControlItem51.Visibility = LayoutVisibility.Always;
            }
        }

        private void meHandleDesc_TextChanged(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// 处理内容框失去焦点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void meHandleDesc_Leave(object sender, EventArgs e)
        {
            // The robot check runs only when ApplyType is 663 and both iJiangFaYiZhi and iCheck
            // are 0, and it is skipped when the decision is already 15, 21 or 22.
            if (applyInfo.ApplyType == 663 && iJiangFaYiZhi == 0 && iCheck == 0) {
                if (((int)lpMyDecision.EditValue == 15 || (int)lpMyDecision.EditValue == 21 || (int)lpMyDecision.EditValue == 22))
                {
                    return;
                }
                else searchRobotRemark();
            }
        }
        /// <summary>
        ///  1.退回快件识别机器人处理意见、责任方，自动变更下拉框
        /// </summary>
        private void searchRobotRemark()
        {
            // Sends the trimmed handling text to searchRobotAiResult. A non-null result marks the
            // case as a return. When changeWayInfo has changeWaybillNoFlag 1, a type "0" result,
            // or a type "1" result with no waybill number, is replaced by type "1" with the
            // changed waybill number. Then the decision, radio group and waybill box are set and a
            // notice is added to the tab title.
            try
            {
                // The tab title is reset on every call so the notice appended at the end appears
                // only once.
                xtraTabPage10.Text = "我要处理-责任方";
                if (!string.IsNullOrEmpty(meHandleDesc.Text.Trim()))
                {
                    // isTuiHui is cleared before the lookup, so a null result or empty text leaves
                    // the decision controls unchanged.
                    isTuiHui = false;
                    rebotliabilitysInfo = searchRobotAiResult(meHandleDesc.Text.Trim());
                    if (rebotliabilitysInfo != null)
                    {
                        isTuiHui = true;
                        // For example, returnType "0" with changeWaybillNoFlag 1 becomes
                        // returnType "1" with returnWaybillNo set to changeWaybillNo, which
                        // selects radio index 1 and fills the waybill box.
                        if (!string.IsNullOrEmpty(rebotliabilitysInfo.returnType) && rebotliabilitysInfo.returnType == "0")
                        {
                            if (changeWayInfo != null)
                            {
                                if (changeWayInfo.changeWaybillNoFlag == 1)
                                {
                                    rebotliabilitysInfo = new LiabilitysInfo();
                                    rebotliabilitysInfo.returnType = "1";
                                    rebotliabilitysInfo.returnWaybillNo = changeWayInfo.changeWaybillNo;
                                }
                            }
                        }
                        else if (!string.IsNullOrEmpty(rebotliabilitysInfo.returnType) && rebotliabilitysInfo.returnType == "1")
                        {
                            if (string.IsNullOrEmpty(rebotliabilitysInfo.returnWaybillNo))
                            {
                                if (changeWayInfo != null)
                                {
                                    if (changeWayInfo.changeWaybillNoFlag == 1)
                                    {
                                        rebotliabilitysInfo = new LiabilitysInfo();
                                        rebotliabilitysInfo.returnType = "1";
                                        rebotliabilitysInfo.returnWaybillNo = changeWayInfo.changeWaybillNo;
                                    }
                                }
                            }
                    
                        }

                    }

                    if (isTuiHui)
                    {
                        // Only when the decision is not yet 15 is it switched, and only in this
                        // branch does an empty returnWaybillNo fall back to the changed waybill
                        // number.
                        if ((int)lpMyDecision.EditValue != 15)
                        {
                            lpMyDecision.EditValue = 15;
                            InitZrHandleTypePanel();
                            if (!string.IsNullOrEmpty(rebotliabilitysInfo.returnType))
                            {
                                // The radio index is set before textEdit2 because
                                // radioGroup1_SelectedIndexChanged clears textEdit2. Reversing the
                                // order would wipe the waybill number. Type "1" gives index 1,
                                // which also shows layoutControlItem51.
                                radioGroup1.SelectedIndex = Convert.ToInt32(rebotliabilitysInfo.returnType);
                            }
                            if (!string.IsNullOrEmpty(rebotliabilitysInfo.returnWaybillNo))
                            {
                                textEdit2.Text = rebotliabilitysInfo.returnWaybillNo;
                            }
                            else
                            {
                                if (changeWayInfo != null)
                                {
                                    if (changeWayInfo.changeWaybillNoFlag == 1)
                                    {
                                        textEdit2.Text = changeWayInfo.changeWaybillNo;
                                    }
                                }
                            }
                        }
                        else {
                            // When the decision is already 15, the panel is still re-initialised
                            // and refilled from the robot result, but without the changed-waybill
                            // fallback.
                            InitZrHandleTypePanel();
                            if (!string.IsNullOrEmpty(rebotliabilitysInfo.returnType))
                            {
                                radioGroup1.SelectedIndex = Convert.ToInt32(rebotliabilitysInfo.returnType);
                            }
                            if (!string.IsNullOrEmpty(rebotliabilitysInfo.returnWaybillNo))
                            {
                                textEdit2.Text = rebotliabilitysInfo.returnWaybillNo;
                            }
                        }
                        xtraTabPage10.Text += "  系统根据您添加的申请原因,自动修改为快件退回类型，如非退回场景，建议修改描述";
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including from the int casts and conversions above, is shown
                // through the common handler, leaving the controls as already set.
                CommonUI.HandleUIException(ex);
            }
        }
    }
}
