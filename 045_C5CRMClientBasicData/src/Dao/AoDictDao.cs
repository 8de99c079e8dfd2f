/*
 * Reads the arbitration office dictionary table through a remote data access service and writes
 * entries back to it directly through a database connection. GetOracleData runs a select through
 * the service, gets a DataSet whose result table is named P_CURSOR, and copies each row field by
 * field into an AoDictInfo. Store opens one transaction, inserts or updates each given entry by Id
 * using the parameter set built by GetParameters, commits, and then adds entries marked as deleted
 * to the shared AoCacheEntity.AoDictInfo collection keyed by Code.
 */
using C5.Common;
using Dapper;
using CRM.Service.ArbitrationOffice.Contract;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper.Data;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Client.Net;

namespace C5.CRM.Client.BasicData.Dao
{
    /// <summary>
    /// Has no fields, so each call builds its own parameters, connection and transaction, and
    /// instances can be created freely.
    /// </summary>
    public class AoDictDao
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public AoDictDao()
        {
        }


        /// <summary>
        /// 获取Oracle数据
        /// </summary>
        /// <returns></returns>
        public List<AoDictInfo> GetOracleData(decimal ID)
        {
            //获取Oracle数据
            var oraclePar = new ParameterInfo[] { 
                new ParameterInfo("P_ID_", ID)
            };
            // Names the DataSet table that the result lands in. The lookup below reads the table
            // by this same name, so both must change together.
            var oracleTable = new string[] { "P_CURSOR" };
            DataSet result = ServiceInvoker.Invoke<IDataAccessService, DataSet>((service) =>
            {
                // The query text has no filter, so every row of the table comes back.
                return service.ExecuteDataset("select * from T_CRM_Arbitration_Office", DataBaseName.CRM, oracleTable, CommandType.Text, 60000, oraclePar);
            }, "DataAccessService");

            // The list starts empty, so a null result, a missing P_CURSOR table or a table with
            // zero rows all return an empty list rather than null.
            List<AoDictInfo> returnvalue = new List<AoDictInfo>(); 
            //绑定Oracle结果
            if (result != null && result.Tables.Count > 0)
            {
                DataTable table = result.Tables["P_CURSOR"];
                if (table != null && table.Rows.Count > 0)
                { 
                    
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        DataRow dr = table.Rows[i];
                        AoDictInfo model = new AoDictInfo();
                        // Id is read without the null test the other columns get. A DBNull value
                        // turns into an empty string through ToString.
                        model.Id = dr["Id"].ToString();
                        if (dr["Type"] != null)
                            model.Type = dr["Type"].ToString();
                        if (dr["Code"] != null)
                            model.Code = dr["Code"].ToString();
                        if (dr["Name"] != null)
                            model.Name = dr["Name"].ToString();
                        if (dr["Description"] != null)
                            model.Description = dr["Description"].ToString();
                        if (dr["Remark"] != null)
                            model.Remark = dr["Remark"].ToString();
                        double amount;
                        // A DBNull value is not null, so it passes the first test. Its ToString
                        // gives an empty string, TryParse rejects it, and Amercement keeps its
                        // default. The same amount variable is reused for Awardamount.
                        if (dr["Amercement"] != null && Double.TryParse(dr["Amercement"].ToString(), out amount))
                            model.Amercement = amount;
                        if (dr["Awardamount"] != null && Double.TryParse(dr["Awardamount"].ToString(), out amount))
                            model.Awardamount = amount;
                        if (dr["DeleteTag"] != null)
                            model.DeleteTag = dr["DeleteTag"].ToString();
                        if (dr["CreateUserCode"] != null)
                            model.CreateUserCode = dr["CreateUserCode"].ToString();
                        if (dr["CreateOrgCode"] != null)
                            model.CreateOrgCode = dr["CreateOrgCode"].ToString();
                        if (dr["ModifyUserCode"] != null)
                            model.ModifyUserCode = dr["ModifyUserCode"].ToString();
                        if (dr["ModifyOrgCode"] != null)
                            model.ModifyOrgCode = dr["ModifyOrgCode"].ToString();
                        decimal versionNo;
                        if (dr["VersionNo"] != null && decimal.TryParse(dr["VersionNo"].ToString(), out versionNo))
                            model.VersionNo = versionNo;
                        DateTime dateTime;
                        // CreateTime and ModifyTime share dateTime. Each one is set only when its
                        // column text parses as a date under the current culture.
                        if (dr["CreateTime"] != null && DateTime.TryParse(dr["CreateTime"].ToString(), out dateTime))
                            model.CreateTime = dateTime;
                        if (dr["ModifyTime"] != null && DateTime.TryParse(dr["ModifyTime"].ToString(), out dateTime))
                            model.ModifyTime = dateTime;

                        decimal sortNumber;
                        if (dr["SortNumber"] != null && decimal.TryParse(dr["SortNumber"].ToString(), out sortNumber))
                            model.SortNumber = sortNumber;
                        if (dr["EXTEND_1"] != null)
                            model.EXTEND_1 = dr["EXTEND_1"].ToString();
                        if (dr["EXTEND_2"] != null)
                            model.EXTEND_2 = dr["EXTEND_2"].ToString();
                        if (dr["EXTEND_3"] != null)
                            model.EXTEND_3 = dr["EXTEND_3"].ToString();
                        if (dr["DealDepartmentId"] != null)
                            model.DealDepartmentId = dr["DealDepartmentId"].ToString();
                        if (dr["CreateUserName"] != null)
                            model.CreateUserName = dr["CreateUserName"].ToString();
                        if (dr["ModifyUserName"] != null)
                            model.ModifyUserName = dr["ModifyUserName"].ToString();

                        // Exactly one model is added per row, so the list keeps the order in which
                        // the table rows came back.
                        returnvalue.Add(model);
                    }
                }
            }
            return returnvalue;
        }

        /// <summary>
        /// 存储
        /// </summary>
        /// <param name="obj"></param>
        public void Store(List<AoDictInfo> obj)
        {
            DbFactory dbFactory = new DbFactory(DataBaseName.CRM);
            // The connection comes from dbFactory and is handed back in the finally block on every
            // path.
            IDbConnection conn = dbFactory.CreateDbConnection();
            // Every query and write below passes tran, so the reads, inserts and updates all run
            // in this one transaction.
            IDbTransaction tran = conn.BeginTransaction();
            try
            {
                List<AoDictInfo> list = new List<AoDictInfo>();
                // This read happens before any write, so list holds the rows as they stood.
                // Because obj is appended after them, a database row comes before an incoming
                // entry with the same Code and wins the cache check below.
                list = conn.Query<AoDictInfo>("select * from T_CRM_Arbitration_Office", tran, commandType: CommandType.Text).ToList();
                list.AddRange(obj);

                //存储
                foreach (AoDictInfo model in obj)
                {
                    DynamicParameters parameters = GetParameters(model);

                    // Each entry is either inserted or updated, depending on a count of rows with
                    // its Id taken inside the transaction. Example: if obj holds two entries with
                    // Id 7 and the table has none, the first is inserted, the count then sees 1,
                    // and the second entry updates that row.
                    if (conn.ExecuteScalar<long>("select count(1) from T_CRM_Arbitration_Office where Id=:Id", new { Id = model.Id }, tran, commandType: CommandType.Text) > 0)
                        conn.Execute("update T_CRM_Arbitration_Office set Id=:Id,Type=:Type,Code=:Code,Name=:Name,Description=:Description,Remark=:Remark,Amercement=:Amercement,Awardamount=:Awardamount,DeleteTag=:DeleteTag,CreateUserCode=:CreateUserCode,CreateOrgCode=:CreateOrgCode,ModifyUserCode=:ModifyUserCode,ModifyOrgCode=:ModifyOrgCode,VersionNo=:VersionNo,CreateTime=:CreateTime,ModifyTime=:ModifyTime,SortNumber=:SortNumber,EXTEND_1=:EXTEND_1,EXTEND_2=:EXTEND_2,EXTEND_3=:EXTEND_3,DealDepartmentId=:DealDepartmentId,CreateUserName=:CreateUserName,ModifyUserName=:ModifyUserName where Id=:Id", parameters, tran, commandType: CommandType.Text);
                    else
                        conn.Execute("insert into T_CRM_Arbitration_Office(Id,Type,Code,Name,DEScRIPTION,REMARK,Amercement,Awardamount,DeleteTag,CreateUserCode,CREATEORGCODE,MODIFYUSERCODE,MODIFYORGCODE,VERSIONNO,CREATETIME,MODIFYTIME,SORTNUMBER,EXTEND_1,EXTEND_2,EXTEND_3,DEALDEPARTMENTID,CREATEUSERNAME,MODIFYUSERNAME) values (:Id,:Type,:Code,:Name,:Description,:Remark,:Amercement,:Awardamount,:DeleteTag,:CreateUserCode,:CreateOrgCode,:ModifyUserCode,:ModifyOrgCode,:VersionNo,:CreateTime,:ModifyTime,:SortNumber,:EXTEND_1,:EXTEND_2,:EXTEND_3,:DealDepartmentId,:CreateUserName,:ModifyUserName)", parameters, tran, commandType: CommandType.Text);
                }
                // The commit comes before the cache loop, so cache entries are added only after
                // every write in this call has been committed.
                tran.Commit();

                //删除
                foreach (AoDictInfo model in list)
                {
                    // Only entries whose DeleteTag equals NORRARELPublic.DELETETAG_DELETED go into the
                    // shared cache, keyed by Code. When an entry appears twice, or two entries
                    // share a Code, the first one found stays and later ones are skipped.
                    if (model.DeleteTag == NORRARELPublic.DELETETAG_DELETED)
                    {
                        if (!AoCacheEntity.AoDictInfo.ContainsKey(model.Code))
                        {
                            AoCacheEntity.AoDictInfo.Add(model.Code, model);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Undoes the inserts and updates of this call before the exception goes on to the
                // caller.
                tran.Rollback();
                throw ex;
            }
            finally
            {
                // Runs on success and failure alike, so the connection is always released through
                // the same factory that created it.
                dbFactory.Release(conn);
            }
        }

        /// <summary>
        /// GetParameters
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public DynamicParameters GetParameters(AoDictInfo obj)
        {
            // Each name added here matches a :Name placeholder used by both the update and the
            // insert statements in Store. A new column needs an entry here and in both statements.
            DynamicParameters parameters = new DynamicParameters();
            parameters.Add("Id", obj.Id);
            parameters.Add("Type", obj.Type);
            parameters.Add("Code", obj.Code);
            parameters.Add("Name", obj.Name);
            parameters.Add("Description", obj.Description);
            parameters.Add("Remark", obj.Remark);
            parameters.Add("Amercement", obj.Amercement);
            parameters.Add("Awardamount", obj.Awardamount);
            parameters.Add("DeleteTag", obj.DeleteTag);
            parameters.Add("CreateUserCode", obj.CreateUserCode);
            parameters.Add("CreateOrgCode", obj.CreateOrgCode);
            parameters.Add("ModifyUserCode", obj.ModifyUserCode);
            parameters.Add("ModifyOrgCode", obj.ModifyOrgCode);
            // VersionNo, CreateTime, ModifyTime and SortNumber are passed as typed values rather
            // than text, so Dapper sends them with matching parameter types.
            parameters.Add("VersionNo", obj.VersionNo);
            parameters.Add("CreateTime", obj.CreateTime);
            parameters.Add("ModifyTime", obj.ModifyTime);
            parameters.Add("SortNumber", obj.SortNumber);
            parameters.Add("EXTEND_1", obj.EXTEND_1);
            parameters.Add("EXTEND_2", obj.EXTEND_2);
            parameters.Add("EXTEND_3", obj.EXTEND_3);
            parameters.Add("DealDepartmentId", obj.DealDepartmentId);
            parameters.Add("CreateUserName", obj.CreateUserName);
            parameters.Add("ModifyUserName", obj.ModifyUserName);
            return parameters;
        }
    }
}
