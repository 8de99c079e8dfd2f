/*
 * Reads and writes rows of the ORGANIZATION table in the "MDM" database using OrganizationInfo
 * objects. The write methods and FindById each get a connection from a new DbFactory, bind named
 * values with Dapper's DynamicParameters into SQL with colon-prefixed placeholders, and hand the
 * connection back in a finally block. The other read methods use a disposable IDbHelper and return
 * the first table of the resulting DataSet. Store checks by ID whether the row exists, then runs
 * the same UPDATE as Update or the same INSERT as Insert. No state is kept between calls, so the
 * methods can be called in any order.
 */
using System;
using System.Linq;
using System.Data;
using Smart.Data;
using System.Data.Common;
using Dapper.Data;
using Dapper;
using NORRAREL.Framework.Client.CoreManager;
using Client.Service.Contract;

namespace VELBEVEX.Mdm.Client.Service
{
    /// <summary>
    /// Data access for organizations; there are no fields, and every method builds and releases its
    /// own database access.
    /// </summary>
    internal class OrganizationDao
    {
        /// <summary>
        /// Upsert by ID: counts rows whose ID equals obj.Id, then updates every mapped column when
        /// any exist, or inserts a new row otherwise.
        /// </summary>
        public void Store(OrganizationInfo obj)
        {
            // "MDM" names the database to use; a new factory and connection are made on every
            // call.
            DbFactory dbFactory = new DbFactory("MDM");
            IDbConnection dbConn = dbFactory.CreateDbConnection();
            try
            {
                DynamicParameters ds = new DynamicParameters();
                ds.Add("ID", obj.Id);
                // COUNT(1) always yields one scalar row, so the result is 0 when the ID is absent.
                // For example, a count of 1 takes the UPDATE branch and a count of 0 takes the
                // INSERT branch.
                int cuont = dbConn.ExecuteScalar<int>("SELECT COUNT(1) FROM ORGANIZATION WHERE ID=:ID", ds);
                if (cuont > 0)
                {
                    DynamicParameters dss = new DynamicParameters();
                    dss.Add("CODE", obj.Code);
                    dss.Add("SCANCODE", obj.ScanCode);
                    dss.Add("NAME", obj.Name);
                    dss.Add("ENGLISHNAME", obj.EnglishName);
                    dss.Add("PINYIN", obj.PinYin);
                    // CHINESEPINYIN is not read from the object; it is computed from Name on every
                    // write, so it follows Name even when obj.PinYin holds something else.
                    dss.Add("CHINESEPINYIN", PinyinHelper.ToChineseSpell(obj.Name));
                    dss.Add("PARENTORGID", obj.ParentOrgId);
                    dss.Add("WHOLEORGID", obj.WholeOrgId);
                    dss.Add("WHOLEORGNAME", obj.WholeOrgName);
                    dss.Add("LEVEL", obj.Level);
                    dss.Add("OPERATETYPE", obj.OperateType);
                    dss.Add("REGULARCHAIN", obj.RegularChain);
                    dss.Add("TYPE", obj.Type);
                    dss.Add("SYSTEMENDDATE", obj.SystemEndDate);
                    dss.Add("DISPLAYORDER", obj.DisplayOrder);
                    // The column DESTPATCHDOMAIN takes its value from the property DispathDomain;
                    // the two names differ, so keep them paired when editing the column list.
                    dss.Add("DESTPATCHDOMAIN", obj.DispathDomain);
                    dss.Add("SUPPORTFEE", obj.SupportFee);
                    dss.Add("DISTRICTID", obj.DistrictId);
                    dss.Add("DESCRP", obj.Description);
                    dss.Add("DISPLAY", obj.Display);
                    dss.Add("USED", obj.Used);
                    dss.Add("STATUS", obj.Status);
                    dss.Add("VERSIONNO", obj.VersionNo);
                    dss.Add("CHANGEWAYBILLNO", obj.ChangeWaybillNo);
                    dss.Add("ISUPPERCOUNTY", obj.IsUpperCounty);
                    dss.Add("SHORTNAME", obj.ShortName);
                    // ID is bound only for the WHERE clause, so the key column itself is never
                    // changed by this statement.
                    dss.Add("ID", obj.Id);
                    string UPDATESQL = @"UPDATE ORGANIZATION SET CODE=:CODE,SCANCODE=:SCANCODE,NAME=:NAME,ENGLISHNAME=:ENGLISHNAME,PINYIN=:PINYIN,CHINESEPINYIN=:CHINESEPINYIN,PARENTORGID=:PARENTORGID,
                                WHOLEORGID=:WHOLEORGID,WHOLEORGNAME=:WHOLEORGNAME,LEVEL=:LEVEL,OPERATETYPE=:OPERATETYPE,REGULARCHAIN=:REGULARCHAIN,TYPE=:TYPE,SYSTEMENDDATE=:SYSTEMENDDATE,
                                DISPLAYORDER=:DISPLAYORDER,DESTPATCHDOMAIN=:DESTPATCHDOMAIN,SUPPORTFEE=:SUPPORTFEE,DISTRICTID=:DISTRICTID,DESCRP=:DESCRP,DISPLAY=:DISPLAY,USED=:USED,STATUS=:STATUS,VERSIONNO=:VERSIONNO,
                                CHANGEWAYBILLNO=:CHANGEWAYBILLNO,ISUPPERCOUNTY=:ISUPPERCOUNTY,SHORTNAME=:SHORTNAME
                                WHERE ID=:ID";
                    // The affected-row count returned by Execute is discarded.
                    dbConn.Execute(UPDATESQL, dss);
                }
                else
                {
                    // Same parameter set as in the update branch, plus ID, because the new row
                    // needs its key.
                    DynamicParameters ss = new DynamicParameters();
                    ss.Add("ID", obj.Id);
                    ss.Add("CODE", obj.Code);
                    ss.Add("SCANCODE", obj.ScanCode);
                    ss.Add("NAME", obj.Name);
                    ss.Add("ENGLISHNAME", obj.EnglishName);
                    ss.Add("PINYIN", obj.PinYin);
                    ss.Add("CHINESEPINYIN", PinyinHelper.ToChineseSpell(obj.Name));
                    ss.Add("PARENTORGID", obj.ParentOrgId);
                    ss.Add("WHOLEORGID", obj.WholeOrgId);
                    ss.Add("WHOLEORGNAME", obj.WholeOrgName);
                    ss.Add("LEVEL", obj.Level);
                    ss.Add("OPERATETYPE", obj.OperateType);
                    ss.Add("REGULARCHAIN", obj.RegularChain);
                    ss.Add("TYPE", obj.Type);
                    ss.Add("SYSTEMENDDATE", obj.SystemEndDate);
                    ss.Add("DISPLAYORDER", obj.DisplayOrder);
                    ss.Add("DESTPATCHDOMAIN", obj.DispathDomain);
                    ss.Add("SUPPORTFEE", obj.SupportFee);
                    ss.Add("DISTRICTID", obj.DistrictId);
                    ss.Add("DESCRP", obj.Description);
                    ss.Add("DISPLAY", obj.Display);
                    ss.Add("USED", obj.Used);
                    ss.Add("STATUS", obj.Status);
                    ss.Add("VERSIONNO", obj.VersionNo);
                    ss.Add("CHANGEWAYBILLNO", obj.ChangeWaybillNo);
                    ss.Add("ISUPPERCOUNTY", obj.IsUpperCounty);
                    ss.Add("SHORTNAME", obj.ShortName);
                    string INSERTSQL = @"INSERT INTO ORGANIZATION(ID,CODE,SCANCODE,NAME,ENGLISHNAME,PINYIN,CHINESEPINYIN,PARENTORGID,WHOLEORGID,
                             WHOLEORGNAME,LEVEL,OPERATETYPE,REGULARCHAIN,TYPE,SYSTEMENDDATE,DISPLAYORDER,DESTPATCHDOMAIN,SUPPORTFEE,DISTRICTID,DESCRP,DISPLAY,USED,STATUS,VERSIONNO,
                              CHANGEWAYBILLNO,ISUPPERCOUNTY,SHORTNAME
                             )VALUES(
                            :ID,:CODE,:SCANCODE,:NAME,:ENGLISHNAME,:PINYIN,:CHINESEPINYIN,:PARENTORGID,:WHOLEORGID,
                            :WHOLEORGNAME,:LEVEL,:OPERATETYPE,:REGULARCHAIN,:TYPE,:SYSTEMENDDATE,:DISPLAYORDER,:DESTPATCHDOMAIN,:SUPPORTFEE,:DISTRICTID,:DESCRP,
                            :DISPLAY,:USED,:STATUS,:VERSIONNO,:CHANGEWAYBILLNO,:ISUPPERCOUNTY,:SHORTNAME)";
                    // Inserts the row whose absence was just counted; the count and this write are
                    // two separate statements on the same connection.
                    dbConn.Execute(INSERTSQL, ss);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs on success and on exception, so the connection is returned to the factory
                // on both paths.
                dbFactory.Release(dbConn);
            }
        }

