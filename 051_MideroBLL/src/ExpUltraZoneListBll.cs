/*
 * Sends audit and revoke requests for an ExpUltraZoneCritertion to the server and reports the
 * outcome as a bool. Both methods write the same menu and module names, plus their own action
 * name, onto the caller's criteria object. They then post it as JSON to a path under the inherited
 * Address and count only status 200 as success. Any exception is logged by its message and turned
 * into false, so callers never see it.
 */
using Midero.Common;
using Midero.Entity;
using System;
using NORRAREL.Framework.Client.Net;

namespace Midero.BLL
{
    public class ExpUltraZoneListBll : BaseBll
    {
        /// <summary>
        /// Returns true only when the AuditBill endpoint answers with status 200. A non-200 reply
        /// gives false without logging anything, while a thrown exception gives false after logging
        /// its message.
        /// </summary>
        public bool AuditBill(ExpUltraZoneCritertion critertion)
        {
            bool result = false;
            try
            {
                critertion.menuName = MenuNameType.客户管理.ToString();
                critertion.actionName = "AuditBill";
                critertion.moduleName = ModelType.派费模块.ToString();
                ResultMap rm = LHHttpHelper.SendJsonData(this.Address + "/ExpUltraZoneList/AuditBill", critertion);
                if (rm.status != 200)
                {
                    return false;
                }
                else
                {
                    result = true;
                }
            }
            catch (Exception ex)
            {
                NLogger.Default.Error(ex.Message);
                return false;
            }
            return result;
        }

        /// <summary>
        /// 反审核单据
        /// </summary>
        /// <param name="critertion"></param>
        public bool RevokeBill(ExpUltraZoneCritertion critertion)
        {
            // Follows the same flow as AuditBill and differs only in its action name and endpoint
            // path, so a change to one usually belongs in both.
            bool result = false;
            try
            {
                critertion.menuName = MenuNameType.客户管理.ToString();
                critertion.actionName = "RevokeBill";
                critertion.moduleName = ModelType.派费模块.ToString();
                ResultMap rm = LHHttpHelper.SendJsonData(this.Address + "/ExpUltraZoneList/RevokeBill", critertion);
                if (rm.status != 200)
                {
                    return false;
                }
                else
                {
                    result = true;
                }
            }
            catch (Exception ex)
            {
                NLogger.Default.Error(ex.Message);
                return false;
            }
            return result;
        }
    }
}
