/*
 * Writes a batch of foreign customers into the CRM database. Store runs two statements per
 * customer inside one transaction. The first is keyed by the customer code and a fixed corporation
 * code; the second is an insert built by GetParameters. Nothing is written when the list is null
 * or empty.
 */
namespace C5.Mdm.Client.Service.Dao
{
    using System;
    using System.Data;
    using C5.Common;
    using C5.Mdm.Client.Service.IDao;
    using C5.Mdm.Service.Contract;
    using Dapper;
    using Dapper.Data;
    using NORRAREL.SecurityCenter.Core;
    using System.Runtime.CompilerServices;

    public class ForeignCustomerDao : IForeignCustomerDao
    {
        /// <summary>
        /// 根据客户编码是否存在来存储对应的外部客户信息
        /// </summary>
        /// <param name="customerInfo"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Store(ForeignCustomerInfo customerInfo)
        {
            if (customerInfo.CustomerList != null && customerInfo.CustomerList.Count > 0)
            {
                DbFactory factory1 = new DbFactory(DataBaseName.CRM);
                using (IDbConnection connection1 = factory1.CreateDbConnection())
                using (IDbTransaction transaction = connection1.BeginTransaction())
                {
                    // If any statement throws inside the loop, Commit is never reached, and the
                    // transaction is still uncommitted when the using blocks dispose it.
                    foreach (AboardCustomerInfo info in customerInfo.CustomerList)
                    {
                        // The CorpCode value here is the same StringTable entry that GetParameters
                        // stores under the Status key.
                        SqlMapper.Execute(connection1, StringTable.Get(0x1CC1A), new { CustomerCode = info.CustomerCode, CorpCode = StringTable.Get(0x1CC78) }, transaction, null, null);
                        DynamicParameters parameter = this.GetParameters(info);
                        SqlMapper.Execute(connection1, StringTable.Get(0x1CC8A), parameter, transaction, null, null);
                    }
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// 构造增插入语法的参数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DynamicParameters GetParameters(AboardCustomerInfo obj)
        {
            DynamicParameters parameters1 = new DynamicParameters();
            // A new GUID string is generated on each call, so every inserted row gets a fresh Id
            // even when the customer code repeats.
            parameters1.Add(StringTable.Get(0xA68), Guid.NewGuid().ToString(), null, null, null, null, null);
            parameters1.Add(StringTable.Get(0x134), obj.CustomerCode, null, null, null, null, null);
            parameters1.Add(StringTable.Get(0x140), obj.CustomerShortName, null, null, null, null, null);
            parameters1.Add(StringTable.Get(0x1CDCE), obj.CustomerFullName, null, null, null, null, null);
            parameters1.Add(StringTable.Get(0x1C290), StringTable.Get(0x1CC78), null, null, null, null, null);
            parameters1.Add(StringTable.Get(0x1CDE4), StringTable.Get(0xCA2), null, null, null, null, null);
            // The station comes from the currently authenticated user, so stored rows depend on
            // who is logged in when Store runs.
            parameters1.Add(StringTable.Get(0x1CDF4), AuthManager.AuthUserInfo.StationId, null, null, null, null, null);
            parameters1.Add(StringTable.Get(0x1C360), StringTable.Get(0x42E), null, null, null, null, null);
            return parameters1;
        }
    }
}