        /// <summary>
        /// Inserts a row for obj without first checking whether its ID already exists, unlike
        /// Store.
        /// </summary>
        public void Insert(OrganizationInfo obj)
        {
            DbFactory dbFactory = new DbFactory("MDM");
            IDbConnection dbConn = dbFactory.CreateDbConnection();
            try
            {
                DynamicParameters ds = new DynamicParameters();
                ds.Add("ID", obj.Id);
                ds.Add("CODE", obj.Code);
                ds.Add("SCANCODE", obj.ScanCode);
                ds.Add("NAME", obj.Name);
                ds.Add("ENGLISHNAME", obj.EnglishName);
                ds.Add("PINYIN", obj.PinYin);
                // As in Store, this column is derived from Name and not taken from the object.
                ds.Add("CHINESEPINYIN", PinyinHelper.ToChineseSpell(obj.Name));
                ds.Add("PARENTORGID", obj.ParentOrgId);
                ds.Add("WHOLEORGID", obj.WholeOrgId);
                ds.Add("WHOLEORGNAME", obj.WholeOrgName);
                ds.Add("LEVEL", obj.Level);
                ds.Add("OPERATETYPE", obj.OperateType);
                ds.Add("REGULARCHAIN", obj.RegularChain);
                ds.Add("TYPE", obj.Type);
                ds.Add("SYSTEMENDDATE", obj.SystemEndDate);
                ds.Add("DISPLAYORDER", obj.DisplayOrder);
                ds.Add("DESTPATCHDOMAIN", obj.DispathDomain);
                ds.Add("SUPPORTFEE", obj.SupportFee);
                ds.Add("DISTRICTID", obj.DistrictId);
                ds.Add("DESCRP", obj.Description);
                ds.Add("DISPLAY", obj.Display);
                ds.Add("USED", obj.Used);
                ds.Add("STATUS", obj.Status);
                ds.Add("VERSIONNO", obj.VersionNo);
                ds.Add("CHANGEWAYBILLNO", obj.ChangeWaybillNo);
                ds.Add("ISUPPERCOUNTY", obj.IsUpperCounty);
                ds.Add("SHORTNAME", obj.ShortName);
                string INSERTSQL = @"INSERT INTO ORGANIZATION(ID,CODE,SCANCODE,NAME,ENGLISHNAME,PINYIN,CHINESEPINYIN,PARENTORGID,WHOLEORGID,
                                         WHOLEORGNAME,LEVEL,OPERATETYPE,REGULARCHAIN,TYPE,SYSTEMENDDATE,DISPLAYORDER,DESTPATCHDOMAIN,SUPPORTFEE,DISTRICTID,DESCRP,DISPLAY,USED,STATUS,VERSIONNO,
                                          CHANGEWAYBILLNO,ISUPPERCOUNTY,SHORTNAME
                                         )VALUES(
                                        :ID,:CODE,:SCANCODE,:NAME,:ENGLISHNAME,:PINYIN,:CHINESEPINYIN,:PARENTORGID,:WHOLEORGID,
                                        :WHOLEORGNAME,:LEVEL,:OPERATETYPE,:REGULARCHAIN,:TYPE,:SYSTEMENDDATE,:DISPLAYORDER,:DESTPATCHDOMAIN,:SUPPORTFEE,:DISTRICTID,:DESCRP,
                                        :DISPLAY,:USED,:STATUS,:VERSIONNO,:CHANGEWAYBILLNO,:ISUPPERCOUNTY,:SHORTNAME)";
                // Any database error, such as a rejected duplicate key, reaches the catch block
                // below and is thrown again to the caller.
                dbConn.Execute(INSERTSQL, ds);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dbFactory.Release(dbConn);
            }
        }

