/*
 * Brings the configured SQL Server or MySQL database up to date by running embedded SQL scripts
 * one version at a time, then creates local client tables. GetVersionNo first probes the
 * connection and reads the stored version from T_C5_DATABASE_VERSION, using the query for the
 * DatabaseType setting. UpdateNextDataBase then asks IsNeedUpdate whether a script named for the
 * next version is embedded in C5.Framework.Client.Table.dll. If it is, it runs that script and
 * recurses with the next number. CreateDataBase wraps this with notice boxes. CreateDataBaseTask
 * adds CreateOrderTable, which uses the CRM connection and only logs its own failures.
 */
using System;
using System.Linq;
using System.Text;
using NORRAREL.Framework.Client.BaseConfig;
using NORRAREL.Framework.Client.DataAccess;
using System.Data;
using NORRAREL.Framework.Data.DataAccess;
using System.IO;
using System.Reflection;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Client.CoreManager;
using System.Data.SqlClient;
using System.Resources;
using MySql.Data.MySqlClient;
using Dapper.Data;
using C5.Common;

namespace C5.Framework.Client.Table
{
    /// <summary>
    /// The class has no fields, so each call reads the database type, address, user, password and
    /// instance name from BaseSettings again. A changed setting takes effect on the next call.
    /// </summary>
    public class DataBaseManager : IDataBaseManager
    {
        /// <summary>
        /// 创建数据库-用到才执行
        /// </summary>
        /// <returns>true:成功;false:失败</returns>
        public  bool CreateDataBase()
        {
            // Any exception from reading the version or running a script shows the failure notice
            // and goes to ExceptionHelper. True is returned even when no script was found, so it
            // means only that nothing threw. Unlike CreateDataBaseTask, this does not create the
            // local order tables.
            try
            {
                int  intVersionNo = GetVersionNo();
                UpdateNextDataBase(intVersionNo);
                CommonUI.ShowNoticeMessageBox("创建成功，您可以正常登陆系统了");
                return true;
            }
            catch (Exception ex)
            {
                CommonUI.ShowNoticeMessageBox("创建本地库失败，请手动创建");
                ExceptionHelper.HandleException(ex, "BussionNone");
                return false;
            }
        }

