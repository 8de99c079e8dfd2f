/*
 * Copies district relation records between the CRM database and lists of DistrictRelationInfo
 * objects. Store writes a whole list in one transaction: for each item it builds parameters with
 * GetParameters, counts existing rows with that Id, and then runs an UPDATE or an INSERT.
 * GetOracleData goes the other way, sending a query for one district through a remote data-access
 * service and turning each returned row into an object. The two paths share no state, and each
 * call uses its own connection or service call.
 */
using System;
using System.Collections.Generic;
using NORRAREL.Framework.Client.DataAccess;
using C5.Common;
using System.Data;
using NORRAREL.Framework.Client.Net;
using Dapper;
using Dapper.Data;
using CRM.Service.ArbitrationOffice.Contract;
namespace C5.CRM.Client.BasicData.Dao
{
    public class DistricRelationDao
    { 
         /// <summary>
        /// 保存
        /// </summary>
        ///  <param name="obj">保存对象</param>
        public void Store(List<DistrictRelationInfo> obj)
        {
            //创建Dapper(旧的方式创建)
            DbFactory dbFactory = new DbFactory(DataBaseName.CRM);
            IDbConnection conn = dbFactory.CreateDbConnection();
            // ADO.NET's BeginTransaction needs an open connection, so this relies on
            // CreateDbConnection returning one that is already open.
            IDbTransaction tran = conn.BeginTransaction();
            try
            {
                // Every statement below is passed tran so it runs inside the transaction. An empty
                // list just commits nothing.
                foreach (DistrictRelationInfo entity in obj)
                {
                    // 添加参数映射
                    DynamicParameters parameters = GetParameters(entity);
                    // The row count decides the write. If Id 5 already has a row, the count is 1
                    // and the row is updated; if not, it is inserted. With duplicate Ids in one
                    // list, the first inserts and the later ones see that row and update it, so
                    // the last item wins.
                    if (conn.ExecuteScalar<long>("SELECT Count(1) FROM T_CRM_DISTRIC_RELATION WHERE Id =@Id", new { Id = entity.Id }, tran) > 0)//更新
                    {
                        //更新作业
                        conn.Execute(
                                "UPDATE T_CRM_DISTRIC_RELATION SET SEND_PROVINCE_CODE =@SEND_PROVINCE_CODE,SEND_PROVINCE_NAME =@SEND_PROVINCE_NAME,PURPOSE_PROVINCE_CODE =@PURPOSE_PROVINCE_CODE,PURPOSE_PROVINCE_NAME=@PURPOSE_PROVINCE_NAME,DISTRICT_NAME =@DISTRICT_NAME,DISTRICT_CODE =@DISTRICT_CODE,IsDepartment =@IsDepartment, DELETE_TAG = @DELETE_TAG, VERSION_NO = @VERSION_NO  WHERE ID = @Id", parameters, tran
                                );

                    }
                    else//新增
                    {
                        //新增作业
                        conn.Execute(
                                "INSERT INTO T_CRM_DISTRIC_RELATION(ID,SEND_PROVINCE_CODE ,SEND_PROVINCE_NAME,PURPOSE_PROVINCE_CODE,PURPOSE_PROVINCE_NAME ,DISTRICT_NAME ,DISTRICT_CODE ,IsDepartment, DELETE_TAG , VERSION_NO) VALUES(@Id,@SEND_PROVINCE_CODE,@SEND_PROVINCE_NAME,@PURPOSE_PROVINCE_CODE,@PURPOSE_PROVINCE_NAME,@DISTRICT_NAME,@DISTRICT_CODE,@IsDepartment, @DELETE_TAG, @VERSION_NO)", parameters, tran
                                );

                    }

                }
                // The commit comes only after every entity is written, so the list is saved all or
                // nothing.
                tran.Commit();

            }
            catch (System.Exception e)
            {
                // Rolling back undoes any entities already written before the failure, and the
                // exception is then passed on to the caller.
                tran.Rollback();
                // 抛出异常
                throw e;
            }
            finally
            {
                // 释放连接对象
                dbFactory.Release(conn);
            }
        }

