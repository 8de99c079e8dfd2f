/*
 * Inserts, updates and replaces customer contacts in the local CusTel table in the CRM database.
 * Insert and update each go through Execute, which gives them their own connection and
 * transaction. StoreCusTel runs on the caller's connection and transaction and leaves commit to
 * the caller. No Id is generated on any path, so obj.Id must be set before these methods are
 * called.
 */
using C5.Common;
using C5.Mdm.Service.Contract;
using Dapper;
using Dapper.Data;
using System;
using System.Data;

namespace C5.Mdm.Client.Service.Dao
{
    /// <summary>
    /// 客户联系人（本地 CusTel 表）
    /// </summary>
    internal class CusTelDao
    {
        /// <summary>
        /// 插入客户联系人
        /// </summary>
        public void InsertCusTel(CustomerContactInfo obj)
        {
            Execute(InsertSql, obj);
        }

        /// <summary>
        /// 存拉取的客户联系人（按Id替换），在调用方的连接与事务上
        /// </summary>
        public void StoreCusTel(CustomerContactInfo obj, IDbConnection conn, IDbTransaction t)
        {
            // Deleting by Id before inserting makes a repeated download replace the contact
            // instead of adding a duplicate.
            conn.Execute("DELETE FROM CusTel WHERE Id=@Id", obj, t);
            conn.Execute(InsertSql, obj, t);
        }

        /// <summary>
        /// The Fax property fills the FaxInfo column, and statu is written as 0 only on insert.
        /// </summary>
        private const string InsertSql = @"INSERT INTO CusTel(Id,Name,Sex,Phone,Mobilephone,Email,Msn,Qq,Wangwang,CustomerId,Status,EnglishName,FaxInfo,statu)
                      VALUES(@Id,@Name,@Sex,@Phone,@Mobilephone,@Email,@Msn,@Qq,@Wangwang,@CustomerId,@Status,@EnglishName,@Fax,0)";

        /// <summary>
        /// 修改客户联系人
        /// </summary>
        public void UpdateCusTel(CustomerContactInfo obj)
        {
            // Every column except Id and statu is overwritten. If no row has that Id, nothing
            // changes and no error is raised, because the affected-row count is not checked.
            Execute(@"UPDATE CusTel SET Name=@Name,Sex=@Sex,Phone=@Phone,Mobilephone=@Mobilephone,Email=@Email,Msn=@Msn,Qq=@Qq,
                      Wangwang=@Wangwang,CustomerId=@CustomerId,Status=@Status,EnglishName=@EnglishName,FaxInfo=@Fax WHERE Id=@Id", obj);
        }

        /// <summary>
        /// Opens a connection on the CRM database, runs one statement in a transaction and commits
        /// it. On any exception it rolls back and rethrows, and it always releases the connection.
        /// </summary>
        private void Execute(string sql, object param)
        {
            DbFactory factory = new DbFactory(DataBaseName.CRM);
            IDbConnection conn = factory.CreateDbConnection();
            IDbTransaction t = conn.BeginTransaction();
            try
            {
                conn.Execute(sql, param, t);
                t.Commit();
            }
            catch (Exception ex)
            {
                t.Rollback();
                throw ex;
            }
            finally
            {
                factory.Release(conn);
            }
        }
    }
}
