/*
 * Moves "international often language" records between two databases. GetOracleData runs the
 * P_GTemp_Query stored procedure through the remote data-access service and maps each returned row
 * into an InternationalOftenLanguageInfo. Store writes a list of such objects into the CRM
 * database in one transaction. For each item it updates the row if its Id already exists and
 * inserts it otherwise. GetParameters builds the one named-parameter set that both the insert and
 * the update statement consume.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using Dapper.Data;
using C5.CRM.Service.Contract.Model.BasicData;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Client.CoreManager;
namespace C5.CRM.Client.BasicData.Dao
{
	internal class InternationalOftenLanguageDao
	{
		public void Store(List<InternationalOftenLanguageInfo> obj)
		{
			var dbFactory = new DbFactory(C5.Common.DataBaseName.CRM);
			var dbCon = dbFactory.CreateDbConnection();
			var stationId = AuthManager.AuthUserInfo.StationId;
			// Returns the number of rows holding the given Id; Store treats any count above zero
			// as "already present".
			var sqlExists = @"select count(1) c from TBM_INTERNATIONAL_OFTEN_LANGUAGE t where t.ID = :Id";
			var sqlInsert = @"insert into Tbm_International_Often_Language e (E.Id, E.NAME, E.REFERRED, E.IS_PUBLISH, E.DEPT_CODE, E.DEPT_NAME, E.UPDATE_USER_CODE, E.UPDATE_USER_NAME, E.UPDATE_STATION_CODE, E.UPDATE_TIME, E.CREATE_USER_CODE, E.CREATE_USER_NAME, E.CREATE_STATION_CODE, E.CREATE_TIME, E.DELETE_TAG, E.VERSION_NO, E.REMARK, E.SERIAL_NO,E.EXTEND1)
values (:Id, :Name, :Referred, :IsPublish, :DeptCode, :DeptName, :UpdateUserCode, :UpdateUserName, :UpdateStationCode, :UpdateTime, :CreateUserCode, :CreateUserName, :CreateStationCode, :CreateTime, :DeleteTag, :VersionNo, :Remark, :SerialNo,:Extend1)";
			var sqlUpdate = @"update Tbm_International_Often_Language e
   set E.NAME                     = :Name,
       E.REFERRED                 = :Referred,
       E.IS_PUBLISH               = :IsPublish,
       E.DEPT_CODE                = :DeptCode,
       E.DEPT_NAME                = :DeptName,
       E.CREATE_TIME              = :CreateTime,
       E.CREATE_USER_CODE         = :CreateUserCode,
       E.CREATE_USER_NAME         = :CreateUserName,
       E.CREATE_STATION_CODE      = :CreateStationCode,
       E.UPDATE_USER_CODE         = :UpdateUserCode,
       E.UPDATE_USER_NAME         = :UpdateUserName,
       E.UPDATE_STATION_CODE      = :UpdateStationCode,
       E.UPDATE_TIME              = :UpdateTime,
       E.DELETE_TAG               = :DeleteTag,
       E.VERSION_NO               = :VersionNo,
       E.REMARK                   = :Remark,
       E.SERIAL_NO                = :SerialNo,
       E.extend1 = :Extend1

where id = :Id";
			// The transaction spans the whole list, so either every item is written or, on any
			// failure, none is.
			var trans = dbCon.BeginTransaction();
			try
			{
				foreach (var info in obj)
				{
					var parameters = GetParameters(info);
					// Example: if Id 7 is already in the table, the count is 1 and the row is
					// updated; if it is absent, the count is 0 and a new row is inserted.
					if (0 < dbCon.ExecuteScalar<long>(sqlExists, new { Id = info.Id }))
					{
						dbCon.Execute(sqlUpdate, parameters, trans);
					}
					else
					{
						dbCon.Execute(sqlInsert, parameters, trans);
					}
				}
				// Commit happens only after every item has been processed; an empty list commits a
				// transaction that changed nothing.
				trans.Commit();
			}
			catch (System.Exception ex)
			{
				// Rolling back also discards the items already written earlier in the loop; the
				// exception is then passed on to the caller.
				trans.Rollback();
				throw ex;
			}
			finally
			{
				// Runs after both commit and failure, so the connection is handed back to the
				// factory in every case.
				dbFactory.Release(dbCon);
			}
		}
		/// <summary>
		/// The parameter names must match the colon placeholders in both the insert and the update
		/// SQL in Store. A new column therefore has to be added here and in both statements.
		/// </summary>
		public DynamicParameters GetParameters(InternationalOftenLanguageInfo obj)
		{
			var parameters = new DynamicParameters();
			parameters.Add("Id", obj.Id);
			parameters.Add("Name", obj.Name);
			parameters.Add("Referred", obj.Referred);
			parameters.Add("IsPublish", obj.IsPublish);
			parameters.Add("DeptCode", obj.DeptCode);
			parameters.Add("DeptName", obj.DeptName);
			parameters.Add("CreateTime", obj.CreateTime);
			parameters.Add("CreateUserCode", obj.CreateUserCode);
			parameters.Add("CreateUserName", obj.CreateUserName);
			parameters.Add("CreateStationCode", obj.CreateStationCode);
			parameters.Add("UpdateUserCode", obj.UpdateUserCode);
			parameters.Add("UpdateUserName", obj.UpdateUserName);
			parameters.Add("UpdateStationCode", obj.UpdateStationCode);
			parameters.Add("UpdateTime", obj.UpdateTime);
			parameters.Add("DeleteTag", obj.DeleteTag);
			parameters.Add("VersionNo", obj.VersionNo);
			parameters.Add("Remark", obj.Remark);
			parameters.Add("SerialNo", obj.SerialNo);
			parameters.Add("Extend1", obj.Extend1);
			return parameters;
		}
		/// <summary>
		/// Sends the version as the VERSION_NO parameter of P_GTemp_Query, along with the table
		/// name and a timeout value of 60000. Returns an empty list when there is no dataset, no
		/// matching table, or no rows.
		/// </summary>
		public List<InternationalOftenLanguageInfo> GetOracleData(long version)
		{
            string[] oracleTable = {"Tbm_International_Often_Language"};
			NORRAREL.Framework.Client.DataAccess.ParameterInfo[] oraclePar =
			{
				new NORRAREL.Framework.Client.DataAccess.ParameterInfo("VERSION_NO",version)
			};
			DataSet ds = NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<NORRAREL.Framework.Client.DataAccess.IDataAccessService, DataSet>(service => service.ExecuteDataset("P_GTemp_Query",C5.Common.DataBaseName.CRM,oracleTable,CommandType.StoredProcedure,60000,oraclePar));
			var dataList = new List<InternationalOftenLanguageInfo>();
			if (ds != null && ds.Tables.Count > 0)
			{
				// The result table is looked up by name, so it must be returned as
				// Tbm_International_Often_Language; otherwise dt is null and the list stays empty.
				DataTable dt = ds.Tables[oracleTable[0]];
				if (dt != null && dt.Rows.Count > 0)
				{
					for (int i = 0; i < dt.Rows.Count; i++)
					{
						DataRow oracleRow = dt.Rows[i];
						// A database null arrives as DBNull, and both string.Concat and ToString
						// turn it into an empty string. Numeric fields then fall back to -1, times
						// to CoreTime.SystemTime, and CreateUserCode to null; for example, a null
						// IsPublish becomes -1 and "1" becomes 1. Id has no fallback, so a null or
						// non-numeric Id makes int.Parse throw.
						var data = new InternationalOftenLanguageInfo
						{
							Id = int.Parse(oracleRow["Id"].ToString()),
							Name = oracleRow["Name"] == null ? null : oracleRow["Name"].ToString(),
							Referred = oracleRow["Referred"] == null ? null : oracleRow["Referred"].ToString(),
							IsPublish = string.Concat(oracleRow["IsPublish"]) == string.Empty ? -1 : (int?)Convert.ToInt32(oracleRow["IsPublish"].ToString()),
							DeptCode = oracleRow["DeptCode"] == null ? null : oracleRow["DeptCode"].ToString(),
							DeptName = oracleRow["DeptName"] == null ? null : oracleRow["DeptName"].ToString(),
							UpdateUserName = oracleRow["UpdateUserName"] == null ? null : oracleRow["UpdateUserName"].ToString(),
							UpdateUserCode = oracleRow["UpdateUserCode"] == null ? null : oracleRow["UpdateUserCode"].ToString(),
							UpdateStationCode = oracleRow["UpdateStationCode"] == null ? null : oracleRow["UpdateStationCode"].ToString(),
							UpdateTime = string.Concat(oracleRow["UpdateTime"]) == string.Empty ? CoreTime.SystemTime : DateTime.Parse(oracleRow["UpdateTime"].ToString()),
							CreateUserCode = string.Concat(oracleRow["CreateUserCode"]) == string.Empty ? null : oracleRow["CreateUserCode"].ToString(),
							CreateUserName = oracleRow["CreateUserName"] == null ? null : oracleRow["CreateUserName"].ToString(),
							CreateStationCode = oracleRow["CreateStationCode"] == null ? null : oracleRow["CreateStationCode"].ToString(),
							CreateTime = string.Concat(oracleRow["CreateTime"]) == string.Empty ? CoreTime.SystemTime : DateTime.Parse(oracleRow["CreateTime"].ToString()),
							DeleteTag = string.Concat(oracleRow["DeleteTag"]) == string.Empty ? -1 : Convert.ToInt32(oracleRow["DeleteTag"].ToString()),
							VersionNo = string.Concat(oracleRow["VersionNo"]) == string.Empty ? -1 : long.Parse(oracleRow["VersionNo"].ToString()),
							Extend1 = string.Concat(oracleRow["Extend1"]) == string.Empty ? -1 : Convert.ToInt32(oracleRow["Extend1"].ToString()),
							Remark = oracleRow["Remark"] == null ? null : oracleRow["Remark"].ToString(),
							SerialNo = string.Concat(oracleRow["SerialNo"]) == string.Empty ? -1 : Convert.ToInt32(oracleRow["SerialNo"]),
						};
						// Items are added in the order the rows were returned, so Store writes
						// them in that order.
						dataList.Add(data);
					}
				}
			}
			return dataList;
		}
	}
}
