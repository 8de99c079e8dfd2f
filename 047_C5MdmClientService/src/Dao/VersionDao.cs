/*
 * Records, reads and raises the version numbers of synchronised master data kept in the
 * MDM_BASICDATAVRSN table. Each method builds its own DbFactory for a named database, opens a
 * connection, runs Oracle-style ":name" parameterised SQL through Dapper, and releases the
 * connection in a finally block, so no connection or state is shared between calls. Rows are
 * normally keyed by basic data type plus station code, but three data types are keyed by type
 * alone. SaveMaxVersion is the combined entry point: it counts matching rows with FindByDataType,
 * then either raises the stored version through FindMaxVersion or creates the row with Insert.
 */
using C5.Common;
using C5.Mdm.Service.Contract;
using Dapper;
using Dapper.Data;
using System;
using System.Collections.Generic;

namespace C5.Mdm.Client.Service.Dao
{
    internal class VersionDao
    {
        /// <summary>
        /// Returns every version row for one station and module pair, which lets a caller compare
        /// all of its data types at once. Only StationCode and BelongModule are read from the
        /// argument, and an empty list comes back when nothing matches.
        /// </summary>
        public List<MdmVersionInfo> GetAllVersion(MdmVersionInfo mdmVersionInfo)
        {
            DbFactory dbFactory = new DbFactory(DataBaseName.CRM);
            System.Data.IDbConnection dbConnection = dbFactory.CreateDbConnection();
            try
            {
                DynamicParameters param = new DynamicParameters();
                param.Add("StationCode", mdmVersionInfo.StationCode);
                param.Add("BelongModule", mdmVersionInfo.BelongModule);

                string sql = @"SELECT  t.BASICDATATYPE BasicDataType, t.BELONGMODULE BelongModule, t.VERSION Version,t.stationcode stationCode FROM MDM_BASICDATAVRSN t WHERE t.STATIONCODE=:StationCode AND t.BELONGMODULE=:BelongModule ";

                // The reader callback maps each row by hand into a new MdmVersionInfo and collects
                // the results in read order; the SQL aliases and the names passed to the Get calls
                // differ only in letter case.
                List<MdmVersionInfo> lists = dbConnection.ExecuteReader(sql, dr =>
                {
                    List<MdmVersionInfo> list = new List<MdmVersionInfo>();
                    while (dr.Read())
                    {
                        MdmVersionInfo model = new MdmVersionInfo()
                        {
                            BasicDataType = dr.GetString("basicdatatype"),
                            BelongModule = dr.GetString("BelongModule"),
                            Version = dr.GetInt64("VERSION"),
                            StationCode = dr.GetString("StationCode")
                        };

                        list.Add(model);
                    }
                    // The reader is closed inside the callback, before the list is handed back and
                    // before the finally block releases the connection.
                    dr.Close();
                    return list;
                }, param);
                return lists;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dbFactory.Release(dbConnection);
            }
        }

        /// <summary>
        /// Returns the stored version for one data type. With Dapper's ExecuteScalar, a query that
        /// finds no row yields default(long), so a type that was never saved reads as 0.
        /// </summary>
        public long GetVersion(MdmVersionInfo mdmVersionInfo)
        {
            DbFactory dbFactory = new DbFactory(DataBaseName.CRM);
            System.Data.IDbConnection dbConnection = dbFactory.CreateDbConnection();
            try
            {
                DynamicParameters param = new DynamicParameters();
                param.Add("basicdatatype", mdmVersionInfo.BasicDataType);

                long version;

                // Expressbillprevfix, Expressbilltype and Pvprivilege are looked up by data type
                // alone, with no station filter; every other type also needs StationCode. The same
                // three-way test is repeated in FindMaxVersion, FindByDataType and Update, so a
                // change to this list has to be made in all four places.
                if (mdmVersionInfo.BasicDataType == BasicDataType.Expressbillprevfix.ToString() ||
                    mdmVersionInfo.BasicDataType == BasicDataType.Expressbilltype.ToString() ||
                    mdmVersionInfo.BasicDataType == BasicDataType.Pvprivilege.ToString())
                {
                    string sql = @"SELECT VERSION  FROM MDM_BASICDATAVRSN WHERE BASICDATATYPE=:basicdatatype";
                    version = dbConnection.ExecuteScalar<long>(sql, param);
                }
                else
                {
                    // StationCode is added only on this branch, because the shared-type query has
                    // no placeholder for it.
                    param.Add("StationCode", mdmVersionInfo.StationCode);
                    string sql = @"SELECT VERSION  FROM MDM_BASICDATAVRSN WHERE BASICDATATYPE=:basicdatatype AND STATIONCODE=:StationCode";
                    version = dbConnection.ExecuteScalar<long>(sql, param);
                }
                return version;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dbFactory.Release(dbConnection);
            }
        }

