/*
 * Loads express waybill records from a separately configured check database and maps them onto
 * TExpWaybillCheck. FindExpWaybillCheckList first probes that database with CheckSqlConnection. It
 * then asks FindSubOrg in sitdb for the station's sub-station codes and uses that comma list to
 * choose between a sub-station query and a single-station query. The probe stores the parsed
 * connection parts and the raw connection string in instance fields that the list query reuses, so
 * the probe must run first on the same instance. The other finders split a comma list of waybill
 * numbers with SplitValueList and let Dapper expand it into an IN list.
 */
using Midero.Entity;
using Dapper;
using Dapper.Data;
using Smart.Data.DbConfig;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Smart.Data;
using C5.Common;
using Smart.Data.DbUtilities;

namespace Midero.Dal
{
    /// <summary>
    /// 单量统一管理的dao类
    /// </summary>
    public class TExpWaybillCheckDao
    {
        /// <summary>
        /// These parts are parsed from the configured connection string by CheckSqlConnection and
        /// stay on the instance between calls.
        /// </summary>
        private string address;          //服务器地址
        private string instanceName;      //数据库名称
        private string password;         //密码
        private string userName;             //用户名
        /// <summary>
        /// This is the raw configured connection string. CheckSqlConnection sets it, and
        /// FindExpWaybillCheckList later assigns it to its connection. It stays null until a probe
        /// has run.
        /// </summary>
        private string connString;      //连接字符串

        /// <summary>
        /// 检查数据库状态
        /// </summary>
        /// <param name="message">错误内容</param>
        /// <returns>true: 连接成功
        ///          false：连接失败</returns> 
        private bool CheckSqlConnection(string dbInstance,out string message)
        {
            message = string.Empty;
            bool isresult = false;


            //获取数据库连接信息
            DataSource datasoure = DbConfigs.GetDataSource("NorrarelCheckEntities");
            if(datasoure != null)
            {
                // Parsing is by position: the segments are taken to be Data Source, Initial
                // Catalog, User ID and Password in that order, and each prefix is removed by text
                // replacement. For example, 'Data Source=db1;Initial Catalog=chk;User
                // ID=u;Password=p' gives address db1, instanceName chk, userName u and password p.
                string[] datatemp = datasoure.ConnectionString.Split(';');
                connString = datasoure.ConnectionString;
                DbProviderType dbt = datasoure.DbProvider;
                if (datatemp.Length > 0)
                {
                    address = datatemp[0].Replace("Data Source=", "");
                    instanceName = datatemp[1].Replace("Initial Catalog=", "");
                    userName = datatemp[2].Replace("User ID=", "");
                    password = datatemp[3].Replace("Password=", "");
                    // The SQL Server probe uses a connection string rebuilt from the four parsed
                    // parts, while the MySQL branch below probes with the raw configured string.
                    string connectionString = @"Type System Version=SQL Server 2012;Data Source={0};Initial Catalog={1};Persist Security Info=True;User ID={2};Password={3};";
                    connectionString = string.Format(connectionString, address, instanceName, userName, password);

                    if (dbt ==DbProviderType.SqlServer)
                    {
                        System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(connectionString);
                        try
                        {
                            // Opening the connection is the whole test. Any exception, whatever
                            // its cause, is reported with the same access-denied message.
                            con.Open();
                        }
                        catch (Exception ex)
                        {
                            message = "没有访问权限！";
                            isresult = false;

                        }
                        finally
                        {
                            if (con.State == System.Data.ConnectionState.Open)
                            {
                                con.Close();
                            }
                            // This runs after the catch as well; message is set only by the catch,
                            // so the result is true only when Open succeeded.
                            isresult = string.IsNullOrEmpty(message);
                        }
                    }
                    else if (dbt == DbProviderType.MySql)
                    {
                        // This follows the same open, catch and close pattern as the SQL Server
                        // probe, but opens with connString.
                        MySql.Data.MySqlClient.MySqlConnection con = new MySql.Data.MySqlClient.MySqlConnection(connString);
                        try
                        {
                            con.Open();
                        }
                        catch (Exception ex)
                        {
                            message = "没有访问权限！";
                            isresult = false;

                        }
                        finally
                        {
                            if (con.State == System.Data.ConnectionState.Open)
                            {
                                con.Close();
                            }
                            isresult = string.IsNullOrEmpty(message);
                        }
                    }
                }
            }
            else
            {
                message = "获取数据库账户信息失败！";
            }
            // A missing data source returns false with the account-information message. A provider
            // other than SQL Server or MySQL returns false with an empty message.
            return isresult;
        }

