/*
 * Counts the logged-in user's remind notices through the CRM data service and, only when the count
 * is positive, starts the shared thread helper running NoticeWindowsThread. Do reports progress
 * messages before and after this work, and a caught failure goes to the common UI handler and
 * OnStop.
 */
using C5.CRM.Client.Common;
using C5.Common;
using C5.Common.Client;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.CompilerServices;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.Notification
{
    public partial class InitNoticeThreadTask : InitTaskBase
    {

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void Do()
        {
            base.OnMessage(InitNoticeThreadTask.DecryptString(0x2072));
            try
            {
                if (this.CheckIsHaveRemindNotice() > 0)
                {
                    // The interval setting is read with 30 as its fallback value.
                    int iTimerOrBetweenTime = SystemData.GetIntValue(SystemData.REMIND_NOTICE_BETWEEN_TIME, 30);
                    // Init must run before Start so the helper knows the thread type and interval.
                    ThreadHelper.CreateInstance().Init<NoticeWindowsThread>(iTimerOrBetweenTime);
                    ThreadHelper.CreateInstance().Start();
                }
            }
            catch (Exception e)
            {
                CommonUI.HandleUIException(e);
                base.OnStop(InitNoticeThreadTask.DecryptString(0x208a));
            }
            // Reached after success and after a caught exception alike.
            base.OnMessage(InitNoticeThreadTask.DecryptString(0x20a6));
         }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private int CheckIsHaveRemindNotice()
        {
            string remoteMethodName = InitNoticeThreadTask.DecryptString(0x1c46);
            List<ParameterInfo> parameters = new List<ParameterInfo>();
            // The service query is filtered by the current user's login name.
            ParameterInfo item = new ParameterInfo(InitNoticeThreadTask.DecryptString(0x398), AuthManager.AuthUserInfo.LoginName);
            parameters.Add(item);
            DataSet dataSet = WcfDataAccessHelper.ExecuteDataset(remoteMethodName, DataBaseName.CRM, new string[] { InitNoticeThreadTask.DecryptString(0x1b9e) }, parameters);
            // Stays 0 when no data comes back, so Do starts no thread.
            int noticeCount = 0;
            if (((dataSet != null) && (dataSet.Tables[0] != null)) && (dataSet.Tables[0].Rows.Count > 0))
            {
                // The first cell of the first row is the count, e.g. a value of 3 returns 3.
                noticeCount = Convert.ToInt32(dataSet.Tables[0].Rows[0][0]);
            }
            return noticeCount;
        }
    }
}
