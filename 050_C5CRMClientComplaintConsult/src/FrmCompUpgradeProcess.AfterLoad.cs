/*
 * Fills the complaint-upgrade form once its complaint data is ready, and loads the complaint's
 * pictures and voice files in the background. lj() runs only when the counter i equals 3 and
 * _ComplaintProblemInfo is set. It then fills the blacklist, station and reply-history views, the
 * registration HTML and the same-waybill complaint label, and logs the stopwatch time.
 * SetPicAndVoice downloads a JSON file list page by page on a worker thread. It buffers the pages
 * in a temp file, counts pictures and voice entries, and passes the list to InitPicVoiceControl
 * through Post.
 */
using C5.CRM.Client.BizCommon;
using C5.CRM.Client.Common;
using C5.CRM.Client.Common.Image;
using C5.CRM.Common.Common;
using C5.CRM.Common.Utility;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Service.Contract.IService;
using C5.Mdm.Service.Contract.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Byte = System.Byte;
using Int32 = System.Int32;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.WDGJ.Client.CommonBusiness;

using System.Runtime.InteropServices;

using String = System.String;
using System.Collections;
using C5.CRM.Client.Ord.OrderProcess;
using System.IO;
using NORRAREL.Framework.Core;
using System.Security.Permissions;
using C5.Common.Client;
using System.Threading;
using C5.Common;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 投诉升级
    /// </summary>
    public partial class FrmCompUpgradeProcess : FrmBase
    {
        /// <summary>
        /// Static, so this dictionary keyed by string is shared by every instance of the form.
        /// </summary>
        public static Dictionary<string, JgWaybillAllInfo> JgWaybillAllInfos = new Dictionary<string, JgWaybillAllInfo>();

        /// <summary>
        /// 客户黑名单连接
        /// </summary>
        private static string hostIp = SystemData.GetStringValue("CustomerBlacklistUrl");


        /// <summary>
        /// Does nothing unless i is 3 and _ComplaintProblemInfo is non-null. Otherwise all 100
        /// passes fall through and the method ends with no UI change.
        /// </summary>
        private void lj()
        {
            // The loop has no wait, so each pass tests the same state. The body runs at most once
            // because of the return at its end.
            for (int j = 0; j < 100; j++)
            {
                if (this.i == 3)
                {
                    if (this._ComplaintProblemInfo != null) 
                    {
                        // SetComplaintData and LoadBlacklistLabel run first, so isBlacklist is
                        // read only after they have run.
                        SetComplaintData();
                        LoadBlacklistLabel();

                        if (isBlacklist)
                        {
                            layoutBlacklist.ContentVisible = true;
                        }
                        // Only an OrderTag of exactly 10 reveals the order-source layout item.
                        if (_ComplaintProblemInfo != null && _ComplaintProblemInfo.OrderTag == 10)
                        {
                            layoutOrderSource.ContentVisible = true;
                        }
                        SetEnable(_ComplaintProblemInfo);
                        // A station-load error stored earlier is shown as a message box, and
                        // loading still continues.
                        if (!string.IsNullOrEmpty(LoadStationErrorMessage))
                        {
                            CommonUI.ShowErrorMessageBox(LoadStationErrorMessage);
                        }
                        bindingSource1.DataSource = RelatedStationsCommonList;


                        //绑定网点答复历史
                        WebBrowseHelper.ShowHtml(webReplyList, complaintStationReplayHtml);
                        //其他导航
                        if (!string.IsNullOrEmpty(otherInfoHtml))
                        {
                            // Turns the other-info tab header red only when there is other-info
                            // HTML.
                            xtraTabPage5.Appearance.Header.ForeColor = System.Drawing.Color.Red;
                        }
                       
                        webOtherInfo.DocumentText = otherInfoHtml;


                        // The business object builds the registration HTML from the complaint; an
                        // empty or null result leaves webRegist untouched.
                        string strDataView = complaintProccessBiz.SetComplaintProblemData(_ComplaintProblemInfo);
                        if (!string.IsNullOrEmpty(strDataView))
                        {
                            if (!string.IsNullOrEmpty(strDataView))
                            {
                               WebBrowseHelper.ShowHtml(webRegist, strDataView);
                            }
                        }

                        //获取，该运单是否有投诉件
                        this.lblIsComplaint.Text = "";
                        // Asks the CRM service for the complaints on this complaint's waybill. The
                        // label is cleared first, so it stays empty when the list is null or
                        // empty.
                        OtherComplaintProblemInfoList = ServiceInvoker.Invoke<IComplaintConsultService,
                            IList<ComplaintProblemInfo>>(
                            (service) => service.FindComplaintByWaybillNum(_ComplaintProblemInfo),
                            ModuleName.CRM);
                        if (OtherComplaintProblemInfoList != null && OtherComplaintProblemInfoList.Count > 0)
                        {
                            ShowIsComplaint(OtherComplaintProblemInfoList);
                        }
                        /// 如果已回复，则隐藏答复内容
                        if (_ComplaintProblemInfo.StateId == 60 || _ComplaintProblemInfo.StateId == 90 ||
                            _ComplaintProblemInfo.StateId == 100 || _ComplaintProblemInfo.StateId == 70)
                        {
                            HideComplaintContent();
                        }
                        // Stops and logs stopwatchTest only on the path that filled the form.
                        stopwatchTest.Stop();

                        NORRAREL.Framework.Core.Logger.Write("total cost is :" + stopwatchTest.ElapsedMilliseconds);
                        return;
                    }  
                }
            }
        }

        /// <summary>
        /// 加载并设置投诉图片以及语音
        /// </summary>
        /// <param name="complaintId"></param>
        private void SetPicAndVoice(string complaintId)
        {
            // All file loading runs on a new thread, and each UI effect goes through Post.
            var t = new Thread(() =>
            {
                IList<ComplaintApplyFileInfo> fiList = null;
                try
                {
                    var pageCount = 0;
                    // The server file name and the local temp file use two separate GUIDs.
                    string serviceFileName = string.Format("{0}.txt", Guid.NewGuid());
                    var localFile = Path.Combine(Path.GetTempPath(), string.Format("{0}.txt", Guid.NewGuid()));
                    if (!Directory.Exists(Path.GetTempPath()))
                    {
                        Directory.CreateDirectory(Path.GetTempPath());
                    }
                    // The page-0 call is made to get pageCount through the ref argument. Its
                    // returned text is discarded.
                    ServiceInvoker.Invoke<IComplaintConsultService, string>(
                                       (p) => p.FindByComplaintId(complaintId, serviceFileName, 0, ref pageCount), ModuleName.CRM);

                     

                    // With a pageCount of 0, no file is created, content stays null and fiList
                    // stays null.
                    if (pageCount > 0)
                    {
                        if (!File.Exists(localFile))
                        {
                            using (File.Create(localFile)) { }
                        }
                        // Pages 0 to pageCount-1 are appended in order. Each call can also rewrite
                        // pageCount through ref, which changes the loop bound.
                        for (var i = 0; i < pageCount; i++)
                        {
                            var result = ServiceInvoker.Invoke<IComplaintConsultService, string>(
                                (p) => p.FindByComplaintId(complaintId, serviceFileName, i, ref pageCount), ModuleName.CRM);

                            using (var fs = File.Open(localFile, FileMode.Append, FileAccess.Write))
                            using (var sw = new StreamWriter(fs))
                            {
                                sw.Write(result);
                            }
                            // Pauses 50 ms between page requests.
                            Thread.Sleep(50);
                        }
                    }
                    string content = null;
                    if (File.Exists(localFile))
                    {
                        content = File.ReadAllText(localFile);
                        // The temp file is deleted right after reading, so it never outlives one
                        // call.
                        File.Delete(localFile);
                    }

                    if (!string.IsNullOrEmpty(content))
                    {
                        // The joined pages must form one JSON array. FileType 0 is counted as a
                        // picture and FileType 1 as voice.
                        fiList = JsonConvert.DeserializeObject<IList<ComplaintApplyFileInfo>>(content);
                        this._picCount = fiList.Count(p => p.FileType == 0);
                        this._voiceCount = fiList.Count(p => p.FileType == 1);
                    }
                }
                catch (Exception exception)
                {
                    // On an exception, the counts are left unchanged and fiList may still be null.
                    Post(() =>
                    {
                        CommonUI.HandleUIException(exception);
                    });
                }
                // Always posted, even after an error, so InitPicVoiceControl must handle a null
                // list.
                Post(new Action<object>((obj) =>
                {
                    InitPicVoiceControl(obj);
                }), fiList);
               
            });
            t.Start();
           
        }

    }
}
