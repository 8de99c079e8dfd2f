/*
 * Opens arbitration screens from the embedded browser. Each public method takes plain strings,
 * numbers or flags and moves the work onto the UI thread. There it loads a client UI assembly by
 * file name from the application base directory, creates a form or helper type by its full name,
 * and calls one of that type's public methods by reflection, passing the values it received. Most
 * form-opening methods choose between two parallel assemblies, UI and CAUI, using
 * CheckIsConcentratArea and the signed-in user's station type, then hand the form to the main
 * window's LoadView. The other methods call a helper and leave any display to it. Nothing is kept
 * between calls.
 */
using Midero.Entity.CRM;
using C5.Common;
using C5.Common.Client;
using C5.Mdm.Client.Service;
using NORRAREL.Framework.Cef.Core;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Utility;
using Newtonsoft.Json;
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NORRAREL.SecurityCenter.Core;
using C5.CRM.Service.Contract;

namespace C5.CRM.Cefsharp.MyJsEvent.Event
{
    /// <summary>
    /// The attribute ties the name "ArbitrationOffice" to this class. The assembly paths, type
    /// names and method names below are plain strings, so a mismatch with a target only shows up at
    /// run time, when the lookup happens.
    /// </summary>
    [NORRAREL.Framework.Cef.Core.GlobalJsEvent("ArbitrationOffice", typeof(ArbitrationOfficeJsEvent))]
    public class ArbitrationOfficeJsEvent : BaseJsEvent
    {
        /// <summary>
        /// 免赔扣款通过网页传递
        /// </summary>
        /// <param name="WorryId"></param>
        /// <param name="WaybillNo"></param>
        public void SetValueByWorryFreeByWeb(string WorryId,string WaybillNo)
        {
            // The base directory is read on the calling thread and captured by the callback.
            // Assembly paths are built by plain concatenation, so they rely on the base directory
            // ending with a path separator, as AppDomain base directories normally do.
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            // Send runs the callback on the UI thread's context and waits for it to finish. The
            // form is therefore created, filled and shown on the thread that owns the window
            // before this method returns.
            FrmCefSharp.UIThreadContext.Send(new System.Threading.SendOrPostCallback(ar =>
            {
                                            //如果是客户服务中心,则跳转到新仲裁
                Assembly ass = Assembly.LoadFrom(baseDir + "CRM.Client.ArbitrationOffice.UI.dll");
                // The default target lives in the UI assembly and is created before the role
                // check. For users who pass the check, both assemblies are loaded and this first
                // instance is replaced.
                object objact = ass.CreateInstance("CRM.Client.ArbitrationOffice.UI.FrmArbitrationReportAdd");
                // Central-district users, and users whose station type is HEAD, MANAGE_AREA or
                // REGION_MANAGE, get the same-named form from the CAUI assembly.
                // CheckIsConcentratArea comes first in the condition, so it runs on every call,
                // even when the station type alone would decide. Example: a REGION_MANAGE user
                // whose profile stationType is not "CentralDistrict" still reaches CAUI through
                // the last test.
                if (CheckIsConcentratArea() || AuthManager.AuthUserInfo.StationType == StationType.HEAD || AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA || AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE)
                {
                    ass = Assembly.LoadFrom(baseDir + "CRM.Client.ArbitrationOffice.CAUI.dll");
                    objact = ass.CreateInstance("CRM.Client.ArbitrationOffice.CAUI.FrmArbitrationReportAdd");
                }

                // GetMethod with only a name searches public members. Both form variants must
                // expose exactly one public method of this name: the lookup gives null if it is
                // absent and throws AmbiguousMatchException if it is overloaded.
                MethodInfo cc = objact.GetType().GetMethod("ToArbitrationOfficeByWeb");
                // Invoke needs the argument array to match the target's parameters in count and
                // order; here that is a single string.
                object[] parameters = new object[] { WorryId };
                // Exceptions raised inside the target method reach this point wrapped in a
                // TargetInvocationException.
                var res = cc.Invoke(objact, parameters);
                // The 'as' cast gives null when the created object does not derive from FrmBase,
                // and that null is what LoadView would receive.
                FrmBase fb = objact as FrmBase;
                // The form is handed to the main window only after the reflected call has filled
                // it. The waybill number and the value 4 are the same pair that every arbitration
                // form handler in this class passes.
                FrmMainParent.GetFrmMain.LoadView(fb, WaybillNo, 4);
            }), null);
        }
        /// <summary>
        /// 仲裁修改网页传递
        /// </summary>
        /// <param name="WorryId"></param>
        /// <param name="WaybillNo"></param>
        public void ShowWorryDataRevisionByWeb(string WorryId,string WaybillNo, string queryType)
        {
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            FrmCefSharp.UIThreadContext.Send(new System.Threading.SendOrPostCallback(ar =>
            {
                                            //如果是客户服务中心,则跳转到新仲裁
                Assembly ass = Assembly.LoadFrom(baseDir + "CRM.Client.ArbitrationOffice.UI.dll");
                // Same UI/CAUI choice and order of steps as SetValueByWorryFreeByWeb; only the
                // reflected method and its arguments differ.
                object objact = ass.CreateInstance("CRM.Client.ArbitrationOffice.UI.FrmArbitrationReportAdd");
                if (CheckIsConcentratArea() || AuthManager.AuthUserInfo.StationType == StationType.HEAD  || AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA || AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE)
                {
                    ass = Assembly.LoadFrom(baseDir + "CRM.Client.ArbitrationOffice.CAUI.dll");
                    objact = ass.CreateInstance("CRM.Client.ArbitrationOffice.CAUI.FrmArbitrationReportAdd");
                }


                MethodInfo cc = objact.GetType().GetMethod("ShowWorryDataRevision");
                // ShowWorryDataRevision takes two strings, WorryId then queryType. Swapping them
                // would still match by count, so the order must be kept by hand.
                object[] parameters = new object[] { WorryId, queryType };
                var res = cc.Invoke(objact, parameters);
                FrmBase fb = objact as FrmBase;
                // The waybill number is used only for LoadView and is not passed to the reflected
                // method.
                FrmMainParent.GetFrmMain.LoadView(fb, WaybillNo, 4);
            }), null);
        }