        /// <summary>
        /// 保存每个表同步的版本
        /// </summary>
        public void SaveMaxVersion(BasicDataType dataType, MdmVersionInfo mdmVersionInfo)
        {
            // The dataType argument is not read; the decision rests on mdmVersionInfo alone. For
            // example, a count of 1 for type X at station S sends the call to FindMaxVersion, and
            // a count of 0 sends it to Insert, which stores the incoming version as it is.
            if (FindByDataType(mdmVersionInfo, DataBaseName.CRM) > 0)
            {
                FindMaxVersion(mdmVersionInfo, DataBaseName.CRM);
            }
            else
            {
                Insert(mdmVersionInfo, DataBaseName.CRM);
            }
        }

        /// <summary>
        /// Raises the stored version to mdmVersionInfo.Version but never lowers it. The current
        /// value is read first, and the UPDATE runs only when the incoming number is strictly
        /// greater.
        /// </summary>
        public void FindMaxVersion(MdmVersionInfo mdmVersionInfo, string data)
        {
            DbFactory dbFactory = new DbFactory(data);
            System.Data.IDbConnection dbConnection = dbFactory.CreateDbConnection();
            // The transaction is opened before the try block, so an exception thrown by
            // BeginTransaction escapes without a rollback. The finally block still releases the
            // connection.
            System.Data.IDbTransaction tran = dbConnection.BeginTransaction();
            try
            {
                DynamicParameters param = new DynamicParameters();
                param.Add("basicdatatype", mdmVersionInfo.BasicDataType);

                if (mdmVersionInfo.BasicDataType == BasicDataType.Expressbillprevfix.ToString() ||
                  mdmVersionInfo.BasicDataType == BasicDataType.Expressbilltype.ToString() ||
                  mdmVersionInfo.BasicDataType == BasicDataType.Pvprivilege.ToString())
                {
                    string sql = @"SELECT VERSION  FROM MDM_BASICDATAVRSN WHERE BASICDATATYPE=:basicdatatype";
                    long version = dbConnection.ExecuteScalar<long>(sql, param);
                    // Worked case: stored 5 and incoming 7 writes 7. Stored 7 and incoming 7, or
                    // incoming 3, leaves the row unchanged. A missing row reads as 0, so any
                    // positive incoming version would issue an UPDATE, but that UPDATE matches no
                    // row.
                    if (mdmVersionInfo.Version > version)
                    {
                        // VERSION is added only when an update is about to run, so the SELECT
                        // above is sent without it.
                        param.Add("VERSION", mdmVersionInfo.Version);
                        string sqlUpdate = @"UPDATE MDM_BASICDATAVRSN SET VERSION=:VERSION WHERE BASICDATATYPE=:basicdatatype";

                        dbConnection.Execute(sqlUpdate, param, tran);
                    }
                }
                else
                {
                    param.Add("StationCode", mdmVersionInfo.StationCode);
                    string sql = @"SELECT VERSION  FROM MDM_BASICDATAVRSN WHERE BASICDATATYPE=:basicdatatype AND STATIONCODE=:StationCode";
                    long version = dbConnection.ExecuteScalar<long>(sql, param);
                    if (mdmVersionInfo.Version > version)
                    {
                        param.Add("VERSION", mdmVersionInfo.Version);
                        string sqlUpdate = @"UPDATE MDM_BASICDATAVRSN SET VERSION=:VERSION WHERE BASICDATATYPE=:basicdatatype AND STATIONCODE=:StationCode";

                        dbConnection.Execute(sqlUpdate, param, tran);
                    }
                }
                // The commit is reached whether or not an UPDATE was issued. On any failure the
                // catch block rolls back and rethrows.
                tran.Commit();
            }
            catch (Exception ex)
            {
                tran.Rollback();
                throw ex;
            }
            finally
            {
                dbFactory.Release(dbConnection);
            }
        }