        /// <summary>
        /// 获取快递单量统计
        /// </summary>
        /// <param name="criterion"></param>
        /// <param name="message"></param>
        /// <returns></returns>

        public List<TExpWaybillCheck> FindExpWaybillCheckList(TExpWaybillCheckCritertion criterion,out string message)
        {
            message = string.Empty;
            // A failed probe returns null rather than an empty list and puts the reason in
            // message, so callers must tell null apart from no rows.
            if (!CheckSqlConnection(instanceName,out message))
            {
                return null;
            }
            string subOrgStr="";
            // When FindSubOrg returns a non-empty string, the sub-station query is built. A null
            // or empty return leaves subOrgStr empty, so only the station's own rows are queried
            // below.
            var findSubOrg = FindSubOrg(criterion.CreateOrgCode);
            if (!string.IsNullOrEmpty(findSubOrg))
            {
                // This query finds waybills created by any org in @SubOrgCodes between the two
                // times, with OPTYPE 1. The left join to the detail table supplies signedOrg, and
                // otherFee adds five fee columns with NULLs counted as 0.
                subOrgStr = @"SELECT
	                                        '' AS consignee,
	                                        '' AS contractName,
	                                        '' AS consignor,
	                                        '' AS customerName,
	                                        T.WEIGHT AS freight,
	                                        T.CREATEORG_CODE AS orgCode,
	                                        '' AS hasCod,
	                                        '' AS isInvoice,
	                                        '' AS modifyCustomerCoded,
	                                        '' AS nextOrgName,
	                                        ifnull(T.ABNORMAL_FEE,0) + ifnull(T.INSURE_FEE,0) + ifnull(T.RETURN_FEE,0) + ifnull(T.SUPPORT_FEE,0) + ifnull(T.TRANS_FEE,0) AS otherFee,'' AS payCustomerCode, T.BILLTYPE AS payMethod,
	                                        '' AS remark,
	                                        T.CREATE_TIME AS scanTime,
	                                        T.STARTORG_CODE AS settleOrgCode,
	                                        T.SIGNTYPE AS signStatus,
	                                        w.SIGN_ORGCODE AS signedOrg,
	                                        T.TRANS_TYPE AS transportType,
	                                        T.WAYBILL_NO AS waybillNo,
	                                        T.CREATE_USER_NAME AS scanUser,
	                                        T.INTIME AS  inTime,
	                                        T.INUSERNAME AS inUserName,
	                                        T.`STATUS` AS `status`
                                        FROM
	                                        t_exp_waybill_info AS T
	                                        LEFT JOIN t_exp_waybill_info_detail AS w ON T.WAYBILL_NO =w.WAYBILL_NO 
                                        WHERE
	                                        T.CREATE_TIME BETWEEN @StartTime
	                                        AND @EndTime and T.CREATEORG_CODE in @SubOrgCodes and OPTYPE=1";
            }

            // The connection comes from the factory but is then pointed at connString, the raw
            // string stored by the probe, whatever string the factory gave it.
            DbFactory dbFactory = new DbFactory("NorrarelCheckEntities");
            IDbConnection connection = null;
            try
            {
                connection = dbFactory.CreateDbConnection();
            }
            catch (Exception ex)
            {
                // A failure to create the connection returns null with a message, the same as a
                // failed probe.
                message = "获取数据库连接失败！";
                return null;
            }
            if (connection.State == System.Data.ConnectionState.Open)
            {
                connection.Close();
                connection.ConnectionString = connString;
            }
            else
            {
                connection.ConnectionString = connString;
            }
            try
            {
                if (connection.State != ConnectionState.Open)
                {
                    connection.Open();
                }
                var parms = new DynamicParameters();
                parms.Add("@StartTime",criterion.StartTime);
                parms.Add("@EndTime", criterion.EndTime);
                parms.Add("@CreateOrgCode",criterion.CreateOrgCode);
                // SplitValueList removes the quotes that FindSubOrg added, so the codes bind as
                // plain strings and Dapper expands them for the IN clause. For "'A1','B2',C0" it
                // binds A1, B2 and C0.
                parms.Add("@SubOrgCodes", SplitValueList(findSubOrg));

                var resultAgents = new List<TExpWaybillCheck>();
                if(!string.IsNullOrEmpty(subOrgStr))
                {
                     // The trailing arguments are no transaction, buffered results and a command
                     // timeout of 300000 seconds.
                     var resultAgent = connection.Query<TExpWaybillCheck>(subOrgStr, parms, null, true, 300000).AsList();
                    resultAgents.AddRange(resultAgent);
                }
                 // The station's own rows are queried only when the sub-station query did not run,
                 // because the sub-station list also contains the station's own code.
                 if (string.IsNullOrEmpty(subOrgStr))
                 {
                 // This uses the same columns, join and filters as the sub-station query but
                 // compares T.CREATEORG_CODE with @CreateOrgCode alone.
                 var resultSelf = connection.Query<TExpWaybillCheck>("SELECT  '' AS consignee, '' AS contractName,'' AS consignor, '' AS customerName,T.WEIGHT AS freight, T.CREATEORG_CODE AS orgCode,'' AS hasCod, '' AS isInvoice,'' AS modifyCustomerCoded, '' AS nextOrgName,  ifnull(T.ABNORMAL_FEE, 0) + ifnull(T.INSURE_FEE, 0) + ifnull(T.RETURN_FEE, 0) + ifnull(T.SUPPORT_FEE, 0) + ifnull(T.TRANS_FEE, 0) AS otherFee, '' AS payCustomerCode, T.BILLTYPE AS payMethod,'' AS remark,T.CREATE_TIME AS scanTime,T.STARTORG_CODE AS settleOrgCode, T.SIGNTYPE AS signStatus, w.SIGN_ORGCODE AS signedOrg, T.TRANS_TYPE AS transportType, T.WAYBILL_NO AS waybillNo, T.CREATE_USER_NAME AS scanUser, T.INTIME AS inTime, T.INUSERNAME AS inUserName, T.`STATUS` AS `status` FROM t_exp_waybill_info AS T LEFT JOIN t_exp_waybill_info_detail AS w ON T.WAYBILL_NO = w.WAYBILL_NO WHERE T.CREATE_TIME BETWEEN @StartTime AND @EndTime and T.CREATEORG_CODE =@CreateOrgCode and OPTYPE=1;", parms, null, true, 300000).AsList();
                resultAgents.AddRange(resultSelf);
                 }
                return resultAgents;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Release runs on success and on a rethrown error alike.
                dbFactory.Release(connection);
            }

        }

