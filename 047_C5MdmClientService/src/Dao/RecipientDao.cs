/*
 * Reads and writes recipient rows in the CRM database's CUS_RECIPIENT table. Writes open a
 * connection from a DbFactory, run inside one transaction, and commit or roll back before the
 * connection is released in a finally block. GetParameters is the shared bridge from a
 * RecipientInfo to the named SQL parameters that Store, InsertCusRecipient and UpdateCusRecipient
 * bind. FindRecipient and IsNewRecipient look a recipient up first by fixed phone and then by
 * mobile phone. They stop at the first phone that finds a match.
 */
using C5.Common;
using C5.Mdm.Client.Service.Util;
using C5.Mdm.Service.Contract;
using Dapper;
using Dapper.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using NORRAREL.Framework.Client.DataAccess;

namespace C5.Mdm.Client.Service.Dao
{
    internal class RecipientDao
    {
        /// <summary>
        /// Inserts or updates each item by Id, all inside one transaction, so one failing row
        /// undoes the whole batch. An empty list commits a transaction with no statements in it. A
        /// null list throws inside the try, which rolls back and rethrows.
        /// </summary>
        public void Store(List<RecipientInfo> obj) {
            DbFactory factory = new DbFactory(DataBaseName.CRM);
            IDbConnection conn = factory.CreateDbConnection();
            // The transaction is opened before the try so the catch can always roll it back.
            IDbTransaction t = conn.BeginTransaction();

            try
            {
                foreach (RecipientInfo item in obj)
                {
                    DynamicParameters parameter = GetParameters(item);
                    // The existence check runs on the same transaction as the writes, so rows
                    // inserted earlier in this loop count as existing. A second item with the same
                    // Id therefore updates the row the first one inserted.
                    if (conn.ExecuteScalar<long>("SELECT COUNT(1) FROM CUS_RECIPIENT  WITH(NOLOCK)  WHERE ID=@Id", new { Id = item.Id },t)>0)
                    {
                        conn.Execute("UPDATE CUS_RECIPIENT SET CUSTOMER_ID = @CustomerId,NAME= @Name,PROV_ID= @ProvId,CITY_ID= @CityId,COUNT_ID=@CountId,ADDRESS=@Address,POSTAL_CODE=@PostalCode,MOBILEPHONE=@Mobilephone,PHONE=@Phone,QQ_NO=@QqNo,MSN_NO=@MsnNo,WANGWANG_NO=@WangwangNo,EMAIL=@Email,CUSTOMER_COMPANY=@CustomerCompany,DELIVERY_ORG_CODE=@DeliveryOrgCode WHERE ID=@Id", parameter, t);
                    }
                    else {
                        conn.Execute("INSERT INTO CUS_RECIPIENT(ID, CUSTOMER_ID, NAME, PROV_ID, CITY_ID, COUNT_ID, ADDRESS, POSTAL_CODE, MOBILEPHONE, PHONE, QQ_NO, MSN_NO, WANGWANG_NO, EMAIL, CUSTOMER_COMPANY, DELIVERY_ORG_CODE) VALUES (@Id, @CustomerId, @Name, @ProvId, @CityId,@CountId, @Address, @PostalCode, @Mobilephone, @Phone, @QqNo, @MsnNo, @WangwangNo, @Email, @CustomerCompany, @DeliveryOrgCode)", parameter, t);
                    }
                }
                t.Commit();
            }
            catch (Exception ex)
            {
                // Rolling back before rethrowing leaves the table as it was before the call.
                t.Rollback();
                throw ex;
            }
            finally
            {
                // The connection goes back to the factory on both the success and the failure
                // path.
                factory.Release(conn);
            }
        }