        /// <summary>
        /// Counts the matching rows under the same keying rule as GetVersion. SaveMaxVersion treats
        /// any count above zero as "row exists".
        /// </summary>
        public int FindByDataType(MdmVersionInfo mdmVersionInfo, string data)
        {
            DbFactory dbFactory = new DbFactory(data);
            System.Data.IDbConnection dbConnection = dbFactory.CreateDbConnection();
            try
            {
                DynamicParameters param = new DynamicParameters();
                param.Add("basicdatatype", mdmVersionInfo.BasicDataType);

                int count;

                if (mdmVersionInfo.BasicDataType == BasicDataType.Expressbillprevfix.ToString() ||
                    mdmVersionInfo.BasicDataType == BasicDataType.Expressbilltype.ToString() ||
                    mdmVersionInfo.BasicDataType == BasicDataType.Pvprivilege.ToString())
                {
                    // For the three shared types the count covers rows from every station, so it
                    // can be greater than 1.
                    string sql = @"  SELECT COUNT(1) FROM MDM_BASICDATAVRSN t WHERE BASICDATATYPE=:basicdatatype";

                    count = dbConnection.ExecuteScalar<int>(sql, param);
                }
                else
                {
                    param.Add("StationCode", mdmVersionInfo.StationCode);
                    string sql = @"  SELECT COUNT(1) FROM MDM_BASICDATAVRSN t WHERE BASICDATATYPE=:basicdatatype AND STATIONCODE=:StationCode";

                    count = dbConnection.ExecuteScalar<int>(sql, param);
                }
                return count;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dbFactory.Release(dbConnection);
            }
        }

        /// <summary>
        /// Unlike FindMaxVersion, this method writes mdmVersionInfo.Version without comparing it
        /// with the stored value, so it can also lower a version.
        /// </summary>
        public void Update(MdmVersionInfo mdmVersionInfo, string data)
        {
            DbFactory dbFactory = new DbFactory(data);
            System.Data.IDbConnection dbConnection = dbFactory.CreateDbConnection();
            System.Data.IDbTransaction tran = dbConnection.BeginTransaction();
            try
            {
                DynamicParameters param = new DynamicParameters();
                param.Add("basicdatatype", mdmVersionInfo.BasicDataType);
                param.Add("VERSION", mdmVersionInfo.Version);

                if (mdmVersionInfo.BasicDataType == BasicDataType.Expressbillprevfix.ToString() ||
                       mdmVersionInfo.BasicDataType == BasicDataType.Expressbilltype.ToString() ||
                       mdmVersionInfo.BasicDataType == BasicDataType.Pvprivilege.ToString())
                {
                    // For the shared types this statement sets the version on every row of that
                    // data type, whatever its station.
                    string sql = @"UPDATE MDM_BASICDATAVRSN SET VERSION=:VERSION WHERE BASICDATATYPE=:basicdatatype";

                    dbConnection.Execute(sql, param);
                }
                else
                {
                    param.Add("StationCode", mdmVersionInfo.StationCode);
                    string sql = @"UPDATE MDM_BASICDATAVRSN SET VERSION=:VERSION WHERE BASICDATATYPE=:basicdatatype AND STATIONCODE=:StationCode";

                    dbConnection.Execute(sql, param);
                }

                tran.Commit();
            }
            catch (Exception ex)
            {
                tran.Rollback();
                throw ex;
            }
            finally
            {
                dbFactory.Release(dbConnection);
            }
        }

        /// <summary>
        /// Adds one version row holding all four fields of the argument. SaveMaxVersion calls it
        /// only after FindByDataType has returned 0.
        /// </summary>
        public void Insert(MdmVersionInfo mdmVersionInfo, string data)
        {
            DbFactory dbFactory = new DbFactory(data);
            System.Data.IDbConnection dbConnection = dbFactory.CreateDbConnection();
            System.Data.IDbTransaction tran = dbConnection.BeginTransaction();
            try
            {
                DynamicParameters param = new DynamicParameters();
                param.Add("basicdatatype", mdmVersionInfo.BasicDataType);
                param.Add("BelongModule", mdmVersionInfo.BelongModule);
                param.Add("VERSION", mdmVersionInfo.Version);
                param.Add("StationCode", mdmVersionInfo.StationCode);

                // BelongModule is written only here; GetAllVersion later filters on it, so a row
                // inserted with the wrong module is not returned for the right one.
                string sql = @"insert into MDM_BASICDATAVRSN(basicdatatype,belongmodule,version,stationcode) values(:basicdatatype,:BelongModule,:VERSION,:StationCode)";

                dbConnection.Execute(sql, param);

                tran.Commit();
            }
            catch (Exception ex)
            {
                tran.Rollback();
                throw ex;
            }
            finally
            {
                dbFactory.Release(dbConnection);
            }
        }
    }
}
