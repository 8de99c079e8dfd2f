/*
 * Lets page script open the duty-appeal form for one complaint duty. ComplaintProcess fetches the
 * duty record from the penalty service and works out from its state, appeal count and types
 * whether it may still be processed. It then, on the main form's thread, loads the penalty client
 * assembly, builds FrmDutyAppeal from the record and that flag, and calls its ShowEdit.
 */
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Common;
using C5.CRM.Client.Common;
using NORRAREL.Framework.Cef.Core;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using System;
using System.Reflection;
using System.Windows.Forms;

namespace C5.CRM.Cefsharp.MyJsEvent
{
    [GlobalJsEventAttribute("complaintPenalty", typeof(ComplaintPenaltyJsEvent))]
    public class ComplaintPenaltyJsEvent : BaseJsEvent
    {
        /// <summary>
        /// 申诉处理
        /// </summary>
        public void ComplaintProcess(string id)
        {
            try
            {
                // Starts false, so an empty id still opens the form, with a blank record and
                // processing disabled.
                bool canProcess = false;
                ComplaintProblemDutyInfo compProDuty = new ComplaintProblemDutyInfo();
                if (!string.IsNullOrEmpty(id))
                {
                    compProDuty =
                        ServiceInvoker.Invoke<IPenaltyService, ComplaintProblemDutyInfo>(
                            service => service.FindProblemDutyPageByDutyId(id), ModuleName.CRM);
                    // Only StateId 10 can enable processing; every check below can only turn it
                    // off. Example: StateId 10, AppealCount 0 and ComplaintType 2 stays true,
                    // while the same record with AppealCount 1 becomes false.
                    if (compProDuty != null && compProDuty.ComplaintDuty.StateId == 10)
                    {
                        canProcess = true;
                    }
                    // A null lookup result is passed to the form unchanged, with processing off.
                    if (compProDuty == null || compProDuty.ComplaintDuty.AppealCount >= 1)
                    {
                        canProcess = false;
                    }
                    else if (compProDuty.ComplaintDuty.AppealCount > 0 &&
                           compProDuty.ComplaintProblem.ComplaintType == 2)
                    {
                        canProcess = false;
                    }
                    else if (compProDuty.ComplaintProblem.ComplaintType == 1 &&
                           compProDuty.ComplaintDuty.DutyType == 60)
                    {
                        canProcess = false;
                    }
                    else if (compProDuty.ComplaintDuty.StateId != null &&
                        compProDuty.ComplaintDuty.StateId != 10)
                    {
                        canProcess = false;
                    }

                }

                Action action = () =>
                {
                    var args = new object[]
                    {
                        compProDuty,
                        canProcess
                    };

                    Assembly asm = Assembly.LoadFrom("C5.CRM.Client.Penalty.dll");
                    // The args array must match an FrmDutyAppeal constructor that takes the record
                    // and the flag. If the instance is not an FrmBase, form is null and the next
                    // line throws.
                    var form = asm.CreateInstance("C5.CRM.Client.Penalty.FrmDutyAppeal", true, BindingFlags.Default, null, args, null, null) as FrmBase;

                    var showMethod = form.GetType().GetMethod("ShowEdit");
                    var userResult = showMethod.Invoke(form, null);

                };

                // Invoke waits for the action, so errors from loading, constructing or showing the
                // form reach the catch below.
                FrmMainParent.GetFrmMain.Invoke(action);
            }
            catch (Exception e)
            {
                Logger.Write("打开罚款处理界面异常：" + e.Message);
                CommonUI.HandleUIException(e);
            }
        }
    }
}
