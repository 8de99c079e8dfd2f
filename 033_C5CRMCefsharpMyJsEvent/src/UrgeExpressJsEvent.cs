/*
 * Opens the urge-express handling form for a complaint id, choosing the form by the signed-in
 * user's station type. Head office, management area and regional management users get
 * FrmCheckThingProcess with the raw id. Every other station gets FrmStationUrgeExpressProcess with
 * a ComplaintProblemInfo fetched from the reminder service, DES-decoded and parsed from JSON.
 */
using NORRAREL.Framework.Cef.Core;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;
using System;
using System.Reflection;
using System.Windows.Forms;
using C5.CRM.Service.Contract.IService;
using NORRAREL.Framework.Client.Net;
using C5.CRM.Service.Contract.Model;
using NORRAREL.SecurityCenter.Core;
using C5.Common;
using System.Text.RegularExpressions;

namespace C5.CRM.Cefsharp.MyJsEvent
{
    [GlobalJsEventAttribute("urgeExpress", typeof(UrgeExpressJsEvent))]
    public class UrgeExpressJsEvent : BaseJsEvent
    {
        public void UrgeExpressProcess(string id)
        {
            try
            {
                Action action = () =>
                {
                    Assembly asm = Assembly.LoadFrom("C5.CRM.Client.ComplaintConsult.dll");
                    // Placeholder only; each branch replaces it with a form created by name from
                    // the consult assembly.
                    object form = new object();
                    if (AuthManager.AuthUserInfo.StationType == StationType.HEAD || AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA || AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE)
                    {
                        form = asm.CreateInstance("C5.CRM.Client.ComplaintConsult.FrmCheckThingProcess");
                        var showMethod = form.GetType().GetMethod("ShowEdit");
                        var userResult = showMethod.Invoke(form, new object[] { id });
                    }
                    else
                    {
                        ComplaintProblemInfo cpi = new ComplaintProblemInfo();
                        // With an empty id, no service call is made and the form gets a fresh
                        // ComplaintProblemInfo with no Id set.
                        if (!string.IsNullOrEmpty(id))
                        {
                            cpi.Id = id;
                            string result = ServiceInvoker.Invoke<IConsultQueryReminderService, string>(
                       service => service.GetComplaintUrgeInfoById(id), "CRM");
                            result = DesHelper.DesDecode(result);
                            // Removes every NUL character from the decoded text before it is
                            // handed to the JSON parser.
                            result = Regex.Replace(result, @"\0", "");
                            cpi = Newtonsoft.Json.JsonConvert.DeserializeObject<ComplaintProblemInfo>(result);
                        }

                        form = asm.CreateInstance("C5.CRM.Client.ComplaintConsult.FrmStationUrgeExpressProcess");
                        var showMethod2 = form.GetType().GetMethod("ShowEdit");
                        var userResult2 = showMethod2.Invoke(form, new object[] { cpi });

                    }
                };

                // Invoke waits for the action, so failures inside it land in the catch, which only
                // logs the message and shows nothing to the user.
                FrmMainParent.GetFrmMain.Invoke(action);
            }
            catch (Exception e)
            {
                Logger.Write("打开催件处理界面异常：" + e.Message);
            }
        }
    }
}
