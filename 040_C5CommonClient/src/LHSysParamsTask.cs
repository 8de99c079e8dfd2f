/*
 * Runs as a start-up task that fetches system parameters from the server for the logged-in user's
 * station and keeps them in LHSystemData. Do() calls GetSystemInfo(), which posts the station,
 * pilot and user codes as JSON. It converts each returned record to the local TSysParams form and
 * replaces the shared list. For the station manager system it then sets SystemProblem.Address from
 * that list.
 */
using StationManager.Security.BLL;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Utility;
using System.Collections.Generic;
using Newtonsoft.Json;
using StationManager.Security.Model;
using NORRAREL.Framework.Client.DataAccess.Database;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Client.Net;

namespace C5.Common.Client
{
    /// <summary>
    /// 功能：【LHSysParamsTask】获取后台参数
    /// 内容摘要：获取后台参数
    /// </summary>
    public class LHSysParamsTask : InitTaskBase
    {
        /// <summary>
        /// 获取参数
        /// </summary>
        void GetSystemInfo()
        {
            // The configured base address of the service, with the upload service path appended.
            string url = ServiceConfigs.GetServiceElement("YOUR_SERVICE_KEY").ServiceAddress + "/JsonBasicSysDataUploadService";

            CTSysParams param = new CTSysParams();
            param.stationId = AuthManager.AuthUserInfo.StationId;
            param.pilot = AuthManager.AuthUserInfo.PilotCode;
            param.remark = AuthManager.AuthUserInfo.UserCode;

            ResultMap result = LHHttpHelper.SendJsonData(url, param);
            // Only a 200 status replaces the list; on any other status the previous SysParams
            // stay, and the address lookup below reads from them.
            if (result.status == 200)
            {
                List<CTSysParams> sysParam = result.GetDefaultData<List<CTSysParams>>();
                List<TSysParams> list = new List<TSysParams>();
                foreach (CTSysParams info in sysParam)
                {
                    TSysParams model = new TSysParams();
                    model.Id = info.id;
                    model.Par_key = info.parKey;
                    model.Par_value = info.parValue;
                    model.Is_user = info.isUser;
                    model.Remark = info.remark;
                    model.User_range = info.userRange;
                    list.Add(model);
                }
                if (LHSystemData.SysParams == null)
                {
                    LHSystemData.SysParams = new List<TSysParams>();
                }
                LHSystemData.SysParams = list;
            }

            //加载物流网址
            if (ChooseSystem.SystemName == ChooseSystem.StationManager)
            {
                // Runs whatever the status was; ?. leaves Address null when no parameter matches
                // the range key.
                SystemProblem.Address = LHSystemData.SingleParamsByRange(LHSystemData.MideroOtherService)?.Par_value;
            }
        }

        /// <summary>
        /// 下载系统参数
        /// </summary>
        public override void Do()
        {
            GetSystemInfo();
        }
    }
}
