/*
 * Gives page script on the collaboration-team page call and navigation actions. Each Jump method
 * builds an action that loads a client assembly by file name and picks the first type whose full
 * name contains a helper name. It creates that type with its parameterless constructor and calls a
 * named method with the waybill number. The action is handed to the main form's UIInvoke, and any
 * exception inside it goes to CommonUI.HandleUIException. OutCallAutoPhone forwards the number to
 * CallPhoneManager.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NORRAREL.Framework.Cef.Core;
using NORRAREL.WDGJ.Client.CommonBusiness;
using CefSharp;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;
using C5.CRM.Client.Common;

namespace C5.CRM.Cefsharp.MyJsEvent
{
    /// <summary>
    /// 协作团队页面事件
    /// </summary>
    [GlobalJsEventAttribute("SynergyTeam", typeof(SynergyTeamJsEvent))]
    public class SynergyTeamJsEvent : BaseJsEvent
    {
        /// <summary>
        /// Runs on the calling thread, unlike the other methods here, which go through UIInvoke.
        /// </summary>
        public void OutCallAutoPhone(string tel)
        {

            CallPhoneManager.OutCallAutoPhone(tel);
        }

        /// <summary>
        /// Opens the arbitration form for the waybill through AoCommonHelper.JumpArbitrationForm.
        /// The traditional, consult and test arbitration methods below use the same target.
        /// </summary>
        public void JumpInsuredArbitForm(string waybillNo)
        {
            Action action = () =>
            {
                try
                {

                    var asm = Assembly.LoadFrom("CRM.Client.ArbitrationOffice.UI.dll");
                    // Matching is by substring, so any type whose full name contains
                    // AoCommonHelper qualifies and the first one GetTypes returns wins. If none
                    // matches, nothing happens and no error is shown.
                    var type = asm.GetTypes().FirstOrDefault(p => p.FullName.Contains("AoCommonHelper"));
                    if (type != null)
                    {
                        //创建类的实例 
                        object obj = Activator.CreateInstance(type);
                        // The null-conditional call is skipped without notice when the method is
                        // missing. An exception thrown inside the target arrives wrapped in
                        // TargetInvocationException, and overloads sharing the name make GetMethod
                        // throw AmbiguousMatchException; the catch handles both.
                        type.GetMethod("JumpArbitrationForm")?.Invoke(obj, new object[] { waybillNo });
                    }
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            };
            // Errors are caught inside the action itself, so none propagate back to the script
            // call.
            FrmMainParent.GetFrmMain.UIInvoke(action);
        }

        /// <summary>
        /// 跳转传统仲裁页
        /// </summary>
        public void JumpTraditionArbitForm(string waybillNo)
        {
            Action action = () =>
            {
                try
                {

                    var asm = Assembly.LoadFrom("CRM.Client.ArbitrationOffice.UI.dll");
                    var type = asm.GetTypes().FirstOrDefault(p => p.FullName.Contains("AoCommonHelper"));
                    if (type != null)
                    {
                        //创建类的实例 
                        object obj = Activator.CreateInstance(type);
                        // Same call as JumpInsuredArbitForm; only the waybill number is passed, so
                        // both reach the same arbitration form target.
                        type.GetMethod("JumpArbitrationForm")?.Invoke(obj, new object[] { waybillNo });
                    }
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            };
            FrmMainParent.GetFrmMain.UIInvoke(action);
        }

        /// <summary>
        /// 跳转协商页面
        /// </summary>
        /// <param name="waybillNo"></param>
        public void JumpConsultArbitForm(string waybillNo)
        {
            Action action = () =>
            {
                try
                {

                    var asm = Assembly.LoadFrom("CRM.Client.ArbitrationOffice.UI.dll");
                    var type = asm.GetTypes().FirstOrDefault(p => p.FullName.Contains("AoCommonHelper"));
                    if (type != null)
                    {
                        //创建类的实例 
                        object obj = Activator.CreateInstance(type);
                        // Also calls JumpArbitrationForm; the method's own name does not change
                        // which form is opened.
                        type.GetMethod("JumpArbitrationForm")?.Invoke(obj, new object[] { waybillNo });
                    }
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            };
            FrmMainParent.GetFrmMain.UIInvoke(action);
        }

        public void JumpComplaintForm(string waybillNo)
        {
            Action action = () =>
            {
                try
                {
                    var asm = Assembly.LoadFrom("C5.CRM.Client.ComplaintConsult.dll");
                    // Uses the complaint-consult assembly and its UICommonHelper type instead of
                    // the arbitration helper; JumpComplaintProcessForm receives the waybill
                    // number.
                    var type = asm.GetTypes().FirstOrDefault(p => p.FullName.Contains("UICommonHelper"));
                    if (type != null)
                    {
                        object obj = Activator.CreateInstance(type);
                        type.GetMethod("JumpComplaintProcessForm")?.Invoke(obj, new object[] { waybillNo });
                    }
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            };
            FrmMainParent.GetFrmMain.UIInvoke(action);
        }

        /// <summary>
        /// 跳转垫付详情
        /// </summary>
        /// <param name="waybillNo"></param>
        public void JumpPrePayForm(string waybillNo)
        {
            Action action = () =>
            {
                try
                {
                    var asm = Assembly.LoadFrom("C5.CRM.Client.PrePayment.dll");
                    // Looks up OutsideReferenceHelper in the prepayment assembly, then calls its
                    // ShowPrePaymentForm with the waybill number.
                    var type = asm.GetTypes().FirstOrDefault(p => p.FullName.Contains("OutsideReferenceHelper"));
                    if (type != null)
                    {
                        object obj = Activator.CreateInstance(type);
                        type.GetMethod("ShowPrePaymentForm")?.Invoke(obj, new object[] { waybillNo });
                    }
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            };
            FrmMainParent.GetFrmMain.UIInvoke(action);
        }

        /// <summary>
        /// 跳转工单详情
        /// </summary>
        /// <param name="waybillNo"></param>
        public void JumpFreeArbitForm(string waybillNo)
        {
            Action action = () =>
            {
                try
                {

                    var asm = Assembly.LoadFrom("CRM.Client.ArbitrationOffice.UI.dll");
                    var type = asm.GetTypes().FirstOrDefault(p => p.FullName.Contains("AoCommonHelper"));
                    if (type != null)
                    {
                        //创建类的实例 
                        object obj = Activator.CreateInstance(type);
                        // Unlike the other arbitration jumps, this one calls JumpClaimForm on
                        // AoCommonHelper.
                        type.GetMethod("JumpClaimForm")?.Invoke(obj, new object[] { waybillNo });
                    }
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            };
            FrmMainParent.GetFrmMain.UIInvoke(action);
        }
        /// <summary>
        /// 跳转测试版仲裁页面
        /// </summary>
        /// <param name="waybillNo"></param>
        public void JumpPubArbitiForm(string waybillNo)
        {
            Action action = () =>
            {
                try
                {

                    var asm = Assembly.LoadFrom("CRM.Client.ArbitrationOffice.UI.dll");
                    var type = asm.GetTypes().FirstOrDefault(p => p.FullName.Contains("AoCommonHelper"));
                    if (type != null)
                    {
                        //创建类的实例 
                        object obj = Activator.CreateInstance(type);
                        // JumpArbitrationForm again with the waybill number, the same call as the
                        // insured, traditional and consult jumps.
                        type.GetMethod("JumpArbitrationForm")?.Invoke(obj, new object[] { waybillNo });
                    }
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            };
            FrmMainParent.GetFrmMain.UIInvoke(action);
        }
    }
}
