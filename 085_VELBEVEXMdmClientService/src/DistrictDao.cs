/*
 * Reads and writes rows of the LH_MDM.MD_DISTRICT table. The write methods and FindById take a
 * connection from DbFactory and run Dapper commands with colon-prefixed parameters, while the read
 * methods build an IDbHelper and return DataSet tables. Each method opens its own connection or
 * helper and releases or disposes it in a finally block, so the class holds no state and calls
 * need no particular order. Store decides between update and insert by first counting rows with
 * the record's ID. The read queries walk the region hierarchy through LEVELID and the
 * PARENTID-to-ID link between levels 1, 2 and 3.
 */
using System;
using System.Linq;
using System.Data.Common;
using System.Data;
using Client.Service.Contract;
using Smart.Data;
using NORRAREL.SecurityCenter.Core;
using Dapper;
using Dapper.Data;
using NORRAREL.Framework.Client.CoreManager;
using System.Runtime.CompilerServices;

namespace VELBEVEX.Mdm.Client.Service
{
    /// <summary>
    /// MDM行政区域表(LH_MDM.MD_DISTRICT)数据库操作类，该类映射数据库表的CRUD操作。
    /// </summary>
    public class DistrictDao
    {
        /// <summary>
        /// Saves the record whether or not it exists yet: a count query keyed on obj.Id picks the
        /// UPDATE branch when at least one row matches and the INSERT branch when the count is 0;
        /// both branches write the same fifteen-column shape as Insert and Update.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Store(DistrictInfo obj)
        {
            // A new factory is built for each call from the configured data source name, and the
            // connection it hands out is returned through factory.Release in the finally block, on
            // success or failure alike.
            DbFactory factory = new DbFactory(NORRAREL.SecurityCenter.Config.CDataSource.MDMSERVICEDBNAME);
            IDbConnection connection = factory.CreateDbConnection();
            try
            {
                
                // This parameter set serves only the existence check; each branch builds its own
                // set so names match the statement it runs.
                DynamicParameters param = new DynamicParameters();
                param.Add(@":Old_ID", obj.Id);
                if (connection.ExecuteScalar<int>(@" select count(1) from LH_MDM.MD_DISTRICT where ID = :Old_ID", param) > 0)
                {
                    DynamicParameters paramUpdate = new DynamicParameters();
                            
                    paramUpdate.Add(@":Code", obj.Code);
                    paramUpdate.Add(@":Name", obj.Name);
                    paramUpdate.Add(@":PINGYING", obj.PingYing);
                            // SPREST is never read from obj; it is recomputed from obj.Name by
                            // PinyinHelper.ToChineseSpell on every write, so it follows Name
                            // whatever the caller set, while PINGYING is stored exactly as given.
                            paramUpdate.Add(@":SPREST", NORRAREL.Framework.Client.CoreManager.PinyinHelper.ToChineseSpell(obj.Name));
                    paramUpdate.Add(@":PARENTID", obj.ParentId);
                    paramUpdate.Add(@":PARENTCODE", obj.ParentCode);
                    // The Level property is written to the LEVELID column, the one the read
                    // queries filter on.
                    paramUpdate.Add(@":Level", obj.Level);
                    paramUpdate.Add(@":FULLPATHID", obj.FullPathId);
                    paramUpdate.Add(@":FULLPATHNAME", obj.FullPathName);
                    paramUpdate.Add(@":EnglishName", obj.EnglishName);
                    paramUpdate.Add(@":PostalCode", obj.PostalCode);
                    paramUpdate.Add(@":Description", obj.Description);
                    paramUpdate.Add(@":Status", obj.Status);
                    paramUpdate.Add(@":VersionNo", obj.VersionNo);
                            
                    // The ID appears only in the WHERE clause, so an update never changes a row's
                    // key.
                    paramUpdate.Add(@":Old_ID", obj.Id);
                    connection.Execute(@"UPDATE LH_MDM.MD_DISTRICT SET CODE = :Code, NAME = :Name, PINGYING = :PINGYING, SPREST = :SPREST, PARENTID = :PARENTID, PARENTCODE = :PARENTCODE, LEVELID = :Level, FULLPATHID = :FULLPATHID, FULLPATHNAME = :FULLPATHNAME, ENGLISHNAME = :EnglishName, POSTALCODE = :PostalCode, DESCRIPTION = :Description, STATUS = :Status, VERSIONNO = :VersionNo WHERE ID = :Old_ID", paramUpdate);
                }
                else
                {
                    DynamicParameters paramInsert = new DynamicParameters();
                            
                    paramInsert.Add(@":ID", obj.Id);
                    paramInsert.Add(@":Code", obj.Code);
                    paramInsert.Add(@":Name", obj.Name);
                    paramInsert.Add(@":PINGYING", obj.PingYing);
                            paramInsert.Add(@":SPREST", NORRAREL.Framework.Client.CoreManager.PinyinHelper.ToChineseSpell(obj.Name));
                    paramInsert.Add(@":PARENTID", obj.ParentId);
                    paramInsert.Add(@":PARENTCODE", obj.ParentCode);
                    paramInsert.Add(@":Level", obj.Level);
                    paramInsert.Add(@":FULLPATHID", obj.FullPathId);
                    paramInsert.Add(@":FULLPATHNAME", obj.FullPathName);
                    paramInsert.Add(@":EnglishName", obj.EnglishName);
                    paramInsert.Add(@":PostalCode", obj.PostalCode);
                    paramInsert.Add(@":Description", obj.Description);
                    paramInsert.Add(@":Status", obj.Status);
                    paramInsert.Add(@":VersionNo", obj.VersionNo);
                    connection.Execute(@"insert into LH_MDM.MD_DISTRICT(ID, CODE, NAME, PINGYING, SPREST, PARENTID, PARENTCODE, LEVELID, FULLPATHID, FULLPATHNAME, ENGLISHNAME, POSTALCODE, DESCRIPTION, STATUS, VERSIONNO) VALUES(:ID, :Code, :Name, :PINGYING, :SPREST, :PARENTID, :PARENTCODE, :Level, :FULLPATHID, :FULLPATHNAME, :EnglishName, :PostalCode, :Description, :Status, :VersionNo )", paramInsert);
                }
                
            }
            catch (Exception)
            {
                // Rethrows the original exception with its stack trace intact; the finally block
                // below still releases the connection.
                throw;
            }
            finally
            {
                factory.Release(connection);
            }
        }