        /// <summary>
        /// 是否需要升级数据库
        /// </summary>
        /// <param name="versionNo">目前的数据库版本</param>
        /// <returns></returns>
        private bool IsNeedUpdate(int versionNo)
        {
            // The assembly is loaded outside the try below, so a missing or unloadable file throws
            // without the log line written in the catch.
            var assem = Assembly.LoadFrom("C5.Framework.Client.Table.dll");
            var databaseType = ((Settings)BaseSettings.Instance()).GetString("DatabaseType");
            var resourceName = "";
            // DatabaseType is matched as a lower-cased substring, so values such as "MySQL" or
            // "mysql8" both pick the MySQL folder. If neither word appears, resourceName stays
            // empty, nothing matches, and the method returns false.
            if (databaseType.ToLower().Contains("mysql"))
            {
                // The name always looks one version ahead. For example, stored version 6 with
                // MySQL gives "C5.Framework.Client.Table.MySqls.Sql7.sql".
                resourceName = "C5.Framework.Client.Table.MySqls.Sql" + (versionNo + 1) + ".sql";
            }
            else if (databaseType.ToLower().Contains("sqlserver"))
            {
                resourceName = "C5.Framework.Client.Table.SqlServer.Sql" + (versionNo + 1) + ".sql";
            }
            bool isHas = false;
            try
            {
                var allResource = assem.GetManifestResourceNames();
                if (allResource.Length > 0)
                {
                    foreach (var item in allResource)
                    {
                        // Both names are upper-cased before comparing, so letter case in the
                        // embedded resource name does not matter.
                        if (item.ToUpper() == resourceName.ToUpper())
                        {
                            isHas = true;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Write("获取本地sql语句失败。" + ex);
                // The failure is logged and then rethrown, so it still reaches CreateDataBase or
                // the task caller.
                throw;
            }
            return isHas;
        }

        /// <summary>
        /// 升级数据库
        /// </summary>
        /// <param name="versionNo">目前的数据库版本</param>
        /// <returns></returns>
        private bool UpdateNextDataBase(int versionNo)
        {
            if (versionNo == 0)
            {
                // A stored version of 0 (no version table or no connection) is treated as
                // version 4, so the first script tried is Sql5.sql; scripts
                // Sql1 to Sql4 are never run from here.
                versionNo = 4;
            }
            // Whether the next script exists is the only test, so a gap in numbering ends the
            // chain. For example, with Sql5 and Sql7 embedded but no Sql6, starting from 4 runs
            // Sql5 and stops.
            bool isUpdate = IsNeedUpdate(versionNo);
            if (isUpdate)
            {
                var sqlText = "";
                var databaseType = ((Settings)BaseSettings.Instance()).GetString("DatabaseType");
                var resourceName = "";
                // This name must be built exactly as in IsNeedUpdate. Otherwise IsNeedUpdate could
                // approve a script that this method then fails to open.
                if (databaseType.ToLower().Contains("mysql"))
                {
                    resourceName = "C5.Framework.Client.Table.MySqls.Sql" + (versionNo + 1) + ".sql";
                }
                else if (databaseType.ToLower().Contains("sqlserver"))
                {
                    resourceName = "C5.Framework.Client.Table.SqlServer.Sql" + (versionNo + 1) + ".sql";
                }
                var assem = Assembly.LoadFrom("C5.Framework.Client.Table.dll");
                using (var stream = assem.GetManifestResourceStream(resourceName))
                {
                    if (stream != null)
                    {
                        using (var sr = new StreamReader(stream))
                        {
                            // The whole script is read as one string and sent below as a single
                            // command.
                            sqlText = sr.ReadToEnd();
                        }
                    }
                }

                //修改sql的实例名称
                var instanceName = ((Settings)BaseSettings.Instance()).GetString("DatabaseInstanceName");
                // Each "@TABLE_SCHEMA" becomes the configured instance name as a quoted SQL
                // literal, with single quotes doubled and a null name turned into ''. For example,
                // instance name crm gives 'crm'.
                sqlText = sqlText.Replace("@TABLE_SCHEMA", "'" + (instanceName ?? "").Replace("'", "''") + "'");

                var dao = DaoObjectFactory.Instance.CreateDao<IDataAccessBase, DataAccessBase>();
                // The whole script runs as one ExecuteNonQuery. If it throws, the recursion below
                // never happens, so later scripts stay unapplied and the exception reaches the
                // caller.
                dao.ExecuteNonQuery(sqlText);
                //递归
                UpdateNextDataBase(versionNo + 1);
            }
            // The next version comes from versionNo + 1, not from reading the database again, so
            // the embedded scripts alone decide how far the chain goes. The value returned tells
            // only whether this level ran a script; results of the recursive calls are ignored.
            return isUpdate;
        }
       
        /// <summary>
        /// 获取sqlserver数据库的版本
        /// </summary>
        private int GetSqlServiceVersionNo()
        {
            var dao = DaoObjectFactory.Instance.CreateDao<IDataAccessBase, DataAccessBase>();

            // The name lookup in SYSOBJECTS checks that the version table exists first, so the
            // select below runs only where it can succeed.
            var sqlText = "SELECT COUNT(*) FROM SYSOBJECTS  WHERE NAME = 'T_C5_DATABASE_VERSION'";
            // SQL Server returns COUNT(*) as int, which is why a direct unboxing cast works here.
            var isHasTable = (int)dao.ExecuteScalar(sqlText);
            if (isHasTable > 0)
            {
                var  strSql = @"SELECT DATABASE_VERSION FROM T_C5_DATABASE_VERSION ";
                var dataSet = dao.ExecuteDataset(strSql);
                if (dataSet != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
                {
                   // Only the first column of the first row is read, and any further rows are
                   // ignored. A missing table or an empty table both give 0.
                   return Convert.ToInt32(dataSet.Tables[0].Rows[0][0]);
                }
            }
            return 0;
        }

        /// <summary>
        /// 获取mysql数据库的版本
        /// </summary>
        private int GetMySqlVersionNo()
        {
            var dao = DaoObjectFactory.Instance.CreateDao<IDataAccessBase, DataAccessBase>();
            var instanceName = ((Settings)BaseSettings.Instance()).GetString("DatabaseInstanceName");
            // The table is searched only in the configured schema, escaped with
            // MySqlHelper.EscapeString. A null instance name is searched as an empty schema name.
            var sqlText = @"SELECT COUNT(TABLE_NAME) FROM INFORMATION_SCHEMA.TABLES 
            WHERE TABLE_NAME = 'T_C5_DATABASE_VERSION' AND TABLE_SCHEMA='" + MySqlHelper.EscapeString(instanceName ?? "") + @"'";
            // MySQL returns COUNT as a 64-bit value, so Convert.ToInt32 is used because a direct
            // (int) cast of the boxed result would fail.
            int isHasTable = Convert.ToInt32(dao.ExecuteScalar(sqlText));
            if (isHasTable > 0)
            {
                var sqlVersion = @"SELECT DATABASE_VERSION FROM T_C5_DATABASE_VERSION ";
                var dataSet = dao.ExecuteDataset(sqlVersion);
                if (dataSet != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
                {
                    return Convert.ToInt32(dataSet.Tables[0].Rows[0][0]);
                }
            }
            return 0;
        }

        /// <summary>
        /// 获取数据库的版本，找不到table，返回0
        /// </summary>
        /// <returns></returns>
        private int GetVersionNo()
        {
            // An unreachable database is reported as version 0, which callers cannot tell apart
            // from a database that has no version table; other failures reach the caller.
            try
            {
                // The version query runs only when a probe connection opens. SQL Server is checked
                // before MySQL here, the reverse of the order used when picking script folders.
                if (CheckIsConnection())
                {
                    var databaseType = ((Settings)BaseSettings.Instance()).GetString("DatabaseType");
                    if (databaseType.ToLower().Contains("sqlserver"))
                    {
                        return GetSqlServiceVersionNo();
                    }
                    else if (databaseType.ToLower().Contains("mysql"))
                    {
                        return GetMySqlVersionNo();
                    }
                }
                // A reachable database whose DatabaseType names neither provider also ends here as
                // 0.
                return 0;
            }
            catch (Exception)
            {
                // An error while reading the version is passed on rather than read as version 0,
                // so no upgrade step runs on a guessed version.
                throw;
            }
        }

        /// <summary>
        /// 判断是否可以连通数据库
        /// </summary>
        /// <returns></returns>
        private bool CheckIsConnection()
        {
            // One connection string serves both providers. The placeholders take the address, the
            // instance name as Initial Catalog, the user and the password, and Connection
            // Timeout=10 limits the wait to 10 seconds.
            var connStr = @"Data Source={0};Initial Catalog={1};User ID={2};Password={3};Connection Timeout=10";
            var  databaseAddress = ((Settings)BaseSettings.Instance()).GetString("DatabaseAddress");
            var databaseUser = ((Settings)BaseSettings.Instance()).GetString("DatabaseUser");
            var databasePassword = ((Settings)BaseSettings.Instance()).GetString("DatabasePassword");
            var databaseInstanceName = ((Settings)BaseSettings.Instance()).GetString("DatabaseInstanceName");
            connStr = string.Format(connStr, databaseAddress, databaseInstanceName, databaseUser, databasePassword);
            var databaseType = ((Settings)BaseSettings.Instance()).GetString("DatabaseType");
            if (databaseType.ToLower().Contains("sqlserver"))
            {
                SqlConnection Conn = new SqlConnection(connStr);
                try
                {
                    // Opening is only a probe: any exception turns into false, and the finally
                    // closes a connection that did open before the method returns.
                    Conn.Open();
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
                finally
                {
                    if (Conn.State == ConnectionState.Open)
                        Conn.Close();
                }
            }
            else if (databaseType.ToLower().Contains("mysql"))
            {
                MySqlConnection Conn = new MySqlConnection(connStr);
                try
                {
                    Conn.Open();
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
                finally
                {
                    if (Conn.State == ConnectionState.Open)
                        Conn.Close();
                }
            }
            // A DatabaseType naming neither provider counts as not connectable.
            return false;
        }

    /// <summary>
    /// 创建数据库（用于tasks）
    /// </summary>
    public void CreateDataBaseTask()
    {
        // There is no try here, so errors from reading the version or running a script reach the
        // caller, and CreateOrderTable is then skipped.
        int intVersionNo = GetVersionNo();
        UpdateNextDataBase(intVersionNo);
        // This runs only after every upgrade step has passed. It uses the CRM connection from
        // DbFactory, not the data-access object used for the scripts.
        CreateOrderTable();
    }

    /// <summary>
    /// 客户端订单表（本地库 CRM 的 CRM_ORDER：订单录入、订单上报）、基础资料版本表、运单录入表、客户表及主数据的其他本地表
    /// </summary>
    private const string CreateOrderTableSql = "CREATE TABLE IF NOT EXISTS CRM_ORDER ("
            + "Id TEXT PRIMARY KEY, CREATE_USER_CODE TEXT, CREATE_ORG_CODE TEXT, CREATE_TIME TEXT, "
            + "SENDER_NAME TEXT, SENDER_ADDRESS TEXT, SENDER_MOBILE TEXT, SENDER_PHONE TEXT, "
            + "SENDER_POSTAL_CODE TEXT, SENDER_PROV_ID TEXT, SENDER_PROV_NAME TEXT, SENDER_CITY_ID TEXT, "
            + "SENDER_CITY_NAME TEXT, SENDER_COUNTY_ID TEXT, SENDER_COUNTY_NAME TEXT, "
            + "RECIPIENT_NAME TEXT, RECIPIENT_ADDRESS TEXT, RECIPIENT_MOBILE TEXT, RECIPIENT_PHONE TEXT, "
            + "RECIPIENT_POSTAL_CODE TEXT, RECIPIENT_PROV_ID TEXT, RECIPIENT_PROV_NAME TEXT, "
            + "RECIPIENT_CITY_ID TEXT, RECIPIENT_CITY_NAME TEXT, RECIPIENT_COUNTY_ID TEXT, "
            + "RECIPIENT_COUNTY_NAME TEXT, GOODS_NAME TEXT, GOODS_QTY TEXT, GOODS_WEIGHT TEXT, "
            + "GOODS_LENGTH TEXT, GOODS_WIDTH TEXT, GOODS_HEIGHT TEXT, REMARK TEXT, "
            + "ACCEPT_EMP_CODE TEXT, ACCEPT_EMP_NAME TEXT, ACCEPT_ORG_CODE TEXT, ACCEPT_ORG_NAME TEXT, "
            + "ORDER_CREATE_TIME TEXT, MODIFY_ORG_CODE TEXT, MODIFY_TIME TEXT, UPLOAD_STATUS INTEGER, "
            + "UPLOAD_MESSAGE TEXT, IS_CANCEL_ORDER TEXT, COMPUTER_CPU_ID TEXT "
            + ");"
            // 主数据基础资料版本（047 VersionDao）
            + "CREATE TABLE IF NOT EXISTS BASICDATAVERSION (BASICDATATYPE TEXT, BELONGMODULE TEXT, VERSION TEXT, STATIONCODE TEXT);"
            + "CREATE TABLE IF NOT EXISTS MDM_BASICDATAVRSN (BASICDATATYPE TEXT, BELONGMODULE TEXT, VERSION TEXT, STATIONCODE TEXT);"
            // 运单录入本地单（021 BillInputDao：录单、单据上传的单数与分页、按单号查询）
            + "CREATE TABLE IF NOT EXISTS Waybill (Id TEXT PRIMARY KEY, wayBillNo TEXT, expType TEXT, opCode INTEGER, "
            + "effectiveTypeCode TEXT, expressContentCode TEXT, insuredFlag TEXT, sourceOrgCode TEXT, desOrgCode TEXT, "
            + "zoneNum TEXT, goodsNumber INTEGER, inputWeight REAL, dimensionality REAL, pkgLength REAL, pkgWidth REAL, "
            + "pkgHeight REAL, billType TEXT, payType TEXT, transAmt REAL, toTransAmt REAL, collectionAmt REAL, "
            + "serviceAmt REAL, goodsValue REAL, sendTime TEXT, goods TEXT, smsFlag TEXT, ipAddress TEXT, deviceType TEXT, "
            + "versionNo TEXT, senderMobilePhone TEXT, senderCustomerCode TEXT, senderCustomerName TEXT, senderName TEXT, "
            + "senderTel TEXT, senderAddress TEXT, senderApp TEXT, receiverMobilePhone TEXT, receiverCustomerCode TEXT, "
            + "receiverName TEXT, receiverTel TEXT, receiverAddress TEXT, receiverApp TEXT, receiverNation TEXT, "
            + "customerUnifyNumber TEXT, receiverZipCode TEXT, createTerminal TEXT, modifyTerminal TEXT, status TEXT, "
            + "remark TEXT, uploadStatus TEXT, uploadMsg TEXT, excuteFlag TEXT, takingEmpCode TEXT, takingEmpName TEXT, "
            + "cpuId TEXT, isGisSuccess TEXT, isForeignFlag TEXT, isDelete TEXT DEFAULT '0', isReturn TEXT DEFAULT '0', "
            + "createOrgCode TEXT, createUserCode TEXT, createUserName TEXT, createTime TEXT, inputTime TEXT, "
            + "modifyOrgCode TEXT, modifyUserCode TEXT, modifyUserName TEXT, modifyTime TEXT, operationTime TEXT);"
            + "CREATE TABLE IF NOT EXISTS Waybill_No_Upload (wayBillNo TEXT, InputType INTEGER);"
            // 主数据客户（047 CustomerDao，按列序读 select *；021 单据上传的客户数）
            + "CREATE TABLE IF NOT EXISTS Customer (id TEXT PRIMARY KEY, code TEXT, name TEXT, stationCusCode TEXT, "
            + "enterpriceType TEXT, mainProduct TEXT, contractStartDate TEXT, contractEndDate TEXT, used TEXT, remark TEXT, "
            + "empId TEXT, manageOrgCode TEXT, manageOrgId TEXT, operateOrgId TEXT, operateOrgCode TEXT, fullName TEXT, "
            + "englishName TEXT, englishFullName TEXT, type TEXT, settleCustomerId TEXT, settleCustomerCode TEXT, "
            + "dispathEmpId TEXT, salesEmpId TEXT, statu TEXT, versionNo INTEGER, createUserCode TEXT, createOrgCode TEXT, "
            + "createTime TEXT, modifyTime TEXT, modifyUserCode TEXT, modifyOrgCode TEXT, balanceType TEXT, billDay TEXT, "
            + "lastPayDate TEXT, creditLevel TEXT, businessDistrict TEXT, website TEXT, email TEXT, discountRate TEXT, "
            + "customerCompany TEXT, amountLimit REAL, uploadFlag INTEGER, isCod TEXT, isAuditPass TEXT, "
            + "isAuditPassName TEXT, codCustomerFlag TEXT, status INTEGER, NexUploadtime TEXT);"
            // 客户的联系人、地址、变更记录与收件人（047 CustomerDao 前台按电话、名称、地址查客户，CusTelDao、CusAddressDao、RecipientDao）
            + "CREATE TABLE IF NOT EXISTS CusTel (Id TEXT, Name TEXT, Sex TEXT, Phone TEXT, Mobilephone TEXT, Email TEXT, Msn TEXT, "
            + "Qq TEXT, Wangwang TEXT, CustomerId TEXT, Status TEXT, EnglishName TEXT, FaxInfo TEXT, statu INTEGER);"
            + "CREATE TABLE IF NOT EXISTS CusAddress (Id TEXT, CustomerId TEXT, Address TEXT, PostalCode TEXT, Status TEXT, "
            + "NationId TEXT, ProvId TEXT, CityId TEXT, CountId TEXT, statu INTEGER);"
            + "CREATE TABLE IF NOT EXISTS ChangeRecord (Id TEXT PRIMARY KEY, status TEXT);"
            + "CREATE TABLE IF NOT EXISTS RecipientInfo (Id TEXT, CustomerId TEXT, Name TEXT, ProvId TEXT, CityId TEXT, CountId TEXT, "
            + "Address TEXT, PostalCode TEXT, Mobilephone TEXT, Phone TEXT, QqNo TEXT, MsnNo TEXT, WangwangNo TEXT, Email TEXT, "
            + "CustomerCompany TEXT, DeliveryOrgCode TEXT);"
            + "CREATE TABLE IF NOT EXISTS CUS_RECIPIENT (ID TEXT, CUSTOMER_ID TEXT, NAME TEXT, PROV_ID TEXT, CITY_ID TEXT, COUNT_ID TEXT, "
            + "ADDRESS TEXT, POSTAL_CODE TEXT, MOBILEPHONE TEXT, PHONE TEXT, QQ_NO TEXT, MSN_NO TEXT, WANGWANG_NO TEXT, EMAIL TEXT, "
            + "CUSTOMER_COMPANY TEXT, DELIVERY_ORG_CODE TEXT);"
            // 网点地址（047 OrgAddDao）、定价与运单号（MaterialDao）、境外产品（ForeignProductDao）
            + "CREATE TABLE IF NOT EXISTS OrgAdd (Id TEXT, OrgId TEXT, Address TEXT, PostalCode TEXT, Fax TEXT, ManagerName TEXT, "
            + "ManagerPhone TEXT, OtherContactInfo TEXT, CanAgencyFund TEXT, AgencyFundUpper TEXT, AgencyFundOrgId TEXT, CanPostPay TEXT, "
            + "PostPayUpper TEXT, PostPayOrgId TEXT, Balance TEXT, CreditUpper TEXT, MoneyType TEXT, SettlementCenterId TEXT, VersionNo INTEGER, "
            + "OrgWebsite TEXT, WarehouseId TEXT, Status TEXT, FirstAlarmAmount TEXT, SecondAlarmAmount TEXT, BalanceAlarmControl TEXT, "
            + "AlarmDate TEXT, SettlementOrgId TEXT);"
            + "CREATE TABLE IF NOT EXISTS T_CS_MATERIALS (ID TEXT, MATERIALTYPE TEXT, WEIGHT REAL, PRICE REAL, PRICEFORM TEXT, "
            + "PRICETYPE TEXT, PRICEBASE REAL, LOWESTPRICE REAL, EFFECTIVEDATE TEXT, ON_OFF TEXT, DISCOUNT REAL, WEIGHTSTARTRANGE REAL, "
            + "WEIGHTENDRANGE REAL, LCLDISCOUNT REAL, LMUSTBEMORETHANLOWESTPRICE TEXT, LOWESTOTHERPRICE REAL, LOWESTSAMEPRICE REAL, "
            + "LCLTYPE TEXT, LCLMINUS REAL, LCLPLUS REAL, LCLDIVISION REAL, LCLNOLIMIT TEXT, INTERCEPTTYPE TEXT, INTERCEPTVALUE REAL, "
            + "VERSIONNO INTEGER, STATUS TEXT, VALID_DATE_FROM TEXT, VALID_DATE_TO TEXT, CREATION_DATE TEXT, CREATED_BY TEXT, "
            + "CREATED_NAME TEXT, LAST_UPDATE_DATE TEXT, LAST_UPDATED_BY TEXT, LAST_UPDATED_NAME TEXT);"
            + "CREATE TABLE IF NOT EXISTS T_CS_WAYBILL_NO (WAYBILL_NO TEXT, STATION_ID TEXT);"
            + "CREATE TABLE IF NOT EXISTS b_sys_foreignProduct (ID_PK INTEGER, vchr_productcode TEXT, vchr_code TEXT, "
            + "VCHR_PRODUCTNAME TEXT, VCHR_ENGLISHNAME TEXT, VCHR_IFDELETE TEXT, VCHR_VALUE TEXT, VCHR_DESCRIPTION TEXT)";

    /// <summary>
    /// 创建本地订单表；失败只记日志，不影响登录
    /// </summary>
    private void CreateOrderTable()
    {
        // Any exception, including from creating the factory or the connection, is logged and
        // swallowed, so login continues without the tables.
        try
        {
            var dbFactory = new DbFactory(DataBaseName.CRM);
            IDbConnection conn = dbFactory.CreateDbConnection();
            try
            {
                using (IDbCommand cmd = conn.CreateCommand())
                {
                    // All statements of CreateOrderTableSql go as one command text, separated by
                    // semicolons. Each uses IF NOT EXISTS, so existing tables are kept as they
                    // are, and a column added to the constant never reaches a table created
                    // earlier.
                    cmd.CommandText = CreateOrderTableSql;
                    cmd.ExecuteNonQuery();
                }
            }
            finally
            {
                // The connection goes back to the factory even when the command throws, before the
                // outer catch logs the error.
                dbFactory.Release(conn);
            }
        }
        catch (Exception ex)
        {
            Logger.Write("创建本地订单表失败：" + ex);
        }
    }
  }
}
