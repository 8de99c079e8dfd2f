/*
 * Saves, reads and removes rows of the MDM_DICT table for DictInfo objects, using Dapper over a
 * connection obtained by a configured connection-string name. Each method stands alone: it builds
 * its own factory or helper from that same name, runs one or two parameterised statements, and
 * releases the connection in a finally block. The class therefore keeps no state between calls and
 * needs no call order. Store picks between the same update and insert that Update and Insert run
 * on their own, based on a row count like the one FindById returns; FindAll uses a different
 * helper and returns a DataTable.
 */
using System;
using System.Linq;
using System.Data;
using Smart.Data;
using Smart.Data.Accessor.Attributes;
using Smart.Data.Accessor;
using Midero.Entity;
using Midero.Dal;
using Smart.Data.Accessor.Engine;
using System.Data.Common;
using Midero.Cache;
using System.Runtime.Caching;
using Client.Service.Contract;

using Dapper;
using Dapper.Data;
namespace VELBEVEX.Mdm.Client.Service
{
    /// <summary>
    /// Has no fields, so any number of callers can use one instance or separate ones; every call
    /// opens and releases its own connection.
    /// </summary>
    public class DictDao
    {
        /// <summary>
        /// Stops the JIT from inlining this method, so it keeps its own frame in stack traces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Store(DictInfo obj)
        {

            // A new factory is built on every call from the connection-string name; the same name
            // is repeated in every method of this class, so all of them must change together if it
            // moves.
            DbFactory dbfactory=new DbFactory("MdmDBConnString");
            IDbConnection conn=dbfactory.CreateDbConnection();
            // The connection is created before the try, so if creation throws, Release is not
            // reached and the exception comes straight to the caller.
            try
            {
                // Only Id is bound for the existence check, so a separate, smaller parameter set
                // is used here rather than the full one built below.
                DynamicParameters parameters = new DynamicParameters();
                parameters.Add(":Id", obj.Id);

                // Chooses the statement by row count: with one existing row carrying obj.Id the
                // count is 1 and the row is updated; with none the count is 0 and a new row is
                // inserted.
                if (conn.ExecuteScalar<int>("select count(1) from MDM_DICT where ID = :Id", parameters) > 0)
                {
                    // Every colon placeholder in the update statement needs a matching Add with
                    // the same name; a new DictInfo column means adding it both here and to the
                    // SQL text.
                    DynamicParameters dynamicParam = new DynamicParameters();
                    dynamicParam.Add(":Id", obj.Id);
                    dynamicParam.Add(":Type", obj.Type);
                    dynamicParam.Add(":Name", obj.Name);
                    dynamicParam.Add(":Value", obj.Value);
                    dynamicParam.Add(":Description", obj.Description);
                    dynamicParam.Add(":DisplayOrder", obj.DisplayOrder);
                    dynamicParam.Add(":FromDate", obj.FromDate);
                    dynamicParam.Add(":EndDate", obj.EndDate);
                    dynamicParam.Add(":ScanCode", obj.ScanCode);
                    dynamicParam.Add(":Remark", obj.Remark);
                    dynamicParam.Add(":ExtendAtt1", obj.ExtendAtt1);
                    dynamicParam.Add(":CanModifyCode", obj.CanModifyCode);
                    dynamicParam.Add(":Code", obj.Code);
                    dynamicParam.Add(":Status", obj.Status);
                    dynamicParam.Add(":VersionNo", obj.VersionNo);

                    // ID is used only in the where clause and is never changed; the other fourteen
                    // columns are all overwritten, so a null property on obj clears the stored
                    // value.
                    conn.Execute(
                        "update MDM_DICT set " +
                        "Type = :Type, " +
                        "Name = :Name, " +
                        "Value = :Value, " +
                        "Description = :Description, " +
                        "DISPLAY_ORDER = :DisplayOrder, " +
                        "FROM_DATE = :FromDate, " +
                        "END_DATE = :EndDate, " +
                        "ScanCode = :ScanCode, " +
                        "Remark = :Remark, " +
                        "EXTEND_ATT1 = :ExtendAtt1, " +
                        "CAN_MODIFY_CODE = :CanModifyCode, " +
                        "Code = :Code, " +
                        "Status = :Status, " +
                        "VERSION_NO = :VersionNo " +
                        "where Id = :Id",
                        dynamicParam);
                }
                else
                {
                    // Reached only when the count was 0; the full parameter set is built again
                    // because the one above lives only in the other branch.
                    DynamicParameters dynamicParam = new DynamicParameters();
                    dynamicParam.Add(":Id", obj.Id);
                    dynamicParam.Add(":Type", obj.Type);
                    dynamicParam.Add(":Name", obj.Name);
                    dynamicParam.Add(":Value", obj.Value);
                    dynamicParam.Add(":Description", obj.Description);
                    dynamicParam.Add(":DisplayOrder", obj.DisplayOrder);
                    dynamicParam.Add(":FromDate", obj.FromDate);
                    dynamicParam.Add(":EndDate", obj.EndDate);
                    dynamicParam.Add(":ScanCode", obj.ScanCode);
                    dynamicParam.Add(":Remark", obj.Remark);
                    dynamicParam.Add(":ExtendAtt1", obj.ExtendAtt1);
                    dynamicParam.Add(":CanModifyCode", obj.CanModifyCode);
                    dynamicParam.Add(":Code", obj.Code);
                    dynamicParam.Add(":Status", obj.Status);
                    dynamicParam.Add(":VersionNo", obj.VersionNo);

                    // The column list and the values list run in the same order, so a column added
                    // to one must go into the other at the same position.
                    conn.Execute("insert into MDM_DICT (ID,TYPE,NAME,VALUE,DESCRIPTION,DISPLAY_ORDER,FROM_DATE,END_DATE,ScanCode,Remark,EXTEND_ATT1,CAN_MODIFY_CODE,CODE,STATUS,VERSION_NO) values (:Id,:Type,:Name,:Value,:Description,:DisplayOrder,:FromDate,:EndDate,:ScanCode,:Remark,:ExtendAtt1,:CanModifyCode,:Code,:Status,:VersionNo)", dynamicParam);
                }
            }
            catch (Exception ex)
            {
                // Passes the failure up to the caller; the finally block still releases the
                // connection before it leaves.
                throw ex;
            }
            finally
            {
                // Runs on the normal path and on every exception raised inside the try, so the
                // connection is handed back in both cases.
                dbfactory.Release(conn);
            }
        }