        /// <summary>
        /// Inserts without checking for an existing row, using the same column list and SPREST
        /// derivation as the insert branch of Store.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Insert(DistrictInfo obj)
        {
            DbFactory factory = new DbFactory(NORRAREL.SecurityCenter.Config.CDataSource.MDMSERVICEDBNAME);
            IDbConnection connection = factory.CreateDbConnection();
            try
            {
                DynamicParameters param = new DynamicParameters();
                param.Add(@":ID", obj.Id);
                param.Add(@":Code", obj.Code);
                param.Add(@":Name", obj.Name);
                param.Add(@":PINGYING", obj.PingYing);
                param.Add(@":SPREST", NORRAREL.Framework.Client.CoreManager.PinyinHelper.ToChineseSpell(obj.Name));
                param.Add(@":PARENTID", obj.ParentId);
                param.Add(@":PARENTCODE", obj.ParentCode);
                param.Add(@":Level", obj.Level);
                param.Add(@":FULLPATHID", obj.FullPathId);
                param.Add(@":FULLPATHNAME", obj.FullPathName);
                param.Add(@":EnglishName", obj.EnglishName);
                param.Add(@":PostalCode", obj.PostalCode);
                param.Add(@":Description", obj.Description);
                param.Add(@":Status", obj.Status);
                param.Add(@":VersionNo", obj.VersionNo);
                connection.Execute(@"insert into LH_MDM.MD_DISTRICT(ID, CODE, NAME, PINGYING, SPREST, PARENTID, PARENTCODE, LEVELID, FULLPATHID, FULLPATHNAME, ENGLISHNAME, POSTALCODE, DESCRIPTION, STATUS, VERSIONNO) VALUES(:ID, :Code, :Name, :PINGYING, :SPREST, :PARENTID, :PARENTCODE, :Level, :FULLPATHID, :FULLPATHNAME, :EnglishName, :PostalCode, :Description, :Status, :VersionNo )", param);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                factory.Release(connection);
            }
        }

