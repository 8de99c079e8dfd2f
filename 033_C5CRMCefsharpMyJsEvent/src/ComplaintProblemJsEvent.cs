/*
 * Methods that page script calls to open complaint, claim, call-recording and chat windows in the
 * desktop client, plus one outbound-call relay. Most fetch the complaint record through the CRM
 * service on the calling thread, then run a delegate on the main form's thread with
 * Control.Invoke. That delegate loads a client assembly, creates a form class by name through
 * reflection and calls its entry method with the record. Control.Invoke rethrows exceptions from
 * the delegate, so each method's catch logs failures from both the service call and the form
 * loading. The complaint type and the signed-in user's station decide which form class is created.
 */
using System;
using NORRAREL.Framework.Cef.Core;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Service.Contract.IService;
using NORRAREL.Framework.Client.Net;
using C5.CRM.Service.Contract.Model;
using System.Windows.Forms;
using System.Reflection;
using System.Collections.Generic;
using System.Linq;
using NORRAREL.SecurityCenter.Core;
using Newtonsoft.Json;
using CefSharp;

namespace C5.CRM.Cefsharp.MyJsEvent
{
    /// <summary>
    /// 投诉
    /// </summary>
    [GlobalJsEvent("complaintProblem", typeof(ComplaintProblemJsEvent))]
    public class ComplaintProblemJsEvent : BaseJsEvent
    {
        /// <summary>
        /// Opens the management-side handling form for a complaint. When id is empty the service is
        /// not called and a new, unfilled ComplaintProblemInfo goes into the form selection. When
        /// id is set, the object returned by GetComplaintProblemById replaces the locally filled
        /// one, so the complaintType and waybillNo arguments do not reach the form.
        /// </summary>
        public void ComplaintProcess(string id, int complaintType, string waybillNo)
        {
            try
            {
                ComplaintProblemInfo problemInfo = new ComplaintProblemInfo();
                if (!string.IsNullOrEmpty(id))
                {
                    problemInfo.Id = id;
                    problemInfo.ComplaintType = complaintType;
                    problemInfo.WaybillNo = waybillNo;
                    problemInfo = ServiceInvoker.Invoke<IComplaintConsultService, ComplaintProblemInfo>(service => service.GetComplaintProblemById(id), "CRM");
                }

                // The form work runs on the main form's thread through Control.Invoke, which
                // blocks this caller until it finishes and rethrows its exceptions into the catch
                // below.
                Action fnc = new Action(() =>
                {
                    // A bare file name resolves against the process's current directory, unlike
                    // ComplaintStationProcess, which prefixes the application base directory.
                    var assembly = Assembly.LoadFrom("C5.CRM.Client.ComplaintConsult.dll");
                    Logger.Write("管理端投诉dll路径：" + assembly.Location);
                    // Stays a plain object when the record is null or its type is not 1, 2 or 3;
                    // GetMethod then finds no ShowEdit, and the call below throws and ends in the
                    // catch.
                    object @class = new object();
                    if (problemInfo != null && problemInfo.ComplaintType == 1)
                    {

                        @class = assembly.CreateInstance("C5.CRM.Client.ComplaintConsult.FrmCompGeneralProcess");
                    }
                    else if (problemInfo != null && problemInfo.ComplaintType == 2)
                    {
                        @class = assembly.CreateInstance("C5.CRM.Client.ComplaintConsult.FrmComTaoBaoProcess");
                    }
                    else if (problemInfo != null && problemInfo.ComplaintType == 3)
                    {
                        // Type 3 chooses between two forms. With active assist entries, the full
                        // upgrade form is used when any entry's ProcessStationCode equals the
                        // user's StationId or the StationId is 999999; otherwise the station-side
                        // form is used. Example: assist stations [A, B] with user station B gives
                        // FrmCompUpgradeProcess, and user station C gives
                        // FrmStationCompUpgradeProcess.
                        if (problemInfo.ActiveAssistList != null && problemInfo.ActiveAssistList.Count > 0)
                        {
                            List<ComplaintStationAssistInfo> assisList = problemInfo.ActiveAssistList.Where(i => i.ProcessStationCode == AuthManager.AuthUserInfo.StationId).ToList();
                            if (assisList.Count > 0 || AuthManager.AuthUserInfo.StationId == "999999")
                            {
                                @class = assembly.CreateInstance("C5.CRM.Client.ComplaintConsult.FrmCompUpgradeProcess");
                            }
                            else
                            {
                                @class = assembly.CreateInstance("C5.CRM.Client.ComplaintConsult.FrmStationCompUpgradeProcess");
                            }
                        }
                        else
                        {
                            // Without assist entries, the user's station is compared with the
                            // station that accepted the complaint, and 999999 again also gets the
                            // full form.
                            if (AuthManager.AuthUserInfo.StationId == problemInfo.AcceptStationCode || AuthManager.AuthUserInfo.StationId == "999999")
                            {
                                @class = assembly.CreateInstance("C5.CRM.Client.ComplaintConsult.FrmCompUpgradeProcess");
                            }
                            else
                            {
                                @class = assembly.CreateInstance("C5.CRM.Client.ComplaintConsult.FrmStationCompUpgradeProcess");
                            }
                        }
                    }
                    // Every candidate form must expose a public ShowEdit taking one
                    // ComplaintProblemInfo; its return value is not used.
                    var ShowEdit = @class.GetType().GetMethod("ShowEdit");
                    var result = ShowEdit.Invoke(@class, new object[] { problemInfo });
                });
                (FrmMainParent.GetFrmMain as Control).Invoke(fnc);

            }
            catch (Exception ex)
            {
                // Only the message is logged; the page receives no result or error signal.
                Logger.Write("打开投诉界面异常：" + ex.Message);
            }
        }


