/*
 * Writes, deletes and counts rows of the LH_OrgAdd table, one row per OrgAddInfo keyed by its Id,
 * using Dapper over a connection obtained from DbFactory. Store looks up the Id first and then
 * either updates the existing row or inserts a new one. Insert, Update and Delete act directly
 * without that lookup, and FindById returns the lookup count itself. Every method opens its own
 * factory and connection, binds named parameters, runs a single statement or query, rethrows any
 * failure and releases the connection in a finally block, so the methods can be called in any
 * order and share no state.
 */
using System;

using Dapper;
using Dapper.Data;
using Client.Service.Contract;

namespace VELBEVEX.Mdm.Client.Service
{
    /// <summary>
    /// The class has no access modifier, so it is internal to its assembly, and it has no fields.
    /// Because every method builds its own DbFactory and connection, one instance can serve any
    /// number of calls, and separate instances behave the same way.
    /// </summary>
    class OrgAddDao
    {
        /// <summary>
        /// Updates the row whose Id equals obj.Id, or inserts one if none exists. The existence
        /// check and the write run as two separate statements on the same connection. Nothing here
        /// wraps them in a transaction.
        /// </summary>
        public void Store(OrgAddInfo obj)
        {
            // All five methods pass the same connection name to DbFactory, so they read and write
            // the same database. Changing the name in one method alone would send that method to a
            // different store than the others.
            var dbFactory = new DbFactory("CommunicateSqlConnection");//设置数据库链接
            // The connection is created before the try block. If CreateDbConnection throws, the
            // finally block never runs and Release is not called, and the exception reaches the
            // caller directly.
            var conn = dbFactory.CreateDbConnection();            //创建连接句柄

            try
            {
                // The count query gets its own parameter object that holds only id, separate from
                // the full set built for the write.
                var idParams = new DynamicParameters();
                idParams.Add("id", obj.Id);
                // COUNT(1) returns how many rows carry this Id, and ExecuteScalar<int> reads that
                // single value. It is 0 when the table has no such row, so the result is never
                // null.
                var count = conn.ExecuteScalar<int>(@"SELECT COUNT(1) FROM dbo.LH_OrgAdd WHERE Id = @id", idParams);
                
                // Any positive count selects the update. For example, if a row with Id 5 exists,
                // count is 1 and the UPDATE runs. If it does not exist, count is 0 and the INSERT
                // below writes a new row with Id 5.
                if (count > 0)
                {
                    // The update binds every column from obj, not just the changed ones. Any
                    // property left at its default in obj overwrites the stored value in that
                    // column.
                    var p = new DynamicParameters();
                    p.Add("id", obj.Id);
                                            
                                            
                                            // Dapper binds these values by name, so the order of
                                            // the Add calls does not matter. What matters is that
                                            // every @name in the SQL text below has an Add call
                                            // with the same name.
                                            p.Add("orgId", obj.OrgId);
                    
                    
                    
                                            p.Add("address", obj.Address);
                    
                    
                    
                                            p.Add("postalCode", obj.PostalCode);
                    
                    
                    
                                            p.Add("fax", obj.Fax);
                    
                    
                    
                                            p.Add("managerName", obj.ManagerName);
                    
                    
                    
                                            p.Add("managerPhone", obj.ManagerPhone);
                    
                    
                    
                                            p.Add("otherContactInfo", obj.OtherContactInfo);
                    
                    
                    
                                            p.Add("canAgencyFund", obj.CanAgencyFund);
                    
                    
                    
                                            p.Add("agencyFundUpper", obj.AgencyFundUpper);
                    
                    
                    
                                            p.Add("agencyFundOrgId", obj.AgencyFundOrgId);
                    
                    
                    
                                            p.Add("canPostPay", obj.CanPostPay);
                    
                    
                    
                                            p.Add("postPayUpper", obj.PostPayUpper);
                    
                    
                    
                                            p.Add("postPayOrgId", obj.PostPayOrgId);
                    
                    
                    
                                            p.Add("balance", obj.Balance);
                    
                    
                    
                                            p.Add("creditUpper", obj.CreditUpper);
                    
                    
                    
                                            p.Add("moneyType", obj.MoneyType);
                    
                    
                    
                                            p.Add("settlementCenterId", obj.SettlementCenterId);
                    
                                            // VersionNo is copied from obj as given. The code
                                            // neither increments nor compares it, and the WHERE
                                            // clause matches on Id alone.
                                            p.Add("versionNo", obj.VersionNo);
                              
                                            p.Add("orgWebsite", obj.OrgWebsite);
                    
                    
                    
                                            p.Add("warehouseId", obj.WarehouseId);
                              
                                            p.Add("status", obj.Status);
                              
                                            p.Add("firstAlarmAmount", obj.FirstAlarmAmount);
                    
                    
                    
                                            p.Add("secondAlarmAmount", obj.SecondAlarmAmount);
                    
                    
                    
                                            p.Add("balanceAlarmControl", obj.BalanceAlarmControl);
                    
                    
                    
                                            p.Add("alarmDate", obj.AlarmDate);
                    
                    
                    
                                            p.Add("settlementOrgId", obj.SettlementOrgId);
                    
                    
                    
                                            // A null value is sent as a database NULL, so every
                                            // write from this method clears VersionUpdateTime,
                                            // whatever it held before.
                                            p.Add("versionUpdateTime", null);

                    // The statement sets every listed column except Id, which stays the match key
                    // in the WHERE clause. To add a column, put both a SET entry and an Add call
                    // above.
                    conn.Execute(@"
                            UPDATE [LH_OrgAdd] 
                             SET
[OrgId]=@orgId,
[Address]=@address,
[PostalCode]=@postalCode,
[Fax]=@fax,
[ManagerName]=@managerName,
[ManagerPhone]=@managerPhone,
[OtherContactInfo]=@otherContactInfo,
[CanAgencyFund]=@canAgencyFund,
[AgencyFundUpper]=@agencyFundUpper,
[AgencyFundOrgId]=@agencyFundOrgId,
[CanPostPay]=@canPostPay,
[PostPayUpper]=@postPayUpper,
[PostPayOrgId]=@postPayOrgId,
[Balance]=@balance,
[CreditUpper]=@creditUpper,
[MoneyType]=@moneyType,
[SettlementCenterId]=@settlementCenterId,
[VersionNo]=@versionNo,
[OrgWebsite]=@orgWebsite,
[WarehouseId]=@warehouseId,
[Status]=@status,
[FirstAlarmAmount]=@firstAlarmAmount,
[SecondAlarmAmount]=@secondAlarmAmount,
[BalanceAlarmControl]=@balanceAlarmControl,
[AlarmDate]=@alarmDate,
[SettlementOrgId]=@settlementOrgId,
[VersionUpdateTime]=@versionUpdateTime
                             WHERE Id = @id
                            ", p);
                }
                else
                {
                    // The insert branch supplies Id explicitly from obj rather than letting this
                    // code generate one. After the insert, the row can be found again by the same
                    // Id the count query used.
                    var p = new DynamicParameters();
                    p.Add("id", obj.Id);
                                            
                                            
                                            p.Add("orgId", obj.OrgId);
                    
                    
                    
                                            p.Add("address", obj.Address);
                    
                    
                    
                                            p.Add("postalCode", obj.PostalCode);
                    
                    
                    
                                            p.Add("fax", obj.Fax);
                    
                    
                    
                                            p.Add("managerName", obj.ManagerName);
                    
                    
                    
                                            p.Add("managerPhone", obj.ManagerPhone);
                    
                    
                    
                                            p.Add("otherContactInfo", obj.OtherContactInfo);
                    
                    
                    
                                            p.Add("canAgencyFund", obj.CanAgencyFund);
                    
                    
                    
                                            p.Add("agencyFundUpper", obj.AgencyFundUpper);
                    
                    
                    
                                            p.Add("agencyFundOrgId", obj.AgencyFundOrgId);
                    
                    
                    
                                            p.Add("canPostPay", obj.CanPostPay);
                    
                    
                    
                                            p.Add("postPayUpper", obj.PostPayUpper);
                    
                    
                    
                                            p.Add("postPayOrgId", obj.PostPayOrgId);
                    
                    
                    
                                            p.Add("balance", obj.Balance);
                    
                    
                    
                                            p.Add("creditUpper", obj.CreditUpper);
                    
                    
                    
                                            p.Add("moneyType", obj.MoneyType);
                    
                    
                    
                                            p.Add("settlementCenterId", obj.SettlementCenterId);
                    
                                            p.Add("versionNo", obj.VersionNo);
                              
                                            p.Add("orgWebsite", obj.OrgWebsite);
                    
                    
                    
                                            p.Add("warehouseId", obj.WarehouseId);
                              
                                            p.Add("status", obj.Status);
                              
                                            p.Add("firstAlarmAmount", obj.FirstAlarmAmount);
                    
                    
                    
                                            p.Add("secondAlarmAmount", obj.SecondAlarmAmount);
                    
                    
                    
                                            p.Add("balanceAlarmControl", obj.BalanceAlarmControl);
                    
                    
                    
                                            p.Add("alarmDate", obj.AlarmDate);
                    
                    
                    
                                            p.Add("settlementOrgId", obj.SettlementOrgId);
                    
                    
                    
                                            // As in the update branch, VersionUpdateTime is
                                            // written as NULL for a new row.
                                            p.Add("versionUpdateTime", null);

                    // The column list and the VALUES list are matched by position. A new column
                    // must go into both lists at the same place, and it also needs a matching Add
                    // call.
                    conn.Execute(@"
                            INSERT INTO  [LH_OrgAdd](
[Id]
,[OrgId]
,[Address]
,[PostalCode]
,[Fax]
,[ManagerName]
,[ManagerPhone]
,[OtherContactInfo]
,[CanAgencyFund]
,[AgencyFundUpper]
,[AgencyFundOrgId]
,[CanPostPay]
,[PostPayUpper]
,[PostPayOrgId]
,[Balance]
,[CreditUpper]
,[MoneyType]
,[SettlementCenterId]
,[VersionNo]
,[OrgWebsite]
,[WarehouseId]
,[Status]
,[FirstAlarmAmount]
,[SecondAlarmAmount]
,[BalanceAlarmControl]
,[AlarmDate]
,[SettlementOrgId]
,[VersionUpdateTime]) 
                            VALUES (
@id
,@orgId
,@address
,@postalCode
,@fax
,@managerName
,@managerPhone
,@otherContactInfo
,@canAgencyFund
,@agencyFundUpper
,@agencyFundOrgId
,@canPostPay
,@postPayUpper
,@postPayOrgId
,@balance
,@creditUpper
,@moneyType
,@settlementCenterId
,@versionNo
,@orgWebsite
,@warehouseId
,@status
,@firstAlarmAmount
,@secondAlarmAmount
,@balanceAlarmControl
,@alarmDate
,@settlementOrgId
,@versionUpdateTime)
                            ", p);
                }

            }
            catch (Exception ex)
            {
                // The catch passes the same exception object straight to the caller and does not
                // log or suppress it. The finally block still runs before the exception leaves the
                // method.
                throw ex;
            }
            finally
            {
                // Release runs whether the SQL succeeded or threw, so the connection is handed
                // back to the factory on both paths.
                dbFactory.Release(conn);           //释放连接
            }
        }

        /// <summary>
        /// Inserts a row without first checking whether the Id already exists. Whether a duplicate
        /// Id fails depends on the table's keys and constraints, which this code does not check.
        /// Store is the method that chooses between insert and update.
        /// </summary>
        public void Insert(OrgAddInfo obj)
        {
            var dbFactory = new DbFactory("CommunicateSqlConnection");//设置数据库链接
            var conn = dbFactory.CreateDbConnection();            //创建连接句柄

            try
            {
                 // This builds the same parameter set as Store's insert branch. If a column is
                 // added to or removed from the table, both places need the same change.
                 var p = new DynamicParameters();
                 p.Add("id", obj.Id);
                                                
                                            
                                            
                                            p.Add("orgId", obj.OrgId);
                    
                    
                    
                            
                                            
                                            p.Add("address", obj.Address);
                    
                    
                    
                            
                                            
                                            p.Add("postalCode", obj.PostalCode);
                    
                    
                    
                            
                                            
                                            p.Add("fax", obj.Fax);
                    
                    
                    
                            
                                            
                                            p.Add("managerName", obj.ManagerName);
                    
                    
                    
                            
                                            
                                            p.Add("managerPhone", obj.ManagerPhone);
                    
                    
                    
                            
                                            
                                            p.Add("otherContactInfo", obj.OtherContactInfo);
                    
                    
                    
                            
                                            
                                            p.Add("canAgencyFund", obj.CanAgencyFund);
                    
                    
                    
                            
                                            
                                            p.Add("agencyFundUpper", obj.AgencyFundUpper);
                    
                    
                    
                            
                                            
                                            p.Add("agencyFundOrgId", obj.AgencyFundOrgId);
                    
                    
                    
                            
                                            
                                            p.Add("canPostPay", obj.CanPostPay);
                    
                    
                    
                            
                                            
                                            p.Add("postPayUpper", obj.PostPayUpper);
                    
                    
                    
                            
                                            
                                            p.Add("postPayOrgId", obj.PostPayOrgId);
                    
                    
                    
                            
                                            
                                            // Like every other property, the balance and credit
                                            // values are written exactly as obj holds them. No
                                            // arithmetic or range check happens in this class.
                                            p.Add("balance", obj.Balance);
                    
                    
                    
                            
                                            
                                            p.Add("creditUpper", obj.CreditUpper);
                    
                    
                    
                            
                                            
                                            p.Add("moneyType", obj.MoneyType);
                    
                    
                    
                            
                                            
                                            p.Add("settlementCenterId", obj.SettlementCenterId);
                    
                                            p.Add("versionNo", obj.VersionNo);
                              
                                            p.Add("orgWebsite", obj.OrgWebsite);
                    
                    
                    
                            
                                            
                                            p.Add("warehouseId", obj.WarehouseId);
                              
                                            p.Add("status", obj.Status);
                              
                                            p.Add("firstAlarmAmount", obj.FirstAlarmAmount);
                    
                    
                    
                            
                                            
                                            p.Add("secondAlarmAmount", obj.SecondAlarmAmount);
                    
                    
                    
                            
                                            
                                            p.Add("balanceAlarmControl", obj.BalanceAlarmControl);
                    
                    
                    
                            
                                            
                                            p.Add("alarmDate", obj.AlarmDate);
                    
                    
                    
                            
                                            
                                            p.Add("settlementOrgId", obj.SettlementOrgId);
                    
                    
                    
                            
                                            
                                            // VersionUpdateTime is always inserted as NULL here,
                                            // just as Store does.
                                            p.Add("versionUpdateTime", null);

                // The statement text matches Store's insert. Its column and VALUES lists must stay
                // aligned by position.
                conn.Execute(@"
INSERT INTO  [LH_OrgAdd](
[Id]
,[OrgId]
,[Address]
,[PostalCode]
,[Fax]
,[ManagerName]
,[ManagerPhone]
,[OtherContactInfo]
,[CanAgencyFund]
,[AgencyFundUpper]
,[AgencyFundOrgId]
,[CanPostPay]
,[PostPayUpper]
,[PostPayOrgId]
,[Balance]
,[CreditUpper]
,[MoneyType]
,[SettlementCenterId]
,[VersionNo]
,[OrgWebsite]
,[WarehouseId]
,[Status]
,[FirstAlarmAmount]
,[SecondAlarmAmount]
,[BalanceAlarmControl]
,[AlarmDate]
,[SettlementOrgId]
,[VersionUpdateTime]) 
                            VALUES (
@id
,@orgId
,@address
,@postalCode
,@fax
,@managerName
,@managerPhone
,@otherContactInfo
,@canAgencyFund
,@agencyFundUpper
,@agencyFundOrgId
,@canPostPay
,@postPayUpper
,@postPayOrgId
,@balance
,@creditUpper
,@moneyType
,@settlementCenterId
,@versionNo
,@orgWebsite
,@warehouseId
,@status
,@firstAlarmAmount
,@secondAlarmAmount
,@balanceAlarmControl
,@alarmDate
,@settlementOrgId
,@versionUpdateTime)
                            ", p);
            }
            catch (Exception ex)
            {
                // The same exception object is rethrown to the caller unchanged, after which the
                // finally block releases the connection.
                throw ex;
            }
            finally
            {
                // Release runs on both the success path and the failure path.
                dbFactory.Release(conn);            //释放连接
            }
        }

        /// <summary>
        /// Overwrites every column of the row matching obj.Id without first checking that the row
        /// exists. If no row matches, the UPDATE affects zero rows, raises no error, and the
        /// discarded result leaves the caller unable to tell.
        /// </summary>
        public void Update(OrgAddInfo obj)
        {
            var dbFactory = new DbFactory("CommunicateSqlConnection");//设置数据库链接
            var conn = dbFactory.CreateDbConnection();            //创建连接句柄

            try
            {
                 // The parameter set is identical to the one in Store's update branch, so the two
                 // must change together.
                 var p = new DynamicParameters();
                 p.Add("id", obj.Id);
                                                
                                            
                                            
                                            p.Add("orgId", obj.OrgId);
                    
                    
                    
                            
                                            
                                            p.Add("address", obj.Address);
                    
                    
                    
                            
                                            
                                            p.Add("postalCode", obj.PostalCode);
                    
                    
                    
                            
                                            
                                            p.Add("fax", obj.Fax);
                    
                    
                    
                            
                                            
                                            p.Add("managerName", obj.ManagerName);
                    
                    
                    
                            
                                            
                                            p.Add("managerPhone", obj.ManagerPhone);
                    
                    
                    
                            
                                            
                                            p.Add("otherContactInfo", obj.OtherContactInfo);
                    
                    
                    
                            
                                            
                                            p.Add("canAgencyFund", obj.CanAgencyFund);
                    
                    
                    
                            
                                            
                                            p.Add("agencyFundUpper", obj.AgencyFundUpper);
                    
                    
                    
                            
                                            
                                            p.Add("agencyFundOrgId", obj.AgencyFundOrgId);
                    
                    
                    
                            
                                            
                                            p.Add("canPostPay", obj.CanPostPay);
                    
                    
                    
                            
                                            
                                            p.Add("postPayUpper", obj.PostPayUpper);
                    
                    
                    
                            
                                            
                                            p.Add("postPayOrgId", obj.PostPayOrgId);
                    
                    
                    
                            
                                            
                                            // The balance and credit amounts replace the stored
                                            // values outright rather than being added to them.
                                            p.Add("balance", obj.Balance);
                    
                    
                    
                            
                                            
                                            p.Add("creditUpper", obj.CreditUpper);
                    
                    
                    
                            
                                            
                                            p.Add("moneyType", obj.MoneyType);
                    
                    
                    
                            
                                            
                                            p.Add("settlementCenterId", obj.SettlementCenterId);
                    
                                            p.Add("versionNo", obj.VersionNo);
                              
                                            p.Add("orgWebsite", obj.OrgWebsite);
                    
                    
                    
                            
                                            
                                            p.Add("warehouseId", obj.WarehouseId);
                              
                                            p.Add("status", obj.Status);
                              
                                            p.Add("firstAlarmAmount", obj.FirstAlarmAmount);
                    
                    
                    
                            
                                            
                                            p.Add("secondAlarmAmount", obj.SecondAlarmAmount);
                    
                    
                    
                            
                                            
                                            p.Add("balanceAlarmControl", obj.BalanceAlarmControl);
                    
                    
                    
                            
                                            
                                            p.Add("alarmDate", obj.AlarmDate);
                    
                    
                    
                            
                                            
                                            p.Add("settlementOrgId", obj.SettlementOrgId);
                    
                    
                    
                            
                                            
                                            // VersionUpdateTime is set to NULL on every update,
                                            // the same as in Store.
                                            p.Add("versionUpdateTime", null);

                // The SET list matches Store's update statement column for column, differing only
                // in whitespace.
                conn.Execute(@"
                            UPDATE [LH_OrgAdd] 
                             SET
 [OrgId]= @orgId 
 , [Address]= @address 
 , [PostalCode]= @postalCode 
 , [Fax]= @fax 
 , [ManagerName]= @managerName 
 , [ManagerPhone]= @managerPhone 
 , [OtherContactInfo]= @otherContactInfo 
 , [CanAgencyFund]= @canAgencyFund 
 , [AgencyFundUpper]= @agencyFundUpper 
 , [AgencyFundOrgId]= @agencyFundOrgId 
 , [CanPostPay]= @canPostPay 
 , [PostPayUpper]= @postPayUpper 
 , [PostPayOrgId]= @postPayOrgId 
 , [Balance]= @balance 
 , [CreditUpper]= @creditUpper 
 , [MoneyType]= @moneyType 
 , [SettlementCenterId]= @settlementCenterId 
 , [VersionNo]= @versionNo 
 , [OrgWebsite]= @orgWebsite 
 , [WarehouseId]= @warehouseId 
 , [Status]= @status 
 , [FirstAlarmAmount]= @firstAlarmAmount 
 , [SecondAlarmAmount]= @secondAlarmAmount 
 , [BalanceAlarmControl]= @balanceAlarmControl 
 , [AlarmDate]= @alarmDate 
 , [SettlementOrgId]= @settlementOrgId 
 , [VersionUpdateTime]= @versionUpdateTime 
                             WHERE Id = @id
                            ", p);
            }
            catch (Exception ex)
            {
                // Failures reach the caller as the same exception object, and the connection is
                // still released by the finally block.
                throw ex;
            }
            finally
            {
                // The connection is released even if the UPDATE throws.
                dbFactory.Release(conn);            //释放连接
            }
        }

        /// <summary>
        /// Reads only obj.Id. Every other property of obj is ignored.
        /// </summary>
        public void Delete(OrgAddInfo obj)
        {
            var dbFactory = new DbFactory("CommunicateSqlConnection");//设置数据库链接
            var conn = dbFactory.CreateDbConnection();            //创建连接句柄

            try
            {
                var p = new DynamicParameters();
                p.Add("id", obj.Id);

                // If no row carries this Id, zero rows are deleted and no error is raised.
                // Execute's affected-row count is discarded, so the caller cannot tell whether
                // anything was removed.
                conn.Execute(@"DELETE FROM [LH_OrgAdd] WHERE Id = @id", p);
            }
            catch (Exception ex)
            {
                // The exception is passed on unchanged, and the finally block still releases the
                // connection.
                throw ex;
            }
            finally
            {
                // Release also runs when the DELETE fails.
                dbFactory.Release(conn);           //释放连接
            }
        }

        /// <summary>
        /// Despite the name, this returns how many rows have obj.Id, not the record itself. The
        /// result is 0 when none exist, and callers can test it with greater than zero, as Store
        /// does internally.
        /// </summary>
        public int FindById(OrgAddInfo obj)
        {
            var dbFactory = new DbFactory("CommunicateSqlConnection");//设置数据库链接
            var conn = dbFactory.CreateDbConnection();            //创建连接句柄

            try
            {
                var idParams = new DynamicParameters();
                idParams.Add("id", obj.Id);
                // This is the same query Store uses for its existence check, run on its own
                // connection.
                var count = conn.ExecuteScalar<int>(@"SELECT COUNT(1) FROM dbo.LH_OrgAdd WHERE Id = @id", idParams);

                // The count is returned from inside the try block. The finally block still
                // releases the connection before the caller receives the value.
                return count;
            }
            catch (Exception ex)
            {
                // Query failures propagate to the caller as the same exception object.
                throw ex;
            }
            finally
            {
                // The connection is released on both the normal return and the exception path.
                dbFactory.Release(conn);            //释放连接
            }
        }
    }    
}