        /// <summary>
        /// Returns true when Execute reports one or more affected rows and false when no row has
        /// obj.Id, e.g. an Id absent from the table gives 0 rows and false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Update(DistrictInfo obj)
        {
            DbFactory factory = new DbFactory(NORRAREL.SecurityCenter.Config.CDataSource.MDMSERVICEDBNAME);
            IDbConnection connection = factory.CreateDbConnection();
            try
            {
                DynamicParameters param = new DynamicParameters();
                param.Add(@":Code", obj.Code);
                param.Add(@":Name", obj.Name);
                param.Add(@":PINGYING", obj.PingYing);
                param.Add(@":SPREST", NORRAREL.Framework.Client.CoreManager.PinyinHelper.ToChineseSpell(obj.Name));
                param.Add(@":PARENTID", obj.ParentId);
                param.Add(@":PARENTCODE", obj.ParentCode);
                param.Add(@":Level", obj.Level);
                param.Add(@":FULLPATHID", obj.FullPathId);
                param.Add(@":FULLPATHNAME", obj.FullPathName);
                param.Add(@":EnglishName", obj.EnglishName);
                param.Add(@":PostalCode", obj.PostalCode);
                param.Add(@":Description", obj.Description);
                param.Add(@":Status", obj.Status);
                param.Add(@":VersionNo", obj.VersionNo);
                
                param.Add(@":ID", obj.Id);
                // Sets the same columns as the update branch of Store, but binds the key as :ID
                // rather than :Old_ID.
                return connection.Execute(@"UPDATE LH_MDM.MD_DISTRICT
                                           SET CODE = :Code,
                                               NAME = :Name,
                                               PINGYING = :PINGYING,
                                               SPREST = :SPREST,
                                               PARENTID = :PARENTID,
                                               PARENTCODE = :PARENTCODE,
                                               LEVELID = :Level,
                                               FULLPATHID = :FULLPATHID,
                                               FULLPATHNAME = :FULLPATHNAME,
                                               ENGLISHNAME = :EnglishName,
                                               POSTALCODE = :PostalCode,
                                               DESCRIPTION = :Description,
                                               STATUS = :Status,
                                               VERSIONNO = :VersionNo
                                         WHERE ID = :ID", param) > 0;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                factory.Release(connection);
            }
        }

        /// <summary>
        /// Only obj.Id is used; the other fields are ignored, and an Id with no matching row simply
        /// deletes nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(DistrictInfo obj)
        {
            DbFactory factory = new DbFactory(NORRAREL.SecurityCenter.Config.CDataSource.MDMSERVICEDBNAME);
            IDbConnection connection = factory.CreateDbConnection();
            try
            {
                DynamicParameters param = new DynamicParameters();
                param.Add(@":ID", obj.Id);
                connection.Execute(@"DELETE FROM LH_MDM.MD_DISTRICT WHERE ID = :ID", param);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                factory.Release(connection);
            }
        }

        /// <summary>
        /// Returns the number of rows with obj.Id rather than a record: 0 when absent, and the same
        /// count Store uses to choose between update and insert.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int FindById(DistrictInfo obj)
        {
            DbFactory factory = new DbFactory(NORRAREL.SecurityCenter.Config.CDataSource.MDMSERVICEDBNAME);
            IDbConnection connection = factory.CreateDbConnection();
            try
            {
                DynamicParameters param = new DynamicParameters();
                param.Add(@":ID", obj.Id);
                return connection.ExecuteScalar<int>(@" select count(1) from LH_MDM.MD_DISTRICT where ID = :ID", param);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                factory.Release(connection);
            }
        }

        /// <summary>
        /// Returns the first row with the given ID, holding only CODE, NAME, ID, PARENTID,
        /// FULLPATHID and FULLPATHNAME, or null when nothing matches, so callers must check for
        /// null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataRow FindDistrict(string districtId)
        {
            // The helper path queries MD_DISTRICT without the LH_MDM schema prefix used by the
            // Dapper methods, so the table is resolved against the helper connection's default
            // schema.
            IDbHelper db = DbHelperFactory.CreateDbHelper(NORRAREL.SecurityCenter.Config.CDataSource.MDMSERVICEDBNAME);
            try
            {
                // The parameter is created as dId while the SQL refers to :dId.
                DbParameter[] dbParams = new DbParameter[] { db.CreateDbParameter("dId", districtId) };

                // Only the first table of the returned DataSet is read.
                DataTable table = db.ExecuteDataSet(CommandType.Text, @"SELECT CODE, NAME, ID, PARENTID, FULLPATHID, FULLPATHNAME FROM MD_DISTRICT WHERE ID=:dId", dbParams).Tables[0];
                // A null table and an empty table are both reported to the caller as a null row.
                if (table != null && table.Rows.Count > 0)
                {
                    return table.Rows[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Dispose runs in finally so the helper is released even when the query throws.
                db.Dispose();
            }
        }

        /// <summary>
        /// Returns a single NAME column sorted by name, built with an Oracle hierarchical query
        /// over the parent links.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable FindCity()
        {
            IDbHelper db = DbHelperFactory.CreateDbHelper(NORRAREL.SecurityCenter.Config.CDataSource.MDMSERVICEDBNAME);
            try
            {
                // START WITH picks every LEVELID 2 row and CONNECT BY adds the LEVELID 3 rows
                // whose PARENTID equals the prior row's ID; the starting level 2 rows are part of
                // the output too, so their names appear alongside their children's.
                return db.ExecuteDataSet(CommandType.Text, @"SELECT NAME
  FROM MD_DISTRICT START WITH LEVELID = 2
CONNECT BY LEVELID = 3 AND PRIOR ID = PARENTID
 ORDER BY NAME
 ", new DbParameter[] { }).Tables[0];
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                db.Dispose();
            }
        }

        /// <summary>
        /// Returns every LEVELID 2 row with all listed columns except SPREST, sorted by NAME; the
        /// parameter array is empty because the query takes no input.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable FindProvince()
        {
            IDbHelper db = DbHelperFactory.CreateDbHelper(NORRAREL.SecurityCenter.Config.CDataSource.MDMSERVICEDBNAME);
            try
            {
                return db.ExecuteDataSet(CommandType.Text, @"select ID,
       CODE,
       NAME,
       PINGYING,
       PARENTID,
       PARENTCODE,
       LEVELID,
       FULLPATHID,
       FULLPATHNAME,
       ENGLISHNAME,
       POSTALCODE,
       DESCRIPTION,
       STATUS,
       VERSIONNO
  from MD_DISTRICT
 where LEVELID=2
 ORDER BY NAME
", new DbParameter[] { }).Tables[0];
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                db.Dispose();
            }
        }

        /// <summary>
        /// Returns ID and a display label for every level 1, 2 and 3 row, sorted by label.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable FindDistrict()
        {
            IDbHelper db = DbHelperFactory.CreateDbHelper(NORRAREL.SecurityCenter.Config.CDataSource.MDMSERVICEDBNAME);
            try
            {
                // Level 3 rows are joined to their parent and grandparent, so a row named X under
                // Y under Z is labelled X(Y-Z), and a level 3 row without both ancestors drops out
                // of the join. Level 1 rows keep their plain name, and level 2 rows get their own
                // PARENTCODE, e.g. X(code-0). UNION removes duplicate ID and label pairs, and the
                // CAST gives the concatenated branches a common VARCHAR2(200) type.
                return db.ExecuteDataSet(CommandType.Text, @"SELECT * FROM (
SELECT A1.ID, CAST(A1.NAME ||'('||A2.NAME ||'-'||A3.NAME||')' AS VARCHAR2(200)) NAME
  FROM MD_DISTRICT A1, MD_DISTRICT A2, MD_DISTRICT A3
 WHERE A1.LEVELID = 3
 AND A1.PARENTID = A2.ID
 AND A2.PARENTID = A3.ID
 UNION
 SELECT ID,NAME FROM MD_DISTRICT WHERE LEVELID = 1
 UNION
 SELECT ID, CAST(NAME ||'('||PARENTCODE ||'-0)' AS VARCHAR2(200)) NAME FROM MD_DISTRICT WHERE LEVELID = 2
 )
 ORDER BY NAME", new DbParameter[] { }).Tables[0];
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                db.Dispose();
            }
        }

        /// <summary>
        /// Runs the same three-branch union as FindDistrict() but has no ORDER BY, so the query
        /// itself does not fix the order of the returned rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable FindAll()
        {
            IDbHelper db = DbHelperFactory.CreateDbHelper(NORRAREL.SecurityCenter.Config.CDataSource.MDMSERVICEDBNAME);
            try
            {
                return db.ExecuteDataSet(CommandType.Text, @"SELECT * FROM (
SELECT A1.ID, CAST(A1.NAME ||'('||A2.NAME ||'-'||A3.NAME||')' AS VARCHAR2(200)) NAME
  FROM MD_DISTRICT A1, MD_DISTRICT A2, MD_DISTRICT A3
 WHERE A1.LEVELID = 3
 AND A1.PARENTID = A2.ID
 AND A2.PARENTID = A3.ID
 UNION
 SELECT ID,NAME FROM MD_DISTRICT WHERE LEVELID = 1
 UNION
 SELECT ID, CAST(NAME ||'('||PARENTCODE ||'-0)' AS VARCHAR2(200)) NAME FROM MD_DISTRICT WHERE LEVELID = 2
 )
", new DbParameter[] { }).Tables[0];
            }
            catch (Exception)
            {
                // Rethrown unchanged; Dispose in finally still runs before the exception leaves
                // the method.
                throw;
            }
            finally
            {
                db.Dispose();
            }
        }
    }
}