        /// <summary>
        /// Overwrites every mapped column of the row whose ID equals obj.Id; CHINESEPINYIN is
        /// recomputed from Name.
        /// </summary>
        public void Update(OrganizationInfo obj)
        {
            DbFactory dbFactory = new DbFactory("MDM");
            IDbConnection dbConn = dbFactory.CreateDbConnection();
            try
            {
                DynamicParameters ds = new DynamicParameters();
                ds.Add("CODE", obj.Code);
                ds.Add("SCANCODE", obj.ScanCode);
                ds.Add("NAME", obj.Name);
                ds.Add("ENGLISHNAME", obj.EnglishName);
                ds.Add("PINYIN", obj.PinYin);
                ds.Add("CHINESEPINYIN", PinyinHelper.ToChineseSpell(obj.Name));
                ds.Add("PARENTORGID", obj.ParentOrgId);
                ds.Add("WHOLEORGID", obj.WholeOrgId);
                ds.Add("WHOLEORGNAME", obj.WholeOrgName);
                ds.Add("LEVEL", obj.Level);
                ds.Add("OPERATETYPE", obj.OperateType);
                ds.Add("REGULARCHAIN", obj.RegularChain);
                ds.Add("TYPE", obj.Type);
                ds.Add("SYSTEMENDDATE", obj.SystemEndDate);
                ds.Add("DISPLAYORDER", obj.DisplayOrder);
                ds.Add("DESTPATCHDOMAIN", obj.DispathDomain);
                ds.Add("SUPPORTFEE", obj.SupportFee);
                ds.Add("DISTRICTID", obj.DistrictId);
                ds.Add("DESCRP", obj.Description);
                ds.Add("DISPLAY", obj.Display);
                ds.Add("USED", obj.Used);
                ds.Add("STATUS", obj.Status);
                ds.Add("VERSIONNO", obj.VersionNo);
                ds.Add("CHANGEWAYBILLNO", obj.ChangeWaybillNo);
                ds.Add("ISUPPERCOUNTY", obj.IsUpperCounty);
                ds.Add("SHORTNAME", obj.ShortName);
                // ID is used only in the WHERE clause; when no row matches, the statement affects
                // zero rows and this method gives no sign of it.
                ds.Add("ID", obj.Id);
                string UPDATESQL = @"UPDATE ORGANIZATION SET CODE=:CODE,SCANCODE=:SCANCODE,NAME=:NAME,ENGLISHNAME=:ENGLISHNAME,PINYIN=:PINYIN,CHINESEPINYIN=:CHINESEPINYIN,PARENTORGID=:PARENTORGID,
                                WHOLEORGID=:WHOLEORGID,WHOLEORGNAME=:WHOLEORGNAME,LEVEL=:LEVEL,OPERATETYPE=:OPERATETYPE,REGULARCHAIN=:REGULARCHAIN,TYPE=:TYPE,SYSTEMENDDATE=:SYSTEMENDDATE,
                                DISPLAYORDER=:DISPLAYORDER,DESTPATCHDOMAIN=:DESTPATCHDOMAIN,SUPPORTFEE=:SUPPORTFEE,DISTRICTID=:DISTRICTID,DESCRP=:DESCRP,DISPLAY=:DISPLAY,USED=:USED,STATUS=:STATUS,VERSIONNO=:VERSIONNO,
                                CHANGEWAYBILLNO=:CHANGEWAYBILLNO,ISUPPERCOUNTY=:ISUPPERCOUNTY,SHORTNAME=:SHORTNAME
                                WHERE ID=:ID";
                // The returned row count is ignored, so callers cannot tell from this method
                // whether a row was changed.
                dbConn.Execute(UPDATESQL, ds); 
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dbFactory.Release(dbConn);
            }

        }

