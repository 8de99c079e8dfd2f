/*
 * Loads login notice configuration rows for one version number from a remote data-access service
 * and writes such lists into a local LoginNoticeConfig table. GetOracleData gets a DataSet from
 * the service and maps each row of the named result table to a LoginNoticeConfigInfo. Store takes
 * a list of those objects and writes it in a single transaction, updating rows whose id already
 * exists and inserting the rest. GetParameters turns one item into the named parameters that both
 * of Store's statements use, and Store's connection is released in a finally block on every path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using Dapper.Data;
using System.Data;
using C5.CRM.Service.Contract.Model;
using C5.Common;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.BasicData
{
    public class LoginNoticeConfigDao
    {
        #region 获取个性化配置数据
        /// <summary>
        /// 根据版本号获取登录公告配置列表
        ///数据来源：Oracle视图
        /// </summary>
        /// <param name="version">版本号</param>
        /// <returns>登录公告配置List</returns>
        public List<LoginNoticeConfigInfo> GetOracleData(long version)
        {
            // The view name is both the command sent to the service and the key used later to find
            // the result table in the returned DataSet, so the two uses must stay the same string.
            string[] oracleTable = { "V_CRM_LoginNoticeConfig" };
            // The requested version is passed as the versionNo parameter.
            ParameterInfo[] oraclePar ={
                new ParameterInfo("versionNo", version)                    
            };
            DataSet ds = ServiceInvoker.Invoke<IDataAccessService, DataSet>(delegate(IDataAccessService service)
            {
                return service.ExecuteDataset("http://oracle-service.example/OracleService.svc", DataBaseName.CRM, oracleTable, CommandType.Text, 60000, oraclePar);
            }, "DataAccessEndpoint");
            // An empty list, never null, is returned when the service gives back null, no tables,
            // no table with the view's name, or a table with zero rows.
            List<LoginNoticeConfigInfo> itemList = new List<LoginNoticeConfigInfo>();
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[oracleTable[0]] != null &&
                    ds.Tables[oracleTable[0]].Rows.Count > 0)
            {
                DataTable dt = ds.Tables[oracleTable[0]]; 
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow r = dt.Rows[i];
                    LoginNoticeConfigInfo item = new LoginNoticeConfigInfo();
                    // The id is converted with ToString directly, with no null check.
                    item.Id = r["id"].ToString();
                    item.NoticeName = r["noticeName"] == null ? null : r["noticeName"].ToString();
                    item.SystemType = r["systemType"] == null ? null : r["systemType"].ToString();
                    item.UpdateUserCode = r["updateUserCode"] == null ? null : r["updateUserCode"].ToString();
                    item.UpdateUserName = r["updateUserName"] == null ? null : r["updateUserName"].ToString();
                    item.UpdateStationCode = r["updateStationCode"] == null ? null : r["updateStationCode"].ToString();
                    // Empty updateTime text falls back to CoreTime.SystemTime. Any other text goes
                    // through DateTime.Parse, which throws on text it cannot read, and that ends
                    // the whole call.
                    item.UpdateTime = r["updateTime"].ToString() == "" ? CoreTime.SystemTime : DateTime.Parse(r["updateTime"].ToString());
                    // Unlike the string fields around it, createUserCode is tested by its text, so
                    // an empty value becomes null rather than an empty string.
                    item.CreateUserCode = r["createUserCode"].ToString() == "" ? null : r["createUserCode"].ToString();
                    item.CreateUserName = r["createUserName"] == null ? null : r["createUserName"].ToString();
                    item.CreateStationCode = r["createStationCode"] == null ? null : r["createStationCode"].ToString();
                    // createTime follows the same rule as updateTime: empty text becomes
                    // CoreTime.SystemTime, and anything else is parsed.
                    item.CreateTime = r["createTime"].ToString() == "" ? CoreTime.SystemTime : DateTime.Parse(r["createTime"].ToString());
                    // An empty deleteTag or versionNo becomes -1. For example, versionNo "" gives
                    // -1 and "42" gives 42. Text that is not a number throws.
                    item.DeleteTag = r["deleteTag"].ToString() == "" ? -1 : int.Parse(r["deleteTag"].ToString());
                    item.VersionNo = r["versionNo"].ToString() == "" ? -1 : long.Parse(r["versionNo"].ToString());
                    item.Remark = r["remark"] == null ? null : r["remark"].ToString();
                    item.Path = r["path"] == null ? null : r["path"].ToString();
            
                    itemList.Add(item);
                }
            }
            return itemList;
        }
        #endregion

        #region SQLite存储
         #region 更新版本库表结构
        /// <summary>
        /// 存储登录公告配置数据
        /// </summary>
        /// <param name="obj">登录公告配置集合</param>
        public void Store(List<LoginNoticeConfigInfo> obj)
        {
            // The connection comes from the CRM factory and is handed back through factory.Release
            // in the finally block, even when the work fails.
            DbFactory factory = new DbFactory(DataBaseName.CRM);
            IDbConnection dbConnection = factory.CreateDbConnection();
            try
            {
                string userCode = AuthManager.AuthUserInfo.StationId;
                 // The update overwrites every column of the row with the matching id, including
                 // the create fields, with the values from the item.
                 string Sql_UpdateByIDCondition =@" UPDATE LoginNoticeConfig
                                SET
                                    noticeName = @noticeName,
                                    systemType = @systemType,
                                    updateUserName = @updateUserName,
                                    updateUserCode = @updateUserCode,
                                    updateStationCode = @updateStationCode,
                                    updateTime = @updateTime,
                                    createUserName = @createUserName,
                                    createUserCode = @createUserCode,
                                    createStationCode = @createStationCode,
                                    createTime = @createTime,
                                    deleteTag = @deleteTag,
                                    versionNo = @versionNo,
                                    remark = @remark,
                                    path = @path
                                WHERE   id=@id";
                // The insert's column list and placeholders use the same names that GetParameters
                // adds.
                string Sql_InsertCondition = @"INSERT INTO LoginNoticeConfig
                                                  (id,noticeName,systemType,updateUserName,updateUserCode,updateStationCode,
                                                    updateTime,createUserName,createUserCode,createStationCode,createTime,
                                                    deleteTag,versionNo,remark,path
                                                   ) 
                                            VALUES (
                                                      @id,@noticeName,@systemType,@updateUserName,@updateUserCode,@updateStationCode,
                                                       @updateTime,@createUserName,@createUserCode,@createStationCode,@createTime,
                                                       @deleteTag,@versionNo,@remark,@path
                                                    )";
                //开启事务
                IDbTransaction dbTransaction = dbConnection.BeginTransaction();
                try
                {
                    //同时写入本地数据库表
                    foreach (var item in obj)
                    {
                        // One parameter set serves both the update and the insert, because both
                        // statements use identical placeholder names.
                        DynamicParameters param = GetParameters(item);
                        //判断是否已存在相同id的记录
                        if (dbConnection.ExecuteScalar<long>("SELECT count(0) from LoginNoticeConfig WHERE id=@id", new { item.Id }) > 0)
                        {
                            // When a row with this id already exists, it is updated in place, so
                            // calling Store again with the same items changes no row count.
                            dbConnection.Execute(Sql_UpdateByIDCondition, param, dbTransaction);
                        }
                        else
                        {
                            // When no row has this id, the item is added as a new row.
                            dbConnection.Execute(Sql_InsertCondition, param, dbTransaction);
                        }
                    }

                    // The commit runs only after every item has been written, so a failure partway
                    // through leaves none of this list's changes.
                    dbTransaction.Commit();
                }
                catch (Exception ex)
                {
                    // Any exception rolls back the writes made so far and is thrown again to the
                    // caller. The connection is still released by the finally block.
                    dbTransaction.Rollback();
                    throw ex;
                }
            }
            finally
            {
                //关闭数据库
                factory.Release(dbConnection);
            }
        }
        #endregion



        #region 序列化参数
        /// <summary>
		/// 序列化对象参数
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
        public DynamicParameters GetParameters(LoginNoticeConfigInfo obj)
        {
            // Each property is added under its column's name. These names must match the @
            // placeholders in Store's update and insert, so adding or renaming a column means
            // changing all three places.
            DynamicParameters param = new DynamicParameters();
            param.Add("id", obj.Id);
            param.Add("noticeName", obj.NoticeName);
            param.Add("systemType", obj.SystemType);
            param.Add("updateUserName", obj.UpdateUserName);
            param.Add("updateUserCode", obj.UpdateUserCode);
            param.Add("updateStationCode", obj.UpdateStationCode);
            param.Add("updateTime", obj.UpdateTime);
            param.Add("createUserName", obj.CreateUserName);
            param.Add("createUserCode", obj.CreateUserCode);
            param.Add("createTime", obj.CreateTime);
            param.Add("createStationCode", obj.CreateStationCode);
            param.Add("deleteTag", obj.DeleteTag);
            param.Add("versionNo", obj.VersionNo);
            param.Add("remark", obj.Remark);
            param.Add("path", obj.Path);
            return param;
        }
        #endregion
        #endregion
    }
}