        /// <summary>
        /// Builds one parameter for each of the sixteen CUS_RECIPIENT columns, named as the SQL
        /// placeholders expect. Null or empty values are passed through as they are. A caller's SQL
        /// may reference only some of these names.
        /// </summary>
        public DynamicParameters GetParameters(RecipientInfo obj)
        {
            DynamicParameters parameter = new DynamicParameters();
            parameter.Add("@Id", obj.Id);
            parameter.Add("@CustomerId", obj.CustomerId);
            parameter.Add("@Name", obj.Name);
            parameter.Add("@ProvId", obj.ProvId);
            parameter.Add("@CityId", obj.CityId);
            parameter.Add("@CountId", obj.CountId);
            parameter.Add("@Address", obj.Address);
            parameter.Add("@PostalCode", obj.PostalCode);
            parameter.Add("@Mobilephone", obj.Mobilephone);
            parameter.Add("@Phone", obj.Phone);
            parameter.Add("@QqNo", obj.QqNo);
            parameter.Add("@MsnNo", obj.MsnNo);
            parameter.Add("@WangwangNo", obj.WangwangNo);
            parameter.Add("@Email", obj.Email);
            parameter.Add("@CustomerCompany", obj.CustomerCompany);
            parameter.Add("@DeliveryOrgCode", obj.DeliveryOrgCode);
            return parameter;
        }
        /// <summary>
        /// 根据条件查询收件人信息
        /// </summary>
        /// <param name="recipientInfo"></param>
        /// <returns></returns>
        public DataTable FindRecipient(RecipientInfo recipientInfo)
        {
            DbFactory factory = new DbFactory(DataBaseName.CRM);

            IDbConnection conn = factory.CreateDbConnection();

            try
            {
                // CustomerId, Name, CityId and Address are shared by both lookups below. Only the
                // Phone parameter changes between them.
                DynamicParameters dynamicParameters = new DynamicParameters();
                dynamicParameters.Add("CustomerId", recipientInfo.CustomerId);
                dynamicParameters.Add("Name", recipientInfo.Name);
                dynamicParameters.Add("CityId", recipientInfo.CityId);
                dynamicParameters.Add("Address", recipientInfo.Address);
                // The fixed phone is tried first. An empty result falls through to the mobile
                // phone instead of being returned.
                if (!string.IsNullOrEmpty(recipientInfo.Phone))
                {
                    dynamicParameters.Add("Phone", recipientInfo.Phone);
                    DataTable rs = conn.ExecuteDataTable(CRMSqls.FindRecipientByFixed, dynamicParameters);
                    if (rs != null && rs.Rows.Count > 0)
                    {
                        return rs;
                    }

                }

                // Adding "Phone" again replaces the fixed-phone value in Dapper's
                // DynamicParameters, so the same query now matches on the mobile number. For
                // example, with Phone "123" finding no row and Mobilephone "456" finding one, the
                // table from this branch is returned.
                if (!string.IsNullOrEmpty(recipientInfo.Mobilephone))
                {
                    dynamicParameters.Add("Phone", recipientInfo.Mobilephone);
                    DataTable ds = conn.ExecuteDataTable(CRMSqls.FindRecipientByFixed, dynamicParameters);
                    if (ds != null && ds.Rows.Count > 0)
                    {
                        return ds;
                    }
                }

                // Null, not an empty table, means neither phone found a row or both phones were
                // empty. Callers must check for null.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                factory.Release(conn);
            }
        }