        /// <summary>
        /// 投诉 - 网点端打开投诉
        /// </summary>
        /// <param name="id">客户问题件列表表（Crm_Problem）表的Id值</param>
        public void ComplaintStationProcess(string id, int complaintType, string waybillNo)
        {
            // Same flow as ComplaintProcess, but types 1 and 2 open the station forms. Type 3
            // follows identical station rules and reaches the same two upgrade forms.
            try
            {
                ComplaintProblemInfo problemInfo = new ComplaintProblemInfo();
                if (!string.IsNullOrEmpty(id))
                {
                    problemInfo.Id = id;
                    problemInfo.ComplaintType = complaintType;
                    problemInfo.WaybillNo = waybillNo;
                    problemInfo = ServiceInvoker.Invoke<IComplaintConsultService, ComplaintProblemInfo>(service => service.GetComplaintProblemById(id), "CRM");
                }

                Action fnc = new Action(() =>
                {
                    //宽带安装包路径
                    string filePath = AppDomain.CurrentDomain.BaseDirectory;

                    Logger.Write("网点端投诉dll路径：" + Environment.CurrentDirectory + "  ," + Application.ExecutablePath + " ," + Application.StartupPath);

                    // Loading from the application base directory keeps the result independent of
                    // the working directory; the log line above records the other candidate
                    // locations for comparison.
                    var assembly = Assembly.LoadFrom(filePath + "C5.CRM.Client.ComplaintConsult.dll");

                    Logger.Write("网点端投诉dll路径：" + assembly.Location);
                    object @class = new object();
                    if (problemInfo != null && problemInfo.ComplaintType == 1)
                    {

                        // Where ComplaintProcess opens FrmCompGeneralProcess and
                        // FrmComTaoBaoProcess, this opens FrmStationGeneralProcess and
                        // FrmStationTaoBaoProcess.
                        @class = assembly.CreateInstance("C5.CRM.Client.ComplaintConsult.FrmStationGeneralProcess");
                    }
                    else if (problemInfo != null && problemInfo.ComplaintType == 2)
                    {
                        @class = assembly.CreateInstance("C5.CRM.Client.ComplaintConsult.FrmStationTaoBaoProcess");
                    }
                    else if (problemInfo != null && problemInfo.ComplaintType == 3)
                    {
                        if (problemInfo.ActiveAssistList != null && problemInfo.ActiveAssistList.Count > 0)
                        {
                            List<ComplaintStationAssistInfo> assisList = problemInfo.ActiveAssistList.Where(i => i.ProcessStationCode == AuthManager.AuthUserInfo.StationId).ToList();
                            if (assisList.Count > 0 || AuthManager.AuthUserInfo.StationId == "999999")
                            {
                                @class = assembly.CreateInstance("C5.CRM.Client.ComplaintConsult.FrmCompUpgradeProcess");
                            }
                            else
                            {
                                @class = assembly.CreateInstance("C5.CRM.Client.ComplaintConsult.FrmStationCompUpgradeProcess");
                            }
                        }
                        else
                        {
                            if (AuthManager.AuthUserInfo.StationId == problemInfo.AcceptStationCode || AuthManager.AuthUserInfo.StationId == "999999")
                            {
                                @class = assembly.CreateInstance("C5.CRM.Client.ComplaintConsult.FrmCompUpgradeProcess");
                            }
                            else
                            {
                                @class = assembly.CreateInstance("C5.CRM.Client.ComplaintConsult.FrmStationCompUpgradeProcess");
                            }
                        }
                    }
                    var ShowEdit = @class.GetType().GetMethod("ShowEdit");
                    var result = ShowEdit.Invoke(@class, new object[] { problemInfo });
                });
                (FrmMainParent.GetFrmMain as Control).Invoke(fnc);
            }
            catch (Exception ex)
            {
                Logger.Write("打开投诉界面异常：" + ex.Message);
            }
        }