        /// <summary>
        /// 设置参数 
        /// </summary>
        public DynamicParameters GetParameters(DistrictRelationInfo obj)
        {
            // These names must match the @ placeholders in both the UPDATE and INSERT statements.
            // Id also serves as the key in the UPDATE's WHERE clause.
            DynamicParameters parameters = new DynamicParameters();
            parameters.Add("Id", obj.Id);
            parameters.Add("SEND_PROVINCE_CODE", obj.SendProvinceCode);
            parameters.Add("SEND_PROVINCE_NAME", obj.SendProvinceName);
            parameters.Add("PURPOSE_PROVINCE_CODE", obj.PurposeProvinceCode);
            parameters.Add("PURPOSE_PROVINCE_NAME", obj.PurposeProvinceName);
            parameters.Add("DISTRICT_NAME", obj.DistrictName);
            parameters.Add("DISTRICT_CODE", obj.DistrictCode);
            parameters.Add("IsDepartment", obj.IsDepartment);
            parameters.Add("DELETE_TAG", obj.DeleteTag);
            parameters.Add("VERSION_NO", obj.VersionNo);
            return parameters;

        }

        /// <summary>
        /// 从Oracle拿取数据
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public List<DistrictRelationInfo> GetOracleData(int ID)
        {
            NORRAREL.Framework.Client.DataAccess.ParameterInfo[] oraclePar = new NORRAREL.Framework.Client.DataAccess.ParameterInfo[]{
                    new NORRAREL.Framework.Client.DataAccess.ParameterInfo("ID", ID)
                  };
            string[] oracleTable = { "A" };
            // The query returns relation rows whose ID appears as ACCEPTPROVINCECODE in the config
            // rows for the given district. The result table is named "A" through oracleTable, so
            // it can be looked up by that name below.
            DataSet dataset = ServiceInvoker.Invoke<NORRAREL.Framework.Client.DataAccess.IDataAccessService, DataSet>(client => client.ExecuteDataset("SELECT * FROM T_CRM_DISTRIC_RELATION WHERE ID IN (SELECT ACCEPTPROVINCECODE FROM T_CRM_DISTRIC_CONFIG WHERE DISTRICTID=@ID)", DataBaseName.CRM, oracleTable, CommandType.Text, 60000, oraclePar), "<service>");
            List<DistrictRelationInfo> list = new List<DistrictRelationInfo>();
            // If the dataset is null or has no table, the method returns an empty list instead of
            // throwing.
            if (dataset != null && dataset.Tables.Count > 0)
            {
                DataTable dt = dataset.Tables["A"];
                if (dt != null && dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = dt.Rows[i];
                        DistrictRelationInfo driver = new DistrictRelationInfo();
                        // int.Parse throws on a null or non-numeric Id, which ends the whole read.
                        driver.Id = int.Parse(dr["Id"].ToString());
                        // A database NULL comes back as DBNull.Value, not null, so it passes this
                        // check and its ToString stores an empty string.
                        if (dr["SEND_PROVINCE_CODE"] != null) driver.SendProvinceCode = dr["SEND_PROVINCE_CODE"].ToString();
                        if (dr["SEND_PROVINCE_NAME"] != null) driver.SendProvinceName = dr["SEND_PROVINCE_NAME"].ToString();
                        if (dr["PURPOSE_PROVINCE_CODE"] != null) driver.PurposeProvinceCode = dr["PURPOSE_PROVINCE_CODE"].ToString();
                        if (dr["PURPOSE_PROVINCE_NAME"] != null) driver.PurposeProvinceName = dr["PURPOSE_PROVINCE_NAME"].ToString();
                        if (dr["DISTRICT_NAME"] != null) driver.DistrictName = dr["DISTRICT_NAME"].ToString();
                        if (dr["DISTRICT_CODE"] != null) driver.DistrictCode = dr["DISTRICT_CODE"].ToString();
                        if (dr["IsDepartment"] != null) driver.IsDepartment = dr["IsDepartment"].ToString();
                        if (dr["DELETE_TAG"] != null) driver.DeleteTag = dr["DELETE_TAG"].ToString();
                        decimal dec;
                        // A numeric text such as "3" becomes 3. An empty or unparseable value
                        // leaves VersionNo at its default.
                        if (dr["VERSION_NO"] != null && decimal.TryParse(dr["VERSION_NO"].ToString(), out dec)) driver.VersionNo = dec;
                        list.Add(driver);
                    }
                }
            }
            // The result may be empty but is never null.
            return list;
        }


    }
}
