/*
 * Keeps the CRM common-phrase table in step with entries. Store upserts a list of entries in one
 * transaction on a CRM connection, choosing UPDATE or INSERT for each entry by counting rows with
 * its Id. GetParameters supplies the named values that both statements bind. GetOracleData fetches
 * entries for a given version and the current user's station through a remote data-access service,
 * and maps each returned row into an OftenLanguageConfigInfo with defaults for blank fields. The
 * two halves share no state, but the list GetOracleData returns is the type Store accepts.
 */
using System;
using System.Collections.Generic;
using System.Reflection.Emit;
using NORRAREL.Framework.Utility.Log;
using NORRAREL.Framework.Client.Net;
using System.Data;
using NORRAREL.Framework.Client.DataAccess;
using Dapper;
using Dapper.Data;
using C5.CRM.Service.Contract.Model;
using NORRAREL.SecurityCenter.Core;
using C5.Common;
using NORRAREL.Framework.Client.CoreManager;
namespace C5.CRM.Client.BasicData
{
    /// <summary>
    /// 常用语维护库
    /// </summary>
    public class OftenLanguageConfigDao
    {
        #region 新增修改

        /// <summary>
        /// 新增修改
        /// </summary>
        /// <param name="obj"></param>
        public void Store(List<OftenLanguageConfigInfo> obj)
        {
            // Each call creates its own factory and connection, and the finally block hands the
            // connection back through Release whether the work commits or fails.
            DbFactory _factory = new DbFactory(DataBaseName.CRM);
            var _connection = _factory.CreateDbConnection();
            string deptCode = AuthManager.AuthUserInfo.StationId;
            // The existence test counts only rows with this Id whose DELETE_TAG is -1. An Id that
            // exists with any other tag counts as absent and goes to the INSERT.
            string string1 = "SELECT COUNT(1) FROM CRM_OFTEN_LANGUAGE_CONFI_INFO T WHERE T.ID = :Id AND T.DELETE_TAG = -1";
            string string2 = "UPDATE CRM_OFTEN_LANGUAGE_CONFI_INFO SET OFTEN_LANGUAGE_NAME = :OftenLanguageName, REFERRED = :Referred, DEPT_NAME = :DeptName, DEPT_CODE = :DeptCode, CREATE_USER_CODE = :CreateUserCode, CREATE_ON = :CreateTime, CREATE_STATION_CODE = :CreateStationCode, UPDATE_USER_CODE = :UpdateUserCode, UPDATE_USER_NAME = :UpdateUserName, UPDATE_STATION_CODE = :UpdateStationCode, UPDATE_ON = :UpdateTime, DELETE_TAG = :DeleteTag, VERSION_NO = :VersionNo  ,IS_PUBLISH = :IsPublish, REMARK = :Remark,SERIAL_NO=:SerialNo WHERE ID = :Id";
            string string3 = "INSERT INTO CRM_OFTEN_LANGUAGE_CONFI_INFO (ID, OFTEN_LANGUAGE_NAME, REFERRED, DEPT_NAME, DEPT_CODE, CREATE_USER_CODE, CREATE_USER_NAME, CREATE_ON, CREATE_STATION_CODE, UPDATE_USER_CODE, UPDATE_USER_NAME, UPDATE_STATION_CODE, UPDATE_ON, DELETE_TAG, VERSION_NO  ,IS_PUBLISH,  REMARK,SERIAL_NO) VALUES (:Id, :OftenLanguageName, :Referred, :DeptName, :DeptCode, :CreateUserCode, :CreateUserName, :CreateTime, :CreateStationCode, :UpdateUserCode, :UpdateUserName, :UpdateStationCode, :UpdateTime, :DeleteTag, :VersionNo  ,:IsPublish,  :Remark,:SerialNo)";
            // One transaction covers the whole list, so either every entry is written or, on an
            // exception, the writes already made are rolled back.
            IDbTransaction _transaction = _connection.BeginTransaction();
            try
            {
                // An empty list runs no statements and just commits.
                foreach (OftenLanguageConfigInfo tempObj in obj)
                {
                    DynamicParameters _parameters = GetParameters(tempObj);
                    // The count query is given no transaction, while the writes below are. A
                    // result above zero picks the UPDATE, and zero picks the INSERT.
                    if (_connection.ExecuteScalar<long>(string1, new { Id = tempObj.Id }, null, null, null) > 0)
                    {
                        // The UPDATE rewrites every column from the entity, including the create
                        // fields and VERSION_NO, but leaves CREATE_USER_NAME unchanged.
                        _connection.Execute(string2, _parameters, _transaction, null, null);
                    }
                    else
                    {
                        _connection.Execute(string3, _parameters, _transaction, null, null);
                    }
                }
                _transaction.Commit();
            }
            catch (Exception e)
            {
                // Rollback runs before the rethrow, so writes from earlier entries in the list are
                // undone before the caller sees the error.
                _transaction.Rollback();

                throw e;
            }
            finally
            {
                _factory.Release(_connection);
            }
        }