        /// <summary>
        /// 投诉 打开理赔处理页面（兼容无投诉单理赔）
        /// </summary>
        /// <param name="claimId">理赔单Id</param>
        /// <param name="type">front无投诉单</param>
        public void OpenClaimProcessByType(string claimId, string type)
        {
            // No service lookup happens here. The claim form is created from the PrePayment
            // assembly, and OpenShowClaimEdit receives the claim id and the caller's type string
            // unchanged.
            try
            {

                Action fnc = new Action(() =>
                {
                    //宽带安装包路径
                    string filePath = AppDomain.CurrentDomain.BaseDirectory;
                    var assembly = Assembly.LoadFrom(filePath + "C5.CRM.Client.PrePayment.dll");

                    object @class = new object();
                    // A new form instance is created on every call, and the invoked method's
                    // return value is discarded.
                    @class = assembly.CreateInstance("C5.CRM.Client.PrePayment.FrmClaimProcess");
                    var ShowEdit = @class.GetType().GetMethod("OpenShowClaimEdit");
                    var result = ShowEdit.Invoke(@class, new object[] { claimId, type });
                });
                (FrmMainParent.GetFrmMain as Control).Invoke(fnc);
            }
            catch (Exception ex)
            {
                Logger.Write("打开理赔界面异常：" + ex.Message);
            }
        }


        /// <summary>
        /// 投诉 
        /// </summary>
        /// <param name="complaintId">投诉Id</param>
        public void OpenClaimProcess(string complaintId)
        {
            // Differs from OpenClaimProcessByType by calling OpenShowEdit with a complaint id and
            // always passing "front" as the second argument.
            try
            {

                Action fnc = new Action(() =>
                {
                    //宽带安装包路径
                    string filePath = AppDomain.CurrentDomain.BaseDirectory;
                    var assembly = Assembly.LoadFrom(filePath + "C5.CRM.Client.PrePayment.dll");

                    object @class = new object();
                    @class = assembly.CreateInstance("C5.CRM.Client.PrePayment.FrmClaimProcess");
                    var ShowEdit = @class.GetType().GetMethod("OpenShowEdit");
                    var result = ShowEdit.Invoke(@class, new object[] { complaintId, "front" });
                });
                (FrmMainParent.GetFrmMain as Control).Invoke(fnc);
            }
            catch (Exception ex)
            {
                Logger.Write("打开理赔界面异常：" + ex.Message);
            }
        }

        /// <summary>
        /// 投诉 IM单聊
        /// </summary>
        /// <param name="userCode">IM单号</param>
        public void ShowChatForm(string userCode, string waybillNo)
        {
            // The chat key is userCode@waybillNo. For example, user 1001 and waybill 7788 give
            // "1001@7788"; empty parts still leave the separator. This runs on the calling thread
            // without marshalling.
            FrmMainParent.GetFrmMain.CreateChatForm(userCode + "@" + waybillNo);

        }

