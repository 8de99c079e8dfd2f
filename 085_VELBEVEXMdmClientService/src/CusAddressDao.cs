/*
 * Stores customer address records in the mdm_LH_baseinfo_CustomerAddress table, one row per
 * CustomerAddressInfo keyed by its Id. Store is the upsert entry point: it asks FindById how many
 * rows already carry the object's Id, then calls Update when that count is positive and Insert
 * otherwise. Each method creates its own helper from LhDbHelperFactory in a using block, so calls
 * share no connection or state and the helper is disposed even when the statement throws. Caught
 * exceptions are rethrown to the caller.
 */
using System;
using System.Data.Common;
using Client.Service;
using Client.Service.Contract;
using C5.Mdm.Service.Contract;
using Smart.Data;
using Client.ClientOperation;

namespace VELBEVEX.Mdm.Client.Service
{
    internal class CusAddressDao
    {
        /// <summary>
        /// Writes every column from obj, including Id, so the caller supplies the key. Nothing here
        /// checks for an existing row, which is why Store is the call to use when the row may
        /// already exist.
        /// </summary>
        public void Insert(CustomerAddressInfo obj)
        {
            try
            {
                using (var dbHelper = LhDbHelperFactory.CreateDbHelper())
                {
                    // The nine parameter names must match the @ placeholders in the SQL below.
                    // Adding a column means adding a parameter here and an entry in both the
                    // column list and the VALUES list.
                    var parameters = new[]{
                   dbHelper.CreateDbParameter("Id", obj.Id),
                   dbHelper.CreateDbParameter("CustomerId", obj.CustomerId),
                   dbHelper.CreateDbParameter("Address", obj.Address),
                   dbHelper.CreateDbParameter("PostalCode", obj.PostalCode),
                   dbHelper.CreateDbParameter("Status", obj.Status),
                   dbHelper.CreateDbParameter("NationId", obj.NationId),
                   dbHelper.CreateDbParameter("ProvinceId", obj.ProvinceId),
                   dbHelper.CreateDbParameter("CityId", obj.CityId),
                   dbHelper.CreateDbParameter("CountId", obj.CountId),
                };
                    var insertsql = @"INSERT INTO mdm_LH_baseinfo_CustomerAddress (                                        
                                        Id,CustomerId,Address,PostalCode,Status,NationId,ProvinceId,CityId,CountId
                                        )
                                        VALUES
                                        (
                                        @Id,@CustomerId,@Address,@PostalCode,@Status,@NationId,@ProvinceId,@CityId,@CountId
                                        )";
                    dbHelper.ExecuteNonQuery(System.Data.CommandType.Text, insertsql, parameters);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Overwrites all eight non-key columns of the row whose Id equals obj.Id. When no row
        /// matches, nothing reports it, because the result of ExecuteNonQuery is not inspected.
        /// </summary>
        public void Update(CustomerAddressInfo obj)
        {
            try
            {
                using (var dbHelper = LhDbHelperFactory.CreateDbHelper())
                {
                    var parameters = new[]{
                   dbHelper.CreateDbParameter("Id", obj.Id),
                   dbHelper.CreateDbParameter("CustomerId", obj.CustomerId),
                   dbHelper.CreateDbParameter("Address", obj.Address),
                   dbHelper.CreateDbParameter("PostalCode", obj.PostalCode),
                   dbHelper.CreateDbParameter("Status", obj.Status),
                   dbHelper.CreateDbParameter("NationId", obj.NationId),
                   dbHelper.CreateDbParameter("ProvinceId", obj.ProvinceId),
                   dbHelper.CreateDbParameter("CityId", obj.CityId),
                   dbHelper.CreateDbParameter("CountId", obj.CountId),
                };
                    var insertsql = @"UPDATE mdm_LH_baseinfo_CustomerAddress SET
                            CustomerId=@CustomerId,Address=@Address,PostalCode=@PostalCode,Status=@Status,NationId=@NationId 
                            ,ProvinceId=@ProvinceId,CityId=@CityId ,CountId=@CountId
                            WHERE Id= @Id";
                    dbHelper.ExecuteNonQuery(System.Data.CommandType.Text, insertsql, parameters);
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Only obj.Id is read and the other properties are ignored. A missing row goes unnoticed,
        /// since the result of ExecuteNonQuery is not checked.
        /// </summary>
        public void Delete(CustomerAddressInfo obj)
        {
            try
            {
                using (var dbHelper = LhDbHelperFactory.CreateDbHelper())
                {
                    var parameters = new[]{
                   dbHelper.CreateDbParameter("Id", obj.Id),                  
                };
                    var insertsql = @"DELETE FROM mdm_LH_baseinfo_CustomerAddress WHERE Id= @Id";
                    dbHelper.ExecuteNonQuery(System.Data.CommandType.Text, insertsql, parameters);
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Returns how many rows carry obj.Id rather than the record itself: 0 means absent and any
        /// positive value means present.
        /// </summary>
        public int FindById(CustomerAddressInfo obj)
        {
            try
            {
                using (var dbHelper = LhDbHelperFactory.CreateDbHelper())
                {
                    var parameters = new[]{
                   dbHelper.CreateDbParameter("Id", obj.Id),
                };
                    var selectsql = @"SELECT COUNT(1) FROM mdm_LH_baseinfo_CustomerAddress WHERE Id= @Id";
                    var result = dbHelper.ExecuteScalar(System.Data.CommandType.Text, selectsql, parameters);
                    // A null scalar is treated as 0, so Store takes the Insert path. Otherwise the
                    // COUNT value is converted to int with Convert.ToInt32.
                    if (result == null) return 0;
                    return Convert.ToInt32(result);
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// For an Id already stored, FindById returns 1 and Update runs. For a new Id it returns 0
        /// and Insert runs. The count and the write use two separate helper sessions.
        /// </summary>
        public void Store(CustomerAddressInfo obj)
        {
            if (FindById(obj) > 0)
            {
                Update(obj);
            }
            else
            {
                Insert(obj);
            }
        }
    }
}