        /// <summary>
        /// Inserts without checking for an existing row, unlike Store; whatever the database does
        /// with an ID that is already present comes back to the caller as an exception from
        /// Execute.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Insert(DictInfo obj)
        {

            DbFactory dbfactory=new DbFactory("MdmDBConnString");
            IDbConnection conn=dbfactory.CreateDbConnection();
            try
            {
                DynamicParameters dynamicParam = new DynamicParameters();
                dynamicParam.Add(":Id", obj.Id);
                dynamicParam.Add(":Type", obj.Type);
                dynamicParam.Add(":Name", obj.Name);
                dynamicParam.Add(":Value", obj.Value);
                dynamicParam.Add(":Description", obj.Description);
                dynamicParam.Add(":DisplayOrder", obj.DisplayOrder);
                dynamicParam.Add(":FromDate", obj.FromDate);
                dynamicParam.Add(":EndDate", obj.EndDate);
                dynamicParam.Add(":ScanCode", obj.ScanCode);
                dynamicParam.Add(":Remark", obj.Remark);
                dynamicParam.Add(":ExtendAtt1", obj.ExtendAtt1);
                dynamicParam.Add(":CanModifyCode", obj.CanModifyCode);
                dynamicParam.Add(":Code", obj.Code);
                dynamicParam.Add(":Status", obj.Status);
                dynamicParam.Add(":VersionNo", obj.VersionNo);

                conn.Execute(
                    "insert into MDM_DICT (ID,TYPE,NAME,VALUE,DESCRIPTION,DISPLAY_ORDER,FROM_DATE,END_DATE,ScanCode,Remark,EXTEND_ATT1,CAN_MODIFY_CODE,CODE,STATUS,VERSION_NO) values (:Id,:Type,:Name,:Value,:Description,:DisplayOrder,:FromDate,:EndDate,:ScanCode,:Remark,:ExtendAtt1,:CanModifyCode,:Code,:Status,:VersionNo)",
                    dynamicParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dbfactory.Release(conn);
            }
        }

        /// <summary>
        /// The affected-row count from Execute is thrown away, so an obj.Id that matches no row
        /// finishes quietly without any change to the table or any signal to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Update(DictInfo obj)
        {

            DbFactory dbfactory=new DbFactory("MdmDBConnString");
            IDbConnection conn=dbfactory.CreateDbConnection();
            try
            {
                DynamicParameters dynamicParam = new DynamicParameters();
                dynamicParam.Add(":Id", obj.Id);
                dynamicParam.Add(":Type", obj.Type);
                dynamicParam.Add(":Name", obj.Name);
                dynamicParam.Add(":Value", obj.Value);
                dynamicParam.Add(":Description", obj.Description);
                dynamicParam.Add(":DisplayOrder", obj.DisplayOrder);
                dynamicParam.Add(":FromDate", obj.FromDate);
                dynamicParam.Add(":EndDate", obj.EndDate);
                dynamicParam.Add(":ScanCode", obj.ScanCode);
                dynamicParam.Add(":Remark", obj.Remark);
                dynamicParam.Add(":ExtendAtt1", obj.ExtendAtt1);
                dynamicParam.Add(":CanModifyCode", obj.CanModifyCode);
                dynamicParam.Add(":Code", obj.Code);
                dynamicParam.Add(":Status", obj.Status);
                dynamicParam.Add(":VersionNo", obj.VersionNo);

                conn.Execute(
                        "update MDM_DICT set " +
                        "Type = :Type, " +
                        "Name = :Name, " +
                        "Value = :Value, " +
                        "Description = :Description, " +
                        "DISPLAY_ORDER = :DisplayOrder, " +
                        "FROM_DATE = :FromDate, " +
                        "END_DATE = :EndDate, " +
                        "ScanCode = :ScanCode, " +
                        "Remark = :Remark, " +
                        "EXTEND_ATT1 = :ExtendAtt1, " +
                        "CAN_MODIFY_CODE = :CanModifyCode, " +
                        "Code = :Code, " +
                        "Status = :Status, " +
                        "VERSION_NO = :VersionNo " +
                        "where Id = :Id",
                        dynamicParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dbfactory.Release(conn);
            }
        }

       /// <summary>
       /// Only obj.Id is read; every other property of obj is ignored, and an Id with no row
       /// deletes nothing and raises no error.
       /// </summary>
       [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Delete(DictInfo obj)
        {

            DbFactory dbfactory=new DbFactory("MdmDBConnString");
            IDbConnection conn=dbfactory.CreateDbConnection();
            try
            {
                DynamicParameters dynamicParam = new DynamicParameters();
                dynamicParam.Add(":Id", obj.Id);

                conn.Execute(
                        "delete from MDM_DICT where ID = :Id",
                        dynamicParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dbfactory.Release(conn);
            }
        }

        /// <summary>
        /// Returns the number of rows whose ID equals obj.Id, not the row itself: 0 when there is
        /// none, 1 when there is one. Callers can treat a value greater than 0 as "exists", as
        /// Store does.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int FindById(DictInfo obj)
        {

            DbFactory dbfactory=new DbFactory("MdmDBConnString");
            IDbConnection conn=dbfactory.CreateDbConnection();
            try
            {
                const string strSql = "select count(1) from MDM_DICT where ID = :Id";
                DynamicParameters dynamicParam = new DynamicParameters();
                dynamicParam.Add(":Id", obj.Id);
                return conn.ExecuteScalar<int>(strSql, dynamicParam); 
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dbfactory.Release(conn);
            }
        }

        /// <summary>
        /// Goes through a different helper than the other methods and hands back raw rows instead
        /// of counts or mapped objects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DataTable FindAll()
        {

            IDbHelper helper=DbHelperFactory.CreateDbHelper("MdmDBConnString");
            try
            {
                const string strSql = "select * from MDM_DICT";
                // A single select fills one table in the data set, so Tables[0] holds every row
                // and every column of MDM_DICT.
                return helper.ExecuteDataSet(CommandType.Text, strSql).Tables[0]; 
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Disposes the helper on both the success and the failure path, since the data set
                // is returned before the finally block runs.
                helper.Dispose();
            }
        }
   }
}
