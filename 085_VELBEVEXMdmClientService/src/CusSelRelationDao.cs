/*
 * Reads and writes customer–seller binding rows in the tb_MDM_CustomerSeller table, keyed by ID,
 * through a database helper obtained for the "mdm" connection name. Store is the entry point for
 * saving one record: it asks FindById how many rows carry the record's Id and then routes to
 * Update or Insert. Every method creates its own helper, runs one parameterised text command and
 * disposes the helper in a finally block, so no connection or state is shared between calls. Any
 * database exception propagates to the caller.
 */
using System;
using System.Linq;
using System.Data;
using Client.Service.Contract;
using Smart.Data;
using System.Data.Common;


namespace VELBEVEX.Mdm.Client.Service
{
    public class CusSelRelationDao
    {
        /// <summary>
        /// Saves by Id. A count above zero means the row exists and its columns are overwritten;
        /// otherwise a new row is inserted. The existence check and the write run one after another
        /// on separate helpers.
        /// </summary>
        public void Store(CusSelRelationInfo obj)
        {
            if (this.FindById(obj) > 0)
            {
                this.Update(obj);
            }
            else
            {
                this.Insert(obj);
            }
        }
        /// <summary>
        /// Inserts all eight columns, including the caller-supplied Id, and returns true when the
        /// command reports at least one affected row.
        /// </summary>
        public bool Insert(CusSelRelationInfo info)
        {
            IDbHelper dbHelper = DbHelperFactory.CreateDbHelper(@"mdm");
            try
            {
                DbParameter[] param ={    
                     dbHelper.CreateDbParameter("@Id", info.Id)
                     ,dbHelper.CreateDbParameter("@CustomerCode", info.CustomerCode)
                     ,dbHelper.CreateDbParameter("@CustomerName", info.CustomerName)
                     ,dbHelper.CreateDbParameter("@SellerCode", info.SellerCode)
                     ,dbHelper.CreateDbParameter("@SellerName", info.SellerName)
                     ,dbHelper.CreateDbParameter("@BindTime", info.BindTime)
                     ,dbHelper.CreateDbParameter("@Status", info.Status)
                     ,dbHelper.CreateDbParameter("@VersionNo", info.VersionNo)                     
                };
                int res = dbHelper.ExecuteNonQuery(CommandType.Text, @"INSERT INTO tb_MDM_CustomerSeller(ID,CustomerCode,CustomerName,SellerCode,SellerName,BindTime,Status,VersionNo) Values(@Id,@CustomerCode,@CustomerName,@SellerCode,@SellerName,@BindTime,@Status,@VersionNo)", param);
                return res > 0;
            }
            catch (Exception ex)
            {

                throw ex;
            }
            finally
            {
                // Runs on success and on failure, so the helper created above is released even
                // when the insert throws.
                dbHelper.Dispose();

            }

        }
        /// <summary>
        /// Overwrites every column except ID for the row whose ID equals info.Id. Returns false
        /// when no row has that Id, because zero rows are then affected.
        /// </summary>
        public bool Update(CusSelRelationInfo info)
        {
            IDbHelper dbHelper = DbHelperFactory.CreateDbHelper(@"mdm");
            try
            {
                // @Id comes last, matching the order of the placeholders in the statement, where
                // it is used only in the WHERE clause.
                DbParameter[] param ={
                    
                     dbHelper.CreateDbParameter("@CustomerCode", info.CustomerCode)
                     ,dbHelper.CreateDbParameter("@CustomerName", info.CustomerName)
                     ,dbHelper.CreateDbParameter("@SellerCode", info.SellerCode)
                     ,dbHelper.CreateDbParameter("@SellerName", info.SellerName)
                     ,dbHelper.CreateDbParameter("@BindTime", info.BindTime)
                     ,dbHelper.CreateDbParameter("@Status", info.Status)
                     ,dbHelper.CreateDbParameter("@VersionNo", info.VersionNo)   
                     ,dbHelper.CreateDbParameter("@Id", info.Id)
                };
                int res = dbHelper.ExecuteNonQuery(CommandType.Text, @"UPDATE tb_MDM_CustomerSeller  Set
                                                CustomerCode=@CustomerCode
                                                ,CustomerName=@CustomerName
                                                ,SellerCode=@SellerCode
                                                ,SellerName = @SellerName
                                                ,BindTime = @BindTime
                                                ,Status = @Status
                                                ,VersionNo=@VersionNo
                                                
                                            Where ID=@Id"
                                                 , param);
                return res > 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dbHelper.Dispose();
            }
        }
        /// <summary>
        /// Removes the row with obj.Id. The affected-row count is discarded, so deleting a missing
        /// Id raises no error and reports nothing.
        /// </summary>
        public void Delete(CusSelRelationInfo obj)
        {
            IDbHelper dbHelper = DbHelperFactory.CreateDbHelper(@"mdm");
            try
            {
                DbParameter[] param ={ 
                     dbHelper.CreateDbParameter("@Id", obj.Id)
                };
                dbHelper.ExecuteNonQuery(CommandType.Text, @"DELETE  from tb_MDM_CustomerSeller where ID=@Id", param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dbHelper.Dispose();
            }
        }
        /// <summary>
        /// Returns how many rows share obj.Id, which Store uses as an existence test; when ID
        /// values are unique this is 0 or 1.
        /// </summary>
        public int FindById(CusSelRelationInfo obj)
        {
            IDbHelper dbHelper = DbHelperFactory.CreateDbHelper(@"mdm");
            try
            {
                DbParameter[] param ={ 
                     dbHelper.CreateDbParameter("@Id", obj.Id),
                };
                object result = dbHelper.ExecuteScalar(CommandType.Text, @"SELECT count(*) from tb_MDM_CustomerSeller where ID=@Id", param);
                // A null scalar is mapped to 0 before conversion, so callers always get a number.
                if (result == null)
                    return 0;
                return Convert.ToInt32(result);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dbHelper.Dispose();
            }

        }
        /// <summary>
        /// Deletes every row of tb_MDM_CustomerSeller in one statement that has no filter and no
        /// parameters.
        /// </summary>
        public void DeleteAll()
        {
            IDbHelper dbHelper = DbHelperFactory.CreateDbHelper(@"mdm");
            try
            {
                dbHelper.ExecuteNonQuery(CommandType.Text, @"DELETE  from tb_MDM_CustomerSeller");
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dbHelper.Dispose();
            }
        }

        
    }
}
