/*
 * Queries problem-shipment records from the fulllink endpoints of the service whose address the
 * constructor looks up under the name LogService. Both methods stamp the criterion with menu,
 * action and module names and post it as JSON. When the status is not 200 or an exception occurs,
 * they return an empty list and put the reason in error.
 */
using System;
using System.Collections.Generic;
using Midero.Entity;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;

namespace Midero.BLL
{
    public class LhFullLinkBll
    {
        private string Address = "";

        /// <summary>
        /// The address is resolved once per instance, so every request from this object goes to the
        /// same base address.
        /// </summary>
        public LhFullLinkBll()
        {
            Address = new BaseBll().GetServiceAddress("LogService");
        }

        public List<LhLostMonitor> getFullData(BaseCritertion critertion, out string error)
        {
            error = "";
            try
            {
                critertion.menuName = MenuNameType.问题件管理.ToString();
                critertion.actionName = "查询问题件信息";
                critertion.moduleName = ModelType.接送货.ToString();

                ResultMap rm = LHHttpHelper.SendJsonData(Address + "fulllink/getFullData", critertion);
                // versionNoLog is incremented on the caller's criterion after each completed
                // request, whatever the status, so reusing the same object sends a higher value
                // next time. An exception from the send skips the increment.
                critertion.versionNoLog++;
                if (rm.status != 200)
                {
                    error = rm.message;
                    return new List<LhLostMonitor>() { };
                }

                List<LhLostMonitor> data = rm.GetDefaultData<List<LhLostMonitor>>();
                if (data == null)
                {
                    return new List<LhLostMonitor>();
                }
                else
                {
                    return data;
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("查询问题件信息：" + ex.Message);
                return new List<LhLostMonitor>() { };
            }
        }


        /// <summary>
        /// Follows the same flow as getFullData but posts to getFullDataByCode. A status of 200
        /// with a null payload returns an empty list and leaves error empty.
        /// </summary>
        public List<LhLostMonitor> getFullDataByCode(BaseCritertion critertion, out string error)
        {
            error = "";
            try
            {
                critertion.menuName = MenuNameType.问题件管理.ToString();
                critertion.actionName = "查询问题件信息";
                critertion.moduleName = ModelType.接送货.ToString();

                ResultMap rm = LHHttpHelper.SendJsonData(Address + "fulllink/getFullDataByCode", critertion);
                critertion.versionNoLog++;
                if (rm.status != 200)
                {
                    error = rm.message;
                    return new List<LhLostMonitor>() { };
                }

                List<LhLostMonitor> data = rm.GetDefaultData<List<LhLostMonitor>>();
                if (data == null)
                {
                    return new List<LhLostMonitor>();
                }
                else
                {
                    return data;
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("查询问题件信息：" + ex.Message);
                return new List<LhLostMonitor>() { };
            }
        }

    }
}