        /// <summary>
        /// 群聊
        /// </summary>
        /// <param name="imGroupId">IM群号</param>
        public void CreateNewTeamChatForm(string imGroupId, string waybillNo)
        {
            // Group id and waybill are joined the same way, as imGroupId@waybillNo.
            FrmMainParent.GetFrmMain.CreateNewTeamChatForm(imGroupId + "@" + waybillNo);
        }


        /// <summary>
        /// 投诉 - 打开录音查询
        /// </summary>
        /// <param name="compliantId">客户投诉表（Crm_Complaint_Problem）id</param>
        public void ListenConnectRecord(string compliantId)
        {
            try
            {
                // Unlike the complaint openers, no local fields are set. An empty id passes an
                // unfilled record to the recording query form; otherwise the service result is
                // passed.
                ComplaintProblemInfo problemInfo = new ComplaintProblemInfo();
                if (!string.IsNullOrEmpty(compliantId))
                {
                    problemInfo = ServiceInvoker.Invoke<IComplaintConsultService, ComplaintProblemInfo>(service => service.GetComplaintProblemById(compliantId), "CRM");
                }

                Action fnc = new Action(() =>
                {
                    //宽带安装包路径
                    string filePath = AppDomain.CurrentDomain.BaseDirectory;
                    var assembly = Assembly.LoadFrom(filePath + "C5.CRM.Client.ComplaintConsult.dll");

                    object @class = new object();
                    // The recording form's entry point is OpenShowEdit, not ShowEdit, and it takes
                    // the whole complaint record.
                    @class = assembly.CreateInstance("C5.CRM.Client.ComplaintConsult.FrmRecordingQuery");
                    var OpenShowEdit = @class.GetType().GetMethod("OpenShowEdit");
                    var result = OpenShowEdit.Invoke(@class, new object[] { problemInfo });

                });
                (FrmMainParent.GetFrmMain as Control).Invoke(fnc);
            }
            catch (Exception ex)
            {
                Logger.Write("打开理赔界面异常：" + ex.Message);
            }
        }

        /// <summary>
        /// 保存本地账号信息
        /// </summary>
        public void SaveLocalJustCallAddress(string justCallAddress)
        {

        }

        /// <summary>
        /// 集时外呼
        /// </summary>
        public void PostLocalJustCallData(string url, IJavascriptCallback callback)
        {
            // Posts to the given url on the UI thread and answers through the callback with a JSON
            // object holding message and status. Status is "200" with the returned Data when Data
            // is non-empty, otherwise "-5000" with the returned Message. When PostHttpResult
            // returns null, the callback is never invoked.
            Logger.Write("开始调用集时接口外呼方法" + url);
            try
            {
                Action fnc = new Action(() =>
                {
                    JustCallReturnInfo info = HttpHelpers.PostHttpResult(url);

                    if (info != null)
                    {

                        if (!string.IsNullOrEmpty(info.Data))
                        {
                            // ExecuteAsync is not awaited; the serialized JSON string is the only
                            // argument the page receives.
                            callback.ExecuteAsync(JsonConvert.SerializeObject(new Dictionary<string, string> { { "message", info.Data }, { "status", "200" } }));
                        }
                        else
                        {
                            callback.ExecuteAsync(JsonConvert.SerializeObject(new Dictionary<string, string> { { "message", info.Message }, { "status", "-5000" } }));
                        }
                    }
                });
                (FrmMainParent.GetFrmMain as Control).Invoke(fnc);
            }
            catch (Exception ex)
            {
                Logger.Write("调用集时接口外呼出现异常:" + ex.Message);
                // Any exception, including one rethrown by Control.Invoke, sends a fixed message
                // with status -5000, so the page still gets an answer on failure.
                callback.ExecuteAsync(JsonConvert.SerializeObject(new Dictionary<string, string> { { "message", "您的贴身管家正在升级维护中，请稍后再试！如有问题，请联系圆捷服务平台！" }, { "status", "-5000" } }));
            }

        }
    }
}
