/*
 * Query side of the assist work order settings. Each method posts a request object to a route on
 * the CRM base data service through EncryptHttpHelper.OpenHttpRequest and unpacks the paged reply;
 * hostIp is resolved once from ServiceConfigs. The list methods return the page body and pass the
 * total row count through an out parameter, and the page methods return the whole PageDataInfo.
 * The user-list methods turn the page body into a DataTable via ListToDataTable, keeping only a
 * fixed set of user and department columns. Failures never throw to the caller: a non-200 reply
 * shows its message, an exception shows an error box, and the result is null with a total of 0.
 */
using C5.CRM.Service.Contract.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.BasicData
{
    /// <summary>
    /// 基础数据对外接口
    /// </summary>
    public class CrmBasicDataHelper
    {
        /// <summary>
        /// 基础客服相关服务
        /// </summary>
        private static string hostIp = ServiceConfigs.GetServiceElement(LocalServiceNames.CrmBaseDataService).ServiceAddress;

        /// <summary>
        /// 查询协助工单方法
        /// </summary>
        public static string BasicAssistWork = @"TaoBaoCompalint/FindAssistWorkList";

        /// <summary>
        /// 查询协助工单返回用户三级部门列表的方法
        /// </summary>
        public static string CompalintAssistUserList = @"TaoBaoCompalint/FindCompalintAssistUserList";

        /// <summary>
        /// 查询协助工单方法
        /// </summary>
        public static string BasicAssistWorkNew = @"TaoBaoCompalint/FindAssistWorkListNew";

        /// <summary>
        /// 查询协助工单返回用户三级部门列表的方法
        /// </summary>
        public static string CompalintAssistUserListNew = @"TaoBaoCompalint/FindCompalintAssistUserListNew";

        #region  协助工单设置
        /// <summary>
        /// 查询是否有协助工单
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public static IList<AssistWorkConfigInfo> FindTaoBaoCompalintAssistWorkList(AssistWorkRequest criterion, out int totalRecords)
        {
            try
            {
                // The reply is read as a page of AssistWorkConfigInfo; its DataBody becomes the
                // returned list and its Total the count.
                var response = EncryptHttpHelper.OpenHttpRequest<PageDataInfo<AssistWorkConfigInfo>, AssistWorkRequest>(hostIp + BasicAssistWork, criterion);
                if (response == null || (response != null && response.status != "200"))
                {
                    // A null response returns silently; only a response with a non-200 status
                    // shows its message to the user.
                    if (response == null)
                    {
                        totalRecords = 0;
                        return null;
                    }
                    CommonUI.ShowMessageBox(response.message);
                    totalRecords = 0;
                    return null;
                }

                // If the reply has no Data, control falls through to the default of null and 0
                // below.
                if (response.Data != null)
                {
                    // Total is nullable; a missing total is reported as 0 even when DataBody holds
                    // rows.
                    totalRecords = response.Data.Total == null ? 0 : response.Data.Total.Value;
                    return response.Data.DataBody;
                }
            }
            catch (Exception ex)
            {
                // The exception is shown in an error box and swallowed, and the method then ends
                // with null and 0.
                CommonUI.ShowErrorMessageBox(ex.Message);
            }

            // These trailing assignments set the out parameter on the paths that reach here: a
            // reply with no Data, or a caught exception.
            totalRecords = 0;
            return null;
        }

        /// <summary>
        /// 查询是否有协助工单,改版新的方法参数
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public static IList<AssistWorkConfigInfo> FindTaoBaoCompalintAssistWorkListNew(AssistWorkRequest criterion, out int totalRecords)
        {
            try
            {
                // Same flow as FindTaoBaoCompalintAssistWorkList, posting to the
                // FindAssistWorkListNew route.
                var response = EncryptHttpHelper.OpenHttpRequest<PageDataInfo<AssistWorkConfigInfo>, AssistWorkRequest>(hostIp + BasicAssistWorkNew, criterion);
                if (response == null || (response != null && response.status != "200"))
                {
                    if (response == null)
                    {
                        totalRecords = 0;
                        return null;
                    }
                    CommonUI.ShowMessageBox(response.message);
                    totalRecords = 0;
                    return null;
                }

                if (response.Data != null)
                {
                    totalRecords = response.Data.Total == null ? 0 : response.Data.Total.Value;
                    return response.Data.DataBody;
                }
            }
            catch (Exception ex)
            {
                CommonUI.ShowErrorMessageBox(ex.Message);
            }

            totalRecords = 0;
            return null;
        }

        /// <summary>
        /// 查询是否有协助工单返回用户三级部门列表
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public static DataTable FindCompalintAssistUserList(AssistWorkRequest criterion)
        {
            try
            {
                // The user list comes back in the same paged AssistWorkConfigInfo shape as the
                // work list, so only its DataBody is used and any total is ignored.
                var response = EncryptHttpHelper.OpenHttpRequest<PageDataInfo<AssistWorkConfigInfo>, AssistWorkRequest>(hostIp + CompalintAssistUserList, criterion);
                if (response == null || (response != null && response.status != "200"))
                {
                    if (response == null)
                    {
                        return null;
                    }
                    CommonUI.ShowMessageBox(response.message);
                    return null;
                }

                // A missing or empty body returns null rather than an empty table, so callers must
                // handle null.
                if (response.Data != null && response.Data.DataBody != null && response.Data.DataBody.Count > 0)
                {
                    // Each key maps to itself: the keys pick which properties become columns, and
                    // because each value equals its key, the renaming step in ListToDataTable
                    // leaves the names unchanged.
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("UserId", "UserId");
                    dic.Add("UserNo", "UserNo");
                    dic.Add("UserName", "UserName");
                    dic.Add("SecondDepartName", "SecondDepartName");
                    dic.Add("FristlevelDepartName", "FristlevelDepartName");

                    // ToList copies the body into a List, the parameter type ListToDataTable
                    // takes.
                    return ListToDataTable(response.Data.DataBody.ToList(), dic);
                }
            }
            catch (Exception ex)
            {
                CommonUI.ShowErrorMessageBox(ex.Message);
            }
            return null;
        }

        /// <summary>
        /// 查询是否有协助工单返回用户三级部门列表,改版新的方法参数
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public static DataTable FindCompalintAssistUserListNew(AssistWorkRequest criterion)
        {
            try
            {
                // Same as FindCompalintAssistUserList, with the same five columns, but posting to
                // the FindCompalintAssistUserListNew route.
                var response = EncryptHttpHelper.OpenHttpRequest<PageDataInfo<AssistWorkConfigInfo>, AssistWorkRequest>(hostIp + CompalintAssistUserListNew, criterion);
                if (response == null || (response != null && response.status != "200"))
                {
                    if (response == null)
                    {
                        return null;
                    }
                    CommonUI.ShowMessageBox(response.message);
                    return null;
                }

                if (response.Data != null && response.Data.DataBody != null && response.Data.DataBody.Count > 0)
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("UserId", "UserId");
                    dic.Add("UserNo", "UserNo");
                    dic.Add("UserName", "UserName");
                    dic.Add("SecondDepartName", "SecondDepartName");
                    dic.Add("FristlevelDepartName", "FristlevelDepartName");

                    return ListToDataTable(response.Data.DataBody.ToList(), dic);
                }
            }
            catch (Exception ex)
            {
                CommonUI.ShowErrorMessageBox(ex.Message);
            }
            return null;
        }

        /// <summary>
        /// List转换为dataTable并且指定输出列名
        /// </summary>
        /// <param name="entitys"></param>
        /// <returns></returns>
        public static DataTable ListToDataTable<T>(List<T> entitys, Dictionary<string, string> dic)
        {
            // Null or empty input yields null rather than a table with no rows.
            if (entitys == null || entitys.Count < 1)
            {
                return null;
            }
            // Columns come from the runtime type of the first element, not from T, so properties
            // declared only on a derived type are included.
            Type entityType = entitys[0].GetType();
            System.Reflection.PropertyInfo[] entityProperties = entityType.GetProperties();
            DataTable dt = new DataTable();
            for (int i = 0; i < entityProperties.Length; i++)
            {
                // Only properties whose names are keys in dic get a column, and each column keeps
                // the DataTable default type, string.
                if (dic.ContainsKey(entityProperties[i].Name))
                {
                    dt.Columns.Add(entityProperties[i].Name);
                }
            }

            foreach (T entity in entitys)
            {
                // Every element must have exactly the first element's runtime type; any element of
                // another type, a subclass included, throws.
                if (entity.GetType() != entityType)
                {
                    throw new Exception("要转换的集合元素类型不一致");
                }
                DataRow dr = dt.NewRow();
                for (int i = 0; i < entityProperties.Length; i++)
                {
                    // Properties without a column are skipped, so each row holds only the chosen
                    // fields.
                    if (dt.Columns.Contains(entityProperties[i].Name))
                    {
                        dr[entityProperties[i].Name] = entityProperties[i].GetValue(entity, null);
                    }
                }
                dt.Rows.Add(dr);
            }

            //输出指定名称列
            foreach (DataColumn dc in dt.Columns)
            {
                // Each column is renamed to the value dic holds for its key; for example, an entry
                // mapping "UserName" to "Name" would turn the UserName column into Name. A new
                // name equal to another column's current name raises a duplicate-name error.
                dc.ColumnName = dic[dc.ColumnName];
            }

            return dt;


        }
        #endregion

        #region 查询协助信息
        /// <summary>
        /// 查询协助工单
        /// </summary>
        /// <param name="request"></param>
        /// <param name="totalRecords"></param>
        /// <returns></returns>
        public static PageDataInfo<AssistWorkRequest> FindPageCompalintAssistWorkList(AssistWorkRequest request, out int totalRecords)
        {
            try
            {
                // Posts to the same FindAssistWorkList route as FindTaoBaoCompalintAssistWorkList
                // but reads the reply as a page of AssistWorkRequest and returns the whole page,
                // so the total is available both inside it and in totalRecords.
                var response = EncryptHttpHelper.OpenHttpRequest<PageDataInfo<AssistWorkRequest>, AssistWorkRequest>(hostIp + BasicAssistWork, request);
                if (response == null || (response != null && response.status != "200"))
                {
                    if (response == null)
                    {
                        totalRecords = 0;
                        return null;
                    }
                    CommonUI.ShowMessageBox(response.message);
                    totalRecords = 0;
                    return null;
                }

                if (response.Data != null)
                {
                    totalRecords = response.Data.Total == null ? 0 : response.Data.Total.Value;
                    return response.Data;
                }
            }
            catch (Exception ex)
            {
                CommonUI.ShowErrorMessageBox(ex.Message);
            }

            totalRecords = 0;
            return null;
        }

        /// <summary>
        /// 查询协助工单
        /// </summary>
        /// <param name="criterion"></param>
        /// <param name="totalRecords"></param>
        /// <returns></returns>
        public static PageDataInfo<AssistWorkRequest> FindPageCompalintAssistWorkListNew(AssistWorkCriterionRequest criterion, out int totalRecords)
        {
            try
            {
                // Takes an AssistWorkCriterionRequest and posts it to FindAssistWorkListNew;
                // otherwise the flow and fallbacks match FindPageCompalintAssistWorkList.
                var response = EncryptHttpHelper.OpenHttpRequest<PageDataInfo<AssistWorkRequest>, AssistWorkCriterionRequest>(hostIp + BasicAssistWorkNew, criterion);
                if (response == null || (response != null && response.status != "200"))
                {
                    if (response == null)
                    {
                        totalRecords = 0;
                        return null;
                    }
                    CommonUI.ShowMessageBox(response.message);
                    totalRecords = 0;
                    return null;
                }

                if (response.Data != null)
                {
                    totalRecords = response.Data.Total == null ? 0 : response.Data.Total.Value;
                    return response.Data;
                }
            }
            catch (Exception ex)
            {
                CommonUI.ShowErrorMessageBox(ex.Message);
            }

            totalRecords = 0;
            return null;
        }

        #endregion

    }
}