        /// <summary>
        /// 修改免赔扣款通过网页传递
        /// </summary>
        /// <param name="WorryId"></param>
        /// <param name="WaybillNo"></param>
        public void ShowEditByWorryFreeByWeb(string WorryId, string WaybillNo, string json)
        {
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            FrmCefSharp.UIThreadContext.Send(new System.Threading.SendOrPostCallback(ar =>
            {
                                            //如果是客户服务中心,则跳转到新仲裁
                Assembly ass = Assembly.LoadFrom(baseDir + "CRM.Client.ArbitrationOffice.UI.dll");
                // Same assembly choice as the other add-form handlers, applied to the edit path
                // for deductible deductions.
                object objact = ass.CreateInstance("CRM.Client.ArbitrationOffice.UI.FrmArbitrationReportAdd");
                if (CheckIsConcentratArea() || AuthManager.AuthUserInfo.StationType == StationType.HEAD  || AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA || AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE)
                {
                    ass = Assembly.LoadFrom(baseDir + "CRM.Client.ArbitrationOffice.CAUI.dll");
                    objact = ass.CreateInstance("CRM.Client.ArbitrationOffice.CAUI.FrmArbitrationReportAdd");
                }

                MethodInfo cc = objact.GetType().GetMethod("ShowEditByWorryFreeByWeb");
                // The JSON text is forwarded unparsed as the second argument, so any parsing and
                // validation happen in the target form.
                object[] parameters = new object[] { WorryId,json };
                var res = cc.Invoke(objact, parameters);
                FrmBase fb = objact as FrmBase;
                FrmMainParent.GetFrmMain.LoadView(fb, WaybillNo, 4);
            }), null);
        }


        /// <summary>
        /// 跳转至客户管家订单仲裁明细
        /// </summary>
        /// <param name="waybillNo"></param>
        public void JumpAoDetailsByCH(string waybillNo)
        {

            string basePath = AppDomain.CurrentDomain.BaseDirectory;

            // This handler marshals through Control.Invoke on the main form instead of the
            // Send-based context. It also runs synchronously on the UI thread, and it rethrows any
            // exception from the delegate on the calling thread.
            Action act = delegate ()
             {
                 Assembly assembly = (Assembly)Assembly.LoadFrom(basePath + @"CRM.Client.ArbitrationOffice.UI.dll");
                 // Only the UI assembly is used, with no role check, so CAUI users reach the same
                 // AoCommonHelper.
                 object instance = assembly.CreateInstance("CRM.Client.ArbitrationOffice.UI.AoCommonHelper");
                 object[] parameters = new object[] { waybillNo };
                 MethodInfo mi = instance.GetType().GetMethod("JumpAoFormCustomerHousekeeper");
                 // No LoadView follows this call, so whatever display happens is up to
                 // JumpAoFormCustomerHousekeeper.
                 var res = mi.Invoke(instance, parameters);

             };
            ((Control)FrmMainParent.GetFrmMain).Invoke(act);

        }


        /// <summary>
        /// 跳转至客户管家仲裁表单
        /// </summary>
        /// <param name="WaybillNo"></param>
        /// <param name="json"></param>
        public void JumpAoReportByCH(string WaybillNo,string json)
        {
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            FrmCefSharp.UIThreadContext.Send(new System.Threading.SendOrPostCallback(ar =>
            {
                // This handler always uses the UI assembly's FrmArbitrationReportAdd and has no
                // UI/CAUI choice.
                Assembly ass = Assembly.LoadFrom(baseDir + "CRM.Client.ArbitrationOffice.UI.dll");
                object objact = ass.CreateInstance("CRM.Client.ArbitrationOffice.UI.FrmArbitrationReportAdd");
                MethodInfo cc = objact.GetType().GetMethod("JumpAoReportByCustomerHousekeeper");
                // The waybill number goes to the target first, then the JSON text unparsed. The
                // waybill number is also reused below for LoadView.
                object[] parameters = new object[] { WaybillNo, json };
                var res = cc.Invoke(objact, parameters);
                FrmBase fb = objact as FrmBase;
                FrmMainParent.GetFrmMain.LoadView(fb, WaybillNo, 4);
            }), null);
        }