        /// <summary>
        /// 添加参数
        /// </summary>
        /// <param name="obj">实体</param>
        /// <returns></returns>
        public DynamicParameters GetParameters(OftenLanguageConfigInfo obj)
        {
            // Each entity property becomes one named parameter, and the names match the colon
            // placeholders in the Store statements.
            DynamicParameters _parameters = new DynamicParameters();
            _parameters.Add("Id", obj.Id);
            _parameters.Add("OftenLanguageName", obj.OftenLanguageName);
            _parameters.Add("Referred", obj.Referred);
            _parameters.Add("DeptName", obj.DeptName);
            _parameters.Add("DeptCode", obj.DeptCode);
            _parameters.Add("CreateUserCode", obj.CreateUserCode);
            _parameters.Add("CreateUserName", obj.CreateUserName);
            _parameters.Add("CreateTime", obj.CreateTime);
            _parameters.Add("CreateStationCode", obj.CreateStationCode);
            _parameters.Add("UpdateUserCode", obj.UpdateUserCode);
            _parameters.Add("UpdateUserName", obj.UpdateUserName);
            _parameters.Add("UpdateStationCode", obj.UpdateStationCode);
            _parameters.Add("UpdateTime", obj.UpdateTime);
            _parameters.Add("DeleteTag", obj.DeleteTag);
            _parameters.Add("VersionNo", obj.VersionNo);
          _parameters.Add("IsPublish", obj.IsPublish);
            _parameters.Add("Remark", obj.Remark);
            _parameters.Add("SerialNo", obj.SerialNo);
            _parameters.Add("Extend1", obj.Extend1);
            _parameters.Add("Extend1", obj.Extend1);
            _parameters.Add("Extend2", obj.Extend2);
            _parameters.Add("Extend3", obj.Extend3);
            return _parameters;
        }
        #endregion 新增修改

        #region oracle

