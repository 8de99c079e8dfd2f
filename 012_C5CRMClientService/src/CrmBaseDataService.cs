/*
 * Loads after-sales problem types, common phrases, notices and express status lookups from the
 * databases, and keeps most of them in DataCache under fixed string keys. Each loader reads its
 * key first and runs its SQL only when the cache gives back null or a table with no rows. Because
 * of that, a query that truly returns nothing runs again on every call. Most loaders pass the
 * result through ChangeDataType before caching it. The filter methods then build DataViews over
 * the cached tables and return ToTable results. Every method is static and marked NoInlining, and
 * nothing locks around the cache, so callers that miss at the same moment each run the query.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using C5.Common;
using C5.Mdm.Client.Service;
using Dapper;
using Dapper.Data;
using Newtonsoft.Json;

namespace C5.CRM.Client.Service
{
    /// <summary>
    /// A stateless static class; all shared state lives in DataCache entries keyed by the string
    /// literals in each loader. Each key appears in both a GetData and a SetData call, so changing
    /// it in only one of them makes that loader miss every time.
    /// </summary>
    public class CrmBaseDataService
    {
        /// <summary>
        /// Returns the active domestic big problem types: rows with STATS=1 and ISADD=1 whose
        /// TYPECODE also appears in tmp_afterproblemtype. The inner join repeats a type once for
        /// each matching code in that table. FindBigProblem(depCode), FindBigProblemById,
        /// FindBigProblemByTypeCode and FindBigProblemByParameter all read through this method and
        /// share its cache entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable FindBigProblem()
        {
            var result = DataCache.GetData<DataTable>("AfterSalesProblem");
            DataTable datatable = null;

            // A cached table with zero rows counts as a miss, just like a missing entry.
            if (result == null || result.Rows.Count == 0)
            {
                string sql = @"SELECT APT.ID comproblemtypeid
      ,APT.STATS comproblemstatus
      ,C_DATAVALUE comadvicedepttype
      ,APT.TYPECODE comproblemtypecode
      ,APT.TYPENAME comproblemtypenm
      ,C_ADVICEDEPT comadvicedept
      ,APT.COMPLAINT_TYPE complainttype
  FROM {0}.DMS_AFTERPROBLEM_TYPE APT,tmp_afterproblemtype tmp
  WHERE APT.STATS=1 and APT.ISADD=1 and APT.TYPECODE=tmp.typecode";
                // The {0} placeholder becomes the schema name from DataBaseName.CbsDbName, while
                // the connection itself comes from DataBaseName.CbsDbOracle.
                sql = string.Format(sql, DataBaseName.CbsDbName);
                var dbFactory = new DbFactory(DataBaseName.CbsDbOracle);
                IDbConnection dbConnection = dbFactory.CreateDbConnection();
                try
                {
                    result = dbConnection.ExecuteDataTable(sql);
                    // The converted table, not the raw result, is what gets cached and returned,
                    // so a cache hit and a fresh load give tables with the same column types.
                    datatable = ChangeDataType(result);
               
                    // The table is stored even when it has no rows; the check above then treats it
                    // as a miss on the next call.
                    DataCache.SetData("AfterSalesProblem", datatable);
                    return datatable;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    // This runs after the return inside try as well as after an exception, so the
                    // connection goes back to the factory on every path.
                    dbFactory.Release(dbConnection);
                }
            }
            // Reached only on a cache hit; the miss path returns from inside the try.
            return result;
        }

        /// <summary>
        /// Builds a new table with the same name and column names, turning each long (Int64) column
        /// into Int32 and keeping every other type. Only names and types are carried over; keys and
        /// constraints of the source are not. Rows are copied value by value, and DBNull passes
        /// through unchanged. A long too large for Int32, for example 3000000000, cannot be stored
        /// in the new column, so the assignment throws and the whole load fails. Null input gives
        /// null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static DataTable ChangeDataType(DataTable dataTable)
        {
            if (dataTable == null)
            {
                return null;
            }

            DataTable newDataTable = new DataTable(dataTable.TableName);

            foreach (DataColumn dc in dataTable.Columns)
            {
                // Only the exact type long matches; int, decimal and other numeric columns take
                // the else branch.
                if (dc.DataType == typeof(long))
                {
                    //sql server的long映射成ado.net的Int64.用户下拉框绑定发生异常,转换成Int32
                    newDataTable.Columns.Add(dc.ColumnName, typeof(Int32));                    
                }
                else
                {
                    newDataTable.Columns.Add(dc.ColumnName, dc.DataType);
                }
            }

            foreach (DataRow dataRow in dataTable.Rows)
            {
                DataRow newRow = newDataTable.NewRow();
                foreach (DataColumn dc in dataTable.Columns)
                {
                    // Lookup by name works because both tables have identical column names. Each
                    // value is converted to the target column's type as it is stored.
                    newRow[dc.ColumnName] = dataRow[dc.ColumnName];
                }
                newDataTable.Rows.Add(newRow);
            }

            return newDataTable;
        }

        /// <summary>
        /// Reads the same DMS_AFTERPROBLEM_TYPE table as FindBigProblem, but under its own cache
        /// key, so the two tables are loaded and refreshed independently.
        /// FindInternationalBigProblemByTypeCode and FindInternationalBigProblemComplaintType
        /// filter this table.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable FindInternationalBigProblem()
        {
            var result = DataCache.GetData<DataTable>("InternationalAfterSalesProblem");
            if (result == null || result.Rows.Count == 0)
            {
                // Unlike FindBigProblem, this query has no status filter and no join, so inactive
                // types are included.
                string sql = string.Format(@"SELECT APT.ID comproblemtypeid
      ,APT.STATS comproblemstatus
      ,C_DATAVALUE comadvicedepttype
      ,APT.TYPECODE comproblemtypecode
      ,APT.TYPENAME comproblemtypenm
      ,C_ADVICEDEPT comadvicedept
      ,complaint_type complainttype
  FROM {0}.DMS_AFTERPROBLEM_TYPE APT ", DataBaseName.CbsDbName);
                var dbFactory = new DbFactory(DataBaseName.CbsDbOracle);
                IDbConnection dbConnection = dbFactory.CreateDbConnection();
                try
                {
                    result = dbConnection.ExecuteDataTable(sql);
                    DataTable datatable = ChangeDataType(result);
                   
                    DataCache.SetData("InternationalAfterSalesProblem", datatable);
                    return datatable;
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
            return result;
        }

        /// <summary>
        /// Loads all mid types from DMS_AFTERPROBLEM_STYPE. MIDTYPEID is renamed comproblemtypeid
        /// to match the big-type tables, while BIGTYPEID keeps its name so
        /// FindInternationalMidProblemByBig can filter on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable FindInternationalMidProblem()
        {
            var result = DataCache.GetData<DataTable>("InternationalMidProblem");
            if (result == null || result.Rows.Count == 0)
            {
                string sql = string.Format(@"SELECT AST.BIGTYPEID,AST.MIDTYPEID comproblemtypeid
      ,AST.STATS comproblemstatus
      ,AST.TYPECODE comproblemtypecode
      ,AST.TYPENAME comproblemtypenm
      ,complaint_type complainttype
  FROM {0}.DMS_AFTERPROBLEM_STYPE AST ",DataBaseName.CbsDbName);
                var dbFactory = new DbFactory(DataBaseName.CbsDbOracle);
                IDbConnection dbConnection = dbFactory.CreateDbConnection();
                try
                {
                    result = dbConnection.ExecuteDataTable(sql);
                    DataTable datatable = ChangeDataType(result);
                  
                    DataCache.SetData("InternationalMidProblem", datatable);
                    return datatable;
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
            return result;
        }

        /// <summary>
        /// Runs the same query as FindSmallProblem but caches the result under a separate key. The
        /// left join keeps small types that have no DMS_AFTERPROBLEM_ASTYPE row, giving them a null
        /// MIDTYPEID. It also repeats a small type once for each ASTYPE row that matches it. These
        /// table names carry no schema prefix.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable FindInternationalSmallProblem()
        {
            var result = DataCache.GetData<DataTable>("ServerSmallProblemInternational");
            if (result == null || result.Rows.Count == 0)
            {
                string sql = @"select DMS_AFTERPROBLEM_SSTYPE.SSTYPEID,
DMS_AFTERPROBLEM_SSTYPE.SDEPARTCODE,
DMS_AFTERPROBLEM_SSTYPE.TYPECODE,
DMS_AFTERPROBLEM_SSTYPE.TYPENAME,
DMS_AFTERPROBLEM_SSTYPE.BIGTYPEID,
DMS_AFTERPROBLEM_SSTYPE.STATS,
DMS_AFTERPROBLEM_SSTYPE.PARENTINDEX,DMS_AFTERPROBLEM_ASTYPE.MIDTYPEID,DMS_AFTERPROBLEM_SSTYPE.COMPLAINT_TYPE COMPLAINTTYPE from DMS_AFTERPROBLEM_SSTYPE
left join DMS_AFTERPROBLEM_ASTYPE
on DMS_AFTERPROBLEM_SSTYPE.SSTYPEID=DMS_AFTERPROBLEM_ASTYPE.SSTYPEID";
                var dbFactory = new DbFactory(DataBaseName.CbsDbOracle);
                IDbConnection dbConnection = dbFactory.CreateDbConnection();
                try
                {
                    result = dbConnection.ExecuteDataTable(sql);
                    DataTable datatable = ChangeDataType(result);
                    
                    DataCache.SetData("ServerSmallProblemInternational", datatable);
                    return datatable;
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
            return result;

        }

        /// <summary>
        /// Narrows the cached big types to one comadvicedepttype value, with depCode placed between
        /// single quotes; for example "10" gives comadvicedepttype='10'. A null from FindBigProblem
        /// is returned as is. ToTable makes a new table, so changes to the result do not reach the
        /// cached one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable FindBigProblem(string depCode)
        {
            var dt = FindBigProblem();
            if (dt != null)
            {
                DataView dv = new DataView(dt);
                dv.RowFilter = @"comadvicedepttype='" + depCode + "'";
                return dv.ToTable();
            }
            return dt;
        }

        /// <summary>
        /// Returns the first row whose comproblemtypeid equals id, or null when nothing matches or
        /// there is no table. The row belongs to a table made by ToTable, not the cached one.
        /// ToTable runs twice: once for the count and once for the row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataRow FindBigProblemById(string id)
        {
            var dt = FindBigProblem();
            if (dt != null)
            {
                DataView dv = new DataView(dt);
                dv.RowFilter = @"comproblemtypeid='" + id + "'";
                if (dv.ToTable().Rows.Count > 0)
                {
                    return dv.ToTable().Rows[0];
                }
            }
            return null;
        }

        //根据comproblemtypecode过滤出大类数据
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable FindBigProblemByTypeCode(string typeCode)
        {
            // Reads the STATS/ISADD-filtered set from FindBigProblem, not the full table that
            // FindInternationalBigProblemByTypeCode uses.
            var dt = FindBigProblem();
            if (dt != null)
            {
                DataView dv = new DataView(dt);
                dv.RowFilter = @"comproblemtypecode='" + typeCode + "'";
                return dv.ToTable();
            }
            return dt;
        }

        /// <summary>
        /// The int is written as a quoted literal, e.g. 5 gives comproblemtypecode='5', and the
        /// view compares it with the column's values. FindBigProblemByParameterTypeCode forwards
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable FindInternationalBigProblemByTypeCode(int typeCode)
        {
            var dt = FindInternationalBigProblem();
            if (dt != null)
            {
                DataView dv = new DataView(dt);
                dv.RowFilter = @"comproblemtypecode='" + typeCode + "'";
                return dv.ToTable();
            }
            return dt;
        }

        /// <summary>
        /// Applies the same quoted-literal filter on complainttype over the full big-type table, so
        /// 3 gives complainttype='3'.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable FindInternationalBigProblemComplaintType(int complaintType)
        {
            var dt = FindInternationalBigProblem();
            if (dt != null)
            {
                DataView dv = new DataView(dt);
                dv.RowFilter = @"complainttype='" + complaintType + "'";
                return dv.ToTable();
            }
            return dt;
        }

        /// <summary>
        /// Walks one level down the hierarchy by keeping the mid types whose BIGTYPEID equals the
        /// given id; 7 gives BIGTYPEID='7'. FindMidProblemByParameterBig forwards here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable FindInternationalMidProblemByBig(int bigproblemid)
        {
            var dt = FindInternationalMidProblem();
            if (dt != null)
            {
                DataView dv = new DataView(dt);
                dv.RowFilter = @"BIGTYPEID='" + bigproblemid + "'";
                return dv.ToTable();
            }
            return dt;
        }

        /// <summary>
        /// Keeps small types linked to one mid type through the left-joined MIDTYPEID. Small types
        /// with no link have a null MIDTYPEID and never match. FindSmallProblemByParameterMid
        /// forwards here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable FindInternationalSmallProblemByMid(int midproblemid)
        {
            var dt = FindInternationalSmallProblem();
            if (dt != null)
            {
                DataView dv = new DataView(dt);
                dv.RowFilter = @"MIDTYPEID='" + midproblemid + "'";
                return dv.ToTable();
            }
            return dt;
        }
        //根据大类typecode和投诉类型过滤出大类数据
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable FindBigProblemByParameter(int typeCode, int complaintType)
        {
            // An argument equal to ComboCommonValue.ComboAllKey is left out of the filter. With
            // typeCode 4 and complaintType at the all key, the filter is comproblemtypecode=4. If
            // complaintType is 1 as well, it becomes comproblemtypecode=4 and complainttype=1.
            // With both at the all key, no RowFilter is set and every row comes back. Values here
            // are unquoted, and the view is built over a Copy of the cached table.
            var dt = FindBigProblem();
            DataView dv = new DataView(dt.Copy());
            string filter = "";
            if (typeCode != ComboCommonValue.ComboAllKey)
            {
                filter += @"comproblemtypecode=" + typeCode;
            }
            if (complaintType != ComboCommonValue.ComboAllKey)
            {
                // Adds the " and " joiner only when a typeCode condition is already present, so
                // the expression never starts with "and".
                if (filter != "")
                {
                    filter = filter + " and ";
                }
                filter += @"complainttype=" + complaintType;
                
            }
            if (filter != "")
            {
                dv.RowFilter = filter;
            }
            return dv.ToTable();
        }

        /// <summary>
        /// Domestic small types, cached under ServerSmallProblem; FindSmallProById and
        /// FindSmallProByParentId read from this table.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable FindSmallProblem()
        {
            var result = DataCache.GetData<DataTable>("ServerSmallProblem");
            if (result == null || result.Rows.Count == 0)
            {
                string sql =
                    @"select DMS_AFTERPROBLEM_SSTYPE.SSTYPEID,
DMS_AFTERPROBLEM_SSTYPE.SDEPARTCODE,
DMS_AFTERPROBLEM_SSTYPE.TYPECODE,
DMS_AFTERPROBLEM_SSTYPE.TYPENAME,
DMS_AFTERPROBLEM_SSTYPE.BIGTYPEID,
DMS_AFTERPROBLEM_SSTYPE.STATS,
DMS_AFTERPROBLEM_SSTYPE.PARENTINDEX,DMS_AFTERPROBLEM_ASTYPE.MIDTYPEID,DMS_AFTERPROBLEM_SSTYPE.COMPLAINT_TYPE COMPLAINTTYPE from DMS_AFTERPROBLEM_SSTYPE
left join DMS_AFTERPROBLEM_ASTYPE
on DMS_AFTERPROBLEM_SSTYPE.SSTYPEID=DMS_AFTERPROBLEM_ASTYPE.SSTYPEID";
                var dbFactory = new DbFactory(DataBaseName.CbsDbOracle);
                IDbConnection dbConnection = dbFactory.CreateDbConnection();
                try
                {
                    result = dbConnection.ExecuteDataTable(sql);
                    DataTable datatable = ChangeDataType(result);
               
                    DataCache.SetData("ServerSmallProblem", datatable);
                    return datatable;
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
            return result;

        }
        /// <summary>
        /// Loads every column of DMS_AFTERPROBLEM_SSTYPE and caches the raw result without
        /// ChangeDataType, so long columns stay Int64 here. Unlike most loaders, it assigns result
        /// inside the try and returns after the finally; that single return serves both the hit and
        /// miss paths.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable FindAllSmallProblem()
        {
            var result = DataCache.GetData<DataTable>("ServerSmallProblemALL");
            if (result == null || result.Rows.Count == 0)
            {
                string sql =
                    @"select * from DMS_AFTERPROBLEM_SSTYPE";
                var dbFactory = new DbFactory(DataBaseName.CbsDbOracle);
                IDbConnection dbConnection = dbFactory.CreateDbConnection();
                try
                {
                    result = dbConnection.ExecuteDataTable(sql);
                    DataCache.SetData("ServerSmallProblemALL", result);
                 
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
            return result;
            
        }
        /// <summary>
        /// The id is compared unquoted, so 12 gives SSTYPEID=12. The left join can repeat a small
        /// type, so only the first of its rows is returned. The result is null when there is no
        /// match or no table.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataRow FindSmallProById(int id)
        {
            DataTable dt = FindSmallProblem();
            if (dt != null)
            {  
                DataView dv = new DataView(dt);
                dv.RowFilter = @"SSTYPEID=" + id+"";
                if (dv.ToTable().Rows.Count > 0)
                {
                    return dv.ToTable().Rows[0];
                }
            }
            return null;
        }
        /// <summary>
        /// Filters on parentindex with a quoted value, so 3 gives parentindex='3'.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable FindSmallProByParentId(int parentId)
        {
            DataTable dt = FindSmallProblem();
            DataView dv = new DataView(dt);
            dv.RowFilter = @"parentindex='" + parentId + "'";
            return dv.ToTable();
        }

        /// <summary>
        /// Selects TYPECODE and TYPENAME for small types with the fixed COMPLAINT_TYPE value,
        /// ordered by TYPECODE. ChangeDataType copies rows in sequence, so the cached table keeps
        /// that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable FindComplaintSmallProblem()
        {
            var result = DataCache.GetData<DataTable>("ServerSmallComplaintProblemInternational");
            if (result == null || result.Rows.Count == 0)
            {
                string sql = @"select TYPECODE,TYPENAME from DMS_AFTERPROBLEM_SSTYPE WHERE  COMPLAINT_TYPE=2 ORDER BY TYPECODE";
                var dbFactory = new DbFactory(DataBaseName.CbsDbOracle);
                IDbConnection dbConnection = dbFactory.CreateDbConnection();
                try
                {
                    result = dbConnection.ExecuteDataTable(sql);
                    DataTable datatable = ChangeDataType(result);

                    DataCache.SetData("ServerSmallComplaintProblemInternational", datatable);
                    return datatable;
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
            return result;
        }

        /// <summary>
        /// Loads the whole DMS_COMPLAINTSOURCE_TYPE table (ID, TYPECODE, TYPENAME), converts it and
        /// caches it under FindComplaintSourceInternational.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable FindComplaintSource()
        {
            var result = DataCache.GetData<DataTable>("FindComplaintSourceInternational");
            if (result == null || result.Rows.Count == 0)
            {
                string sql = @"SELECT ID,TYPECODE,TYPENAME FROM DMS_COMPLAINTSOURCE_TYPE ";
                var dbFactory = new DbFactory(DataBaseName.CbsDbOracle);
                IDbConnection dbConnection = dbFactory.CreateDbConnection();
                try
                {
                    result = dbConnection.ExecuteDataTable(sql);
                    DataTable datatable = ChangeDataType(result);

                    DataCache.SetData("FindComplaintSourceInternational", datatable);
                    return datatable;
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
            return result;
        }

        /// <summary>
        /// This and the next two wrappers only forward to the International lookups, so each reads
        /// the full international tables rather than the filtered domestic big types.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable FindBigProblemByParameterTypeCode(int typeCode)
        {
            return FindInternationalBigProblemByTypeCode(typeCode);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable FindMidProblemByParameterBig(int bigproblemid)
        {
            return FindInternationalMidProblemByBig(bigproblemid);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable FindSmallProblemByParameterMid(int midproblemid)
        {
            return FindInternationalSmallProblemByMid(midproblemid);
        }

        /// <summary>
        /// Loads active common phrases (STATS=1). DISTINCT drops rows that are identical across all
        /// five selected columns. FindOftenLanguageByStation and FindOftenLanguageByID filter this
        /// cached table.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable FindOftenLanguageConfig()
        {
            DataTable dt = DataCache.GetData<DataTable>("CrmOftenLanguageConfig");
            if ((dt == null) || (dt.Rows.Count == 0))
            {
                string sql = @"SELECT DISTINCT ID,CONTENT,STATS,ONLYSHOWME,OPPUSER FROM HCHS_OFTENLANGUAGE WHERE STATS=1";
                var dbFactory = new DbFactory(DataBaseName.CbsDbOracle);
                IDbConnection dbConnection = dbFactory.CreateDbConnection();
                try
                {
                    dt = dbConnection.ExecuteDataTable(sql);
                    DataTable datatable = ChangeDataType(dt);
               
                    DataCache.SetData("CrmOftenLanguageConfig", datatable);
                    return datatable;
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
            return dt;
        }

        /// <summary>
        /// Reads phrases from TT_ECOM_PARASET in the CU_YYECOMMONPS_DB schema, keeping only rows
        /// that match its fixed PS_TYPE, PS_USAGE and APPFLAG values. The columns are aliased to
        /// ID, CONTENT, STATS, ONLYSHOWME and OPPUSER, the same names FindOftenLanguageConfig
        /// returns. Since PS_USAGE is fixed at 1, every row has STATS 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable FindInternationalOftenLanguage()
        {
            DataTable dt = DataCache.GetData<DataTable>("CrmInternationalStoreOftenLanguage");
            if ((dt == null) || (dt.Rows.Count == 0))
            {
                string sql = @"  SELECT DISTINCT SOURCE ID,PS_STRING CONTENT ,PS_USAGE STATS,ISABAGECONTRLLER ONLYSHOWME,USERSCOPE OPPUSER  FROM CU_YYECOMMONPS_DB.TT_ECOM_PARASET WHERE PS_TYPE=13  AND PS_USAGE=1 AND APPFLAG=2";
                var dbFactory = new DbFactory(DataBaseName.CbsDbOracle);
                IDbConnection dbConnection = dbFactory.CreateDbConnection();
                try
                {
                    dt = dbConnection.ExecuteDataTable(sql);
                    DataTable datatable = ChangeDataType(dt);
                    DataCache.SetData("CrmInternationalStoreOftenLanguage", datatable);
                    return datatable;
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
            return dt;
        }
        

        /// <summary>
        /// Returns null when stationId is null or the base table is null. Otherwise it filters on
        /// stats, stationid, checkstatus and a fixed oppuser value. For stationId "S1" and
        /// oftenlevel 2, the expression is " stats=1 and  stationid='S1' and checkstatus= 2 and
        /// oppuser=40".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable FindOftenLanguageByStation(string stationId, int oftenlevel)
        {
            DataTable dt = FindOftenLanguageConfig();
            if (stationId != null)
            {
                if (dt != null)
                {
                    DataView dv = new DataView(dt);
                    dv.RowFilter = @" stats=1 and  stationid='" + stationId + "' and checkstatus= " + oftenlevel + " and oppuser=" + 40;
                    return dv.ToTable();
                }
            }
            return null;
        }

        /// <summary>
        /// 异常损毁件常用语：总部常用语中使用范围为 oftenlevel 的已发布记录（NAME、REFERRED）
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable FindOftenLanguageByExceptionDamage(int oftenlevel)
        {
            // Bypasses DataCache and queries the CRM connection on every call. oftenlevel reaches
            // the database as the bound parameter :UseRange through the anonymous object, instead
            // of being pasted into the SQL. Rows come back ordered by SERIAL_NO. There is no
            // catch, so a database error reaches the caller once finally has released the
            // connection.
            string sql = @"SELECT A.NAME,A.REFERRED FROM TP_OFTEN_LANGUAGE_HEADQUARTERS A WHERE A.IS_PUBLISH=1 AND A.USE_RANGE=:UseRange ORDER BY A.SERIAL_NO";
            var dbFactory = new DbFactory(DataBaseName.CRM);
            IDbConnection dbConnection = dbFactory.CreateDbConnection();
            try
            {
                return ChangeDataType(dbConnection.ExecuteDataTable(sql, new { UseRange = oftenlevel }));
            }
            finally
            {
                dbFactory.Release(dbConnection);
            }
        }

        /// <summary>
        /// An id of -1, or a null base table, gives an empty DataTable with no columns. Any other
        /// id filters the cached phrases with a quoted literal, e.g. 8 gives ID='8'. That can
        /// produce a table that has the columns but no rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable FindOftenLanguageByID(int id)
        {
            DataTable dt = new DataTable();
            DataTable dtNew = FindOftenLanguageConfig();
            if (!(id == -1))
            {
                if (dtNew != null)
                {
                    DataView dv = new DataView(dtNew);
                    dv.RowFilter = @"ID='" + id + "'";
                    dt = dv.ToTable();
                    return dt;
                }
            }
            return dt;
        }
        /// <summary>
        /// Works like FindOftenLanguageByID, but over FindInternationalOftenLanguage, so it matches
        /// on the ID alias that the query takes from SOURCE.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable FindInternationalOftenLanguageByName(int id)
        {
            DataTable dt = new DataTable();
            DataTable dtNew = FindInternationalOftenLanguage();
            if (!(id == -1))
            {
                if (dtNew != null)
                {
                    DataView dv = new DataView(dtNew);
                    dv.RowFilter = @"ID='" + id + "'";
                    dt = dv.ToTable();
                    return dt;
                }
            }
            return dt;
        }


        //获取服务通知配置
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable FindLoginNoticeConfig()
        {
            // Holds the active notice history texts, newest HPNH_PUSHTIME first; ChangeDataType
            // keeps that order in the cached table, so row 0 is the latest.
            DataTable dt = DataCache.GetData<DataTable>("CrmLoginNoticeConfig");
            if ((dt == null) || (dt.Rows.Count == 0))
            {
                string sql =
                    @"SELECT HPNH_CONTENT FROM HCHS_PARAM_NOTICE_HISTORY WHERE HPNH_STATS=1 ORDER BY HPNH_PUSHTIME DESC";
                var dbFactory = new DbFactory(DataBaseName.CbsDbOracle);
                IDbConnection dbConnection = dbFactory.CreateDbConnection();
                try
                {
                    dt = dbConnection.ExecuteDataTable(sql);
                    DataTable datatable = ChangeDataType(dt);
               
                    DataCache.SetData("CrmLoginNoticeConfig", datatable);
                    return datatable;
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
            return dt;
        }

        /// <summary>
        /// Loads active HCHS_NOTICE rows with their priority and department columns, in no set
        /// order, then converts them and caches them under CrmNoticeType.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable FindNoticeType()
        {
            DataTable dt = DataCache.GetData<DataTable>("CrmNoticeType");
            if ((dt == null) || (dt.Rows.Count == 0))
            {
                string sql = @"SELECT ID,CONTENT,DTCTIME,POSTER,STATS,PRIORITY,DEPART FROM HCHS_NOTICE WHERE STATS=1";
                var dbFactory = new DbFactory(DataBaseName.CbsDbOracle);
                IDbConnection dbConnection = dbFactory.CreateDbConnection();
                try
                {
                    dt = dbConnection.ExecuteDataTable(sql);
                    DataTable datatable = ChangeDataType(dt);
               
                    DataCache.SetData("CrmNoticeType", datatable);
                    return datatable;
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
            return dt;
        }

        //获取故障原因
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable FindProblemReason()
        {
            // Reads DMS_PROBLEM_TYPE over the LH connection and caches the raw table without
            // ChangeDataType, so numeric columns keep whatever types the provider returned. The
            // return sits after the finally, so the hit and miss paths end at the same statement.
            DataTable dt = DataCache.GetData<DataTable>("FindProblemReason");
            if ((dt == null) || (dt.Rows.Count == 0))
            {
                string sql = @"SELECT TYPEID,TYPECODE,TYPENAME FROM DMS_PROBLEM_TYPE";
                var dbFactory = new DbFactory(DataBaseName.LH);
                IDbConnection dbConnection = dbFactory.CreateDbConnection();
                try
                {
                    dt = dbConnection.ExecuteDataTable(sql);
                    DataCache.SetData("FindProblemReason", dt);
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
            return dt;
        }

        /// <summary>
        /// Uses the same raw LH caching pattern as FindProblemReason, for the codes and names in
        /// DMS_EXPRESS_DEALTYPE.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable FindExpressDealStatus()
        {
            DataTable dt = DataCache.GetData<DataTable>("FindExpressDealStatus");
            if ((dt == null) || (dt.Rows.Count == 0))
            {
                string sql = @"SELECT TYPECODE,TYPENAME FROM DMS_EXPRESS_DEALTYPE";
                var dbFactory = new DbFactory(DataBaseName.LH);
                IDbConnection dbConnection = dbFactory.CreateDbConnection();
                try
                {
                    dt = dbConnection.ExecuteDataTable(sql);
                    DataCache.SetData("FindExpressDealStatus", dt);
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
            return dt;
        }

        /// <summary>
        /// Uses the same raw LH caching pattern for DMS_EXPRESS_STATUS. A loaded table with no rows
        /// does not count as a hit, so it is queried again on the next call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable FindExpressStatus()
        {
            DataTable dt = DataCache.GetData<DataTable>("FindExpressStatus");
            if ((dt == null) || (dt.Rows.Count == 0))
            {
                string sql = @"SELECT TYPECODE,TYPENAME FROM DMS_EXPRESS_STATUS";
                var dbFactory = new DbFactory(DataBaseName.LH);
                IDbConnection dbConnection = dbFactory.CreateDbConnection();
                try
                {
                    dt = dbConnection.ExecuteDataTable(sql);
                    DataCache.SetData("FindExpressStatus", dt);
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
            return dt;
        }
    }
}