        /// <summary>
        /// Only obj.Id is read; all other properties of the object are ignored.
        /// </summary>
        public void Delete(OrganizationInfo obj)
        {
            DbFactory dbFactory = new DbFactory("MDM");
            IDbConnection dbConn = dbFactory.CreateDbConnection();
            try
            {
                DynamicParameters ds = new DynamicParameters();
                ds.Add("ID", obj.Id);
                // Deleting an ID that does not exist affects zero rows and raises nothing here.
                dbConn.Execute(@"DELETE FROM ORGANIZATION WHERE ID=:ID", ds);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dbFactory.Release(dbConn);
            }

        }

        /// <summary>
        /// Returns the number of rows with obj.Id, not the row itself; callers can treat a result
        /// above 0 as "exists".
        /// </summary>
        public int FindById(OrganizationInfo obj)
        {
            DbFactory dbFactory = new DbFactory("MDM");
            IDbConnection dbConn = dbFactory.CreateDbConnection();
            try
            {
                DynamicParameters ds = new DynamicParameters();
                ds.Add("ID", obj.Id);
                // ExecuteScalar<int> converts the COUNT(1) value to int; a missing ID gives 0.
                int result = dbConn.ExecuteScalar<int>("SELECT COUNT(1) FROM ORGANIZATION WHERE ID=:ID", ds);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dbFactory.Release(dbConn);
            }
        }

