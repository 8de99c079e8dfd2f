/*
 * Stores customer contact records in the mdm_LH_baseinfo_CustomerContacts table, one row per
 * CustomerContactInfo keyed by Id. A contact record holds a name, sex, phone and mobile numbers,
 * email, messaging handles and a fax number. Store chooses between Update and Insert by asking
 * FindById how many rows already carry the object's Id. Every method opens and disposes its own
 * helper from LhDbHelperFactory, so calls share no connection or state, and caught exceptions are
 * rethrown to the caller. CustomerContactInfo is aliased to the C5.Mdm.Service.Contract type,
 * which fixes the contract class these methods accept.
 */
using System;
using Client.Service;
using Client.Service.Contract;
using CustomerContactInfo = C5.Mdm.Service.Contract.CustomerContactInfo;
using Smart.Data;
using Client.ClientOperation;
using System.Data.Common;

namespace VELBEVEX.Mdm.Client.Service
{
    internal class CusTelDao
    {
        /// <summary>
        /// Inserts a new row under the caller-supplied Id. CreationTime is not taken from obj; the
        /// database's now() function fills it at insert time.
        /// </summary>
        public void Insert(CustomerContactInfo obj)
        {
            try
            {
                using (var dbHelper = LhDbHelperFactory.CreateDbHelper())
                {
                    // There are thirteen parameters, one for each @ placeholder in the VALUES
                    // list. CreationTime has no parameter because the SQL computes it.
                    var parameters = new[]{
                   dbHelper.CreateDbParameter("Id", obj.Id),
                   dbHelper.CreateDbParameter("Name", obj.Name),
                   dbHelper.CreateDbParameter("Sex", obj.Sex),
                   dbHelper.CreateDbParameter("Phone", obj.Phone),
                   dbHelper.CreateDbParameter("Mobilephone", obj.Mobilephone),
                   dbHelper.CreateDbParameter("Email", obj.Email),
                   dbHelper.CreateDbParameter("Msn", obj.Msn),
                   dbHelper.CreateDbParameter("Qq", obj.Qq),
                   dbHelper.CreateDbParameter("Wangwang", obj.Wangwang),
                   dbHelper.CreateDbParameter("CustomerId", obj.CustomerId),
                   dbHelper.CreateDbParameter("Status", obj.Status),
                   dbHelper.CreateDbParameter("EnglishName", obj.EnglishName),
                   dbHelper.CreateDbParameter("Fax", obj.Fax),                 
                };
                    var insertsql = @"INSERT INTO mdm_LH_baseinfo_CustomerContacts (                                        
                                        Id,Name,Sex,Phone,Mobilephone,Email,Msn,Qq,Wangwang,CustomerId,Status,EnglishName,Fax,CreationTime
                                        )
                                        VALUES
                                        (
                                        @Id,@Name,@Sex,@Phone,@Mobilephone,@Email,@Msn,@Qq,@Wangwang,@CustomerId,@Status,@EnglishName,@Fax,now()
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
        /// Rewrites all twelve non-key columns, including CustomerId, so an update can attach the
        /// contact to a different customer. CreationTime is not in the SET list, so the time
        /// stamped by Insert is kept.
        /// </summary>
        public void Update(CustomerContactInfo obj)
        {
            try
            {
                using (var dbHelper = LhDbHelperFactory.CreateDbHelper())
                {
                    var parameters = new[]{
                   dbHelper.CreateDbParameter("Id", obj.Id),
                   dbHelper.CreateDbParameter("Name", obj.Name),
                   dbHelper.CreateDbParameter("Sex", obj.Sex),
                   dbHelper.CreateDbParameter("Phone", obj.Phone),
                   dbHelper.CreateDbParameter("Mobilephone", obj.Mobilephone),
                   dbHelper.CreateDbParameter("Email", obj.Email),
                   dbHelper.CreateDbParameter("Msn", obj.Msn),
                   dbHelper.CreateDbParameter("Qq", obj.Qq),
                   dbHelper.CreateDbParameter("Wangwang", obj.Wangwang),
                   dbHelper.CreateDbParameter("CustomerId", obj.CustomerId),
                   dbHelper.CreateDbParameter("Status", obj.Status),
                   dbHelper.CreateDbParameter("EnglishName", obj.EnglishName),
                   dbHelper.CreateDbParameter("Fax", obj.Fax),  
                       
                };
                    var insertsql = @"UPDATE mdm_LH_baseinfo_CustomerContacts SET
                             Name=@Name,Sex=@Sex,Phone=@Phone,Mobilephone=@Mobilephone,Email=@Email ,Msn=@Msn,Qq=@Qq,Wangwang=@Wangwang
                               ,CustomerId=@CustomerId,Status=@Status,EnglishName=@EnglishName,Fax=@Fax  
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
        /// Reads only obj.Id. A row that does not exist raises no error, because the result of
        /// ExecuteNonQuery is ignored.
        /// </summary>
        public void Delete(CustomerContactInfo obj)
        {
            try
            {
                using (var dbHelper = LhDbHelperFactory.CreateDbHelper())
                {
                    var parameters = new[]{
                   dbHelper.CreateDbParameter("Id", obj.Id),                  
                };
                    var insertsql = @"DELETE FROM mdm_LH_baseinfo_CustomerContacts WHERE Id= @Id";
                    dbHelper.ExecuteNonQuery(System.Data.CommandType.Text, insertsql, parameters);
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Returns the number of rows with obj.Id rather than the contact itself, which is all
        /// Store needs to choose between Update and Insert.
        /// </summary>
        public int FindById(CustomerContactInfo obj)
        {
            try
            {
                using (var dbHelper = LhDbHelperFactory.CreateDbHelper())
                {
                    var parameters = new[]{
                   dbHelper.CreateDbParameter("Id", obj.Id),
                };
                    var selectsql = @"SELECT COUNT(1) FROM mdm_LH_baseinfo_CustomerContacts WHERE Id= @Id";
                    var result = dbHelper.ExecuteScalar(System.Data.CommandType.Text, selectsql, parameters);
                    // A null scalar counts as 0, which sends Store down the Insert path. Otherwise
                    // the COUNT result is converted to int.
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
        /// For an Id already present, FindById returns 1 and Update runs, leaving CreationTime
        /// untouched. For a new Id it returns 0 and Insert stamps CreationTime with now(). The
        /// check and the write run in separate helper sessions.
        /// </summary>
        public void Store(CustomerContactInfo obj)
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
