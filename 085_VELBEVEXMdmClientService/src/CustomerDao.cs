/*
 * Maps a CustomerInfo onto a 48-column row of BRINONO.BD_CUSTOMER and runs parameterised SQL
 * through Dapper's extension methods on IDbConnection. The statements are an existence count, a
 * full insert, a full update by ID, a delete by ID, and an upsert (Store) that runs the count and
 * then one of the two writes. Every write binds the same 48 named parameters, one per column, with
 * CUSTOMER_REGION_TYPE set to a literal instead of being read from the object. No transaction is
 * passed to any statement, so each one stands alone and the public methods need no particular call
 * order. A database failure reaches the caller as the original exception object after the
 * connection has been handed back.
 */
using Client.Service.Contract;
using C5.Mdm.Service.Contract;
using Dapper;
using Dapper.Data;
using System;
using System.Data;
namespace VELBEVEX.Mdm.Client.Service
{
    /// <summary>
    /// Data access for the BRINONO.BD_CUSTOMER table. Every method builds its own DbFactory for
    /// "Authority_Properties", takes one connection, and hands it back in a finally block, so
    /// nothing is shared between calls. Every method reads obj.Id after the connection is opened,
    /// so a null obj throws NullReferenceException inside the try and the connection is still
    /// released.
    /// </summary>
    class CustomerDao
    {
        /// <summary>
        /// Writes the customer whether or not it already exists. A row count above zero for obj.Id
        /// sends the full UPDATE, and zero sends the full INSERT. The row that ends up stored is
        /// the same in both cases, and CUSTOMER_REGION_TYPE is bound to 1 in both branches.
        /// </summary>
        public void Store(CustomerInfo obj)
        {
            // The factory is created on each call and is also the object the finally block returns
            // the connection to, so this same instance has to reach Release.
            DbFactory dbFactory = new DbFactory("Authority_Properties");
            // CreateDbConnection runs before the try. If it throws, Release is never called and
            // the exception goes straight to the caller without passing through the catch below.
            IDbConnection dbConnection = dbFactory.CreateDbConnection();
            try
            {
                // The existence check gets its own parameter bag holding only ID. The write below
                // builds a separate bag with all 48 values.
                DynamicParameters condition = new DynamicParameters();
                // The five trailing nulls leave database type, direction, size, precision and
                // scale unset. Dapper then infers the type from the value and binds it as an input
                // parameter.
                condition.Add("ID", obj.Id, null, null, null, null, null);
                // ExecuteScalar<int> converts COUNT(ID) to an int, and any count above zero picks
                // the UPDATE branch. If obj.Id is null, the SQL comparison ID = NULL is never
                // true, so the count is 0 and the INSERT branch runs. The three trailing nulls
                // mean no transaction, the default timeout and the default command type.
                if (dbConnection.ExecuteScalar<int>("SELECT COUNT(ID) FROM BRINONO.BD_CUSTOMER WHERE ID =:ID", condition, null, null, null) > 0)
                {
                    // Each name added here must match a :NAME placeholder in the UPDATE text
                    // below. ID is bound only for the WHERE clause, because SET never changes ID.
                    DynamicParameters parameters = new DynamicParameters();
                    parameters.Add("ID", obj.Id, null, null, null, null, null);
                    parameters.Add("CODE", obj.Code, null, null, null, null, null);
                    parameters.Add("NAME", obj.Name, null, null, null, null, null);
                    parameters.Add("STATION_CUS_CODE", obj.StationCusCode, null, null, null, null, null);
                    parameters.Add("ENTERPRICE_TYPE", obj.EnterpriceType, null, null, null, null, null);
                    parameters.Add("MAIN_PRODUCT", obj.MainProduct, null, null, null, null, null);
                    parameters.Add("CONTRACT_START_DATE", obj.ContractStartDate, null, null, null, null, null);
                    parameters.Add("CONTRACT_END_DATE", obj.ContractEndDate, null, null, null, null, null);
                    parameters.Add("USED", obj.Used, null, null, null, null, null);
                    parameters.Add("REMARK", obj.Remark, null, null, null, null, null);
                    parameters.Add("EMP_ID", obj.EmpId, null, null, null, null, null);
                    parameters.Add("MANAGE_ORG_CODE", obj.ManageOrgCode, null, null, null, null, null);
                    parameters.Add("MANAGE_ORG_ID", obj.ManageOrgId, null, null, null, null, null);
                    parameters.Add("OPERATE_ORG_ID", obj.OperateOrgId, null, null, null, null, null);
                    parameters.Add("OPERATE_ORG_CODE", obj.OperateOrgCode, null, null, null, null, null);
                    parameters.Add("FULL_NAME", obj.FullName, null, null, null, null, null);
                    parameters.Add("ENGLISH_NAME", obj.EnglishName, null, null, null, null, null);
                    parameters.Add("ENGLISH_FULL_NAME", obj.EnglishFullName, null, null, null, null, null);
                    parameters.Add("TYPE", obj.Type, null, null, null, null, null);
                    parameters.Add("SETTLE_CUSTOMER_ID", obj.SettleCustomerId, null, null, null, null, null);
                    parameters.Add("SETTLE_CUSTOMER_CODE", obj.SettleCustomerCode, null, null, null, null, null);
                    parameters.Add("DISPATH_EMP_ID", obj.DispathEmpId, null, null, null, null, null);
                    parameters.Add("SALES_EMP_ID", obj.SalesEmpId, null, null, null, null, null);
                    parameters.Add("STATUS", obj.Status, null, null, null, null, null);
                    parameters.Add("VERSION_NO", obj.VersionNo, null, null, null, null, null);
                    parameters.Add("CREATE_USER_CODE", obj.CreateUserCode, null, null, null, null, null);
                    parameters.Add("CREATE_ORG_CODE", obj.CreateOrgCode, null, null, null, null, null);
                    parameters.Add("CREATE_TIME", obj.CreateTime, null, null, null, null, null);
                    parameters.Add("MODIFY_TIME", obj.ModifyTime, null, null, null, null, null);
                    parameters.Add("MODIFY_USER_CODE", obj.ModifyUserCode, null, null, null, null, null);
                    parameters.Add("MODIFY_ORG_CODE", obj.ModifyOrgCode, null, null, null, null, null);
                    parameters.Add("BALANCE_TYPE", obj.BalanceType, null, null, null, null, null);
                    parameters.Add("BILL_DAY", obj.BillDay, null, null, null, null, null);
                    parameters.Add("LAST_PAY_DATE", obj.LastPayDate, null, null, null, null, null);
                    parameters.Add("CREDIT_LEVEL", obj.CreditLevel, null, null, null, null, null);
                    parameters.Add("BUSINESS_DISTRICT", obj.BusinessDistrict, null, null, null, null, null);
                    parameters.Add("WEB_SITE", obj.WebSite, null, null, null, null, null);
                    parameters.Add("EMAIL", obj.Email, null, null, null, null, null);
                    parameters.Add("DISCOUNT_RATE", obj.DiscountRate, null, null, null, null, null);
                    parameters.Add("CUSTOMER_COMPANY", obj.CustomerCompany, null, null, null, null, null);
                    parameters.Add("CUSTOMER_REGION_TYPE", 1, null, null, null, null, null);
                    parameters.Add("IS_COD", obj.IsCod, null, null, null, null, null);
                    parameters.Add("IS_AUDIT_PASS", obj.IsAuditPass, null, null, null, null, null);
                    parameters.Add("IS_AUDIT_PASS_NAME", obj.IsAuditPassName, null, null, null, null, null);
                    parameters.Add("COD_CUSTOMER_FLAG", obj.CodCustomerFlag, null, null, null, null, null);
                    parameters.Add("AMOUNT_LIMIT", obj.AmountLimit, null, null, null, null, null);
                    parameters.Add("ORIGIN_ORG_ID", obj.OriginOrgId, null, null, null, null, null);
                    parameters.Add("ORIGIN_ORG_CODE", obj.OriginOrgCode, null, null, null, null, null);
                    // SET lists 47 columns, including CREATE_TIME, CREATE_USER_CODE and
                    // CREATE_ORG_CODE, so the stored creation fields are overwritten with whatever
                    // obj carries. A null property is sent as DBNull and writes NULL into its
                    // column. The statement text must stay identical to the one in Update so that
                    // both paths write the same columns.
                    dbConnection.Execute("update  BRINONO.BD_CUSTOMER SET CODE =:CODE , NAME=:NAME, STATION_CUS_CODE =:STATION_CUS_CODE, ENTERPRICE_TYPE =:ENTERPRICE_TYPE, MAIN_PRODUCT =:MAIN_PRODUCT, CONTRACT_START_DATE =:CONTRACT_START_DATE, CONTRACT_END_DATE=:CONTRACT_END_DATE, USED =:USED, REMARK =:REMARK, EMP_ID =:EMP_ID, MANAGE_ORG_CODE =:MANAGE_ORG_CODE, MANAGE_ORG_ID =:MANAGE_ORG_ID, OPERATE_ORG_ID =:OPERATE_ORG_ID, OPERATE_ORG_CODE =:OPERATE_ORG_CODE, FULL_NAME =:FULL_NAME, ENGLISH_NAME =:ENGLISH_NAME, ENGLISH_FULL_NAME =:ENGLISH_FULL_NAME, TYPE=:TYPE, SETTLE_CUSTOMER_ID=:SETTLE_CUSTOMER_ID, SETTLE_CUSTOMER_CODE=:SETTLE_CUSTOMER_CODE, DISPATH_EMP_ID =:DISPATH_EMP_ID, SALES_EMP_ID =:SALES_EMP_ID, STATUS =:STATUS, VERSION_NO=:VERSION_NO, CREATE_USER_CODE =:CREATE_USER_CODE, CREATE_ORG_CODE =:CREATE_ORG_CODE, CREATE_TIME =:CREATE_TIME, MODIFY_TIME =:MODIFY_TIME, MODIFY_USER_CODE =:MODIFY_USER_CODE, MODIFY_ORG_CODE =:MODIFY_ORG_CODE, BALANCE_TYPE =:BALANCE_TYPE, BILL_DAY =:BILL_DAY, LAST_PAY_DATE =:LAST_PAY_DATE, CREDIT_LEVEL =:CREDIT_LEVEL, BUSINESS_DISTRICT =:BUSINESS_DISTRICT, WEB_SITE =:WEB_SITE, EMAIL =:EMAIL, DISCOUNT_RATE =:DISCOUNT_RATE, CUSTOMER_COMPANY =:CUSTOMER_COMPANY, CUSTOMER_REGION_TYPE =:CUSTOMER_REGION_TYPE, IS_COD =:IS_COD, IS_AUDIT_PASS =:IS_AUDIT_PASS, IS_AUDIT_PASS_NAME =:IS_AUDIT_PASS_NAME, COD_CUSTOMER_FLAG =:COD_CUSTOMER_FLAG, AMOUNT_LIMIT =:AMOUNT_LIMIT, ORIGIN_ORG_ID =:ORIGIN_ORG_ID, ORIGIN_ORG_CODE =:ORIGIN_ORG_CODE WHERE ID =:ID", parameters, null, null, null);
                    // Returning here skips the INSERT below. The finally block still runs and
                    // releases the connection.
                    return;
                }
                // Reached only when the count was zero, which includes a null obj.Id. A fresh bag
                // is built because the INSERT also needs ID as a column value, not just as a
                // filter.
                DynamicParameters dynamicParameters = new DynamicParameters();
                dynamicParameters.Add("ID", obj.Id, null, null, null, null, null);
                dynamicParameters.Add("CODE", obj.Code, null, null, null, null, null);
                dynamicParameters.Add("NAME", obj.Name, null, null, null, null, null);
                dynamicParameters.Add("STATION_CUS_CODE", obj.StationCusCode, null, null, null, null, null);
                dynamicParameters.Add("ENTERPRICE_TYPE", obj.EnterpriceType, null, null, null, null, null);
                dynamicParameters.Add("MAIN_PRODUCT", obj.MainProduct, null, null, null, null, null);
                dynamicParameters.Add("CONTRACT_START_DATE", obj.ContractStartDate, null, null, null, null, null);
                dynamicParameters.Add("CONTRACT_END_DATE", obj.ContractEndDate, null, null, null, null, null);
                dynamicParameters.Add("USED", obj.Used, null, null, null, null, null);
                dynamicParameters.Add("REMARK", obj.Remark, null, null, null, null, null);
                dynamicParameters.Add("EMP_ID", obj.EmpId, null, null, null, null, null);
                dynamicParameters.Add("MANAGE_ORG_CODE", obj.ManageOrgCode, null, null, null, null, null);
                dynamicParameters.Add("MANAGE_ORG_ID", obj.ManageOrgId, null, null, null, null, null);
                dynamicParameters.Add("OPERATE_ORG_ID", obj.OperateOrgId, null, null, null, null, null);
                dynamicParameters.Add("OPERATE_ORG_CODE", obj.OperateOrgCode, null, null, null, null, null);
                dynamicParameters.Add("FULL_NAME", obj.FullName, null, null, null, null, null);
                dynamicParameters.Add("ENGLISH_NAME", obj.EnglishName, null, null, null, null, null);
                dynamicParameters.Add("ENGLISH_FULL_NAME", obj.EnglishFullName, null, null, null, null, null);
                dynamicParameters.Add("TYPE", obj.Type, null, null, null, null, null);
                dynamicParameters.Add("SETTLE_CUSTOMER_ID", obj.SettleCustomerId, null, null, null, null, null);
                dynamicParameters.Add("SETTLE_CUSTOMER_CODE", obj.SettleCustomerCode, null, null, null, null, null);
                dynamicParameters.Add("DISPATH_EMP_ID", obj.DispathEmpId, null, null, null, null, null);
                dynamicParameters.Add("SALES_EMP_ID", obj.SalesEmpId, null, null, null, null, null);
                dynamicParameters.Add("STATUS", obj.Status, null, null, null, null, null);
                dynamicParameters.Add("VERSION_NO", obj.VersionNo, null, null, null, null, null);
                dynamicParameters.Add("CREATE_USER_CODE", obj.CreateUserCode, null, null, null, null, null);
                dynamicParameters.Add("CREATE_ORG_CODE", obj.CreateOrgCode, null, null, null, null, null);
                dynamicParameters.Add("CREATE_TIME", obj.CreateTime, null, null, null, null, null);
                dynamicParameters.Add("MODIFY_TIME", obj.ModifyTime, null, null, null, null, null);
                dynamicParameters.Add("MODIFY_USER_CODE", obj.ModifyUserCode, null, null, null, null, null);
                dynamicParameters.Add("MODIFY_ORG_CODE", obj.ModifyOrgCode, null, null, null, null, null);
                dynamicParameters.Add("BALANCE_TYPE", obj.BalanceType, null, null, null, null, null);
                dynamicParameters.Add("BILL_DAY", obj.BillDay, null, null, null, null, null);
                dynamicParameters.Add("LAST_PAY_DATE", obj.LastPayDate, null, null, null, null, null);
                dynamicParameters.Add("CREDIT_LEVEL", obj.CreditLevel, null, null, null, null, null);
                dynamicParameters.Add("BUSINESS_DISTRICT", obj.BusinessDistrict, null, null, null, null, null);
                dynamicParameters.Add("WEB_SITE", obj.WebSite, null, null, null, null, null);
                dynamicParameters.Add("EMAIL", obj.Email, null, null, null, null, null);
                dynamicParameters.Add("DISCOUNT_RATE", obj.DiscountRate, null, null, null, null, null);
                dynamicParameters.Add("CUSTOMER_COMPANY", obj.CustomerCompany, null, null, null, null, null);
                // The region type is the literal 1 here too, so a row created through this branch
                // matches one created by Insert.
                dynamicParameters.Add("CUSTOMER_REGION_TYPE", 1, null, null, null, null, null);
                dynamicParameters.Add("IS_COD", obj.IsCod, null, null, null, null, null);
                dynamicParameters.Add("IS_AUDIT_PASS", obj.IsAuditPass, null, null, null, null, null);
                dynamicParameters.Add("IS_AUDIT_PASS_NAME", obj.IsAuditPassName, null, null, null, null, null);
                dynamicParameters.Add("COD_CUSTOMER_FLAG", obj.CodCustomerFlag, null, null, null, null, null);
                dynamicParameters.Add("AMOUNT_LIMIT", obj.AmountLimit, null, null, null, null, null);
                dynamicParameters.Add("ORIGIN_ORG_ID", obj.OriginOrgId, null, null, null, null, null);
                dynamicParameters.Add("ORIGIN_ORG_CODE", obj.OriginOrgCode, null, null, null, null, null);
                // Columns and VALUES placeholders pair up by position. Adding a column means
                // extending both lists and adding a matching parameter above, and doing the same
                // in Insert, which repeats this statement.
                dbConnection.Execute("INSERT INTO  BRINONO.BD_CUSTOMER(ID, CODE, NAME, STATION_CUS_CODE, ENTERPRICE_TYPE, MAIN_PRODUCT, CONTRACT_START_DATE, CONTRACT_END_DATE, USED, REMARK, EMP_ID, MANAGE_ORG_CODE, MANAGE_ORG_ID, OPERATE_ORG_ID, OPERATE_ORG_CODE, FULL_NAME, ENGLISH_NAME, ENGLISH_FULL_NAME, TYPE, SETTLE_CUSTOMER_ID, SETTLE_CUSTOMER_CODE, DISPATH_EMP_ID, SALES_EMP_ID, STATUS, VERSION_NO, CREATE_USER_CODE, CREATE_ORG_CODE, CREATE_TIME, MODIFY_TIME, MODIFY_USER_CODE, MODIFY_ORG_CODE, BALANCE_TYPE, BILL_DAY, LAST_PAY_DATE, CREDIT_LEVEL, BUSINESS_DISTRICT, WEB_SITE, EMAIL, DISCOUNT_RATE, CUSTOMER_COMPANY, CUSTOMER_REGION_TYPE, IS_COD, IS_AUDIT_PASS, IS_AUDIT_PASS_NAME, COD_CUSTOMER_FLAG, AMOUNT_LIMIT, ORIGIN_ORG_ID, ORIGIN_ORG_CODE) VALUES (:ID,:CODE,:NAME,:STATION_CUS_CODE,:ENTERPRICE_TYPE,:MAIN_PRODUCT,:CONTRACT_START_DATE,:CONTRACT_END_DATE,:USED,:REMARK,:EMP_ID,:MANAGE_ORG_CODE,:MANAGE_ORG_ID,:OPERATE_ORG_ID,:OPERATE_ORG_CODE,:FULL_NAME,:ENGLISH_NAME,:ENGLISH_FULL_NAME,:TYPE,:SETTLE_CUSTOMER_ID,:SETTLE_CUSTOMER_CODE,:DISPATH_EMP_ID,:SALES_EMP_ID,:STATUS,:VERSION_NO,:CREATE_USER_CODE,:CREATE_ORG_CODE,:CREATE_TIME,:MODIFY_TIME,:MODIFY_USER_CODE,:MODIFY_ORG_CODE,:BALANCE_TYPE,:BILL_DAY,:LAST_PAY_DATE,:CREDIT_LEVEL,:BUSINESS_DISTRICT,:WEB_SITE,:EMAIL,:DISCOUNT_RATE,:CUSTOMER_COMPANY,:CUSTOMER_REGION_TYPE,:IS_COD,:IS_AUDIT_PASS,:IS_AUDIT_PASS_NAME,:COD_CUSTOMER_FLAG,:AMOUNT_LIMIT,:ORIGIN_ORG_ID,:ORIGIN_ORG_CODE)", dynamicParameters, null, null, null);
            }
            catch (Exception ex)
            {
                // The caller receives the same exception object, but throw ex restarts its stack
                // trace at this line, so the trace no longer shows the Dapper or provider frames
                // where the failure began.
                throw ex;
            }
            finally
            {
                // Runs after the UPDATE branch's early return, after a completed INSERT and after
                // the rethrow. Every path that got past CreateDbConnection gives the connection
                // back to the same factory.
                dbFactory.Release(dbConnection);
            }
        }
        /// <summary>
        /// Inserts straight away with no existence check, unlike Store. An ID that is already
        /// present is left to the table's own constraints, and any resulting database error is only
        /// rethrown. It binds the same 48 values as Store's insert branch, including region type 1.
        /// </summary>
        public void Insert(CustomerInfo obj)
        {
            // The factory and connection are created per call, as in every method here, and the
            // connection is opened before the try for the same reason given in Store.
            DbFactory dbFactory = new DbFactory("Authority_Properties");
            IDbConnection dbConnection = dbFactory.CreateDbConnection();
            try
            {
                // The parameter names must match the :NAME placeholders in the INSERT text. An
                // unset property binds as null and stores NULL.
                DynamicParameters parameters = new DynamicParameters();
                parameters.Add("ID", obj.Id, null, null, null, null, null);
                parameters.Add("CODE", obj.Code, null, null, null, null, null);
                parameters.Add("NAME", obj.Name, null, null, null, null, null);
                parameters.Add("STATION_CUS_CODE", obj.StationCusCode, null, null, null, null, null);
                parameters.Add("ENTERPRICE_TYPE", obj.EnterpriceType, null, null, null, null, null);
                parameters.Add("MAIN_PRODUCT", obj.MainProduct, null, null, null, null, null);
                parameters.Add("CONTRACT_START_DATE", obj.ContractStartDate, null, null, null, null, null);
                parameters.Add("CONTRACT_END_DATE", obj.ContractEndDate, null, null, null, null, null);
                parameters.Add("USED", obj.Used, null, null, null, null, null);
                parameters.Add("REMARK", obj.Remark, null, null, null, null, null);
                parameters.Add("EMP_ID", obj.EmpId, null, null, null, null, null);
                parameters.Add("MANAGE_ORG_CODE", obj.ManageOrgCode, null, null, null, null, null);
                parameters.Add("MANAGE_ORG_ID", obj.ManageOrgId, null, null, null, null, null);
                parameters.Add("OPERATE_ORG_ID", obj.OperateOrgId, null, null, null, null, null);
                parameters.Add("OPERATE_ORG_CODE", obj.OperateOrgCode, null, null, null, null, null);
                parameters.Add("FULL_NAME", obj.FullName, null, null, null, null, null);
                parameters.Add("ENGLISH_NAME", obj.EnglishName, null, null, null, null, null);
                parameters.Add("ENGLISH_FULL_NAME", obj.EnglishFullName, null, null, null, null, null);
                parameters.Add("TYPE", obj.Type, null, null, null, null, null);
                parameters.Add("SETTLE_CUSTOMER_ID", obj.SettleCustomerId, null, null, null, null, null);
                parameters.Add("SETTLE_CUSTOMER_CODE", obj.SettleCustomerCode, null, null, null, null, null);
                parameters.Add("DISPATH_EMP_ID", obj.DispathEmpId, null, null, null, null, null);
                parameters.Add("SALES_EMP_ID", obj.SalesEmpId, null, null, null, null, null);
                parameters.Add("STATUS", obj.Status, null, null, null, null, null);
                parameters.Add("VERSION_NO", obj.VersionNo, null, null, null, null, null);
                parameters.Add("CREATE_USER_CODE", obj.CreateUserCode, null, null, null, null, null);
                parameters.Add("CREATE_ORG_CODE", obj.CreateOrgCode, null, null, null, null, null);
                parameters.Add("CREATE_TIME", obj.CreateTime, null, null, null, null, null);
                parameters.Add("MODIFY_TIME", obj.ModifyTime, null, null, null, null, null);
                parameters.Add("MODIFY_USER_CODE", obj.ModifyUserCode, null, null, null, null, null);
                parameters.Add("MODIFY_ORG_CODE", obj.ModifyOrgCode, null, null, null, null, null);
                parameters.Add("BALANCE_TYPE", obj.BalanceType, null, null, null, null, null);
                parameters.Add("BILL_DAY", obj.BillDay, null, null, null, null, null);
                parameters.Add("LAST_PAY_DATE", obj.LastPayDate, null, null, null, null, null);
                parameters.Add("CREDIT_LEVEL", obj.CreditLevel, null, null, null, null, null);
                parameters.Add("BUSINESS_DISTRICT", obj.BusinessDistrict, null, null, null, null, null);
                parameters.Add("WEB_SITE", obj.WebSite, null, null, null, null, null);
                parameters.Add("EMAIL", obj.Email, null, null, null, null, null);
                parameters.Add("DISCOUNT_RATE", obj.DiscountRate, null, null, null, null, null);
                parameters.Add("CUSTOMER_COMPANY", obj.CustomerCompany, null, null, null, null, null);
                // The literal 1 is bound regardless of obj, the same value Store and Update use.
                parameters.Add("CUSTOMER_REGION_TYPE", 1, null, null, null, null, null);
                parameters.Add("IS_COD", obj.IsCod, null, null, null, null, null);
                parameters.Add("IS_AUDIT_PASS", obj.IsAuditPass, null, null, null, null, null);
                parameters.Add("IS_AUDIT_PASS_NAME", obj.IsAuditPassName, null, null, null, null, null);
                parameters.Add("COD_CUSTOMER_FLAG", obj.CodCustomerFlag, null, null, null, null, null);
                parameters.Add("AMOUNT_LIMIT", obj.AmountLimit, null, null, null, null, null);
                parameters.Add("ORIGIN_ORG_ID", obj.OriginOrgId, null, null, null, null, null);
                parameters.Add("ORIGIN_ORG_CODE", obj.OriginOrgCode, null, null, null, null, null);
                // This text matches Store's INSERT statement. Changing one without the other gives
                // rows different columns depending on which method created them.
                dbConnection.Execute("INSERT INTO  BRINONO.BD_CUSTOMER(ID, CODE, NAME, STATION_CUS_CODE, ENTERPRICE_TYPE, MAIN_PRODUCT, CONTRACT_START_DATE, CONTRACT_END_DATE, USED, REMARK, EMP_ID, MANAGE_ORG_CODE, MANAGE_ORG_ID, OPERATE_ORG_ID, OPERATE_ORG_CODE, FULL_NAME, ENGLISH_NAME, ENGLISH_FULL_NAME, TYPE, SETTLE_CUSTOMER_ID, SETTLE_CUSTOMER_CODE, DISPATH_EMP_ID, SALES_EMP_ID, STATUS, VERSION_NO, CREATE_USER_CODE, CREATE_ORG_CODE, CREATE_TIME, MODIFY_TIME, MODIFY_USER_CODE, MODIFY_ORG_CODE, BALANCE_TYPE, BILL_DAY, LAST_PAY_DATE, CREDIT_LEVEL, BUSINESS_DISTRICT, WEB_SITE, EMAIL, DISCOUNT_RATE, CUSTOMER_COMPANY, CUSTOMER_REGION_TYPE, IS_COD, IS_AUDIT_PASS, IS_AUDIT_PASS_NAME, COD_CUSTOMER_FLAG, AMOUNT_LIMIT, ORIGIN_ORG_ID, ORIGIN_ORG_CODE) VALUES (:ID,:CODE,:NAME,:STATION_CUS_CODE,:ENTERPRICE_TYPE,:MAIN_PRODUCT,:CONTRACT_START_DATE,:CONTRACT_END_DATE,:USED,:REMARK,:EMP_ID,:MANAGE_ORG_CODE,:MANAGE_ORG_ID,:OPERATE_ORG_ID,:OPERATE_ORG_CODE,:FULL_NAME,:ENGLISH_NAME,:ENGLISH_FULL_NAME,:TYPE,:SETTLE_CUSTOMER_ID,:SETTLE_CUSTOMER_CODE,:DISPATH_EMP_ID,:SALES_EMP_ID,:STATUS,:VERSION_NO,:CREATE_USER_CODE,:CREATE_ORG_CODE,:CREATE_TIME,:MODIFY_TIME,:MODIFY_USER_CODE,:MODIFY_ORG_CODE,:BALANCE_TYPE,:BILL_DAY,:LAST_PAY_DATE,:CREDIT_LEVEL,:BUSINESS_DISTRICT,:WEB_SITE,:EMAIL,:DISCOUNT_RATE,:CUSTOMER_COMPANY,:CUSTOMER_REGION_TYPE,:IS_COD,:IS_AUDIT_PASS,:IS_AUDIT_PASS_NAME,:COD_CUSTOMER_FLAG,:AMOUNT_LIMIT,:ORIGIN_ORG_ID,:ORIGIN_ORG_CODE)", parameters, null, null, null);
            }
            catch (Exception ex)
            {
                // Same rethrow as in Store. The exception object is unchanged, but its stack trace
                // now begins here.
                throw ex;
            }
            finally
            {
                // Releases the connection on success and on failure alike.
                dbFactory.Release(dbConnection);
            }
        }
        /// <summary>
        /// Overwrites every column except ID in the row whose ID equals obj.Id. The affected-row
        /// count that Execute returns is discarded, so an ID with no row updates nothing and raises
        /// no error. Store is the variant that falls back to an insert in that case.
        /// </summary>
        public void Update(CustomerInfo obj)
        {
            DbFactory dbFactory = new DbFactory("Authority_Properties");
            IDbConnection dbConnection = dbFactory.CreateDbConnection();
            try
            {
                // Builds the same 48 parameters as Store's update branch, with ID used only in the
                // WHERE clause.
                DynamicParameters parameters = new DynamicParameters();
                parameters.Add("ID", obj.Id, null, null, null, null, null);
                parameters.Add("CODE", obj.Code, null, null, null, null, null);
                parameters.Add("NAME", obj.Name, null, null, null, null, null);
                parameters.Add("STATION_CUS_CODE", obj.StationCusCode, null, null, null, null, null);
                parameters.Add("ENTERPRICE_TYPE", obj.EnterpriceType, null, null, null, null, null);
                parameters.Add("MAIN_PRODUCT", obj.MainProduct, null, null, null, null, null);
                parameters.Add("CONTRACT_START_DATE", obj.ContractStartDate, null, null, null, null, null);
                parameters.Add("CONTRACT_END_DATE", obj.ContractEndDate, null, null, null, null, null);
                parameters.Add("USED", obj.Used, null, null, null, null, null);
                parameters.Add("REMARK", obj.Remark, null, null, null, null, null);
                parameters.Add("EMP_ID", obj.EmpId, null, null, null, null, null);
                parameters.Add("MANAGE_ORG_CODE", obj.ManageOrgCode, null, null, null, null, null);
                parameters.Add("MANAGE_ORG_ID", obj.ManageOrgId, null, null, null, null, null);
                parameters.Add("OPERATE_ORG_ID", obj.OperateOrgId, null, null, null, null, null);
                parameters.Add("OPERATE_ORG_CODE", obj.OperateOrgCode, null, null, null, null, null);
                parameters.Add("FULL_NAME", obj.FullName, null, null, null, null, null);
                parameters.Add("ENGLISH_NAME", obj.EnglishName, null, null, null, null, null);
                parameters.Add("ENGLISH_FULL_NAME", obj.EnglishFullName, null, null, null, null, null);
                parameters.Add("TYPE", obj.Type, null, null, null, null, null);
                parameters.Add("SETTLE_CUSTOMER_ID", obj.SettleCustomerId, null, null, null, null, null);
                parameters.Add("SETTLE_CUSTOMER_CODE", obj.SettleCustomerCode, null, null, null, null, null);
                parameters.Add("DISPATH_EMP_ID", obj.DispathEmpId, null, null, null, null, null);
                parameters.Add("SALES_EMP_ID", obj.SalesEmpId, null, null, null, null, null);
                parameters.Add("STATUS", obj.Status, null, null, null, null, null);
                parameters.Add("VERSION_NO", obj.VersionNo, null, null, null, null, null);
                parameters.Add("CREATE_USER_CODE", obj.CreateUserCode, null, null, null, null, null);
                parameters.Add("CREATE_ORG_CODE", obj.CreateOrgCode, null, null, null, null, null);
                parameters.Add("CREATE_TIME", obj.CreateTime, null, null, null, null, null);
                parameters.Add("MODIFY_TIME", obj.ModifyTime, null, null, null, null, null);
                parameters.Add("MODIFY_USER_CODE", obj.ModifyUserCode, null, null, null, null, null);
                parameters.Add("MODIFY_ORG_CODE", obj.ModifyOrgCode, null, null, null, null, null);
                parameters.Add("BALANCE_TYPE", obj.BalanceType, null, null, null, null, null);
                parameters.Add("BILL_DAY", obj.BillDay, null, null, null, null, null);
                parameters.Add("LAST_PAY_DATE", obj.LastPayDate, null, null, null, null, null);
                parameters.Add("CREDIT_LEVEL", obj.CreditLevel, null, null, null, null, null);
                parameters.Add("BUSINESS_DISTRICT", obj.BusinessDistrict, null, null, null, null, null);
                parameters.Add("WEB_SITE", obj.WebSite, null, null, null, null, null);
                parameters.Add("EMAIL", obj.Email, null, null, null, null, null);
                parameters.Add("DISCOUNT_RATE", obj.DiscountRate, null, null, null, null, null);
                parameters.Add("CUSTOMER_COMPANY", obj.CustomerCompany, null, null, null, null, null);
                // Forced to 1 on every update, so any other value stored in this column is
                // replaced.
                parameters.Add("CUSTOMER_REGION_TYPE", 1, null, null, null, null, null);
                parameters.Add("IS_COD", obj.IsCod, null, null, null, null, null);
                parameters.Add("IS_AUDIT_PASS", obj.IsAuditPass, null, null, null, null, null);
                parameters.Add("IS_AUDIT_PASS_NAME", obj.IsAuditPassName, null, null, null, null, null);
                parameters.Add("COD_CUSTOMER_FLAG", obj.CodCustomerFlag, null, null, null, null, null);
                parameters.Add("AMOUNT_LIMIT", obj.AmountLimit, null, null, null, null, null);
                parameters.Add("ORIGIN_ORG_ID", obj.OriginOrgId, null, null, null, null, null);
                parameters.Add("ORIGIN_ORG_CODE", obj.OriginOrgCode, null, null, null, null, null);
                // Identical to Store's UPDATE text. A null obj.Id makes the WHERE clause match
                // nothing, so zero rows change.
                dbConnection.Execute("update  BRINONO.BD_CUSTOMER SET CODE =:CODE , NAME=:NAME, STATION_CUS_CODE =:STATION_CUS_CODE, ENTERPRICE_TYPE =:ENTERPRICE_TYPE, MAIN_PRODUCT =:MAIN_PRODUCT, CONTRACT_START_DATE =:CONTRACT_START_DATE, CONTRACT_END_DATE=:CONTRACT_END_DATE, USED =:USED, REMARK =:REMARK, EMP_ID =:EMP_ID, MANAGE_ORG_CODE =:MANAGE_ORG_CODE, MANAGE_ORG_ID =:MANAGE_ORG_ID, OPERATE_ORG_ID =:OPERATE_ORG_ID, OPERATE_ORG_CODE =:OPERATE_ORG_CODE, FULL_NAME =:FULL_NAME, ENGLISH_NAME =:ENGLISH_NAME, ENGLISH_FULL_NAME =:ENGLISH_FULL_NAME, TYPE=:TYPE, SETTLE_CUSTOMER_ID=:SETTLE_CUSTOMER_ID, SETTLE_CUSTOMER_CODE=:SETTLE_CUSTOMER_CODE, DISPATH_EMP_ID =:DISPATH_EMP_ID, SALES_EMP_ID =:SALES_EMP_ID, STATUS =:STATUS, VERSION_NO=:VERSION_NO, CREATE_USER_CODE =:CREATE_USER_CODE, CREATE_ORG_CODE =:CREATE_ORG_CODE, CREATE_TIME =:CREATE_TIME, MODIFY_TIME =:MODIFY_TIME, MODIFY_USER_CODE =:MODIFY_USER_CODE, MODIFY_ORG_CODE =:MODIFY_ORG_CODE, BALANCE_TYPE =:BALANCE_TYPE, BILL_DAY =:BILL_DAY, LAST_PAY_DATE =:LAST_PAY_DATE, CREDIT_LEVEL =:CREDIT_LEVEL, BUSINESS_DISTRICT =:BUSINESS_DISTRICT, WEB_SITE =:WEB_SITE, EMAIL =:EMAIL, DISCOUNT_RATE =:DISCOUNT_RATE, CUSTOMER_COMPANY =:CUSTOMER_COMPANY, CUSTOMER_REGION_TYPE =:CUSTOMER_REGION_TYPE, IS_COD =:IS_COD, IS_AUDIT_PASS =:IS_AUDIT_PASS, IS_AUDIT_PASS_NAME =:IS_AUDIT_PASS_NAME, COD_CUSTOMER_FLAG =:COD_CUSTOMER_FLAG, AMOUNT_LIMIT =:AMOUNT_LIMIT, ORIGIN_ORG_ID =:ORIGIN_ORG_ID, ORIGIN_ORG_CODE =:ORIGIN_ORG_CODE WHERE ID =:ID", parameters, null, null, null);
            }
            catch (Exception ex)
            {
                // Rethrows the original exception after any database failure. Because of throw ex,
                // the trace starts at this line.
                throw ex;
            }
            finally
            {
                // Hands the connection back whether or not the update succeeded.
                dbFactory.Release(dbConnection);
            }
        }
        /// <summary>
        /// Reads only obj.Id and ignores all other properties. An ID with no row, or a null ID,
        /// deletes zero rows without error, because the affected-row count is discarded.
        /// </summary>
        public void Delete(CustomerInfo obj)
        {
            DbFactory dbFactory = new DbFactory("Authority_Properties");
            IDbConnection dbConnection = dbFactory.CreateDbConnection();
            try
            {
                // A single ID parameter is enough, since the statement filters on nothing else.
                DynamicParameters condition = new DynamicParameters();
                condition.Add("ID", obj.Id, null, null, null, null, null);
                // If the table holds more than one row with this ID, all of them are removed,
                // because the WHERE clause is the only filter.
                dbConnection.Execute("DELETE FROM BRINONO.BD_CUSTOMER WHERE ID =:ID", condition, null, null, null);
            }
            catch (Exception ex)
            {
                // Rethrows the caught exception unchanged apart from its stack trace, which now
                // starts here.
                throw ex;
            }
            finally
            {
                // Releases the connection on every path that got past CreateDbConnection.
                dbFactory.Release(dbConnection);
            }
        }
        /// <summary>
        /// Returns a row count instead of a customer: 0 when no row has obj.Id (always 0 for a null
        /// Id), otherwise the number of matching rows. It runs the same query Store uses to choose
        /// its branch. Calling this and then Insert or Update does what Store does, but each call
        /// opens its own connection.
        /// </summary>
        public int FindById(CustomerInfo obj)
        {
            DbFactory dbFactory = new DbFactory("Authority_Properties");
            IDbConnection dbConnection = dbFactory.CreateDbConnection();
            // Assigned only inside the try. Because the catch always rethrows, the return below is
            // reached only after the query succeeded, which is why the compiler accepts the
            // variable as definitely assigned.
            int result;
            try
            {
                DynamicParameters condition = new DynamicParameters();
                condition.Add("ID", obj.Id, null, null, null, null, null);
                // ExecuteScalar<int> turns COUNT(ID) into an int. If there are no matches the
                // count is 0, not null, so no null handling is needed.
                result = dbConnection.ExecuteScalar<int>("SELECT COUNT(ID) FROM BRINONO.BD_CUSTOMER WHERE ID =:ID", condition, null, null, null);
            }
            catch (Exception ex)
            {
                // Any query failure is rethrown rather than turned into a 0 count, so callers
                // never mistake an error for "not found".
                throw ex;
            }
            finally
            {
                // Runs before the return below, so the connection is already released when the
                // count reaches the caller.
                dbFactory.Release(dbConnection);
            }
            // For example, if one row has this ID the method returns 1, and Store would take its
            // UPDATE branch for the same object.
            return result;
        }
    }
}
