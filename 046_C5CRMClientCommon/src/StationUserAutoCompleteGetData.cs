/*
 * Supplies employee suggestions for one station to an auto-complete control. Both GetDataSource
 * overloads build an AssistWorkRequest from the stored station code and optional type code and
 * call FindCompalintAssistUserList. That method posts the request through EncryptHttpHelper and
 * converts the returned AssistWorkConfigInfo records into a DataTable, using ListToDataTable to
 * keep five columns. The keyed overload then narrows the rows with a DataView filter on code or
 * name, after EscapeLikeValue has made the typed text literal. Every call queries the service
 * again and replaces the cached table.
 */
namespace C5.CRM.Client.Common
{
    using C5.CRM.Service.Contract.Model;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using NORRAREL.Framework.Client.CoreManager;
    using NORRAREL.Framework.Client.Net;
    using NORRAREL.SecurityCenter.Core;
    /// <summary>
    /// 员工联想信息获取
    /// </summary>
    public class StationUserAutoCompleteGetData : IAutoCompleteGetData
    {
        /// <summary>
        /// Replaced on every GetDataSource call. The DataView handed back is bound to the table
        /// stored here.
        /// </summary>
        private DataTable datatable;
        private string stationCode;

        /// <summary>
        /// Static, so the service address is read once, when the class is first used. Requests go
        /// to hostIp followed by CompalintAssistUserList.
        /// </summary>
        private static string hostIp = ServiceConfigs.GetServiceElement("TaoBaoCompalintAssistServiceAddress").ServiceAddress;
        public static string CompalintAssistUserList = "/v1/basic/assist/work/findAssistUserList";

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="station">网点编码</param>
        public StationUserAutoCompleteGetData(string station)
        {
            // typeCode stays null with this constructor, so requests carry a null TypeCode.
            stationCode = station;
        }

        /// <summary>
        /// 构造：只取某一类型的员工
        /// </summary>
        /// <param name="station">网点编码</param>
        /// <param name="type">员工类型</param>
        public StationUserAutoCompleteGetData(string station, int type)
        {
            stationCode = station;
            typeCode = type;
        }

        private int? typeCode;

        /// <summary>
        /// 获取数据库自动联想数据
        /// </summary>
        /// <param name="keyValue"></param>
        /// <returns></returns>
        public object GetDataSource(string keyValue)
        {
            // A null or empty key is left as is. Only non-empty text has its surrounding
            // whitespace removed.
            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = keyValue.Trim();
            }
            AssistWorkRequest request = new AssistWorkRequest();
            request.AssistStationCode = stationCode;
            request.TypeCode = typeCode;
            datatable = FindCompalintAssistUserList(request);

            if (datatable == null || datatable.Rows.Count == 0)
            {
                return null;
            }

            try
            {
                // A null or empty key comes back unchanged and is concatenated as an empty string,
                // which gives the pattern '%%'.
                string filterValue = EscapeLikeValue(keyValue);
                DataView dv = new DataView(datatable);
                // For example, the key "Li%" is escaped to "Li[%]", so the filter reads
                // AssistUserCode LIKE '%Li[%]%' OR AssistUserName LIKE '%Li[%]%' and matches a
                // literal percent sign.
                dv.RowFilter = " AssistUserCode LIKE '%" + filterValue + "%' OR AssistUserName LIKE '%" + filterValue + "%'";
                return dv;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }

