/*
 * Client-side wrappers that send inserts and deletes of assist work order settings to the CRM base
 * data service. Each method joins the shared hostIp with its route constant and posts the payload
 * through EncryptHttpHelper.OpenHttpRequest. hostIp is read once from ServiceConfigs when the
 * class is first used. A status of "200" yields the string "操作成功" and any other outcome yields
 * null, so callers test for null to detect failure. A non-200 reply shows the server message in a
 * notice box, a null reply shows nothing, and exceptions go to CommonUI.HandleUIException instead
 * of reaching the caller. Each ...New method differs from its pair only in the route it posts to.
 */
using System;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;
using C5.CRM.Service.Contract.Model;


namespace C5.CRM.Client.BasicData
{
    /// <summary>
    /// 基础数据公共类
    /// </summary>
    public class BasicDataCommonHelper
    {
        /// <summary>
        /// 基础客服相关服务
        /// </summary>
        private static string hostIp = ServiceConfigs.GetServiceElement(LocalServiceNames.CrmBaseDataService).ServiceAddress;

        /// <summary>
        /// 插入协助工单设置方法
        /// </summary>
        public static string BasicAssistWorkInsert = @"TaoBaoCompalint/AssistWorkConfigInsert";

        /// <summary>
        /// 插入协助工单设置方法
        /// </summary>
        public static string BasicAssistWorkInsertNew = @"TaoBaoCompalint/AssistWorkConfigInsertNew";

        /// <summary>
        /// 删除协助工单设置方法
        /// </summary>
        public static string BasicAssistWorkDelete = @"TaoBaoCompalint/AssistWorkConfigDelete";

        /// <summary>
        /// 删除协助工单设置方法
        /// </summary>
        public static string BasicAssistWorkDeleteNew = @"TaoBaoCompalint/AssistWorkConfigDeleteNew";

        #region 添加数据相关
        /// <summary>
        /// 添加协助工单
        /// </summary>
        /// <param name="assistWorkConfigInfo"></param>
        /// <returns></returns>
        public static string InsertAssistWork(AssistWorkConfigInfo assistWorkConfigInfo)
        {
            try
            {
                // The URL is hostIp followed directly by the relative route, which has no leading
                // slash, so the configured address must end with a separator.
                var response = EncryptHttpHelper.OpenHttpRequest<string, AssistWorkConfigInfo>(hostIp + BasicAssistWorkInsert, assistWorkConfigInfo);
                // Status is compared as a string, so any value other than exactly "200" counts as
                // failure, even another 2xx code.
                if (response == null || (response != null && response.status != "200"))
                {
                    if (response != null)
                    {
                        // Only a failure that still carries a response shows a message; a null
                        // response returns null silently.
                        CommonUI.ShowNoticeMessageBox(response.message);
                    }
                    return null;
                }

                if (response.status == "200")
                {
                    return "操作成功";
                }
            }
            catch (Exception ex)
            {
                // The exception is handed to the shared UI handler and the method then falls
                // through to return null.
                CommonUI.HandleUIException(ex);
            }
            // Reached after a caught exception, giving the same null as a failed call.
            return null;
        }

        /// <summary>
        /// 添加协助工单
        /// </summary>
        /// <param name="assistWorkConfigInfo"></param>
        /// <returns></returns>
        public static string InsertAssistWorkNew(AssistWorkConfigInfo assistWorkConfigInfo)
        {
            try
            {
                // Same flow as InsertAssistWork, posting to the AssistWorkConfigInsertNew route.
                var response = EncryptHttpHelper.OpenHttpRequest<string, AssistWorkConfigInfo>(hostIp + BasicAssistWorkInsertNew, assistWorkConfigInfo);
                if (response == null || (response != null && response.status != "200"))
                {
                    if (response != null)
                    {
                        CommonUI.ShowNoticeMessageBox(response.message);
                    }
                    return null;
                }

                if (response.status == "200")
                {
                    return "操作成功";
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            return null;
        }
        #endregion

        #region 删除数据
        /// <summary>
        /// 删除协助工单
        /// </summary>
        /// <param name="assistWorkConfigInfo"></param>
        /// <returns></returns>
        public static string DeleteAssistWork(AssistWorkRequest assistWorkConfigInfo)
        {
            try
            {
                // Deletion posts an AssistWorkRequest rather than the settings object, but success
                // and failure are reported exactly as for inserts: "操作成功" or null.
                var response = EncryptHttpHelper.OpenHttpRequest<string, AssistWorkRequest>(hostIp + BasicAssistWorkDelete, assistWorkConfigInfo);
                if (response == null || (response != null && response.status != "200"))
                {
                    if (response != null)
                    {
                        CommonUI.ShowNoticeMessageBox(response.message);
                    }
                    return null;
                }

                if (response.status == "200")
                {
                    return "操作成功";
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            return null;
        }

        /// <summary>
        /// 删除协助工单
        /// </summary>
        /// <param name="assistWorkConfigInfo"></param>
        /// <returns></returns>
        public static string DeleteAssistWorkNew(AssistWorkRequest assistWorkConfigInfo)
        {
            try
            {
                // Same as DeleteAssistWork except for the AssistWorkConfigDeleteNew route.
                var response = EncryptHttpHelper.OpenHttpRequest<string, AssistWorkRequest>(hostIp + BasicAssistWorkDeleteNew, assistWorkConfigInfo);
                if (response == null || (response != null && response.status != "200"))
                {
                    if (response != null)
                    {
                        CommonUI.ShowNoticeMessageBox(response.message);
                    }
                    return null;
                }

                if (response.status == "200")
                {
                    return "操作成功";
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            return null;
        }
        #endregion

    }
}
