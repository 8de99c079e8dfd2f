/*
 * Provides data access for salesman accounts on two databases: source tables reached through the
 * MIDEROConnectionString2 connection name, and a SorterAccount database reached through
 * MIDEROConnectionString, which CheckNorrarelDb creates when it is absent. Version numbers tie the
 * two sides together: FindMaxVersionNoYtodb and FindMaxVersionNoLh report the highest versionNo on
 * each side, PageForVersion reads the next batch above a given version for the logged-in station,
 * and UpdateYtodb inserts or updates one row in SorterAccount by its code. Methods create and
 * release their own helper or connection on each call. The only shared state is connString, which
 * IsConnect must set before TruncateNorrarel can use it. Many failures are rethrown, but several
 * methods catch them and return false, 0, -1, an empty list or null instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Dapper;
using Dapper.Data;
using Midero.Entity;
using Midero.Common;
using System.Data;
using Smart.Data.DbUtilities;
using Smart.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using Smart.Data.DataTransformExtension;

namespace Midero.Dal
{
    public class LhSalesmanAccountDao
    {
        /// <summary>
        /// Assigned only by IsConnect, from the MIDEROConnectionString data source, and read only
        /// by TruncateNorrarel, so a new instance holds null here until IsConnect has found that
        /// data source.
        /// </summary>
        private string connString;
        /// <summary>
        /// Returns every row and column of lh_salesmanaccount on the source connection, deleted
        /// rows included, as the first table of the returned DataSet.
        /// </summary>
        public DataTable FetchAll()
        {
            var db = DbHelperFactory.CreateDbHelper("MIDEROConnectionString2");
            try
            {
                var sql = "select * from lh_salesmanaccount";
                return db.ExecuteDataSet(CommandType.Text, sql).Tables[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally 
            {
                db.Dispose();
            }
        }

        /// <summary>
        /// Returns the full customer account rows linked to one salesman account code through
        /// refCustomerCode, read from the source connection.
        /// </summary>
        public DataTable SettleObjectComplete(string code)
        {
            // A row is returned only when the salesman row is not deleted and the linked customer
            // row has status 1 and is not deleted, so an inactive or missing customer gives an
            // empty table rather than an error.
            var sql = @"select b.* from LH_SalesmanAccount a
                                    inner join LH_CustomerAccount b on a.refCustomerCode= b.code
                                    where a.code = @code and b.status=1 and a.deleteFlag = 0 and b.deleteFlag=0";
            var db = DbHelperFactory.CreateDbHelper("MIDEROConnectionString2");
            try
            {
                var parameters = new DbParameter[]
                {
                    db.CreateDbParameter("@code", code)
                };
                return db.ExecuteDataSet(CommandType.Text, sql, parameters).Tables[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                db.Dispose();
            }
        }

        /// <summary>
        /// Looks up one employee by code in lh_v_employee together with the org account that shares
        /// its qsOrgCode, and returns the matches as a DataTable.
        /// </summary>
        public DataTable EmpAndOrgComplete(string code)
        {
            // string.Format writes the literal 0 into both deleteFlag filters, while code stays a
            // bound parameter. The org account code is returned under the alias status and
            // qsOrgCode under the alias station.
            var sql = string.Format(@"select ba.id,ba.qsOrgCode as station,ba.code as empCode,ba.name as  empName,boa.code as status from lh_v_employee ba 
                                                inner join ba_orgaccount boa on ba.qsOrgCode=boa.code
                                                where ba.code = @code and ba.deleteFlag={0}and boa.deleteFlag={1}", 0, 0);
            var db = DbHelperFactory.CreateDbHelper("MIDEROConnectionString2");
            try
            {
                var parameters = new DbParameter[]
                {
                    db.CreateDbParameter("@code", code)
                };
                return db.ExecuteDataSet(CommandType.Text, sql, parameters).Tables[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                db.Dispose();
            }
        }



        /// <summary>
        /// Maps salesman account code to customer name for the given creating org, skipping rows
        /// without refCustomerCode and deleted rows.
        /// </summary>
        public Dictionary<string, string> FetchAllAccount(string createOrgCode)
        {
            // The left join keeps a salesman row whose refCustomerCode has no match in
            // ba_customeraccount, so name can come back as NULL for such a code.
            var sql =
                @"SELECT  a.code,b.name  FROM lh_salesmanaccount  as a left join ba_customeraccount AS b on a.refCustomerCode=b.code 
                        where a.refCustomerCode IS NOT NULL AND a.deleteFlag = @deleteFlag and a.createOrgCode = @createOrgCode";
            var db = DbHelperFactory.CreateDbHelper("MIDEROConnectionString2");
            try
            {
                var parameters = new DbParameter[]
                {
                    db.CreateDbParameter("@createOrgCode",createOrgCode),
                    db.CreateDbParameter("@deleteFlag",0)
                };
                // The callback fills the dictionary while the reader is open. Dictionary.Add
                // throws on a repeated code, and the catch below rethrows that error, so two rows
                // with the same code make the whole call fail.
                var resultSets =
                     db.ExecuteReader(CommandType.Text, sql, dataReader =>
                     {
                         var ret = new Dictionary<string, string>();
                         while (dataReader.Read())
                             ret.Add(dataReader.GetString("code"), dataReader.GetString("name"));
                         dataReader.Close();
                         return ret;
                     }, parameters);
                return resultSets;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                db.Dispose();
            }
        }



        /// <summary>
        /// 获取全部账户
        /// </summary>
        /// <returns></returns>
        public List<LhSalesmanAccount> GetAccountFromLocation()
        {

            // Returns all linked, non-deleted salesman accounts from the source connection across
            // every org, with no station filter, mapped by Dapper to LhSalesmanAccount.
            var DbFactory = new DbFactory("MIDEROConnectionString2");
            var dbCon = DbFactory.CreateDbConnection();
            var sql = @"SELECT  a.* FROM lh_salesmanaccount  as a where a.refCustomerCode IS NOT NULL AND a.deleteFlag = @deleteFlag";
            try
            {
                // Dapper opens the closed connection for the query. buffered: true reads every row
                // into memory before ToList returns.
                return dbCon.Query<LhSalesmanAccount>(sql, new { deleteFlag = 0 }, buffered: true).ToList();
            }
            catch (Exception ex)
            {
                // On any failure only the message is logged, and callers get an empty list, which
                // cannot be told apart from a table with no matching rows.
                NLogger.Default.Error(ex.Message);
                return new List<LhSalesmanAccount>();
            }
            finally
            {
                DbFactory.Release(dbCon);
            }

        }

        /// <summary>
        /// Makes sure the SorterAccount database exists on the server behind
        /// MIDEROConnectionString. It returns true when the database was found or created, and
        /// false on any error or unreadable count.
        /// </summary>
        public bool CheckNorrarelDb()
        {
            var db = DbHelperFactory.CreateDbHelper("MIDEROConnectionString");
            try
            {
                // Counts databases named SorterAccount on the server behind MIDEROConnectionString.
                var ret = db.ExecuteScalar(CommandType.Text, "SELECT COUNT(0) FROM sys.databases WHERE name='SorterAccount'");
                // Starts at -1 so the final else branch handles any value that is not a valid
                // non-negative count.
                int number = -1;
                if (ret != DBNull.Value && int.TryParse(ret.ToString(), out number))
                {
                    if (number > 0)
                    {
                        return true;
                    }
                    else if (number == 0)
                    {
                        // When the count is 0 the database is created on the spot. Only the
                        // database is created here, so the LH_SalesmanAccount table that the later
                        // queries use has to come from elsewhere.
                        db.ExecuteNonQuery(CommandType.Text, "CREATE DATABASE SorterAccount;");
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                // Reached when the scalar is DBNull or does not parse as an int.
                return false;
            }
            catch (Exception ex)
            {
                // Every exception, including a failed CREATE DATABASE, ends as false instead of
                // reaching the caller.
                db.Dispose();
                return false;
            }
            finally
            {
                db.Dispose();
            }
        }

        /// <summary>
        /// Returns the highest versionNo in SorterAccount.dbo.LH_SalesmanAccount over all stations,
        /// 0 when the table is empty, and -1 when the database check or the query fails.
        /// </summary>
        public decimal FindMaxVersionNoYtodb()
        {
            // Calls CheckNorrarelDb first, so this read can create the SorterAccount database as a
            // side effect.
            if (CheckNorrarelDb())
            {
                var db = DbHelperFactory.CreateDbHelper("MIDEROConnectionString");
                try
                {
                    var sql = "select max(versionNo) as versionNo from SorterAccount.dbo.LH_SalesmanAccount";
                    var ret = db.ExecuteScalar(CommandType.Text, sql);
                    // MAX over no rows gives SQL NULL, which arrives as DBNull. Its ToString is
                    // the empty string, so an empty table returns 0 here instead of failing the
                    // conversion.
                    if (ret == null || string.IsNullOrEmpty(ret.ToString()))
                    {
                        return 0;
                    }
                    // Converted to Int64 and then widened to the decimal return type. For example,
                    // a stored 1234 comes back as 1234m.
                    return Convert.ToInt64(ret);
                }
                catch (Exception ex)
                {
                    // -1 marks failure, so callers must treat a negative result differently from
                    // the 0 of an empty table.
                    return -1;
                }
                finally
                {
                    db.Dispose();
                }
            }

            return -1;
        }

        /// <summary>
        /// 获取数据库中最大版本的账户数据
        /// </summary>
        /// <returns></returns>
        public decimal FindMaxVersionNoLh()
        {

            // Same rule as FindMaxVersionNoYtodb but on the source table, limited to the logged-in
            // station's createOrgCode. It returns 0 when that station has no rows and rethrows on
            // failure instead of returning -1.
            var db = DbHelperFactory.CreateDbHelper("MIDEROConnectionString2");
            try
            {
                // The station comes from AuthUserInfo.StationId, so a user must be signed in
                // before this runs.
                var parameters = new DbParameter[]
                {
                    db.CreateDbParameter("@createOrgCode",NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId),
                };
                var sql = "select max(versionNo) as versionNo from LH_SalesmanAccount where createOrgCode =@createOrgCode";
                var ret = db.ExecuteScalar(CommandType.Text, sql, parameters);
                if (ret == null || string.IsNullOrEmpty(ret.ToString()))
                {
                    return 0;
                }
                return Convert.ToInt64(ret);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                db.Dispose();
            }

        }

        /// <summary>
        /// 分页获取数据
        /// </summary>
        /// <param name="maxVersion"></param>
        /// <param name="pageSize"></param>
        /// <param name="pageCritertion"></param>
        /// <returns></returns>
        public IList<LhSalesmanAccount> PageForVersion(string maxVersion, int pageSize, out BillingDetailsPageCritertion pageCritertion)
        {
            // A null or empty version means start from 0. A pageSize of 0 or less becomes 500, so
            // pageSize 0 reads pages of 500 rows.
            if (string.IsNullOrEmpty(maxVersion))
                maxVersion = "0";
            if (pageSize <= 0)
                pageSize = 500;
            // Assigned before any query, so pageCritertion already exists when any of the queries
            // below fails.
            pageCritertion = new BillingDetailsPageCritertion();
            var db = DbHelperFactory.CreateDbHelper("MIDEROConnectionString2");
            // One parameter list serves all three statements. @minId holds the version threshold,
            // and rows qualify only when their versionNo is strictly greater than it.
            var parameters = new List<DbParameter> {
                db.CreateDbParameter("@pageSize", pageSize),
                db.CreateDbParameter("@createOrgCode",NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId),
                db.CreateDbParameter("@minId",maxVersion)
            };
            IList<LhSalesmanAccount> models = new List<LhSalesmanAccount>();

            try
            {
                // Counts every station row above the threshold, not only the current page, so
                // HaveNextPage can be decided. The 300000 is passed as the command timeout.
                var cnts = db.ExecuteScalar(CommandType.Text, "select count(1) from LH_SalesmanAccount where createOrgCode =@createOrgCode and versionNo >@minId;", 300000, parameters.ToArray());
                // Takes the largest id among the first pageSize rows in versionNo order, which
                // becomes MaxId for the caller.
                var maxid = db.ExecuteScalar(CommandType.Text, "select max(id) as versionNo from (select top (@pageSize) id from LH_SalesmanAccount where createOrgCode =@createOrgCode and versionNo >@minId order by versionNo) as p;", 300000, parameters.ToArray());
                // A null scalar counts as 0. COUNT always yields a number, so int.Parse gets
                // numeric text.
                var count = cnts == null ? 0 : int.Parse(cnts.ToString());

                string _maxid;
                if (maxid == null || string.IsNullOrEmpty(maxid.ToString()))
                {
                    _maxid = "0";
                }
                else
                {
                    _maxid = maxid.ToString();
                }

                // With nothing above the threshold the method returns the empty list with
                // HaveNextPage false and MaxVersion 0, and MaxId stays unset.
                if (count == 0)
                {
                    db.Dispose();
                    pageCritertion.HaveNextPage = false;
                    pageCritertion.MaxVersion = 0;
                    return models;
                }

                // With 1200 qualifying rows and pageSize 500, 1200 > 500, so HaveNextPage is true
                // and this page holds the 500 lowest versions. With 300 rows, the next branch sets
                // HaveNextPage false.
                if (count > pageSize)
                {
                    pageCritertion.HaveNextPage = true;
                    pageCritertion.MaxId = _maxid;
                }

                if (count <= pageSize)
                {
                    pageCritertion.HaveNextPage = false;
                    pageCritertion.MaxId = _maxid;
                }

                // Uses the same filter and versionNo order as the MaxId query, so the rows
                // returned come from the same leading slice of the table.
                var ds = db.ExecuteDataSet(CommandType.Text, "select top (@pageSize) * from LH_SalesmanAccount where createOrgCode =@createOrgCode and versionNo >@minId order by versionNo;", 300000, parameters.ToArray());
                db.Dispose();

                // ConvertTo maps the DataTable rows into LhSalesmanAccount objects.
                models = ds.Tables[0].ConvertTo<LhSalesmanAccount>();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                db.Dispose();
            }
            return models;
        }



        /// <summary>
        /// 插入或者更新相关账户信息
        /// </summary>
        /// <param name="account"></param>
        public void UpdateYtodb(LhSalesmanAccount account)
        {
            // FindByCode returns 0 both when the code is absent and when the lookup throws, so
            // either case leads to an insert through SaveNorrarel. Any positive count leads to an
            // update of every row with that code.
            var num = FindByCode(account);
            if (num > 0)
            {
                UpdateNorrarel(account);
            }
            else
            {
                SaveNorrarel(account);
            }
        }


        /// <summary>
        /// 判断账户是否已经存在
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private int FindByCode(LhSalesmanAccount obj)
        {
            // Counts SorterAccount rows with the given code across all stations, returning 0 for a
            // null scalar or any exception.
            var db = DbHelperFactory.CreateDbHelper("MIDEROConnectionString");
            try
            {
                var parameters = new DbParameter[] 
                {
                    db.CreateDbParameter("@code",obj.code),
                };
                var sql = "select count(0) from SorterAccount.dbo.LH_SalesmanAccount where code=@code";
                var count = db.ExecuteScalar(CommandType.Text, sql, parameters);

                if (count == null) return 0;

                return Convert.ToInt32(count);
            }
            catch (Exception ex)
            {
                return 0;
            }
            finally
            {
                db.Dispose();
            }
        }

        /// <summary>
        /// 清空账户数据
        /// </summary>
        public void TruncateNorrarel()
        {
            // Removes every row of SorterAccount.dbo.LH_SalesmanAccount, for all stations at once,
            // using the connection string saved by IsConnect.
            var factory = new DbFactory("MIDEROConnectionString");
            var dbCon = factory.CreateDbConnection();
            try
            {
                //建立数据库连接
                if (dbCon.State == ConnectionState.Open)
                    dbCon.Close();
                // Overrides the factory's connection string with connString. It has to be set
                // while the connection is closed, which is why an open connection is closed first,
                // and it only holds a value after IsConnect has run on this instance.
                dbCon.ConnectionString = this.connString;
                dbCon.Open();
                string sql = "TRUNCATE TABLE SorterAccount.dbo.LH_SalesmanAccount;";
                // TRUNCATE returns no result set. The scalar is read only to run the statement,
                // and b is never used.
                var b = dbCon.ExecuteScalar<int>(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                factory.Release(dbCon);
            }
        }


        /// <summary>
        /// Checks whether the MIDEROConnectionString data source can be opened, and saves its
        /// connection string into connString for TruncateNorrarel. It returns true only after a
        /// successful Open. message stays empty on success and holds a reason otherwise.
        /// </summary>
        public bool IsConnect(out string message)
        {
            message = string.Empty;
            bool ret = false;
            var dbSource = Dapper.Data.DbConfigs.GetDataSource("MIDEROConnectionString");
            if (dbSource != null)//判断数据源是否存在
            {
                // The connection string is split on semicolons, and each part is read by position
                // only, not by key name.
                string[] strDbParentConn = dbSource.ConnectionString.Split(';');
                this.connString = dbSource.ConnectionString;
                var type = dbSource.DbProvider;
                // Expects the first four parts in the order Data Source, Initial Catalog, User ID,
                // Password. For example, Data Source=S;Initial Catalog=D;User ID=U;Password=P
                // yields S, D, U and P.
                if (strDbParentConn.Length > 0)
                {
                    //数据库服务器名称
                    string Server = strDbParentConn[0].Replace("Data Source=", "");
                    //数据库名称
                    string Database = strDbParentConn[1].Replace("Initial Catalog=", "");
                    //帐户名称
                    string Uid = strDbParentConn[2].Replace("User ID=", "");
                    //数据库密码
                    string PsWord = strDbParentConn[3].Replace("Password=", "");

                    // The four parts are rebuilt into a SqlConnection string, so this test always
                    // goes through the SQL Server client whatever provider the data source names.
                    var strCon = new SqlConnection(string.Format("server={0};database={1};user id={2};password={3}", Server, Database, Uid, PsWord));//连接数据库
                    try
                    {
                        strCon.Open();//打开数据库连接
                        // Reaching this line means Open succeeded. The finally block then closes
                        // the connection, so the check leaves no connection open.
                        ret = true;
                    }
                    catch (Exception ex)
                    {
                        message = "数据库连接失败";
                        ret = false;
                    }
                    finally
                    {
                        if (strCon.State == ConnectionState.Open)
                        {
                            strCon.Close();//关闭数据库连接
                        }
                    }

                }
            }
            else
            {
                // Set when no data source with the name MIDEROConnectionString is configured. ret
                // stays false in that case.
                message = "没有找到数据源MyDbStr";
            }

            return ret;
        }


        /// <summary>
        /// 　　加或减
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public bool UpdateTotalAmount(LhSalesmanAccount info)
        {
            // Adds info.empBalance to the stored balance of the SorterAccount row with info.code,
            // so a negative value lowers the balance. It returns true when at least one row
            // matched.
            var db = DbHelperFactory.CreateDbHelper("MIDEROConnectionString");
            try
            {
                var parameters = new DbParameter[] {  
            db.CreateDbParameter("@empBalance",info.empBalance),
            db.CreateDbParameter("@code",info.code),
            };
                // rand() yields a value in [0, 1). Multiplied by 10000 and cast to int it gives 0
                // to 9999, and that number is combined with versionNo through SQL Server's
                // implicit conversion from varchar to the column's type.
                var sql = "UPDATE SorterAccount.dbo.[LH_SalesmanAccount] SET empBalance=empBalance+@empBalance, versionNo =versionNo+ CAST(CAST(rand() * 10000 as int) AS varchar(10)) where code=@code";
                if (db.ExecuteNonQuery(CommandType.Text, sql, parameters) > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                db.Dispose();
            }
        }

        /// <summary>
        /// 修改账户信息
        /// </summary>
        /// <param name="info">实体</param>
        /// <returns>操作是否成功</returns>
        private bool UpdateNorrarel(LhSalesmanAccount info)
        {
            // Overwrites every column of the SorterAccount rows whose code equals info.code,
            // including id, with the values on info.
            var db = DbHelperFactory.CreateDbHelper("MIDEROConnectionString");

            try
            {
                var parameters = new DbParameter[] {    
            db.CreateDbParameter("@id",info.id),
            db.CreateDbParameter("@name",info.name),
            db.CreateDbParameter("@empBalance",info.empBalance),
            db.CreateDbParameter("@empWarningFee",info.empWarningFee),
            db.CreateDbParameter("@userType",info.userType),
            db.CreateDbParameter("@inService",info.inService),
            db.CreateDbParameter("@status",info.status),
            db.CreateDbParameter("@createTime",info.createTime),
            db.CreateDbParameter("@createOrgCode",info.createOrgCode),
            db.CreateDbParameter("@createUserCode",info.createUserCode),
            db.CreateDbParameter("@modifyOrgCode",info.modifyOrgCode),
            db.CreateDbParameter("@modifyUserCode",info.modifyUserCode),
            db.CreateDbParameter("@modifyTime",info.modifyTime),
            db.CreateDbParameter("@deleteFlag",info.deleteFlag),
            db.CreateDbParameter("@versionNo",info.versionNo),
            db.CreateDbParameter("@code",info.code),
            };
                // Rows are matched by code, so an entity whose id differs from the stored one
                // replaces that stored id.
                var sql = @"UPDATE SorterAccount.dbo.[LH_SalesmanAccount] 
                                SET id=@id,
                                    name=@name,
                                    empBalance=@empBalance,
                                    empWarningFee=@empWarningFee,
                                    userType=@userType,
                                    inService=@inService,
                                    status=@status,
                                    createTime=@createTime,
                                    createOrgCode=@createOrgCode,
                                    createUserCode=@createUserCode,
                                    modifyOrgCode=@modifyOrgCode,
                                    modifyUserCode=@modifyUserCode,
                                    modifyTime=@modifyTime,
                                    deleteFlag=@deleteFlag,
                                    versionNo=@versionNo
                                    WHERE code=@code;";

                if (db.ExecuteNonQuery(CommandType.Text, sql, parameters) > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                db.Dispose();
            }
        }

        /// <summary>
        /// Inserts info as a new SorterAccount row. createTime and modifyTime are left out of the
        /// column list, so those columns get their database default or NULL instead of the entity's
        /// values.
        /// </summary>
        private bool SaveNorrarel(LhSalesmanAccount info)
        {
            var db = DbHelperFactory.CreateDbHelper("MIDEROConnectionString");

            try
            {
                var parameters = new DbParameter[] { 
                db.CreateDbParameter("@id",info.id),
                db.CreateDbParameter("@code",info.code),
                db.CreateDbParameter("@name",info.name),
                db.CreateDbParameter("@empBalance",info.empBalance),
                db.CreateDbParameter("@empWarningFee",info.empWarningFee),
                db.CreateDbParameter("@userType",info.userType),
                db.CreateDbParameter("@inService",info.inService),
                db.CreateDbParameter("@status",info.status),
                db.CreateDbParameter("@createOrgCode",info.createOrgCode),
                db.CreateDbParameter("@createUserCode",info.createUserCode),
                db.CreateDbParameter("@modifyOrgCode",info.modifyOrgCode),
                db.CreateDbParameter("@modifyUserCode",info.modifyUserCode),
                db.CreateDbParameter("@deleteFlag",info.deleteFlag),
                db.CreateDbParameter("@versionNo",info.versionNo),
            };
                var sql = @"INSERT INTO SorterAccount.dbo.[LH_SalesmanAccount](
                            id,
                            code,
                            name,
                            empBalance,
                            empWarningFee,
                            userType,
                            inService,
                            status,
                            createOrgCode,
                            createUserCode, 
                            modifyOrgCode, 
                            modifyUserCode,
                            deleteFlag, 
                            versionNo) 
                            VALUES(
                            @id,
                            @code,
                            @name,
                            @empBalance,
                            @empWarningFee,
                            @userType,
                            @inService,
                            @status,
                            @createOrgCode,
                            @createUserCode, 
                            @modifyOrgCode, 
                            @modifyUserCode,
                            @deleteFlag, 
                            @versionNo)";
                if (db.ExecuteNonQuery(CommandType.Text, sql, parameters) > 0)
                {
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                db.Dispose();
            }
        }


        /// <summary>
        /// 更新账户状态信息
        /// </summary>
        /// <param name="info">实体</param>
        /// <returns>操作是否成功</returns>
        public bool UpdateAccountStatus(LhSalesmanAccount info)
        {
            // Despite its name, rewrites every column of the row matched by code, just like
            // UpdateNorrarel. It runs on the MIDEROConnectionString2 connection while naming the
            // SorterAccount table with a three-part name, and it returns false instead of throwing
            // when the statement fails.
            var db = DbHelperFactory.CreateDbHelper("MIDEROConnectionString2");
            var parameters = new DbParameter[] { 
                db.CreateDbParameter("@id",info.id),
                db.CreateDbParameter("@name",info.name),
                db.CreateDbParameter("@empBalance",info.empBalance),
                db.CreateDbParameter("@empWarningFee",info.empWarningFee),
                db.CreateDbParameter("@userType",info.userType),
                db.CreateDbParameter("@inService",info.inService),
                db.CreateDbParameter("@status",info.status),
                db.CreateDbParameter("@createTime",info.createTime),
                db.CreateDbParameter("@createOrgCode",info.createOrgCode),
                db.CreateDbParameter("@createUserCode",info.createUserCode),
                db.CreateDbParameter("@modifyOrgCode",info.modifyOrgCode),
                db.CreateDbParameter("@modifyUserCode",info.modifyUserCode),
                db.CreateDbParameter("@modifyTime",info.modifyTime),
                db.CreateDbParameter("@deleteFlag",info.deleteFlag),
                db.CreateDbParameter("@versionNo",info.versionNo),
                db.CreateDbParameter("@code",info.code),
            };
            var sql = @"UPDATE SorterAccount.dbo.[LH_SalesmanAccount] 
                        SET id=@id,
                            name=@name,
                            empBalance=@empBalance,
                            empWarningFee=@empWarningFee,
                            userType=@userType,
                            inService=@inService,
                            status=@status,
                            createTime=@createTime,
                            createOrgCode=@createOrgCode,
                            createUserCode=@createUserCode,
                            modifyOrgCode=@modifyOrgCode,
                            modifyUserCode=@modifyUserCode,
                            modifyTime=@modifyTime,
                            deleteFlag=@deleteFlag,
                            versionNo=@versionNo 
            WHERE code=@code;";
            // Stays 0 unless the update ran, so false means either no row had this code or the
            // statement failed.
            var count = 0;
            try
            {
                count = db.ExecuteNonQuery(CommandType.Text, sql, parameters);
            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
                db.Dispose();
            }
            return count > 0;
        }

        /// <summary>
        /// Returns the logged-in station's rows from SorterAccount, or null on any error, so
        /// callers must check for null as well as for an empty list.
        /// </summary>
        public List<LhSalesmanAccount> GetAccountInfos()
        {
            var db = DbHelperFactory.CreateDbHelper("MIDEROConnectionString");
            var dbCon = new DbFactory("MIDEROConnectionString").CreateDbConnection();
            try
            {
                // Opened explicitly before the query. It is disposed in finally, which also closes
                // it.
                if (dbCon.State != System.Data.ConnectionState.Open)
                    dbCon.Open();
                var parameter = new DynamicParameters();
                parameter.Add("@createOrgCode", NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId);
                // The 300000 is passed to Dapper as the command timeout. AsList materializes the
                // buffered result as a List.
                var ret = dbCon.Query<LhSalesmanAccount>(@"select * from SorterAccount.dbo.LH_SalesmanAccount as a where a.createOrgCode=@createOrgCode",
                    parameter, buffered: true, commandTimeout: 300000).AsList();
                return ret;
            }
            catch (Exception ex)
            {
                return null;
            }
            finally
            {
                dbCon.Dispose();
                db.Dispose();
            }
        }


        /// <summary>
        /// Returns all of the logged-in station's rows from the source lh_salesmanaccount table,
        /// deleted ones included, and rethrows on failure.
        /// </summary>
        public List<LhSalesmanAccount> GetSalesmanAccounts()
        {
            var sql = @"SELECT  a.* FROM lh_salesmanaccount  as a where a.createOrgCode=@createOrgCode";
            var DbFactory = new DbFactory("MIDEROConnectionString2");
            var dbCon = DbFactory.CreateDbConnection();
            try
            {
                return dbCon.Query<LhSalesmanAccount>(sql, new
                {
                    createOrgCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId
                }, buffered: true).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DbFactory.Release(dbCon);
            }
        }
    }
}