        /// <summary>
        /// 转义过滤表达式中LIKE条件的特殊字符
        /// </summary>
        /// <param name="value">原始值</param>
        /// <returns>转义后的值</returns>
        private static string EscapeLikeValue(string value)
        {
            // Brackets and both wildcard characters are wrapped in brackets so the filter treats
            // them as literals. A single quote is doubled so it stays inside the quoted string;
            // for example, "O'Neil" becomes "O''Neil".
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                switch (c)
                {
                    case '[':
                    case ']':
                    case '%':
                    case '*':
                        sb.Append('[').Append(c).Append(']');
                        break;
                    case '\'':
                        sb.Append("''");
                        break;
                    default:
                        sb.Append(c);
                        break;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// 获取数据库自动联想数据
        /// </summary>
        /// <returns></returns>
        public object GetDataSource()
        {
            // Same request as the keyed overload, but the whole result is returned with no row
            // filter.
            AssistWorkRequest request = new AssistWorkRequest();
            request.AssistStationCode=stationCode;
            request.TypeCode = typeCode;
            datatable = FindCompalintAssistUserList(request);

            if (datatable == null || datatable.Rows.Count == 0)
            {
                return null;
            }

            // The table is new on every call, so its default view starts without a filter.
            return datatable.DefaultView;
        }

        /// <summary>
        /// 查询补单协助人员开通关闭管理数据
        /// </summary>
        /// <param name="criterion">查询条件</param>
        public static DataTable FindCompalintAssistUserList(AssistWorkRequest criterion)
        {
            try
            {
                var reqResult = EncryptHttpHelper.OpenHttpRequest<PageDataInfo<AssistWorkConfigInfo>, AssistWorkRequest>(hostIp + CompalintAssistUserList, criterion);

                // A null response returns null without a message. Any status other than "0" shows
                // the service's message and then returns null.
                if (reqResult == null || (reqResult != null && reqResult.status != "0"))
                {
                    if (reqResult != null)
                        CommonUI.ShowMessageBox(reqResult.message);
                    return null;
                }

                // A missing or empty body falls through to the final return null, so callers
                // cannot tell "no employees" apart from a failed call.
                if (reqResult.Data != null && reqResult.Data.DataBody != null && reqResult.Data.DataBody.Count > 0)
                {
                    // The keys choose which properties become columns, and the values become the
                    // final column names. Because they are identical here, the columns keep the
                    // names the helper's ColumnEntry fields bind to.
                    var parms = new Dictionary<string, string>();
                    parms.Add("AssistUserCode", "AssistUserCode");
                    parms.Add("AssistUserName", "AssistUserName");
                    parms.Add("AssistStationCode", "AssistStationCode");
                    parms.Add("AssistStationName", "AssistStationName");
                    parms.Add("AssistStationType", "AssistStationType");
                    return ListToDataTable<AssistWorkConfigInfo>(reqResult.Data.DataBody.ToList(), parms);
                }

            }
            catch (Exception ex)
            {
                // Any exception, whether from the request or the conversion, is shown to the user
                // and ends in null.
                CommonUI.ShowErrorMessageBox(ex.Message);
            }
            return null;
        }

        #region 集合转换

        /// <summary>
        /// 将List列表转换成Datatable表
        /// </summary>
        /// <typeparam name="T">泛型类型</typeparam>
        /// <param name="entitys"></param>
        /// <param name="dic">要转换的列及对应的列名</param>
        /// <returns></returns>
        public static DataTable ListToDataTable<T>(List<T> entitys, Dictionary<string, string> dic)
        {
            //检查实体集合不能为空
            if (entitys == null || entitys.Count < 1)
            {
                // An empty list yields null rather than an empty table, which matches the null
                // checks in GetDataSource.
                return null;
            }
            //取出第一个实体的所有Propertie
            Type entityType = entitys[0].GetType();

            // Properties come from the first element's runtime type. Columns are added in
            // GetProperties order, not in the dictionary's order.
            PropertyInfo[] entityProperties = entityType.GetProperties();

            //生成DataTable的structure
            DataTable dt = new DataTable();

            //生成DataTable的列
            for (int i = 0; i < entityProperties.Length; i++)
            {
                if (dic.ContainsKey(entityProperties[i].Name))
                {
                    dt.Columns.Add(entityProperties[i].Name);
                }
            }

            //将所有entity添加到DataTable中
            foreach (object entity in entitys)
            {
                //检查所有的的实体都为同一类型
                if (entity.GetType() != entityType)
                {
                    // A list holding mixed runtime types is rejected partway through, after the
                    // columns have already been built.
                    throw new Exception("要转换的集合元素类型不一致");
                }
                DataRow newRow = dt.NewRow();
                for (int i = 0; i < entityProperties.Length; i++)
                {
                    //过滤不显示的列
                    if (dt.Columns.Contains(entityProperties[i].Name))
                    {
                        //为每行赋值
                        newRow[entityProperties[i].Name] = entityProperties[i].GetValue(entity, null);
                    }
                }
                //将行对象添加到DataTable中
                dt.Rows.Add(newRow);
            }

            // Renames each column to its dictionary value. This is safe to do inside the loop
            // because the column collection itself does not change.
            foreach (DataColumn column in dt.Columns)
            {
                column.ColumnName = dic[column.ColumnName];
            }


            return dt;
        }

        #endregion
    }
}
