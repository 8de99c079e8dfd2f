/*
 * Reads and writes complaint-source records for the CRM database. GetOracleData asks a remote
 * data-access service for rows of C5_CUSTOMER_COMPLAINT_SOURCE whose SIGN_VERSION is above a given
 * number and turns each row into a ComplaintSourceInfo. Store writes such a list back through
 * Dapper, building each row's bind values with GetParameters. An ID already present in the main
 * table is written to C5_CUSTOMER_COMPLAINT_SOURCE_2 instead, and the whole batch commits or rolls
 * back as one unit.
 */
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract.Model;
using C5.Common;
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using Dapper.Data;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.BasicData
{
    public class ComplaintSourceDao
    {
        /// <summary>
        /// 存储数据
        /// </summary>
        public void Store(List<ComplaintSourceInfo> obj)
        {
            // The connection comes from the factory for the CRM database and is handed back to it
            // in the finally block, whether or not the batch succeeds.
            DbFactory dbFactory = new DbFactory(DataBaseName.CRM);
            var conn = dbFactory.CreateDbConnection();
            string stationId = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;
            //insert
            string insert = @"insert into C5_CUSTOMER_COMPLAINT_SOURCE(ID,COMPLAINT_SOURCE_NAME,UPDATE_USER1_CODE,UPDATE_USER1_NAME,UPDATE_SITE_CODE1,UPDATE_TIME1,CREATE_USER1_CODE,CREATE_USER1_NAME,CREATE_TIME1,CREATE_SITE_CODE1,DELETE_TAG,VERSION_NO,REMARK,SERIAL_NO,COMPLAINT_TYPE, DEPT_CODE, DEPT_NAME)
values(:ID, :COMPLAINT_SOURCE_NAME, :UPDATE_USER1_CODE, :UPDATE_USER1_NAME, :UPDATE_SITE_CODE1, :UPDATE_TIME1, :CREATE_USER1_CODE, :CREATE_USER1_NAME, :CREATE_TIME1, :CREATE_SITE_CODE1,:DELETE_TAG, :VERSION_NO, :REMARK,:SERIAL_NO,:COMPLAINT_TYPE, :DEPT_CODE, :DEPT_NAME)";
            //insert backup
            string insertBackup = @"insert into C5_CUSTOMER_COMPLAINT_SOURCE_2(ID,COMPLAINT_SOURCE_NAME,UPDATE_USER1_CODE,UPDATE_USER1_NAME,UPDATE_SITE_CODE1,UPDATE_TIME1,CREATE_USER1_CODE,CREATE_USER1_NAME,CREATE_TIME1,CREATE_SITE_CODE1,DELETE_TAG,VERSION_NO,REMARK,SERIAL_NO,COMPLAINT_TYPE, DEPT_CODE, DEPT_NAME)
values(:ID, :COMPLAINT_SOURCE_NAME, :UPDATE_USER1_CODE, :UPDATE_USER1_NAME, :UPDATE_SITE_CODE1, :UPDATE_TIME1, :CREATE_USER1_CODE, :CREATE_USER1_NAME, :CREATE_TIME1, :CREATE_SITE_CODE1,:DELETE_TAG, :VERSION_NO, :REMARK,:SERIAL_NO,:COMPLAINT_TYPE, :DEPT_CODE, :DEPT_NAME)";

            // Counts rows with the item's ID in the main table, and any count above zero sends the
            // item to the second table.
            string exist = "select count(*) from C5_CUSTOMER_COMPLAINT_SOURCE a where a.ID=:ID";

            // One transaction spans the whole list, so a failure on any item also undoes the
            // inserts already made for earlier items.
            var tran = conn.BeginTransaction();
            try
            {
                foreach (var item in obj)
                {
                    var param = GetParameters(item);

                    // For example, if ID 17 is already in the main table, the count is 1 and the
                    // item is inserted into the _2 table. Otherwise it becomes a new main-table
                    // row.
                    if (conn.ExecuteScalar<long>(exist, new { ID = item.Id }) > 0)
                    {
                        conn.Execute(insertBackup, param, transaction: tran);
                    }
                    else
                    {
                        conn.Execute(insert, param, transaction: tran);
                    }
                }
                // An empty list reaches this point at once and commits a transaction that changed
                // nothing.
                tran.Commit();
            }
            catch (Exception e)
            {
                // Rollback discards every insert made by this call before the exception is passed
                // on to the caller.
                tran.Rollback();
                throw e;
            }
            finally
            {
                dbFactory.Release(conn);
            }
        }

        /// <summary>
        /// Each name matches a placeholder in both insert statements of Store, one per column,
        /// seventeen in all, so a column added to the SQL needs a matching entry here.
        /// </summary>
        public DynamicParameters GetParameters(ComplaintSourceInfo obj)
        {
            var param = new DynamicParameters();
            param.Add(":ID", obj.Id);
            param.Add(":COMPLAINT_SOURCE_NAME", obj.ComplaintSourceName);
            param.Add(":DEPT_CODE", obj.DeptCode);
            param.Add(":DEPT_NAME", obj.DeptName);
            param.Add(":UPDATE_USER1_CODE", obj.UpdateUserCode);
            param.Add(":UPDATE_USER1_NAME", obj.UpdateUserName);
            param.Add(":UPDATE_SITE_CODE1", obj.UpdateStationCode);
            param.Add(":UPDATE_TIME1", obj.UpdateTime);
            param.Add(":CREATE_USER1_CODE", obj.CreateUserCode);
            param.Add(":CREATE_USER1_NAME", obj.CreateUserName);
            param.Add(":CREATE_TIME1", obj.CreateTime);
            param.Add(":CREATE_SITE_CODE1", obj.CreateStationCode);
            param.Add(":DELETE_TAG", obj.DeleteTag);
            param.Add(":VERSION_NO", obj.VersionNo);
            param.Add(":REMARK", obj.Remark);
            param.Add(":SERIAL_NO", obj.SerialNo);
            param.Add(":COMPLAINT_TYPE", obj.ComplaintType);
            return param;
        }
        /// <summary>
        /// 获取数据
        /// </summary>
        public List<ComplaintSourceInfo> GetOracleData(long version)
        {
            // This table name is also the key used below to find the returned DataTable in the
            // DataSet.
            string[] oracleTable = new string[] { "C5_CUSTOMER_COMPLAINT_SOURCE" };
            var oraclePar = new NORRAREL.Framework.Client.DataAccess.ParameterInfo[]
            {
                new NORRAREL.Framework.Client.DataAccess.ParameterInfo(":SIGN_VERSION", version)
            };
            // Only rows with SIGN_VERSION strictly greater than version come back, lowest first.
            // Passing 0, for example, requests every row whose SIGN_VERSION is above 0.
            System.Data.DataSet reDs = NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<NORRAREL.Framework.Client.DataAccess.IDataAccessService, System.Data.DataSet>(service => service.ExecuteDataset(@"select * from C5_CUSTOMER_COMPLAINT_SOURCE a where a.SIGN_VERSION > :SIGN_VERSION order by a.SIGN_VERSION asc", DataBaseName.CRM, oracleTable, System.Data.CommandType.Text, 60000, oraclePar), "SERVICE_NAME");

            var result = new List<ComplaintSourceInfo>();
            // A null DataSet, a DataSet with no tables, or an empty table all give an empty list
            // rather than null.
            if (reDs != null && reDs.Tables.Count > 0)
            {
                var dtTable = reDs.Tables["C5_CUSTOMER_COMPLAINT_SOURCE"];
                if (dtTable != null && dtTable.Rows.Count > 0)
                {
                    for (int i = 0; i < dtTable.Rows.Count; i++)
                    {
                        DataRow drSelect = dtTable.Rows[i] as DataRow;
                        var refobj = new ComplaintSourceInfo();

                        // ID is parsed as a long and stored as a decimal. A NULL ID arrives as
                        // DBNull, whose ToString() is empty, so long.Parse throws and the whole
                        // read fails.
                        refobj.Id = (decimal)long.Parse(drSelect["ID"].ToString());
                        // A database NULL arrives as DBNull rather than null, so fields read this
                        // way receive DBNull's ToString(), an empty string.
                        refobj.ComplaintSourceName = drSelect["COMPLAINT_SOURCE_NAME"] == null ? null : drSelect["COMPLAINT_SOURCE_NAME"].ToString();
                        refobj.DeptCode = drSelect["DEPT_CODE"] == null ? null : drSelect["DEPT_CODE"].ToString();
                        refobj.DeptName = drSelect["DEPT_NAME"] == null ? null : drSelect["DEPT_NAME"].ToString();
                        refobj.UpdateUserCode = drSelect["UPDATE_USER1_CODE"] == null ? null : drSelect["UPDATE_USER1_CODE"].ToString();
                        refobj.UpdateUserName = drSelect["UPDATE_USER1_NAME"] == null ? null : drSelect["UPDATE_USER1_NAME"].ToString();
                        refobj.UpdateStationCode = drSelect["UPDATE_SITE_CODE1"] == null ? null : drSelect["UPDATE_SITE_CODE1"].ToString();
                        // Appending "" turns DBNull into an empty string, so a NULL UPDATE_TIME1
                        // falls back to CoreTime.SystemTime instead of being parsed.
                        refobj.UpdateTime = (drSelect["UPDATE_TIME1"] + "" == "") ? CoreTime.SystemTime : DateTime.Parse(drSelect["UPDATE_TIME1"].ToString());
                        refobj.CreateUserCode = (drSelect["CREATE_USER1_CODE"] + "" == "") ? null : drSelect["CREATE_USER1_CODE"].ToString();
                        refobj.CreateUserName = drSelect["CREATE_USER1_NAME"] == null ? null : drSelect["CREATE_USER1_NAME"].ToString();
                        refobj.CreateTime = (drSelect["CREATE_TIME1"] + "" == "") ? CoreTime.SystemTime : DateTime.Parse(drSelect["CREATE_TIME1"].ToString());
                        refobj.CreateStationCode = drSelect["CREATE_SITE_CODE1"] == null ? null : drSelect["CREATE_SITE_CODE1"].ToString();
                        // The numeric fields use -1 for NULL. For example, a NULL DELETE_TAG gives
                        // -1, while a stored 0 stays 0.
                        refobj.DeleteTag = ((drSelect["DELETE_TAG"] + "") == "") ? -1 : Convert.ToInt32(drSelect["DELETE_TAG"].ToString());
                        refobj.VersionNo = ((drSelect["VERSION_NO"] + "") == "") ? -1 : long.Parse(drSelect["VERSION_NO"].ToString());
                        refobj.Remark = drSelect["REMARK"] == null ? null : drSelect["REMARK"].ToString();
                        refobj.SerialNo = ((drSelect["SERIAL_NO"] + "") == "") ? -1 : Convert.ToInt32(drSelect["SERIAL_NO"]);
                        refobj.ComplaintType = ((drSelect["COMPLAINT_TYPE"] + "") == "") ? -1 : Convert.ToInt32(drSelect["COMPLAINT_TYPE"]);
                        result.Add(refobj);
                    }
                }
            }
            return result;
        }
    }
}
