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
            if (string.IsNullOrEmpty(obj.Id))
                obj.Id = Guid.NewGuid().ToString();
            DbFactory factory = new DbFactory(DataBaseName.CRM);
            IDbConnection conn = factory.CreateDbConnection();
            IDbTransaction t = conn.BeginTransaction();
            try
            {
                conn.Execute(@"INSERT INTO CusAddress(Id,CustomerId,Address,PostalCode,Status,NationId,ProvId,CityId,CountId,statu)
                               VALUES(@Id,@CustomerId,@Address,@PostalCode,@Status,@NationId,@ProvinceId,@CityId,@CountId,0)", obj, t);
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