        /// <summary>
        /// 同步
        /// </summary>
        /// <param name="version">版本号</param>
        /// <returns></returns>
        public List<OftenLanguageConfigInfo> GetOracleData(long version)
        {
            // VERSION carries the caller's version and OPERATOR_CODE the current user's station
            // id, which are the two inputs the named server-side query receives.
            ParameterInfo[] oraclePar = {
                new ParameterInfo("VERSION", version),//获取该操作网点下版本号
                new ParameterInfo("OPERATOR_CODE", AuthManager.AuthUserInfo.StationId)//获取操作网点下版本
            };
            string[] oracleTable = { "OftenLanguageConfigInfo" };
            // The call goes through ServiceInvoker to IDataAccessService. The first argument names
            // a server-side statement, and the result table takes its name from oracleTable.
            System.Data.DataSet oracleResult = ServiceInvoker.Invoke<IDataAccessService, System.Data.DataSet>((service) =>
            {
                return service.ExecuteDataset("C5.CRM.Service.BasicData.OftenLanguageConfigService.GetOftenLanguageConfigInfoListByOracle", DataBaseName.CRM, oracleTable, CommandType.Text, 60000, oraclePar);
            });

            // An empty list is returned when the service yields no DataSet, no tables, or a table
            // with no rows.
            List<OftenLanguageConfigInfo> listObj = new List<OftenLanguageConfigInfo>();
            if (oracleResult != null && oracleResult.Tables.Count > 0)
            {
                // The table is looked up by the same name passed in oracleTable, so changing one
                // name requires changing the other.
                DataTable dt = oracleResult.Tables["OftenLanguageConfigInfo"];
                if (dt != null && dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = dt.Rows[i];
                        OftenLanguageConfigInfo tmpObj = new OftenLanguageConfigInfo();
                        // Id must hold a numeric value, because long.Parse throws on a blank or
                        // DBNull cell and the whole call then fails.
                        tmpObj.Id = long.Parse(dr["Id"].ToString());
                        tmpObj.OftenLanguageName = dr["OftenLanguageName"] == null ? null : dr["OftenLanguageName"].ToString();
                        tmpObj.Referred = dr["Referred"] == null ? null : dr["Referred"].ToString();
                        tmpObj.DeptCode = dr["DeptCode"] == null ? null : dr["DeptCode"].ToString();
                       tmpObj.DeptName = dr["DeptName"] == null ? null : dr["DeptName"].ToString();
                        tmpObj.UpdateUserName = dr["UpdateUserName"] == null ? null : dr["UpdateUserName"].ToString();
                        tmpObj.UpdateUserCode = dr["UpdateUserCode"] == null ? null : dr["UpdateUserCode"].ToString();
                        tmpObj.UpdateStationCode = dr["UpdateStationCode"] == null ? null : dr["UpdateStationCode"].ToString();
                        // Appending "" turns DBNull into an empty string, so a blank or DBNull
                        // time falls back to CoreTime.SystemTime instead of going to
                        // DateTime.Parse.
                        tmpObj.UpdateTime = dr["UpdateTime"] + "" == "" ? CoreTime.SystemTime : DateTime.Parse(dr["UpdateTime"].ToString());
                        tmpObj.CreateUserCode = dr["CreateUserCode"] + "" == "" ? null : dr["CreateUserCode"].ToString();
                        tmpObj.CreateUserName = dr["CreateUserName"] == null ? null : dr["CreateUserName"].ToString();
                        tmpObj.CreateStationCode = dr["CreateStationCode"] == null ? null : dr["CreateStationCode"].ToString();
                        tmpObj.CreateTime = dr["CreateTime"] + "" == "" ? CoreTime.SystemTime : DateTime.Parse(dr["CreateTime"].ToString());
                        // Blank numeric cells default to -1. For example, a DeleteTag cell holding
                        // "0" gives 0, while DBNull gives -1.
                        tmpObj.DeleteTag = dr["DeleteTag"] + "" == "" ? -1 : Convert.ToInt32(dr["DeleteTag"].ToString());
                        tmpObj.IsPublish = dr["IsPublish"] + "" == "" ? -1 : Convert.ToInt32(dr["IsPublish"].ToString());
                        tmpObj.VersionNo = dr["VersionNo"] + "" == "" ? -1 : long.Parse(dr["VersionNo"].ToString());
                        tmpObj.Remark = dr["Remark"] == null ? null : dr["Remark"].ToString();
                        // SerialNo and Extend1 are converted from the cell value directly rather
                        // than through ToString, with the same -1 default for blanks.
                        tmpObj.SerialNo = dr["SerialNo"] + "" == "" ? -1 : Convert.ToInt32(dr["SerialNo"]);
                        
                        tmpObj.Extend1 = dr["Extend1"] + "" == "" ? -1 : Convert.ToInt32(dr["Extend1"]);

                        listObj.Add(tmpObj);
                    }

                }
            }

            // Rows are mapped in table order, one entity per row.
            return listObj;
        }

        #endregion oracle
    }
}