        /// <summary>
        /// Returns a one-column table of WHOLEORGID for the single row with a fixed ID written into
        /// the query; the table has no rows if that ID is absent.
        /// </summary>
        public DataTable FindOrg()
        {
            // The using block disposes the helper even when the query throws.
            using (IDbHelper helper = DbHelperFactory.CreateDbHelper("MDM"))
            {
                try
                {
                    // The query has no placeholders, so an empty parameter array is passed;
                    // Tables[0] is the result set of the single SELECT.
                    return helper.ExecuteDataSet(CommandType.Text, "select WHOLEORGID from organization where id ='99999999-9999-9999-9999-MDM000000001'", new DbParameter[0]).Tables[0];
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Returns NAME, ID, TYPE and WHOLEORGID for every organization whose WHOLEORGID contains
        /// the given text anywhere.
        /// </summary>
        public DataTable FindDownOrg(string wholeOrgId)
        {
            using (IDbHelper helper = DbHelperFactory.CreateDbHelper("MDM"))
            {
                try
                {
                    // The argument is wrapped in % on both sides. For example, "A1" becomes "%A1%"
                    // and matches "X/A1/B" as well as "A1". A null argument becomes "%%", which
                    // matches every row with a non-null WHOLEORGID. Any % or _ inside the argument
                    // also act as wildcards.
                    DbParameter[] paramss = new DbParameter[] { helper.CreateDbParameter("WHOLEORGID", "%" + wholeOrgId + "%") };
                    // With ascending order on WHOLEORGID, a value sorts before any longer value
                    // that starts with it.
                    return helper.ExecuteDataSet(CommandType.Text, "select NAME,ID,TYPE,WHOLEORGID FROM organization where WHOLEORGID LIKE :WHOLEORGID  ORDER BY WHOLEORGID ASC", paramss).Tables[0];
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Looks up shortname and contact for organizations whose code equals stationCode, keeping
        /// only rows with status 1 or 0.
        /// </summary>
        public DataTable FindContactByCode(string stationCode)
        {
            using (IDbHelper helper = DbHelperFactory.CreateDbHelper("MDM"))
            {
                try
                {
                    // The placeholder is named WHOLEORGID, but in the query it is compared with
                    // the code column, not the WHOLEORGID column.
                    DbParameter[] paramss = new DbParameter[] { helper.CreateDbParameter("WHOLEORGID", stationCode) };
                    // A code can match several rows, or none, and each match becomes one row of
                    // the returned table.
                    return helper.ExecuteDataSet(CommandType.Text, "select shortname,contact from ORGANIZATION where (status=1 or status=0) and code=:WHOLEORGID", paramss).Tables[0];
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }
    }
}
