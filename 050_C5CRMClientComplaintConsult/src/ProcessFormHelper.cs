/*
 * Helpers shared by the complaint-handling forms: dialling, fetching one full customer number,
 * building the responsible and assisting station list, a blacklist lookup, and picture and
 * recording attachments. Each attachment ListView is kept in step with a caller-owned collection:
 * pictures by position in a path list, recordings by file name in a dictionary. Additions and
 * removals must go through these methods to keep the two aligned. Station rows are tagged "Duty"
 * or "Assist" when loaded, and DutyStations later filters on that tag.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using C5.Common;
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 处理窗体共用：拨打电话、查询完整电话号码、责任网点列表、黑名单、证明材料（图片、语音）
    /// </summary>
    internal static class ProcessFormHelper
    {
        /// <summary>
        /// 拨打输入框中的电话（7-15 位）
        /// </summary>
        public static void CallTel(Form owner, BaseEdit edit)
        {
            string phoneNumber = edit.Text.Trim();
            if (string.IsNullOrEmpty(phoneNumber))
            {
                CommonUI.ShowAlertSurcess(owner, "电话号码不能为空");
                return;
            }
            // Only the length of the trimmed text is checked, not its characters. "12345" (5) is
            // refused, while "0755-1234" (9) is dialled.
            if (phoneNumber.Length < 7 || phoneNumber.Length > 15)
                CommonUI.ShowAlertSurcess(owner, "电话号码不正确");
            else
                CallPhoneManager.OutCallAutoPhone(phoneNumber);
        }

        /// <summary>
        /// 向服务端查询单个完整号码：setFlag 设置查询标志，getValue 取回号码，有号码时交给 show
        /// </summary>
        public static void FindPhone(ComplaintProblemInfo info, int typeCode, Action<CheckPhoneRequest> setFlag,
            Func<CheckPhoneResponse, string> getValue, Action<string> show)
        {
            try
            {
                // Without an Id no request is sent and the message box is the only outcome.
                if (info == null || string.IsNullOrEmpty(info.Id))
                {
                    CommonUI.ShowMessageBox("未查询到相关投诉信息");
                    return;
                }
                CheckPhoneRequest request = new CheckPhoneRequest();
                request.Id = info.Id;
                request.TypeCode = typeCode;
                // setFlag runs after Id and TypeCode are filled in, so it can add the caller's
                // flag but could also overwrite those two.
                setFlag(request);
                CheckPhoneResponse result = ComplaintNetHelper.getComplaintCustomerTel(request);
                // A null response or an empty value leaves the display untouched. An exception
                // from the service or from any callback is shown rather than thrown.
                string value = result == null ? null : getValue(result);
                if (!string.IsNullOrEmpty(value))
                    show(value);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
    
        /// <summary>
        /// 责任网点（被投诉、始发、申请协助的网点，带上级网点）和介入网点，合成一个列表；showList 收到责任网点
        /// </summary>
        public static IList<ComplaintStationAssistCommon> LoadRelatedStations(ComplaintProblemInfo info, IList<ComplaintStationInfo> showList)
        {
            // info must be non-null, because its Id is read inside the service callback. Either
            // list that stays null is simply skipped below.
            IList<ComplaintStationInfo> stations = null;
            IList<ComplaintStationAssist> assists = null;
            ServiceInvoker.Invoke<IComplaintConsultService>(service =>
            {
                stations = service.FindComplaintStation(info.Id);
                assists = service.FindComplaintStationAssistList(info);//获取协助网点信息
            }, ModuleName.CRM);
            List<ComplaintStationAssistCommon> list = new List<ComplaintStationAssistCommon>();
            if (stations != null)
            {
                foreach (ComplaintStationInfo item in stations)
                {
                    // A station is dropped only when all three flags are non-zero; a zero in
                    // ComplaintFlag, SendStationFlag or IsApplyAssist keeps it.
                    if (item.ComplaintFlag != 0 && item.SendStationFlag != 0 && item.IsApplyAssist != 0)
                        continue;
                    // The parent is looked up in the same returned list. If the parent is absent,
                    // FatherStationName and FatherStationCode are left as they were.
                    foreach (ComplaintStationInfo father in stations)
                    {
                        if (item.FatherLevelId == father.Id)
                        {
                            item.FatherStationName = father.ComplaintStationName;
                            item.FatherStationCode = father.ComplaintStationCode;
                            break;
                        }
                    }
                    // showList is appended to, not cleared, and gets the same objects as the
                    // combined list, so edits made through either are shared.
                    showList.Add(item);
                    // Duty rows carry an empty assist object and assist rows an empty station
                    // object. Grid columns from the other half therefore read defaults instead of
                    // hitting null.
                    list.Add(new ComplaintStationAssistCommon { ComplaintStationInfo = item, ComplaintStationAssist = new ComplaintStationAssist(), DutyOrAssist = "Duty" });
                }
            }
            if (assists != null)
            {
                foreach (ComplaintStationAssist item in assists)
                    list.Add(new ComplaintStationAssistCommon { ComplaintStationInfo = new ComplaintStationInfo(), ComplaintStationAssist = item, DutyOrAssist = "Assist" });
            }
            return list;
        }

        /// <summary>
        /// 选中了一行网点且投诉未完结（60 已完结，70 无效）时才能操作网点
        /// </summary>
        public static bool CheckCurrentStation(Form owner, BindingSource bindingSource, ComplaintProblemInfo info)
        {
            // A null current row or any other type is refused with a prompt.
            if (!(bindingSource.Current is ComplaintStationAssistCommon))
            {
                CommonUI.ShowAlertSurcess(owner, "请选择一条要处理的数据");
                return false;
            }
            // info is read without a null check, and these two states block every station
            // operation.
            if (info.StateId == 60 || info.StateId == 70)
            {
                CommonUI.ShowAlertSurcess(owner, "已完结，不能对责任网点进行操作！");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 列表中的责任网点
        /// </summary>
        public static IList<ComplaintStationInfo> DutyStations(IEnumerable<ComplaintStationAssistCommon> list)
        {
            IList<ComplaintStationInfo> stations = new List<ComplaintStationInfo>();
            if (list != null)
            {
                foreach (ComplaintStationAssistCommon item in list)
                {
                    // Matches the exact "Duty" tag set by LoadRelatedStations. Assist rows and
                    // rows without station info are skipped, and a null list gives an empty
                    // result.
                    if (item.DutyOrAssist == "Duty" && item.ComplaintStationInfo != null)
                        stations.Add(item.ComplaintStationInfo);
                }
            }
            return stations;
        }
    
        /// <summary>
        /// 客户电话是否在客户黑名单中（hostIp 为黑名单服务地址）
        /// </summary>
        public static bool IsBlacklistCustomer(string hostIp, string customerTel)
        {
            // Only null skips the request; an empty string is still sent.
            if (customerTel == null)
                return false;
            try
            {
                Dictionary<string, object> reqParam = new Dictionary<string, object>();
                reqParam.Add("customerMobile", customerTel);
                var body = EncryptHttpHelper.OpenHttpRequest<BlacklistRespInfo, Dictionary<string, object>>(hostIp + "/v1/crmCustomerBlacklist/getPage", reqParam);
                // A missing body, data or list gives false; true needs at least one blacklist
                // entry.
                return body?.Data?.customerList?.Count > 0;
            }
            catch (Exception ex)
            {
                // Failures are logged and shown, then treated as "not blacklisted".
                NORRAREL.Framework.Core.Logger.Write("LoadBlacklist Error:" + ex.Message);
                CommonUI.HandleUIException(ex);
                return false;
            }
        }

        /// <summary>
        /// 选择图片加入图片列表（images 记录文件路径，上传用）
        /// </summary>
        public static void AddPictures(ListView lvPic, ImageList imgListPic, List<string> images)
        {
            // Cancelling adds nothing, and the dialog is disposed either way.
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "图片|*.jpg;*.jpeg;*.png;*.bmp;*.gif", Multiselect = true })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                foreach (string file in dialog.FileNames)
                {
                    // Each new item takes the index of the image just added, and its position also
                    // indexes the path in images. For example, the third picture becomes image 2,
                    // item 2 and images[2].
                    imgListPic.Images.Add(Image.FromFile(file));
                    lvPic.Items.Add(Path.GetFileName(file)).ImageIndex = imgListPic.Images.Count - 1;
                    images.Add(file);
                }
                // Both image lists are set so thumbnails appear in either view mode.
                lvPic.LargeImageList = lvPic.SmallImageList = imgListPic;
            }
        }

        /// <summary>
        /// 选择录音加入语音列表（voices 按文件名记录内容，上传用）
        /// </summary>
        public static void AddVoices(ListView lvVoice, IDictionary<string, byte[]> voices)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "录音|*.mp3;*.wav;*.amr;*.wma", Multiselect = true })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                foreach (string file in dialog.FileNames)
                {
                    string name = Path.GetFileName(file);
                    // Keys are bare file names, so a same-named file from another folder is
                    // skipped.
                    if (voices.ContainsKey(name))
                        continue;
                    // The whole file is read into memory now, while the item Tag keeps the path
                    // for playback.
                    voices.Add(name, File.ReadAllBytes(file));
                    lvVoice.Items.Add(name).Tag = file;
                }
            }
        }

        /// <summary>
        /// 图片右键菜单：预览、删除、清空
        /// </summary>
        public static void PicMenuClicked(ToolStripItem clicked, ListView lvPic, List<string> images, ToolStripItem look, ToolStripItem delete, ToolStripItem clearAll)
        {
            // Clearing needs no selection and empties both the list view and the path list.
            if (clicked == clearAll)
            {
                lvPic.Items.Clear();
                images.Clear();
            }
            else if (lvPic.SelectedItems.Count > 0)
            {
                ListViewItem item = lvPic.SelectedItems[0];
                // Only the first selected item is acted on. The index guard stops a lookup past
                // the end of the path list.
                if (clicked == look && item.Index < images.Count)
                    System.Diagnostics.Process.Start(images[item.Index]);
                else if (clicked == delete)
                {
                    // The path is removed at the item's position before the item itself, so later
                    // paths and items shift down together.
                    if (item.Index < images.Count)
                        images.RemoveAt(item.Index);
                    lvPic.Items.Remove(item);
                }
            }
        }

        /// <summary>
        /// 语音右键菜单：试听、删除、清空
        /// </summary>
        public static void VoiceMenuClicked(ToolStripItem clicked, ListView lvVoice, IDictionary<string, byte[]> voices, ToolStripItem listen, ToolStripItem delete, ToolStripItem clearAll)
        {
            if (clicked == clearAll)
            {
                lvVoice.Items.Clear();
                voices.Clear();
            }
            else if (lvVoice.SelectedItems.Count > 0)
            {
                ListViewItem item = lvVoice.SelectedItems[0];
                // Playback opens the stored path with the system's associated program. Items
                // without a string Tag are ignored.
                if (clicked == listen && item.Tag is string)
                    System.Diagnostics.Process.Start((string)item.Tag);
                else if (clicked == delete)
                {
                    // The dictionary key is the item text, which AddVoices set to the file name.
                    voices.Remove(item.Text);
                    lvVoice.Items.Remove(item);
                }
            }
        }

        /// <summary>
        /// 右键点中列表项时弹出菜单
        /// </summary>
        public static void ShowItemMenu(ListView listView, ContextMenuStrip menu, MouseEventArgs e)
        {
            // The menu appears only on a right click with an item already selected, at the mouse
            // position relative to the list view.
            if (e.Button == MouseButtons.Right && listView.SelectedItems.Count > 0)
                menu.Show(listView, e.Location);
        }
    }
}
