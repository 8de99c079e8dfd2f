/*
 * Sends audit log entries to the security service's log-save endpoint. Both methods fill a
 * BaseRequestModel with module, menu and action names, then post it as JSON through
 * LHHttpHelper.SendJsonData without using any result.
 */
using System;
using Midero.Entity;
using NORRAREL.Framework.Client.Net;

namespace Midero.BLL
{
    public class SecurityCenterBll : BaseBll
    {
      /// <summary>
      /// Logs under module BPP and menu LOGSAVE, so only the action name varies. Every exception is
      /// swallowed, so a logging failure never reaches the caller.
      /// </summary>
      public  void SaveSecurityCenterLog(string actionName)
        {
            try
            {

                BaseRequestModel baseRequestModel = new BaseRequestModel();
                baseRequestModel.moduleName = ModelType.BPP.ToString();
                baseRequestModel.menuName = MenuNameType.LOGSAVE.ToString();
                baseRequestModel.actionName = actionName;
                string address = Address + "NORRARELOpenService/security/login/logsave.hr";
                LHHttpHelper.SendJsonData(address, baseRequestModel);
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Posts to the same endpoint as SaveSecurityCenterLog, but under module CMC with a
        /// caller-chosen menu name. Failures are swallowed here as well.
        /// </summary>
        public void SaveLog(string menuName, string actionName)
        {
            try
            {
                BaseRequestModel baseRequestModel = new BaseRequestModel();
                baseRequestModel.moduleName = ModelType.CMC.ToString();
                baseRequestModel.menuName = menuName;
                baseRequestModel.actionName = actionName;
                string address = Address + "NORRARELOpenService/security/login/logsave.hr";
                LHHttpHelper.SendJsonData(address, baseRequestModel);
            }
            catch (Exception ex)
            {

            }
        }
    }
}