        /// <summary>
        /// [客户服务中心]跳转至仲裁详情
        /// </summary>
        /// <param name="id">仲裁信息ID</param>
        public void JumpAoReportByID(string id)
        {
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            FrmCefSharp.UIThreadContext.Send(new System.Threading.SendOrPostCallback(ar =>
            {
                Assembly ass = Assembly.LoadFrom(baseDir + "CRM.Client.ArbitrationOffice.UI.dll");
                // The target here is the AoCommonHelper type rather than a form, picked by the
                // same role check as the forms.
                object objact = ass.CreateInstance("CRM.Client.ArbitrationOffice.UI.AoCommonHelper");

                //如果是客户服务中心,则跳转到新仲裁
                if (CheckIsConcentratArea() || AuthManager.AuthUserInfo.StationType == StationType.HEAD || AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA || AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE)
                {
                    ass = Assembly.LoadFrom(baseDir + "CRM.Client.ArbitrationOffice.CAUI.dll");
                    objact = ass.CreateInstance("CRM.Client.ArbitrationOffice.CAUI.AoCommonHelper");
                }

                // JumpToArbitrageForCus receives only the arbitration ID. No LoadView follows, so
                // navigation is left to the helper.
                MethodInfo cc = objact.GetType().GetMethod("JumpToArbitrageForCus");
                object[] parameters = new object[] { id };
                var res = cc.Invoke(objact, parameters);
            }), null);
        }

        /// <summary>
        /// 跳转至客户管家仲裁表单
        /// </summary>
        /// <param name="WaybillNo"></param>
        /// <param name="json"></param>
        public void JumpAoReportByHeadlessPackage(string WaybillNo, string json)
        {
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            FrmCefSharp.UIThreadContext.Send(new System.Threading.SendOrPostCallback(ar =>
            {
                                            //如果是客户服务中心,则跳转到新仲裁
                Assembly ass = Assembly.LoadFrom(baseDir + "CRM.Client.ArbitrationOffice.UI.dll");
                // Same role-based choice of FrmArbitrationReportAdd as the other add-form
                // handlers, entered here through ToAoAddByHeadlessPackage.
                object objact = ass.CreateInstance("CRM.Client.ArbitrationOffice.UI.FrmArbitrationReportAdd");
                if (CheckIsConcentratArea() || AuthManager.AuthUserInfo.StationType == StationType.HEAD  || AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA  || AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE)
                {
                    ass = Assembly.LoadFrom(baseDir + "CRM.Client.ArbitrationOffice.CAUI.dll");
                    objact = ass.CreateInstance("CRM.Client.ArbitrationOffice.CAUI.FrmArbitrationReportAdd");
                }

                MethodInfo cc = objact.GetType().GetMethod("ToAoAddByHeadlessPackage");
                // The waybill number comes first and the unparsed JSON second, the same order
                // JumpAoReportByCH uses.
                object[] parameters = new object[] { WaybillNo, json };
                var res = cc.Invoke(objact, parameters);
                FrmBase fb = objact as FrmBase;
                FrmMainParent.GetFrmMain.LoadView(fb, WaybillNo, 4);
            }), null);
        }


