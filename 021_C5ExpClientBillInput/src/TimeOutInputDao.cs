/*
 * Reads per-station timeout settings from the CRM database and caches them. CheckIsTimeOut runs
 * p_get_timeoutdays with the station, the normal delete-tag status and the def value. The two list
 * methods look the table up in DataCache under their own key prefixes and query and store it on a
 * miss. They then turn each row into a TimeOutInfo.
 */
using System.Collections.Generic;
using Dapper.Data;
using C5.Common;
using System.Data;
using Dapper;
using NORRAREL.Framework.Client.DataAccess;
using C5.Mdm.Client.Service;

namespace C5.Exp.Client.BillInput
{
    public class TimeOutInputDao
    {
        /// <summary>
        /// 根据网点获取超时信息
        /// </summary>
        /// <param name="stationCode">网点代码</param>
        /// <param name="def">运单来源类型</param>
        /// <returns>超时信息</returns>
        public static DataTable CheckIsTimeOut(string stationCode, string def)
        {
            // A new connection is taken from the factory and handed back with Release after the
            // query. The parameters pass through SqliteParamsHelper.ChangeDynamicParameters before
            // execution.
            DbFactory dbC5 = new DbFactory(DataBaseName.CRM);
            IDbConnection dbConnection = dbC5.CreateDbConnection();
            var paramList = new DynamicParameters();
            paramList.Add("p_stationid", stationCode);
            // The status is passed as the integer value of DeleteTagType's normal member.
            paramList.Add("p_Status", (int)DeleteTagType.正常);
            paramList.Add("p_def", def);
            var data = dbConnection.ExecuteDataTable("p_get_timeoutdays", SqliteParamsHelper.ChangeDynamicParameters(paramList));
            dbC5.Release(dbConnection);
            return data;
        }

        /// <summary>
        /// 根据类型操作超时信息
        /// </summary>
        /// <param name="stationCode">网点代码</param>
        /// <param name="def">运单来源类型：0-PDA,1-PC,2-EXE</param>
        /// <returns></returns>
        public static System.Collections.Generic.IList<TimeOutInfo> CheckIsTimeOutTable(string stationCode, string def)
        {
            // The cache key depends on both the station and the def.
            DataTable timeOutTable = DataCache.GetData<DataTable>(stationCode + "TimeOutDays" + def);
            // On a miss, the fresh table is stored under the same key for later lookups. A table
            // with no rows is stored as well and yields an empty list.
            if (timeOutTable == null)
            {
                timeOutTable = CheckIsTimeOut(stationCode, def);
                DataCache.SetData(stationCode + "TimeOutDays" + def, timeOutTable);

            }
            System.Collections.Generic.IList<TimeOutInfo> timeOutList = new System.Collections.Generic.List<TimeOutInfo>();
            foreach (DataRow row in timeOutTable.Rows)
            {
                // Def uses as string, so a non-string or DBNull value becomes null. TimeOutDays
                // uses ToString, so DBNull becomes an empty string.
                TimeOutInfo timeOutInfo = new TimeOutInfo()
                {
                    Def = row["def"] as string,
                    TimeOutDays = row["TimeOutDays"].ToString()
                };
                timeOutList.Add(timeOutInfo);
            }
            return timeOutList;
        }

        /// <summary>
        /// 根据类型操作超时信息
        /// </summary>
        /// <param name="stationCode">网点代码</param>
        /// <param name="def">运单来源类型：0-PDA,1-PC,2-EXE</param>
        /// <returns></returns>
        public static System.Collections.Generic.IList<TimeOutInfo> CheckSupportFeeTimeOutTable(string stationCode, string def)
        {
            // Runs the same query as CheckIsTimeOutTable but caches under a LoongFilesTypeDays
            // key, so the two methods keep separate cached copies of that query's result.
            DataTable timeOutTable = DataCache.GetData<DataTable>(stationCode + "LoongFilesTypeDays" + def);
            if (timeOutTable == null)
            {
                timeOutTable = CheckIsTimeOut(stationCode, def);
                DataCache.SetData(stationCode + "LoongFilesTypeDays" + def, timeOutTable);

            }
            System.Collections.Generic.IList<TimeOutInfo> timeOutList = new System.Collections.Generic.List<TimeOutInfo>();
            foreach (DataRow row in timeOutTable.Rows)
            {
                TimeOutInfo timeOutInfo = new TimeOutInfo()
                {
                    Def = row["def"] as string,
                    TimeOutDays = row["TimeOutDays"].ToString()
                };
                timeOutList.Add(timeOutInfo);
            }
            return timeOutList;
        }
    }
}
