/*
 * Writes customer addresses to the local CusAddress table in the CRM database. InsertCusAddress
 * runs in its own transaction and connection. StoreCusAddress works on a connection and
 * transaction that the caller supplies, commits and releases.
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
    /// 客户地址（本地 CusAddress 表）
    /// </summary>
    internal class CusAddressDao
    {
        /// <summary>
        /// 插入客户地址，未带Id时生成新Id
        /// </summary>
        public void InsertCusAddress(CustomerAddressInfo obj)
        {
            // The generated Id is written back onto obj, so the caller can read it after the
            // insert.
            if (string.IsNullOrEmpty(obj.Id))
                obj.Id = Guid.NewGuid().ToString();
            DbFactory factory = new DbFactory(DataBaseName.CRM);
            IDbConnection conn = factory.CreateDbConnection();
            IDbTransaction t = conn.BeginTransaction();
            try
            {
                conn.Execute(InsertSql, obj, t);
                t.Commit();
            }
            catch (Exception ex)
            {
                // The transaction is rolled back and the error rethrown. The finally block
                // releases the connection on success and on failure.
                t.Rollback();
                throw ex;
            }
            finally
            {
                factory.Release(conn);
            }
        }

        /// <summary>
        /// 存拉取的客户地址（按Id替换），在调用方的连接与事务上
        /// </summary>
        public void StoreCusAddress(CustomerAddressInfo obj, IDbConnection conn, IDbTransaction t)
        {
            // Delete followed by insert gives replace-by-Id behaviour. No Id is generated on this
            // path, so obj.Id must already be set.
            conn.Execute("DELETE FROM CusAddress WHERE Id=@Id", obj, t);
            conn.Execute(InsertSql, obj, t);
        }

        /// <summary>
        /// The ProvinceId property is bound to the ProvId column, and statu is always written as 0.
        /// </summary>
        private const string InsertSql = @"INSERT INTO CusAddress(Id,CustomerId,Address,PostalCode,Status,NationId,ProvId,CityId,CountId,statu)
                               VALUES(@Id,@CustomerId,@Address,@PostalCode,@Status,@NationId,@ProvinceId,@CityId,@CountId,0)";
    }
}