        /// <summary>
        /// Splits the input on commas, trims each piece and removes one matching pair of single or
        /// double quotes around it. For example, " 'A1', \"B2\" ,C3" becomes A1, B2, C3. A lone
        /// quote is kept because a piece needs at least two characters to be unquoted, empty pieces
        /// are kept as empty strings, and null or empty input gives an empty list.
        /// </summary>
        private static List<string> SplitValueList(string values)
        {
            var list = new List<string>();
            if (string.IsNullOrEmpty(values))
            {
                return list;
            }
            foreach (var item in values.Split(','))
            {
                var v = item.Trim();
                if (v.Length >= 2 && ((v[0] == '\'' && v[v.Length - 1] == '\'') || (v[0] == '"' && v[v.Length - 1] == '"')))
                {
                    v = v.Substring(1, v.Length - 2);
                }
                list.Add(v);
            }
            return list;
        }

        /// <summary>
        /// 查找下级网点
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public string FindSubOrg(string code)
        {
            // This reads from sitdb. When that data source is configured, the factory connection
            // is given the configured string before the query runs.
            DbFactory dbFactory = new DbFactory("sitdb");
            IDbConnection connection = dbFactory.CreateDbConnection();

            DataSource datasoure = DbConfigs.GetDataSource("sitdb");
            if (datasoure != null)
            {
                string connectionString = datasoure.ConnectionString;

                if (connection.State == System.Data.ConnectionState.Open)
                {
                    connection.Close();
                    connection.ConnectionString = connectionString;
                }
                else
                {
                    // When the connection is not yet open, it is also given the sitdb string read
                    // above.
                    connection.ConnectionString = connectionString;
                }
            }
            try
            {
                var parms=new DynamicParameters();
                parms.Add("@code",code);
                // The query selects lh_station_info rows, ordered by type, whose parent code or
                // own code is found in @code by find_in_set, or whose parent code is in the
                // session variable @le. It wraps each CODE in single quotes and joins them with
                // GROUP_CONCAT into a single row, and that joined string is capped by the server's
                // group_concat_max_len setting.
                var result = connection.Query<string>(@"SELECT GROUP_CONCAT(concat(""'"",tt.CODE,""'"")) CODE
                                                        FROM
	                                                        (
	                                                        SELECT
		                                                        t1.CODE,
		                                                        t1.PARENT_CODE,
		                                                        IF
			                                                        ( find_in_set( parent_code, @code)> 0, @code, @le := 0 ) ischild 
	                                                        FROM
		                                                        (SELECT * FROM  lh_station_info ORDER BY type) t1,
		                                                        (SELECT @le := '{0}' ) t2 
	                                                        WHERE
		                                                        find_in_set( parent_code, @le) > 0 
		                                                        OR find_in_set(
		                                                        PARENT_CODE, @code)> 0 OR find_in_set(CODE, @code)> 0 
		                                                        ) tt order by ischild;",parms, null, true, 300000).AsList();
                if (result != null && result.Count > 0)
                {
                    string subOrgStr=string.Empty;
                    foreach (var m in result)
                    {
                        // Each returned value is followed by a comma, and the input code is added
                        // last without quotes. For example, the row "'A1','B2'" with code C0 gives
                        // "'A1','B2',C0".
                        subOrgStr = subOrgStr + m + ",";
                    }
                    subOrgStr += code;
                    return subOrgStr;
                }
                // An empty result list returns null, which makes FindExpWaybillCheckList fall back
                // to the single-station query.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dbFactory.Release(connection);
            }
        }

        /// <summary>
        /// 获取快递单量统计
        /// </summary>
        /// <param name="wayBillNos"></param>
        /// <returns></returns>

        public List<TExpWaybillCheck> FindExpWaybillCheck(string wayBillNos)
        {
            // Looks up waybills by number in the check database. Unlike the list query, it runs no
            // probe and uses the configured string directly.
            DbFactory dbFactory = new DbFactory("NorrarelCheckEntities");
            IDbConnection connection = dbFactory.CreateDbConnection();

            DataSource datasoure = DbConfigs.GetDataSource("NorrarelCheckEntities");
            if (datasoure != null)
            {
                string connectionString = datasoure.ConnectionString;

                if (connection.State == System.Data.ConnectionState.Open)
                {
                    connection.Close();
                    connection.ConnectionString = connectionString;
                }
                else
                {
                    // The same branch applies here: a closed connection also gets the configured
                    // string read above.
                    connection.ConnectionString = connectionString;
                }
            }
            try
            {
                if (connection.State != ConnectionState.Open)
                {
                    connection.Open();
                }

                // All columns come from t_exp_waybill_info alone: nextOrgName comes from org_name,
                // signedOrg from LAST_DESTINATIONORG, and NUM is included, which the list queries
                // do not select.
                var sql = @"select '' AS consignee,'' as contractName, '' as consignor,'' as customerName,weight as freight,
                                                       CREATEORG_CODE as orgCode,'' as hasCod,	'' AS isInvoice,'' as modifyCustomerCoded,org_name as nextOrgName,
                                 ifnull(TRANS_FEE,0) +ifnull(SUPPORT_FEE,0)+ifnull(RETURN_FEE,0)+ifnull(INSURE_FEE,0)+ifnull(ABNORMAL_FEE,0)  as otherFee,  	''AS payCustomerCode,BILLTYPE as payMethod,''AS remark,CREATE_TIME AS scanTime,
                                                       STARTORG_CODE as settleOrgCode,SIGNTYPE as signStatus,LAST_DESTINATIONORG as signedOrg,TRANS_TYPE as transportType,WAYBILL_NO as waybillNo,CREATE_USER_NAME as scanUser,INTIME as inTime,INUSERNAME as inUserName,`STATUS` as `status`,NUM 
                                                        from t_exp_waybill_info  
                                                       WHERE WAYBILL_NO in @WayBillNos;";

                // wayBillNos is a comma list that may be quoted. It is split into plain strings
                // for Dapper's IN expansion, so "'Y1','Y2'" binds Y1 and Y2.
                return connection.Query<TExpWaybillCheck>(sql.ToString(), new { WayBillNos = SplitValueList(wayBillNos) }, null, true, 300000).AsList();
            }
            catch(Exception ex)
            {
                throw ex;
            }
            finally
            {
                dbFactory.Release(connection);
                connection.Close();
            }
           
        }

        /// <summary>
        /// 实施sql获取ytocheck对应的结果集
        /// </summary>
        /// <param name="sqlStr"></param>
        /// <returns></returns>
        public List<TExpWaybillCheck> ImplementSql(string sqlStr)
        {
            DbFactory dbFactory = new DbFactory("NorrarelCheckEntities");
            IDbConnection connection = dbFactory.CreateDbConnection();

            DataSource datasoure = DbConfigs.GetDataSource("NorrarelCheckEntities");
            if (datasoure != null)
            {
                string connectionString = datasoure.ConnectionString;

                if (connection.State == System.Data.ConnectionState.Open)
                {
                    connection.Close();
                    connection.ConnectionString = connectionString;
                }
                else
                {
                    connection.ConnectionString = connectionString;
                }
            }
            try
            {
                if (connection.State != ConnectionState.Open)
                {
                    connection.Open();
                }
             
                // The given SQL text runs with no parameters, and its columns are mapped onto
                // TExpWaybillCheck by name. Dapper leaves properties unset when no column matches
                // them.
                return connection.Query<TExpWaybillCheck>(sqlStr, null, null, true, 300000).AsList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dbFactory.Release(connection);
                connection.Close();
            }

        }
        /// <summary>
        /// 获取310和360的结果集
        /// </summary>
        /// <param name="wayBillNos"></param>
        /// <returns></returns>
        public List<TExpWaybillCheck> Find310BranchCollection(string wayBillNos)
        {
            // The body and SQL are the same as in FindExpWaybillCheck, so both return the same
            // rows for the same input.
            DbFactory dbFactory = new DbFactory("NorrarelCheckEntities");
            IDbConnection connection = dbFactory.CreateDbConnection();

            DataSource datasoure = DbConfigs.GetDataSource("NorrarelCheckEntities");
            if (datasoure != null)
            {
                string connectionString = datasoure.ConnectionString;

                if (connection.State == System.Data.ConnectionState.Open)
                {
                    connection.Close();
                    connection.ConnectionString = connectionString;
                }
                else
                {
                    connection.ConnectionString = connectionString;
                }
            }
            try
            {
                if (connection.State != ConnectionState.Open)
                {
                    connection.Open();
                }

                var sql = @"select '' AS consignee,'' as contractName, '' as consignor,'' as customerName,weight as freight,
                                                       CREATEORG_CODE as orgCode,'' as hasCod,	'' AS isInvoice,'' as modifyCustomerCoded,org_name as nextOrgName,
                                 ifnull(TRANS_FEE,0) +ifnull(SUPPORT_FEE,0)+ifnull(RETURN_FEE,0)+ifnull(INSURE_FEE,0)+ifnull(ABNORMAL_FEE,0)  as otherFee,  	''AS payCustomerCode,BILLTYPE as payMethod,''AS remark,CREATE_TIME AS scanTime,
                                                       STARTORG_CODE as settleOrgCode,SIGNTYPE as signStatus,LAST_DESTINATIONORG as signedOrg,TRANS_TYPE as transportType,WAYBILL_NO as waybillNo,CREATE_USER_NAME as scanUser,INTIME as inTime,INUSERNAME as inUserName,`STATUS` as `status`,NUM 
                                                        from t_exp_waybill_info  
                                                       WHERE WAYBILL_NO in @WayBillNos;";

                return connection.Query<TExpWaybillCheck>(sql.ToString(), new { WayBillNos = SplitValueList(wayBillNos) }, null, true, 300000).AsList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dbFactory.Release(connection);
                connection.Close();
            }

        }
    }
}
