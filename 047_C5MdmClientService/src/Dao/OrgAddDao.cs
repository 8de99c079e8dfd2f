/*
 * Saves the address details of a list of organizations to the CRM database in one transaction. For
 * each organization, GetParameters turns its OrgAddInfo into a named parameter set. The select,
 * update and insert statements stored in MdmDaoHelper.Strategies under this class's type name then
 * decide between updating and inserting. Any failure rolls back the whole batch and is passed on
 * to the caller.
 */
using Midero.Entity.DataTyle;
using C5.Common;
using C5.Mdm.Service.Contract;
using Dapper;
using Dapper.Data;
using System;
using System.Collections.Generic;
using System.Data;

namespace C5.Mdm.Client.Service.Dao
{
    /// <summary>
    /// 网点地址信息
    /// </summary>
    internal class OrgAddDao
    {
        /// <summary>
        /// A null list throws inside the try block, which rolls back the transaction and rethrows.
        /// An empty list simply commits an unchanged transaction.
        /// </summary>
        public void Store(List<OrganizationInfo> obj)
        {
            DbFactory dbFactory = new DbFactory(DataBaseName.CRM);

            //数据库连接
            using (IDbConnection conn = dbFactory.CreateDbConnection())
            {
                //事务开始
                IDbTransaction transaction = conn.BeginTransaction();

                try
                {
                    foreach (OrganizationInfo item in obj)
                    {
                        // The parameter set is built once, before the existence check, so the
                        // update and insert paths receive identical values. A null OrgAddInfo
                        // makes GetParameters throw, which rolls back the batch.
                        DynamicParameters parameters = this.GetParameters(item.OrgAddInfo);
                        // Existence is checked with the organization's own Id, while the written
                        // values come from its OrgAddInfo. The statements are looked up by runtime
                        // type name, so a derived class would look up its own entry. A missing
                        // entry throws KeyNotFoundException, which is caught and leads to a
                        // rollback.
                        if (SqlMapper.ExecuteScalar<long>(conn, MdmDaoHelper.Strategies[this.GetType().Name]["SelectSql"], new { Id = item.Id }, transaction) > 0)
                        {
                            SqlMapper.Execute(conn, MdmDaoHelper.Strategies[this.GetType().Name]["UpdateSql"], parameters, transaction);
                        }
                        else
                        {
                            SqlMapper.Execute(conn, MdmDaoHelper.Strategies[this.GetType().Name]["InsertSql"], parameters, transaction);
                        }
                    }

                    //提交事务
                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    // Undoes every item already written in this batch before the exception leaves
                    // the method.
                    transaction.Rollback();
                    throw ex;
                }
                finally
                {
                    //连接关闭
                    dbFactory.Release(conn);
                }
            }
        }

        /// <summary>
        ///  获取参数
        /// </summary>
        /// <param name="obj">实体</param>
        /// <returns>参数</returns>
        public DynamicParameters GetParameters(OrgAddInfo obj)
        {
            // Parameter names come from the ConstrantOrgAdd constants, so the statements held in
            // Strategies must use exactly these names for binding to succeed.
            DynamicParameters parameters = new DynamicParameters();
            parameters.Add(ConstrantOrgAdd.Id, obj.Id);
            parameters.Add(ConstrantOrgAdd.OrgId, obj.OrgId);
            parameters.Add(ConstrantOrgAdd.Address, obj.Address);
            parameters.Add(ConstrantOrgAdd.PostalCode, obj.PostalCode);
            parameters.Add(ConstrantOrgAdd.Fax, obj.Fax);
            parameters.Add(ConstrantOrgAdd.ManagerName, obj.ManagerName);
            parameters.Add(ConstrantOrgAdd.ManagerPhone, obj.ManagerPhone);
            parameters.Add(ConstrantOrgAdd.OtherContactInfo, obj.OtherContactInfo);
            parameters.Add(ConstrantOrgAdd.CanAgencyFund, obj.CanAgencyFund);
            parameters.Add(ConstrantOrgAdd.AgencyFundUpper, obj.AgencyFundUpper);
            parameters.Add(ConstrantOrgAdd.AgencyFundOrgId, obj.AgencyFundOrgId);
            parameters.Add(ConstrantOrgAdd.CanPostPay, obj.CanPostPay);
            parameters.Add(ConstrantOrgAdd.PostPayUpper, obj.PostPayUpper);
            parameters.Add(ConstrantOrgAdd.PostPayOrgId, obj.PostPayOrgId);
            parameters.Add(ConstrantOrgAdd.Balance, obj.Balance);
            parameters.Add(ConstrantOrgAdd.CreditUpper, obj.CreditUpper);
            parameters.Add(ConstrantOrgAdd.MoneyType, obj.MoneyType);
            parameters.Add(ConstrantOrgAdd.SettlementCenterId, obj.SettlementCenterId);
            parameters.Add(ConstrantOrgAdd.VersionNo, obj.VersionNo);
            parameters.Add(ConstrantOrgAdd.OrgWebsite, obj.OrgWebsite);
            parameters.Add(ConstrantOrgAdd.WarehouseId, obj.WarehouseId);
            parameters.Add(ConstrantOrgAdd.Status, obj.Status);
            parameters.Add(ConstrantOrgAdd.FirstAlarmAmount, obj.FirstAlarmAmount);
            parameters.Add(ConstrantOrgAdd.SecondAlarmAmount, obj.SecondAlarmAmount);
            parameters.Add(ConstrantOrgAdd.BalanceAlarmControl, obj.BalanceAlarmControl);
            parameters.Add(ConstrantOrgAdd.AlarmDate, obj.AlarmDate);
            parameters.Add(ConstrantOrgAdd.SettlementOrgId, obj.SettlementOrgId);
            // STARTDATATIME is always bound to null, whatever the entity holds.
            parameters.Add(ConstrantOrgAdd.STARTDATATIME, null);
            return parameters;
        }
    }
}
