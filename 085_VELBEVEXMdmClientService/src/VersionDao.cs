/*
 * Keeps one version number per basic-data type and station in tb_mdm_version, and reads the
 * highest Id of the local table that holds each data type. Store is the save path. FindByDataType
 * checks whether a row exists for the type and station, and FindMaxVersion reads its stored
 * Version. An existing row is updated only when the incoming version is larger; if no row exists,
 * a new one is inserted. Each method opens its own connection from a DbFactory for "mdm", runs one
 * Dapper command and releases the connection in a finally block; exceptions are rethrown to the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using Dapper.Data;
using Client.Service.Contract;

namespace VELBEVEX.Mdm.Client.Service
{
    public class VersionDao
    {
        #region 集合操作
        /// <summary>
        /// 查询本地版本
        /// </summary>
        public List<MdmVersionInfo> FindAll(MdmVersionInfo mdmVersionInfo)
        {
            var db = new DbFactory(@"mdm");
            var conn = db.CreateDbConnection();

            // Returns every version row for the station and module, or an empty list when none
            // match. The data type is not filtered here.
            const string SafSql = @"Select * from tb_mdm_version where StationCode=@StationCode and BelongModule=@BelongModule";
            try
            {
                var parms = new DynamicParameters();
                parms.Add("StationCode", mdmVersionInfo.StationCode);
                parms.Add("BelongModule", mdmVersionInfo.BelongModule);
                var list = conn.Query<MdmVersionInfo>(SafSql, parms).ToList();
                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                db.Release(conn);
            }
        }

        /// <summary>
        /// 查询版本号
        /// </summary>
        public long FindMaxVersion(MdmVersionInfo mdmVersionInfo)
        {
            var db = new DbFactory(@"mdm");
            var conn = db.CreateDbConnection();

            // Reads the stored Version for the data type and station. ExecuteScalar takes the
            // first column of the first row read, and the module is not part of the filter.
            const string SafSql = @"Select Version from tb_mdm_version where BasicDataType=@BasicDataType and StationCode=@StationCode";
            long type = -10;
            try
            {
                var parms = new DynamicParameters();
                parms.Add("BasicDataType", mdmVersionInfo.BasicDataType);
                parms.Add("StationCode", mdmVersionInfo.StationCode);
                var iResult = conn.ExecuteScalar<long>(SafSql, parms);
                // The else below binds to the inner if, so both branches apply only when the
                // result is 0. In that case YWCustomer yields -10 and any other type yields 0,
                // while a non-zero version is returned unchanged. Example: a stored 0 for
                // YWCustomer gives -10, and a stored 12 gives 12.
                if (iResult == 0)
                    if (mdmVersionInfo.BasicDataType==(BasicDataType.YWCustomer).ToString())
                    {
                        return type;       
                    }
                    else
                    {
                        return 0;       
                    }
                  
                return Convert.ToInt64(iResult);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                db.Release(conn);
            }
        }


        /// <summary>
        /// 查询本地表最大Id
        /// </summary>
        public long FindMaxVersionLocal(MdmVersionInfo mdmVersionInfo)
        {
            // Returns the largest Id in the table that GetTableName picks for the data type, or 0
            // when the type maps to no table.
            var db = new DbFactory(@"mdm");
            var conn = db.CreateDbConnection();
            long type = -10;
            string tableName = GetTableName(mdmVersionInfo);

            if (string.IsNullOrEmpty(tableName))
            {
                // The connection is already created but the try block has not started yet, so it
                // must be released here before the early return.
                db.Release(conn);
                return 0;
            }
            // The table name is formatted into the text because SQL cannot take a table name as a
            // parameter. It can only be one of the literals set in GetTableName.
            string isAf = string.Format(@"Select max(Id) from {0}", tableName);
            try
            {
                
                long maxCount = conn.ExecuteScalar<long>(isAf);
                // For YWCustomer, a maximum of 0 becomes -10, matching what FindMaxVersion returns
                // for that type. Other types return the maximum as read.
                if (mdmVersionInfo.BasicDataType == (BasicDataType.YWCustomer).ToString() && maxCount == 0)
                    return type;
                     
                    return maxCount;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                db.Release(conn);
            }
        }

        /// <summary>
        /// Maps the data type string to a fixed table name by comparing it with the enum member
        /// names. The checks are independent, and an unmatched type yields an empty string, which
        /// FindMaxVersionLocal treats as having no table.
        /// </summary>
        private string GetTableName(MdmVersionInfo mdmVersionInfo)
        {
            string strTable = "";

            if (mdmVersionInfo.BasicDataType == (BasicDataType.YWCustomer).ToString())
            {
                strTable = "tb_MDM_CustomerSeller";
            }
            if (mdmVersionInfo.BasicDataType == (BasicDataType.PrivateCustomsArea).ToString())
            {
                strTable = "tsysDict";
            }
            if (mdmVersionInfo.BasicDataType == (BasicDataType.PrivateCustomer).ToString())
            {
                strTable = "tsysDept";
            }
            if (mdmVersionInfo.BasicDataType == (BasicDataType.ComPricing).ToString())
            {
                strTable = "tb_mdm_pricing_departmentPricing_Mapping";
            }
            if (mdmVersionInfo.BasicDataType == (BasicDataType.CusCommitment).ToString())
            {
                strTable = "tb_mdm_pricing_commitment";
            }

            return strTable;
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="mdmVersionInfo">对象</param>
        public void Delete(MdmVersionInfo mdmVersionInfo)
        {
            var db = new DbFactory(@"mdm");
            var conn = db.CreateDbConnection();
            // Removes the version row or rows for the data type and station, whatever their
            // module.
            const string SafSql = @" delete from tb_mdm_version 
                                      WHERE  BasicDataType=@BasicDataType and StationCode=@StationCode";
            try
            {

                var parms = new DynamicParameters();
                parms.Add("BasicDataType", mdmVersionInfo.BasicDataType);
                parms.Add("StationCode", mdmVersionInfo.StationCode);
                conn.Execute(SafSql, parms);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                db.Release(conn);
            }
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="mdmVersionInfo">对象</param>
        public void Insert(MdmVersionInfo mdmVersionInfo)
        {
            var db = new DbFactory(@"mdm");
            var conn = db.CreateDbConnection();
            // Adds a row with all four columns. It does not check for an existing row; Store does
            // that first through FindByDataType.
            const string RoleSqlInsert = @"insert into tb_mdm_version(BasicDataType,BelongModule,Version,StationCode) values(@BasicDataType,@BelongModule,@Version,@StationCode)";
            try
            {

                var parms = new DynamicParameters();
                parms.Add("BasicDataType", mdmVersionInfo.BasicDataType);
                parms.Add("BelongModule", mdmVersionInfo.BelongModule);
                parms.Add("Version", mdmVersionInfo.Version);
                parms.Add("StationCode", mdmVersionInfo.StationCode);
                conn.Execute(RoleSqlInsert, parms);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                db.Release(conn);
            }
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="mdmVersionInfo">对象</param>
        public void Update(MdmVersionInfo mdmVersionInfo)
        {
            var db = new DbFactory(@"mdm");
            var conn = db.CreateDbConnection();
            // Writes the new Version for the matching type and station. BasicDataType is set to
            // the same value it is matched on, and BelongModule is left as stored.
            const string RoleSqlInsert = @"update tb_mdm_version set 
                                            BasicDataType=@BasicDataType
                                            ,Version=@Version  where  BasicDataType=@BasicDataType  and StationCode=@StationCode ";
            try
            {
                var parms = new DynamicParameters();
                parms.Add("BasicDataType", mdmVersionInfo.BasicDataType);
                parms.Add("Version", mdmVersionInfo.Version);              
                parms.Add("StationCode", mdmVersionInfo.StationCode);
                conn.Execute(RoleSqlInsert, parms);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                db.Release(conn);

            }
        }
        /// <summary>
        /// 查询存在要类型版本
        /// </summary>
        /// <param name="mdmVersionInfo">对象</param>
        public int FindByDataType(MdmVersionInfo mdmVersionInfo)
        {
            var db = new DbFactory(@"mdm");
            var conn = db.CreateDbConnection();
            // Counts rows for the data type and station. Store treats any count above zero as an
            // existing row.
            const string SafSql = @"select count(*) from tb_mdm_version WHERE BasicDataType=@BasicDataType  and StationCode=@StationCode ";
            try
            {
                var parms = new DynamicParameters();
                parms.Add("BasicDataType", mdmVersionInfo.BasicDataType);
                parms.Add("StationCode", mdmVersionInfo.StationCode);
                return conn.ExecuteScalar<int>(SafSql, parms);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                db.Release(conn);
            }
        }
        #endregion 集合操作

        /// <summary>
        /// Only moves a version forward. Example: with a stored 5, an incoming 7 updates the row,
        /// while an incoming 5 or 3 leaves it as it is. For YWCustomer with a stored 0,
        /// FindMaxVersion returns -10, so an incoming 0 still updates.
        /// </summary>
        public void Store(MdmVersionInfo mdmVersionInfo)
        {
            if (this.FindByDataType(mdmVersionInfo) > 0)
            {
                long  iMax=FindMaxVersion(mdmVersionInfo);
                if (mdmVersionInfo.Version > iMax)
                {
                   this.Update(mdmVersionInfo);
                }                
            }
            else
            {
                this.Insert(mdmVersionInfo);
            }
        }
    }
}