        /// <summary>
        /// 判断用户是否是新增
        /// </summary>
        /// <param name="recipientInfo"></param>
        /// <returns></returns>
        public int IsNewRecipient(RecipientInfo recipientInfo)
        {
            // Returns a match count rather than a flag: 0 means no matching recipient, and more
            // than 0 means one exists. For example, an empty Phone and a Mobilephone with 2
            // matching rows give 2.
            List<ParameterInfo> parameterInfo = new List<ParameterInfo>();
            if (!string.IsNullOrEmpty(recipientInfo.Phone))
            {
                parameterInfo.Add(new ParameterInfo("CustomerId", recipientInfo.CustomerId));
                parameterInfo.Add(new ParameterInfo("Name", recipientInfo.Name));
                parameterInfo.Add(new ParameterInfo("CountId", recipientInfo.CountId));
                parameterInfo.Add(new ParameterInfo("Address", recipientInfo.Address));
                parameterInfo.Add(new ParameterInfo("Phone", recipientInfo.Phone));
                // The count is converted, so a 64-bit result is read as well.
                int rs = Convert.ToInt32(MdmDaoHelper.GetDataAccessBase.ExecuteScalar(CRMSqls.IsNewRecipient, parameterInfo));
                if (rs > 0)
                {
                    return rs;
                }
            }

            // A fresh list is built so the mobile number is sent under the same "Phone" name the
            // query expects. This branch returns its count even when it is 0.
            if (!string.IsNullOrEmpty(recipientInfo.Mobilephone))
            {
                parameterInfo = new List<ParameterInfo>();
                parameterInfo.Add(new ParameterInfo("CustomerId", recipientInfo.CustomerId));
                parameterInfo.Add(new ParameterInfo("Name", recipientInfo.Name));
                parameterInfo.Add(new ParameterInfo("CountId", recipientInfo.CountId));
                parameterInfo.Add(new ParameterInfo("Address", recipientInfo.Address));
                parameterInfo.Add(new ParameterInfo("Phone", recipientInfo.Mobilephone));
                int rs = Convert.ToInt32(MdmDaoHelper.GetDataAccessBase.ExecuteScalar(CRMSqls.IsNewRecipient, parameterInfo));
                return rs;
            }
            // Reached only when both phone fields are null or empty, so such a recipient is always
            // reported as new.
            return 0;
        }
        /// <summary>
        /// 插入收件人信息
        /// </summary>
        /// <param name="recipientInfo"></param>
        public void InsertCusRecipient(RecipientInfo recipientInfo)
        {
            DbFactory factory = new DbFactory(DataBaseName.CRM);

            IDbConnection conn = factory.CreateDbConnection();
            IDbTransaction t = conn.BeginTransaction();

            try
            {
                DynamicParameters dynamicParameters = GetParameters(recipientInfo);

                // The statement comes from CRMSqls and is bound with the full parameter set from
                // GetParameters.
                conn.Execute(CRMSqls.InsertCusRecipient, dynamicParameters, t);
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
        /// <summary>
        /// 修改收件人
        /// </summary>
        /// <param name="recipientInfo"></param>
        public void UpdateCusRecipient(RecipientInfo recipientInfo)
        {
            // Builds a SET clause only from non-empty fields, so null or empty values leave those
            // columns unchanged. This method cannot clear a column.
            StringBuilder sql = new StringBuilder("UPDATE CUS_RECIPIENT SET ");

            List<ParameterInfo> parameterInfo = new List<ParameterInfo>();
            // Id is always the first parameter, so a list count of 1 later means no column was
            // chosen.
            parameterInfo.Add(new ParameterInfo("Id", recipientInfo.Id));
            if (!string.IsNullOrEmpty(recipientInfo.CustomerId))
            {
                sql.Append(" CUSTOMER_ID = @CustomerId ,");
                parameterInfo.Add(new ParameterInfo("CustomerId", recipientInfo.CustomerId));
            }

            if (!string.IsNullOrEmpty(recipientInfo.Name))
            {
                sql.Append(" NAME= @Name ,");
                parameterInfo.Add(new ParameterInfo("Name", recipientInfo.Name));
            }

            if (!string.IsNullOrEmpty(recipientInfo.ProvId))
            {
                sql.Append(" PROV_ID= @ProvId ,");
                parameterInfo.Add(new ParameterInfo("ProvId", recipientInfo.ProvId));
            }

            if (!string.IsNullOrEmpty(recipientInfo.CityId))
            {
                sql.Append(" CITY_ID= @CityId ,");
                parameterInfo.Add(new ParameterInfo("CityId", recipientInfo.CityId));
            }

            if (!string.IsNullOrEmpty(recipientInfo.CountId))
            {
                sql.Append(" COUNT_ID=@CountId ,");
                parameterInfo.Add(new ParameterInfo("CountId", recipientInfo.CountId));
            }

            if (!string.IsNullOrEmpty(recipientInfo.Address))
            {
                sql.Append(" ADDRESS=@Address ,");
                parameterInfo.Add(new ParameterInfo("Address", recipientInfo.Address));
            }

            if (!string.IsNullOrEmpty(recipientInfo.PostalCode))
            {
                sql.Append(" POSTAL_CODE=@PostalCode ,");
                parameterInfo.Add(new ParameterInfo("PostalCode", recipientInfo.PostalCode));
            }

            if (!string.IsNullOrEmpty(recipientInfo.Mobilephone))
            {
                sql.Append(" MOBILEPHONE=@Mobilephone ,");
                parameterInfo.Add(new ParameterInfo("Mobilephone", recipientInfo.Mobilephone));
            }

            if (!string.IsNullOrEmpty(recipientInfo.Phone))
            {
                sql.Append(" PHONE=@Phone ,");
                parameterInfo.Add(new ParameterInfo("Phone", recipientInfo.Phone));
            }

            if (!string.IsNullOrEmpty(recipientInfo.QqNo))
            {
                sql.Append(" QQ_NO=@QqNo ,");
                parameterInfo.Add(new ParameterInfo("QqNo", recipientInfo.QqNo));
            }
            if (!string.IsNullOrEmpty(recipientInfo.MsnNo))
            {

                sql.Append(" MSN_NO=@MsnNo ,");
                parameterInfo.Add(new ParameterInfo("MsnNo", recipientInfo.MsnNo));
            }
            if (!string.IsNullOrEmpty(recipientInfo.WangwangNo))
            {
                sql.Append(" WANGWANG_NO=@WangwangNo ,");
                parameterInfo.Add(new ParameterInfo("WangwangNo", recipientInfo.WangwangNo));
            }
            if (!string.IsNullOrEmpty(recipientInfo.Email))
            {
                sql.Append(" EMAIL=@Email ,");
                parameterInfo.Add(new ParameterInfo("Email", recipientInfo.Email));
            }

            if (!string.IsNullOrEmpty(recipientInfo.CustomerCompany))
            {
                sql.Append(" CUSTOMER_COMPANY=@CustomerCompany ,");
                parameterInfo.Add(new ParameterInfo("CustomerCompany", recipientInfo.CustomerCompany));
            }
            if (!string.IsNullOrEmpty(recipientInfo.DeliveryOrgCode))
            {
                // This last entry has no trailing comma. The trim below handles both endings
                // anyway.
                sql.Append(@" DELIVERY_ORG_CODE=@DeliveryOrgCode  ");
                parameterInfo.Add(new ParameterInfo("DeliveryOrgCode", recipientInfo.DeliveryOrgCode));
            }
            // With nothing to set, the method returns before any connection or transaction is
            // opened, so nothing needs releasing.
            if (parameterInfo.Count == 1)
            {
                return;
            }
            // Cuts off the trailing spaces and comma left by the last appended column. For
            // example, " NAME= @Name , EMAIL=@Email ," becomes " NAME= @Name , EMAIL=@Email", and
            // then gets " WHERE  ID=@Id ".
            sql.Length = sql.ToString().TrimEnd(' ', ',').Length;
            sql.Append(" WHERE ");
            sql.Append(" ID=@Id ");
            DbFactory factory = new DbFactory(DataBaseName.CRM);

            IDbConnection conn = factory.CreateDbConnection();
            IDbTransaction t = conn.BeginTransaction();
            try
            {
                // The statement is bound with GetParameters' full set, not the parameterInfo list.
                // That list only decided which columns appear in the SQL; the values come from the
                // same recipientInfo either way.
                DynamicParameters dynamicParameters = GetParameters(recipientInfo);
                conn.Execute(sql.ToString(), dynamicParameters, t);
                t.Commit();
            }
            catch (Exception ex)
            {
                // Rolling back before rethrowing leaves the row unchanged when the update fails.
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