        /// <summary>
        /// 跳转ai补充信息仲裁详情【新仲裁ai,共享异常单不再使用】
        /// </summary>
        /// <param name="id">服务器ID(仲裁ID、赔偿ID)</param>
        /// <param name="source">来源</param>
        public void JumpArbForAI(string id, int source)
        {
            // The try covers the Invoke call, and Control.Invoke rethrows failures from the
            // delegate. A missing assembly, type or method therefore ends in HandleUIException
            // instead of escaping to the caller.
            try
            {
                // Logged at entry, before any assembly is loaded, so the log shows the call
                // arrived even if loading fails.
                Logger.Write("JumpArbForAI进来了....");
                string basePath = AppDomain.CurrentDomain.BaseDirectory;

                Action act = delegate ()
                 {
                     // Only the UI assembly is used, with no role check.
                     Assembly assembly = (Assembly)Assembly.LoadFrom(basePath + @"CRM.Client.ArbitrationOffice.UI.dll");
                     object instance = new object();
                     instance = assembly.CreateInstance("CRM.Client.ArbitrationOffice.UI.AoCommonHelper");
                     // source is boxed as an int, so the second parameter of
                     // JumpArbitrationFormForAI must accept an int.
                     object[] parameters = new object[] { id, source };
                     MethodInfo mi = instance.GetType().GetMethod("JumpArbitrationFormForAI");
                     var res = mi.Invoke(instance, parameters);

                 };
                ((Control)FrmMainParent.GetFrmMain).Invoke(act);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }


        /// <summary>
        /// 跳转ai补充信息仲裁详情，来源异常单提交ai扣款异常
        /// </summary>
        /// <param name="id">服务器ID(仲裁ID、赔偿ID)</param>
        /// <param name="sType">类型</param>
        /// <param name="waybillNo">运单号</param>
        public void JumpArbForAIByDeduction(string id, string sType,string waybillNo)
        {
            try
            {
                string basePath = AppDomain.CurrentDomain.BaseDirectory;

                Action act = delegate ()
                 {
                     Assembly assembly = (Assembly)Assembly.LoadFrom(basePath + @"CRM.Client.ArbitrationOffice.UI.dll");
                     object instance = new object();
                     instance = assembly.CreateInstance("CRM.Client.ArbitrationOffice.UI.AoCommonHelper");
                     // Three strings in this order: ID, type, waybill number. They go to
                     // JumpArbitrationFormForAIByDeduction, and any display is left to it.
                     object[] parameters = new object[] { id, sType, waybillNo };
                     MethodInfo mi = instance.GetType().GetMethod("JumpArbitrationFormForAIByDeduction");
                     var res = mi.Invoke(instance, parameters);

                 };
                ((Control)FrmMainParent.GetFrmMain).Invoke(act);
            }
            catch (Exception ex)
            {
                // Failures in the deduction variant are reported through the same UI exception
                // handler as JumpArbForAI.
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 判断是否是客户服务中心或者大区负责人或者大区客户服务负责人
        /// </summary>
        /// <returns></returns>
        public bool CheckIsConcentratArea()
        {
            // A new MdmJsEvent is created on each call and asked for the current user's
            // information as JSON text. Every role check in this class repeats that work.
            MdmJsEvent mj = new MdmJsEvent();
            string str = mj.getCurrentInformation();
            // A JSON literal null deserializes to a null object, which the test below treats as
            // false.
            LoginUserInfo loginUserInfo = JsonConvert.DeserializeObject<LoginUserInfo>(str);

            // The comparison is ordinal and case-sensitive. Only exactly "CentralDistrict" returns
            // true; a null stationType or any other spelling returns false.
            if (loginUserInfo != null && loginUserInfo.stationType == "CentralDistrict")
                return true;
            else
                return false;
        }


        /// <summary>
        /// 跳转至客户管家仲裁表单
        /// </summary>
        /// <param name="waybillNo">运单号</param>
        /// <param name="isCustomerOrder">是否是客户订单号</param>
        /// <param name="channelType">默认渠道，联动打开渠道为13</param>
        /// <param name="picJson">订单截图</param>
        public void JumpAoReportByComplaint(string waybillNo,int isCustomerOrder, int channelType, string businessId, string picJson)
        {
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            FrmCefSharp.UIThreadContext.Send(new System.Threading.SendOrPostCallback(ar =>
            {
                                            //如果是客户服务中心,则跳转到新仲裁
                Assembly ass = Assembly.LoadFrom(baseDir + "CRM.Client.ArbitrationOffice.UI.dll");
                // Same role-based choice of FrmArbitrationReportAdd, entered through
                // ToAoReportByComplaint.
                object objact = ass.CreateInstance("CRM.Client.ArbitrationOffice.UI.FrmArbitrationReportAdd");
                if (CheckIsConcentratArea() || AuthManager.AuthUserInfo.StationType == StationType.HEAD  || AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA || AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE)
                {
                    ass = Assembly.LoadFrom(baseDir + "CRM.Client.ArbitrationOffice.CAUI.dll");
                    objact = ass.CreateInstance("CRM.Client.ArbitrationOffice.CAUI.FrmArbitrationReportAdd");
                }

                MethodInfo cc = objact.GetType().GetMethod("ToAoReportByComplaint");
                // Five arguments in this order: waybillNo, isCustomerOrder, channelType,
                // businessId, picJson. The two ints are boxed, so they must line up with int
                // parameters on the target.
                object[] parameters = new object[] { waybillNo ,isCustomerOrder, channelType ,businessId, picJson};
                var res = cc.Invoke(objact, parameters);
                FrmBase fb = objact as FrmBase;
                FrmMainParent.GetFrmMain.LoadView(fb, waybillNo, 4);
            }), null);
        }


        /// <summary>
        ///  跳转首页-待办
        /// </summary>
        /// <param name="startTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <param name="type">页面类型</param>
        /// <param name="orgCode">跳转至wap的仲裁列表会带入条件中心作为筛选条件,</param>
        /// <param name="customerCode">客户K码</param>
        public void JumpForCrmCenter(string startTime, string endTime, string type, string orgCode=null, string customerCode = null)
        {
            // The catch only writes to the log, so an error that reaches it shows the user no
            // message.
            try
            {
                string baseDir = AppDomain.CurrentDomain.BaseDirectory;
                FrmCefSharp.UIThreadContext.Send(new System.Threading.SendOrPostCallback(ar =>
                {
                    //如果是客户服务中心,则跳转到新仲裁
                    Assembly ass = Assembly.LoadFrom(baseDir + "CRM.Client.ArbitrationOffice.UI.dll");
                    // This handler opens the report list form FrmArbitrationReportNew rather than
                    // the add form, and its assembly choice follows different rules from the other
                    // handlers.
                    object objact = ass.CreateInstance("CRM.Client.ArbitrationOffice.UI.FrmArbitrationReportNew");
                    // HEAD, MANAGE_AREA and REGION_MANAGE users get the CAUI list after one guard.
                    // CheckIsConcentratArea is not consulted in this branch.
                    if (AuthManager.AuthUserInfo.StationType == StationType.HEAD || AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA || AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE)
                    {
                        // Querying one's own station (orgCode equal to the user's StationCode)
                        // requires a customer code. Example: with StationCode "A1", orgCode "A1"
                        // and customerCode null, the notice is shown and the call stops. With
                        // orgCode "B2", or with a non-empty customerCode, the call carries on.
                        if(!string.IsNullOrEmpty(orgCode) && orgCode == AuthManager.AuthUserInfo.StationCode && string.IsNullOrEmpty(customerCode))
                        {
                            CommonUI.ShowNoticeMessageBox($"直营查询数据必须输入客户K码查询条件！");
                            // This return leaves only the callback, so no form is loaded and the
                            // outer method returns normally once Send completes.
                            return;
                        }
                        ass = Assembly.LoadFrom(baseDir + "CRM.Client.ArbitrationOffice.CAUI.dll");
                        objact = ass.CreateInstance("CRM.Client.ArbitrationOffice.CAUI.FrmArbitrationReportNew");
                    }
                    else
                    {
                        // Other users switch to CAUI only when CheckIsConcentratArea is true and a
                        // non-empty orgCode names a station other than their own. In every other
                        // case the UI list is kept.
                        if (CheckIsConcentratArea()&&!string.IsNullOrEmpty(orgCode) && orgCode != AuthManager.AuthUserInfo.StationCode)
                        {
                            ass = Assembly.LoadFrom(baseDir + "CRM.Client.ArbitrationOffice.CAUI.dll");
                            objact = ass.CreateInstance("CRM.Client.ArbitrationOffice.CAUI.FrmArbitrationReportNew");
                        }
                    }
                    MethodInfo cc = objact.GetType().GetMethod("JumpForCrmCenter");
                    // The target takes exactly eight arguments, which are filled by position
                    // below.
                    object[] parameters = new object[8];
                    // These defaults are what the target receives when type matches no case: state
                    // 0, karmaType 0, dataType 0 and approveType -1.
                    int state = 0, karmaType = 0, dataType = 0, approveType = -1;
                    // type is matched case-sensitively. "gsfjfqr" and "gszrfcl" repeat "fjfqr" and
                    // "zrfqr" with dataType set to 4. "cx" leaves approveType at -1 and dataType
                    // at 0.
                    switch (type)
                    {
                        case "fjfqr":        //负件发起人 => 已落实事故定责|超翻定责|破损定责(涉及妥投拒收({4,5,16,17,22}),转寄({6,15}) :操作类型待审批
                            state = 2;  //待处理
                            karmaType = 20;
                            approveType = 0;//我发起的
                            break;
                        case "zrfqr":        //责任方发起人
                            state = 2;
                            karmaType = 20;
                            approveType = 1;
                            break;
                        case "cx":
                            state = 1;
                            karmaType = 16;
                            break;
                        case "gsfjfqr":        //负件发起人 => 已落实事故定责|超翻定责|破损定责(涉及妥投拒收({4,5,16,17,22}),转寄({6,15}) :操作类型待审批
                            state = 2;  //待处理
                            karmaType = 20;
                            approveType = 0;//我发起的
                            dataType = 4;
                            break;
                        case "gszrfcl":        //责任方发起人
                            state = 2;
                            karmaType = 20;
                            approveType = 1;//负责处理的
                            dataType = 4;
                            break;
                    }
                    parameters[0] = state;
                    parameters[1] = karmaType;
                    // Both times pass through GetDateTime, so an unparsable timestamp becomes null
                    // here instead of failing the call.
                    parameters[2] = GetDateTime(startTime);
                    parameters[3] = GetDateTime(endTime);
                    parameters[4] = dataType;
                    parameters[5] = approveType;
                    // orgCode and customerCode default to null and are forwarded exactly as
                    // received.
                    parameters[6] = orgCode;
                    parameters[7] = customerCode;
                    var res = cc.Invoke(objact, parameters);
                    FrmBase fb = objact as FrmBase;
                    
                    // The list view is loaded with a fixed text argument and the value 1, not with
                    // a waybill number and 4 as the form handlers do.
                    FrmMainParent.GetFrmMain.LoadView(fb, "我的仲裁", 1);
                }), null);
            }
            catch (Exception ex)
            {
                Logger.Write(ex);
            }
        }

        /// <summary>
        /// [首页] 跳转应用申请流程
        /// </summary>
        /// <param name="proInfoJson">流程信息</param>
        /// <param name="IsReporting">是否报备0不是1是</param>
        /// <param name="WaybillNo">运单号</param>
        /// <param name="isSuo">是否整单取消</param>
        /// <param name="sPage">返回页面(Y:佣金,G:扣款)</param>
        public void jumpProcessApplyByM(string proInfoJson, string IsReporting, string WaybillNo,bool isSuo,string sPage)
        {
            //扣款和佣金用的的
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            FrmCefSharp.UIThreadContext.Send(new System.Threading.SendOrPostCallback(ar =>
            {
                Assembly ass = Assembly.LoadFrom(baseDir + "CRM.Client.ArbitrationOffice.UI.dll");
                // Always the UI assembly, with no role check. The form type sits in a nested
                // ArbitrationOffice namespace inside it.
                object objact = ass.CreateInstance("CRM.Client.ArbitrationOffice.UI.ArbitrationOffice.FrmProcessApplyByM");
                MethodInfo cc = objact.GetType().GetMethod("ShowEditNewWeb");
                // Only proInfoJson and IsReporting go to ShowEditNewWeb, and IsReporting stays a
                // string.
                object[] parameters = new object[] { proInfoJson ,IsReporting };
                var res = cc.Invoke(objact, parameters);
                FrmBase fb = objact as FrmBase;
                // LoadView receives at most the last eight characters of the waybill number, with
                // the value 15. Example: "1234567890" (ten characters) gives Substring(2, 8) =
                // "34567890", while a number of eight or fewer characters is used whole.
                FrmMainParent.GetFrmMain.LoadView(fb, WaybillNo.Length > 8 ? WaybillNo.Substring(WaybillNo.Length-8,8) : WaybillNo, 15);

                //整单取消
                if (isSuo)
                {
                    //佣金
                    if (sPage == "Y")
                    {

                        // The target page name comes from system data with an empty default. When
                        // the setting is absent or empty, no ChangeView happens.
                        string CommissionerPageName = C5.Common.Client.SystemData.GetStringValue("CommissionerPageName", "");
                        if (!string.IsNullOrEmpty(CommissionerPageName))
                        {
                            // ChangeView runs after LoadView, so for a whole-order cancellation
                            // the configured commission page is the one switched to last.
                            FrmMainParent.GetFrmMain.ChangeView(CommissionerPageName, 0);

                        }
                    }

                    //扣款
                    else if(sPage == "G")
                    {

                        string ChargePageName = C5.Common.Client.SystemData.GetStringValue("ChargePageName", "");
                        if (!string.IsNullOrEmpty(ChargePageName))
                        {
                            // The deduction page follows the same rule as the commission page: it
                            // is switched to only when its configured name is non-empty.
                            FrmMainParent.GetFrmMain.ChangeView(ChargePageName, 0);

                        }
                    }
                }
            }), null);
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="WorryId"></param>
        /// <param name="WaybillNo"></param>
        public void ArbitrationOfficeToUpdate(string WorryId, string WaybillNo)
        {
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            FrmCefSharp.UIThreadContext.Send(new System.Threading.SendOrPostCallback(ar =>
            {
                                            //如果是客户服务中心,则跳转到新仲裁
                Assembly ass = Assembly.LoadFrom(baseDir + "CRM.Client.ArbitrationOffice.UI.dll");
                // Same role-based choice of FrmArbitrationReportAdd as the other add-form
                // handlers, used here for editing.
                object objact = ass.CreateInstance("CRM.Client.ArbitrationOffice.UI.FrmArbitrationReportAdd");
                if (CheckIsConcentratArea() || AuthManager.AuthUserInfo.StationType == StationType.HEAD  || AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA || AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE)
                {
                    ass = Assembly.LoadFrom(baseDir + "CRM.Client.ArbitrationOffice.CAUI.dll");
                    objact = ass.CreateInstance("CRM.Client.ArbitrationOffice.CAUI.FrmArbitrationReportAdd");
                }

                MethodInfo cc = objact.GetType().GetMethod("ArbitrationOfficeToUpdate");
                // The waybill number goes to the target after WorryId and is also passed to
                // LoadView below.
                object[] parameters = new object[] { WorryId,WaybillNo };
                var res = cc.Invoke(objact, parameters);
                FrmBase fb = objact as FrmBase;
                FrmMainParent.GetFrmMain.LoadView(fb, WaybillNo, 4);
            }), null);
        }
        /// <summary>
        /// 修改放弃追责
        /// </summary>
        /// <param name="proJson"></param>
        /// <param name="WaybillNo"></param>
        public void ArbitrationOfficePerfectGiveUp(string proJson, string WaybillNo)
        {
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            FrmCefSharp.UIThreadContext.Send(new System.Threading.SendOrPostCallback(ar =>
            {
                                            //如果是客户服务中心,则跳转到新仲裁
                Assembly ass = Assembly.LoadFrom(baseDir + "CRM.Client.ArbitrationOffice.UI.dll");
                // Same UI/CAUI choice, entered through ArbitrationOfficePerfectGiveUp.
                object objact = ass.CreateInstance("CRM.Client.ArbitrationOffice.UI.FrmArbitrationReportAdd");
                if (CheckIsConcentratArea() || AuthManager.AuthUserInfo.StationType == StationType.HEAD  || AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA || AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE)
                {
                    ass = Assembly.LoadFrom(baseDir + "CRM.Client.ArbitrationOffice.CAUI.dll");
                    objact = ass.CreateInstance("CRM.Client.ArbitrationOffice.CAUI.FrmArbitrationReportAdd");
                }

                MethodInfo cc = objact.GetType().GetMethod("ArbitrationOfficePerfectGiveUp");
                // proJson is forwarded unparsed, ahead of the waybill number.
                object[] parameters = new object[] { proJson, WaybillNo };
                var res = cc.Invoke(objact, parameters);
                FrmBase fb = objact as FrmBase;
                FrmMainParent.GetFrmMain.LoadView(fb, WaybillNo, 4);
            }), null);
        }


        /// <summary>
        /// 审批处理
        /// </summary>
        /// <param name="applyId"></param>
        /// <param name="WaybillNo"></param>
        public void showExamineHandle(string applyId, string WaybillNo)
        {
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            FrmCefSharp.UIThreadContext.Send(new System.Threading.SendOrPostCallback(ar =>
            {
                                            //如果是客户服务中心,则跳转到新仲裁
                Assembly ass = Assembly.LoadFrom(baseDir + "CRM.Client.ArbitrationOffice.UI.dll");
                // The target is FrmExamineNew in the StationLiability namespace of whichever
                // assembly the role check selects.
                object objact = ass.CreateInstance("CRM.Client.ArbitrationOffice.UI.StationLiability.FrmExamineNew");
                if (CheckIsConcentratArea() || AuthManager.AuthUserInfo.StationType == StationType.HEAD  || AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA || AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE)
                {
                    ass = Assembly.LoadFrom(baseDir + "CRM.Client.ArbitrationOffice.CAUI.dll");
                    objact = ass.CreateInstance("CRM.Client.ArbitrationOffice.CAUI.StationLiability.FrmExamineNew");
                }
                // GetMethod matches names case-sensitively, so the target must spell its method
                // exactly "showExamineHandle", starting with a lowercase letter.
                MethodInfo cc = objact.GetType().GetMethod("showExamineHandle");
                object[] parameters = new object[] { applyId, WaybillNo };
                var res = cc.Invoke(objact, parameters);
                FrmBase fb = objact as FrmBase;
                FrmMainParent.GetFrmMain.LoadView(fb, WaybillNo, 4);
            }), null);
        }

        /// <summary>
        /// 跳转催办单审批处理
        /// </summary>
        /// <param name="urgeId">催办ID</param>
        /// <param name="applyId">申请ID</param>
        public void JumpUrge(string urgeId, string applyId,bool isDetail)
        {
            string basePath = AppDomain.CurrentDomain.BaseDirectory;

            // Marshalled with Control.Invoke on the main form, which runs synchronously on the UI
            // thread. There is no try here, so failures propagate to the caller.
            Action act = delegate ()
             {
                 Assembly assembly = (Assembly)Assembly.LoadFrom(basePath + @"CRM.Client.ArbitrationOffice.UI.dll");
                     //如果是客户服务中心,则跳转到新仲裁
                     object instance = new object();
                 // The default detail form comes from the UI assembly and is replaced by the CAUI
                 // one for users who pass the role check below.
                 instance = assembly.CreateInstance("CRM.Client.ArbitrationOffice.UI.FrmArbitrationHandleDetailForStationNew");
                     if (CheckIsConcentratArea() || AuthManager.AuthUserInfo.StationType == StationType.HEAD  || AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA || AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE)
                     {
                         assembly = (Assembly)Assembly.LoadFrom(basePath + @"CRM.Client.ArbitrationOffice.CAUI.dll");
                         instance = assembly.CreateInstance("CRM.Client.ArbitrationOffice.CAUI.FrmArbitrationHandleDetailForStationNew");
                     }

                     // The third argument, isDetail, is boxed as a bool to match ShowEditForUrge's
                     // parameter.
                     object[] parameters = new object[] { urgeId, applyId, isDetail };
                 MethodInfo mi = instance.GetType().GetMethod("ShowEditForUrge");
                 // No LoadView follows, so showing the urge form is left to ShowEditForUrge.
                 var res = mi.Invoke(instance, parameters);


             };
            ((Control)FrmMainParent.GetFrmMain).Invoke(act);

        }


        /// <summary>
        /// 打开仲裁明细 【适用于协商确认及共享协商完成的详情显示】
        /// </summary>
        /// <param name="liabilityJson">传入的仲裁相关信息</param>
        /// <param name="isDetail">是否查看详情</param>
        /// <param name="waybillNo">运单号</param>
        public void toArbitrationHandleDetailForStationNew(string liabilityJson,bool isDetail,string waybillNo)
        {
            string basePath = AppDomain.CurrentDomain.BaseDirectory;

            // Uses the same detail form type and the same UI/CAUI choice as the urge handlers,
            // through Control.Invoke.
            Action act = delegate ()
            {
                Assembly assembly = (Assembly)Assembly.LoadFrom(basePath + @"CRM.Client.ArbitrationOffice.UI.dll");
                object instance = new object();
                //如果是客户服务中心,则跳转到新仲裁
                instance = assembly.CreateInstance("CRM.Client.ArbitrationOffice.UI.FrmArbitrationHandleDetailForStationNew");
                if (CheckIsConcentratArea() || AuthManager.AuthUserInfo.StationType == StationType.HEAD  || AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA || AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE)
                {
                    assembly = (Assembly)Assembly.LoadFrom(basePath + @"CRM.Client.ArbitrationOffice.CAUI.dll");
                    instance = assembly.CreateInstance("CRM.Client.ArbitrationOffice.CAUI.FrmArbitrationHandleDetailForStationNew");
                }

                // Two arguments: the liability JSON text, unparsed, then the isDetail flag.
                object[] parameters = new object[] { liabilityJson,isDetail };
                MethodInfo mi = instance.GetType().GetMethod("toArbitrationHandleDetailForStationNew");
                // No LoadView call follows, so displaying the form is up to the reflected method.
                var res = mi.Invoke(instance, parameters);


            };
            ((Control)FrmMainParent.GetFrmMain).Invoke(act);

        }


        /// <summary>
        /// 跳转催办单审批处理
        /// </summary>
        /// <param name="liabilityStationCode">责任网点编码</param>
        /// <param name="applyId">申请ID</param>
        /// <param name="WaybillNo">运单号</param>
        public void JumpUrgeHandle(string liabilityStationCode, string applyId,string WaybillNo)
        {
            string basePath = AppDomain.CurrentDomain.BaseDirectory;

            // Same Control.Invoke path and role-based form choice as JumpUrge, but it goes to the
            // handling entry instead of the edit entry.
            Action act = delegate ()
            {
                Assembly assembly = (Assembly)Assembly.LoadFrom(basePath + @"CRM.Client.ArbitrationOffice.UI.dll");
                    //如果是客户服务中心,则跳转到新仲裁
                    object instance = new object();
                instance = assembly.CreateInstance("CRM.Client.ArbitrationOffice.UI.FrmArbitrationHandleDetailForStationNew");
                    if (CheckIsConcentratArea() || AuthManager.AuthUserInfo.StationType == StationType.HEAD  || AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA || AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE)
                    {
                        assembly = (Assembly)Assembly.LoadFrom(basePath + @"CRM.Client.ArbitrationOffice.CAUI.dll");
                        instance = assembly.CreateInstance("CRM.Client.ArbitrationOffice.CAUI.FrmArbitrationHandleDetailForStationNew");
                    }
                    // ShowHandleForUrge receives the liability station code first and the apply ID
                    // second.
                    object[] parameters = new object[] { liabilityStationCode, applyId };
                MethodInfo mi = instance.GetType().GetMethod("ShowHandleForUrge");
                    var res = mi.Invoke(instance, parameters);


                };
            ((Control)FrmMainParent.GetFrmMain).Invoke(act);

        }

        #region Private

        /// <summary>
        /// 转换时间戳
        /// </summary>
        /// <param name="timeStamp"></param>
        private DateTime? GetDateTime(string timeStamp)
        {
            try
            {
                // The base is the Unix epoch converted by TimeZone.CurrentTimeZone.ToLocalTime, so
                // the result is expressed in the machine's local time.
                DateTime dt = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
                // Appending four zeros multiplies the millisecond count by 10,000, which turns it
                // into 100-nanosecond ticks. Example: "1500" becomes 15,000,000 ticks, 1.5 seconds
                // after the local epoch. A null or empty timeStamp becomes "0000" and yields the
                // epoch itself, and "-1000" parses to one second before it.
                long lTime = long.Parse(timeStamp + "0000");
                TimeSpan toNow = new TimeSpan(lTime);
                // Add throws ArgumentOutOfRangeException when the result falls outside DateTime's
                // range, and the catch below turns that into null.
                return dt.Add(toNow);
            }
            catch (Exception ex)
            {
                // Non-numeric text (FormatException) and numbers too large for a long
                // (OverflowException) end up here as well. The error is logged with its details.
                Logger.Write("客服中台跳转仲裁待办转换时间错误：" + ex);
                // Returns null, which JumpForCrmCenter forwards to the list form as an absent
                // time.
                return default(DateTime?);
            }
        }

        #endregion
    }
}
