/*
 * Maintains and reads the b_sys_foreignProduct table in the CRM database with Dapper. Store
 * replaces the table's contents with a list of SalesProduct entries inside one transaction, taking
 * each row's values from GetParameters, and FindForeignProduct returns every row as a DataTable
 * with the delete flag turned into a display label. Both methods release their connection through
 * the same DbFactory that created it.
 */
using C5.Common;
using C5.Mdm.Client.Service.IDao;
using C5.Mdm.Service.Contract;
using Dapper;
using Dapper.Data;
using System;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;

namespace C5.Mdm.Client.Service.Dao
{
    public class ForeignProductDao : IForeignProductDao
    {
        #region ILbp 方法

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Store(ForeignSalesProductList productList)
        {
            // A null or empty product list returns at once: no connection is opened and the table
            // is left as it was.
            if (productList.ProductList != null && productList.ProductList.Count > 0)
            {
                DbFactory factory = new DbFactory(DataBaseName.CRM);

                IDbConnection conn = factory.CreateDbConnection();
                IDbTransaction tran = conn.BeginTransaction();
                try
                {
                    // This wipe runs inside the transaction, so a rollback brings the old rows back.
                    conn.Execute("delete from b_sys_foreignProduct", null, tran);
                    foreach (SalesProduct pro in productList.ProductList)
                    {
                        conn.Execute("delete from b_sys_foreignProduct where vchr_productcode= :vchr_productcode and vchr_ifdelete='Y'", new { vchr_productcode = pro.ProductCode, vchr_ifdelete = "N" }, tran);
                        DynamicParameters param = GetParameters(pro);
                        conn.Execute("INSERT INTO b_sys_foreignProduct(ID_PK,vchr_productcode,vchr_code, VCHR_PRODUCTNAME, VCHR_ENGLISHNAME, VCHR_IFDELETE, VCHR_VALUE, VCHR_DESCRIPTION) VALUES(SEQ_BASE.nextval,:vchr_productcode,:vchr_code ,:vchr_productname,:vchr_englishname,:vchr_ifdelete, :vchr_productvalue,:vchr_description)", param, tran);
                    }
                    // Commit comes only after every product row is inserted; one failing statement
                    // rolls back the wipe and all earlier inserts.
                    tran.Commit();
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    throw ex;
                }
                finally
                {
                    // Runs on both the commit and the rollback path.
                    factory.Release(conn);
                }
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public DynamicParameters GetParameters(SalesProduct obj)
        {
            DynamicParameters dbParameter = new DynamicParameters();
            dbParameter.Add("vchr_productcode", obj.ProductCode);
            // vchr_code also gets ProductCode, so both code columns hold the same value.
            dbParameter.Add("vchr_code", obj.ProductCode);
            dbParameter.Add("vchr_productname", obj.ProductName);
            dbParameter.Add("vchr_englishname", obj.ProductEname);
            dbParameter.Add("vchr_ifdelete", "N");
            dbParameter.Add("vchr_productvalue", obj.VolumeCoefficient);
            // Two fields packed with a pipe: ProductTime "3" and ProductNote "air" give "3|air"; a
            // null part becomes empty text, so a null note gives "3|".
            dbParameter.Add("vchr_description", obj.ProductTime + "|" + obj.ProductNote);
            return dbParameter;
        }


        #endregion
        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Data.DataTable FindForeignProduct()
        {
            // The CASE maps 'Y' and 'N' to display labels; any other flag value, NULL included,
            // comes back as NULL.
            string sql = @"Select VCHR_CODE,VCHR_PRODUCTNAME,VCHR_ENGLISHNAME,VCHR_DESCRIPTION, 
case VCHR_IFDELETE when 'Y' then '不可用' when 'N' then '可用' end as VCHR_IFDELETE,
VCHR_VALUE,ID_PK
 FROM B_SYS_FOREIGNPRODUCT";
            DbFactory factory = new DbFactory(DataBaseName.CRM);

            IDbConnection conn = factory.CreateDbConnection();
            try
            {
                System.Data.DataTable dt = conn.ExecuteDataTable(sql);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Released in finally so the connection is returned even when the query throws.
                factory.Release(conn);
            }
        }
    }
}
