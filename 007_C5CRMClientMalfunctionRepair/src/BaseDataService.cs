/*
 * Serves the big and small problem category tables. Each table is kept in DataCache as a JSON
 * string, so the remote MalfunctionRepairService query runs only when that cache entry is missing
 * or empty. FindBigProblemById and the typed FindSmallProblem overload both read through these
 * cached tables: the first by a row filter, the second by mapping every row and filtering on
 * problem type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using C5.CRM.Service.MalfunctionRepair.Contract;
using NORRAREL.Framework.Client.Net;
using System.Data;

namespace C5.CRM.Client.MalfunctionRepair
{
    using C5.Mdm.Client.Service;
    using Newtonsoft.Json;

    public class BaseDataService
    {
        /// <summary>
        /// Proxy shared by every static method, created once when the class is first used.
        /// </summary>
        private static readonly IMalfunctionRepairService service = ServiceProxyFactory.Create<IMalfunctionRepairService>("MalfunctionRepairService");
        /// <summary>
        /// 获取大类列表
        /// </summary>
        public static DataTable FindBigProblem()
        {
            // A null or empty cached string falls through to the service query. A non-empty one is
            // turned into a new DataTable on each call, so callers can change the returned table
            // without altering the cached text.
            string decode = DataCache.GetData<string>(CacheName.BASEDATA_BIGPROBLEM);
            if (!string.IsNullOrEmpty(decode))
            {
                return JsonConvert.DeserializeObject<DataTable>(decode);
            }

            var data = service.ExecuteDataTable(SqlName.GET_BIGPROBLEM);
            DataCache.SetData(CacheName.BASEDATA_BIGPROBLEM, JsonConvert.SerializeObject(data));
            return data;
        }
        /// <summary>
        /// 通过ID找大类
        /// </summary>
        public static DataRow FindBigProblemById(string id)
        {
            // The filter is built by concatenation; for example, id "12" gives
            // "CHARGEPERSONID=12". When no row matches, Rows[0] throws.
            return new DataView(FindBigProblem()) { RowFilter = "CHARGEPERSONID=" + id }.ToTable().Rows[0];
        }

        /// <summary>
        /// 获取小类列表
        /// </summary>
        public static DataTable FindSmallProblem()
        {
            string decode = DataCache.GetData<string>(CacheName.BASEDATA_SMALLPROBLEM);
            if (!string.IsNullOrEmpty(decode))
            {
                return JsonConvert.DeserializeObject<DataTable>(decode);
            }

            var data = service.ExecuteDataTable(SqlName.GET_SMALLPROBLEM);
            DataCache.SetData(CacheName.BASEDATA_SMALLPROBLEM, JsonConvert.SerializeObject(data));
            return data;
        }

        /// <summary>
        /// 查找小类
        /// </summary>
        /// <param name="type">问题类型</param>
        public static IList<SmallProblemInfo> FindSmallProblem(int type)
        {
            var dataTable = FindSmallProblem();
            IList<SmallProblemInfo> infos = new List<SmallProblemInfo>();
            // A null or empty table yields an empty list. A DBNull in any mapped column makes
            // Convert.ToDecimal throw.
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                foreach (DataRow row in dataTable.Rows)
                {
                    infos.Add(new SmallProblemInfo()
                                  {
                                      BigProblemId = Convert.ToDecimal(row[CrmFixFixedSmallDataTableColumnName.BIGPROBLEMID]),
                                      BigProblemName = row[CrmFixFixedSmallDataTableColumnName.BIGPROBLEMNAME].ToString(),
                                      SmallProblemid = Convert.ToDecimal(row[CrmFixFixedSmallDataTableColumnName.CHARGEPERSONID]),
                                      SmallProblemName = row[CrmFixFixedSmallDataTableColumnName.CHARGEPERSONNAME].ToString(),
                                      ProblemType = Convert.ToDecimal(row[CrmFixFixedSmallDataTableColumnName.PROBLEMTYPE])
                                  });
                }
            }

            // The int type is compared with the decimal ProblemType, so type 2 keeps only rows
            // whose PROBLEMTYPE converts to 2.
            return infos.Where(p => p.ProblemType == type).ToList();
        }
    }
}
