/*
 * Keeps per-station version numbers for CRM basic-data types in the CRM_Data_Version table, next
 * to the stores of the data itself. StoreBasicData hands a typed list to the matching DAO and then
 * records the list's highest VersionNo through SaveMaxVersion. SaveMaxVersion uses FindByDataType,
 * FindMaxVersion, Update and Insert to keep one row per type and station whose version only moves
 * upward. GetVersion and GetAllVersions read those rows back so callers can compare versions. Each
 * database method opens its own connection from a DbFactory and releases it in a finally block, so
 * the methods share no connection state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using C5.Common;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Model;
using Dapper;
using Dapper.Data;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.SecurityCenter.Security;
using System.Data;
using C5.CRM.Client.BasicData.Dao;
using C5.CRM.Service.Contract.Model.BasicData;
using global::CRM.Service.ArbitrationOffice.Contract;

namespace C5.CRM.Client.BasicData
{
    /// <summary>
    /// Holds no fields, so each call is independent; the station code comes from the signed-in
    /// user, not from an instance value.
    /// </summary>
    public class CrmBasicDataDao
    {

        /// <summary>
        /// Read from AuthManager on every access, so a change of the signed-in user's station is
        /// picked up by the next StoreBasicData call.
        /// </summary>
        private string GetStationCode
        {
            get
            {
                return AuthManager.AuthUserInfo.StationId;
            }
        }
        #region 版本服务
        #region 获取版本
        /// <summary>
        /// 获取版本信息
        /// </summary>
        /// <returns></returns>
        public long GetVersion(C5MdmVersionInfo mdmVersionInfo)
        {
            // A new factory and connection per call; the finally block below gives the connection
            // back even when the query throws.
            DbFactory factory = new DbFactory(DataBaseName.CRM);
            IDbConnection connection = factory.CreateDbConnection();
            // MAX over the rows for one station and data type; with no matching row SQL returns
            // NULL rather than an empty result.
            string sql = "SELECT  MAX(dv.VERSION) FROM dbo.CRM_Data_Version   AS dv   where dv.STATION_CODE=@STATION_CODE  and dv.BASIC_DATA_TYPE=@BASIC_DATA_TYPE";
            string belongModule = mdmVersionInfo.BasicDataType;
            string stationCode = mdmVersionInfo.StationCode;
            try
            {
                var parameters = new DynamicParameters();
                parameters.Add("STATION_CODE", mdmVersionInfo.StationCode);
                parameters.Add("BASIC_DATA_TYPE", mdmVersionInfo.BasicDataType);
                // Dapper turns a NULL scalar into default(long), so a type or station with no rows
                // reads as 0 here rather than failing.
                long result = connection.ExecuteScalar<long>(sql, parameters);
               return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs after the return value is taken or the exception is rethrown, so the
                // connection is released on both paths.
                factory.Release(connection);
            }
        }
        #endregion
        #region 存储资料

        /// <summary>
        /// The generic list is matched to a concrete List type per case with "as"; if T does not
        /// match the case's element type, the cast gives null and the call does nothing for that
        /// type.
        /// </summary>
        public void StoreBasicData<T>(CrmBasicDataType type, List<T> list )
        {
            // BasicDataType is the enum name and StationCode the signed-in station, so the version
            // row written later is keyed by the type actually passed in.
            C5MdmVersionInfo mdmVersionInfo=new C5MdmVersionInfo()
            {
                BasicDataType = type.ToString(),
                BelongModule = "CRM",
                StationCode = GetStationCode
            };
            // Every case follows the same order: store the rows through the type's DAO first, then
            // record the highest VersionNo, so a Store that throws leaves the version row
            // untouched.
            switch (type)
            {
                case CrmBasicDataType.ComplaintSource:
                    // A null list returns from the whole method before anything is stored or
                    // versioned.
                    if (list == null)
                        return;
                    List<ComplaintSourceInfo>l1=list as List<ComplaintSourceInfo>;
                    // An empty list is skipped, which also keeps Max below from throwing on an
                    // empty sequence.
                    if (l1 != null && l1.Count>0)
                    {
                        ComplaintSourceDao dao = new ComplaintSourceDao();
                        dao.Store(l1);
                        if (l1.Count != 0)
                        {
                            // VersionNo is turned into text and parsed as long; for rows with
                            // VersionNo 3, 7 and 5 the recorded version is 7.
                            mdmVersionInfo.Version = long.Parse(l1.Max(m => m.VersionNo).ToString());
                            SaveMaxVersion(CrmBasicDataType.ComplaintSource, mdmVersionInfo);
                        }                        
                    }
                    break;
                case CrmBasicDataType.BigProblem:
                    if(list==null)return;
                    List<BigProblemInfo> l2 = list as List<BigProblemInfo>;
                    if (l2 != null && l2.Count > 0)
                    {
                        BigProblemDao bigProblemDao=new BigProblemDao();
                        bigProblemDao.Store(l2);
                        if (l2.Count != 0)
                        {
                            mdmVersionInfo.Version = long.Parse(l2.Max(m =>  m.VersionNo).ToString());
                            // SaveMaxVersion does not read its first argument; the row it writes
                            // is keyed by mdmVersionInfo.BasicDataType, which here is
                            // "BigProblem".
                            SaveMaxVersion(CrmBasicDataType.ComplaintSource, mdmVersionInfo);
                        }
                    }
                    break;
                case CrmBasicDataType.SmallProblem:
                    if (list == null) return;
                    List<SmallProblemInfo> l3 = list as List<SmallProblemInfo>;
                    if (l3 != null && l3.Count > 0)
                    {
                        SmallProblemDao smallProblemDao=new SmallProblemDao();
                        smallProblemDao.Store(l3);
                        if (l3.Count != 0)
                        {
                            mdmVersionInfo.Version = long.Parse(l3.Max(m => m.VersionNo).ToString());
                            // Only the StationCode and BasicDataType set above select the row;
                            // Version is the value just computed from this list.
                            SaveMaxVersion(CrmBasicDataType.SmallProblem, mdmVersionInfo);
                        }
                    }
                    break;
                case CrmBasicDataType.OftenLanguage:
                    if (list == null) return;
                    List<OftenLanguageConfigInfo> l4 = list as List<OftenLanguageConfigInfo>;
                    if (l4 != null && l4.Count > 0)
                    {
                        OftenLanguageConfigDao oftenLanguageConfigDao=new OftenLanguageConfigDao();
                        oftenLanguageConfigDao.Store(l4);
                        if (l4.Count != 0)
                        {
                            mdmVersionInfo.Version = long.Parse(l4.Max(m => m.VersionNo).ToString());
                            SaveMaxVersion(CrmBasicDataType.OftenLanguage, mdmVersionInfo);
                        }
                    }
                    break;
                case CrmBasicDataType.KindOfNoticeByCategory:
                    if (list == null) return;
                    List<NoticeTypeInfo> l5 = list as List<NoticeTypeInfo>;
                    if (l5 != null && l5.Count > 0)
                    {
                        NoticeTypeDao noticeTypeDao=new NoticeTypeDao();
                        noticeTypeDao.Store(l5);
                        if (l5.Count != 0)
                        {
                            mdmVersionInfo.Version = long.Parse(l5.Max(m => m.VersionNo).ToString());
                             // For notice types the highest VersionNo of the list becomes the
                             // stored version for KindOfNoticeByCategory at this station.
                             SaveMaxVersion(CrmBasicDataType.KindOfNoticeByCategory,mdmVersionInfo);
                        }
                    }
                    break;
                case CrmBasicDataType.NoticeMsg:
                    if (list == null) return;
                    List<LoginNoticeConfigInfo> l6 = list as List<LoginNoticeConfigInfo>;
                    if (l6 != null && l6.Count > 0)
                    {
                        LoginNoticeConfigDao loginNoticeConfigDao=new LoginNoticeConfigDao();
                        loginNoticeConfigDao.Store(l6);
                        if (l6.Count != 0)
                        {
                            mdmVersionInfo.Version = long.Parse(l6.Max(m => m.VersionNo).ToString());
                            SaveMaxVersion(CrmBasicDataType.NoticeMsg, mdmVersionInfo);
                        }
                    }
                    break;
                case CrmBasicDataType.WaybillInputTimeout:
                    if (list == null) return;
                    List<WaybillInputTimeoutInfo> l7 = list as List<WaybillInputTimeoutInfo>;
                    if (l7 != null && l7.Count > 0)
                    {
                        WaybillInputTimeOutDao inputTimeOut=new WaybillInputTimeOutDao();
                        // The timeout rows are stored before the version is saved, matching the
                        // order used by the other cases.
                        inputTimeOut.Store(l7);
                        if (l7.Count != 0)
                        {
                            mdmVersionInfo.Version = long.Parse(l7.Max(m => m.VersionNo).ToString());
                            SaveMaxVersion(CrmBasicDataType.WaybillInputTimeout, mdmVersionInfo);
                        }
                    }
                    break;
                case CrmBasicDataType.AoDict:
                    if (list == null) return;
                    List<AoDictInfo> l8 = list as List<AoDictInfo>;
                    if (l8 != null && l8.Count > 0)
                    {
                        AoDictDao aoDictDao = new AoDictDao();
                        aoDictDao.Store(l8);
                        if (l8.Count != 0)
                        {
                            mdmVersionInfo.Version = long.Parse(l8.Max(m => m.VersionNo).ToString());
                            SaveMaxVersion(CrmBasicDataType.AoDict, mdmVersionInfo);
                        }
                    }

                    // Leaves the switch after the dictionary rows and their version are saved.
                    break;
                case CrmBasicDataType.DistrictRelation:
                    if (list == null) return;
                    List<DistrictRelationInfo> l9 = list as List<DistrictRelationInfo>;
                    if (l9 != null && l9.Count > 0)
                    {
                        DistricRelationDao districRelationDao = new DistricRelationDao();
                        districRelationDao.Store(l9);
                        if (l9.Count != 0)
                        {
                            mdmVersionInfo.Version = long.Parse(l9.Max(m => m.VersionNo).ToString());
                            // Records the highest district-relation VersionNo under the
                            // DistrictRelation type name.
                            SaveMaxVersion(CrmBasicDataType.DistrictRelation, mdmVersionInfo);
                        }
                    }

                    break;
                case CrmBasicDataType.AutomaticBase:
                    if (list == null) return;
                    List<AutomaticBaseInfo> l11 = list as List<AutomaticBaseInfo>;
                    if (l11 != null && l11.Count > 0)
                    {
                        AutomaticBaseDao automaticBaseDao = new AutomaticBaseDao();
                        automaticBaseDao.Store(l11);
                        if (l11.Count != 0)
                        {
                            // Same pattern: the version is derived from the list just stored, not
                            // from what is already in the database.
                            mdmVersionInfo.Version = long.Parse(l11.Max(m => m.VersionNo).ToString());
                            SaveMaxVersion(CrmBasicDataType.AutomaticBase, mdmVersionInfo);
                        }
                    }
                    break;
                case CrmBasicDataType.InternationalBigProblem:
                    if (list == null) return;
                    List<InternationalBigProblemInfo> l12 = list as List<InternationalBigProblemInfo>;
                    if (l12 != null && l12.Count > 0)
                    {
                        InternationalBigProblemDao internationalBigProblemDao = new InternationalBigProblemDao();
                        internationalBigProblemDao.Store(l12);
                        if (l12.Count != 0)
                        {
                            mdmVersionInfo.Version = long.Parse(l12.Max(m => m.VersionNo).ToString());
                            SaveMaxVersion(CrmBasicDataType.InternationalBigProblem, mdmVersionInfo);
                        }
                    }
                    break;
                case CrmBasicDataType.InternationalMidProblem:
                    if (list == null) return;
                    List<InternationalMidProblemInfo> l13 = list as List<InternationalMidProblemInfo>;
                    if (l13 != null && l13.Count > 0)
                    {
                        InternationalMidProblemDao internationalMidProblemDao = new InternationalMidProblemDao();
                        internationalMidProblemDao.Store(l13);
                        if (l13.Count != 0)
                        {
                            mdmVersionInfo.Version = long.Parse(l13.Max(m => m.VersionNo).ToString());
                            // The version row written here is keyed by "InternationalMidProblem",
                            // taken from mdmVersionInfo rather than from the first argument.
                            SaveMaxVersion(CrmBasicDataType.InternationalBigProblem, mdmVersionInfo);
                        }
                    }
                    break;
                case CrmBasicDataType.InternationalSmallProblem:
                    if (list == null) return;
                    List<InternationalSmallProblemInfo> l14 = list as List<InternationalSmallProblemInfo>;
                    if (l14 != null && l14.Count > 0)
                    {
                        InternationalSmallProblemDao internationalSmallProblemDao = new InternationalSmallProblemDao();
                        internationalSmallProblemDao.Store(l14);
                        if (l14.Count != 0)
                        {
                            mdmVersionInfo.Version = long.Parse(l14.Max(m => m.VersionNo).ToString());
                            SaveMaxVersion(CrmBasicDataType.InternationalSmallProblem, mdmVersionInfo);
                        }
                    }
                    break;
                case CrmBasicDataType.InternationalOftenLanguage:
                    if (list == null) return;
                    List<InternationalOftenLanguageInfo> l15 = list as List<InternationalOftenLanguageInfo>;
                    if (l15 != null && l15.Count > 0)
                    {
                        InternationalOftenLanguageDao internationalOftenLanguageDao = new InternationalOftenLanguageDao();
                        internationalOftenLanguageDao.Store(l15);
                        if (l15.Count != 0)
                        {
                            mdmVersionInfo.Version = long.Parse(l15.Max(m => m.VersionNo).ToString());
                            SaveMaxVersion(CrmBasicDataType.InternationalOftenLanguage, mdmVersionInfo);
                        }
                    }
                    break;

                // Types without a case store nothing and write no version.
                default:
                    break;
            }
        }



        /// <summary>
        /// Keeps one version row per type and station and never lowers it: with 7 stored, an
        /// incoming 5 changes nothing, an incoming 9 updates the row to 9; with no row, the
        /// incoming value is inserted as is.
        /// </summary>
        private void SaveMaxVersion(CrmBasicDataType dataType,C5MdmVersionInfo mdmVersionInfo)
        {
            //判断资料是否为空
            if (FindByDataType(mdmVersionInfo) > 0)
            {
                //获取某一类型数据的最大版本号
                long version = FindMaxVersion(mdmVersionInfo);
                // Strictly greater, so saving the same version twice does not issue an Update.
                if (mdmVersionInfo.Version > version)
                {
                    Update(mdmVersionInfo);
                }
            }
            else
            {
                // The insert carries BelongModule as well, which Update never changes afterwards.
                Insert(mdmVersionInfo);
            }

        }

        /// <summary>
        /// 判断某一类型是否存在
        /// </summary>
        /// <param name="mdmVersionInfo"></param>
        /// <returns></returns>
        public int FindByDataType(C5MdmVersionInfo mdmVersionInfo)
        {
            // Counts rows rather than fetching them; SaveMaxVersion only tests whether the count
            // is above zero.
            DbFactory factory = new DbFactory(DataBaseName.CRM);
            IDbConnection connection = factory.CreateDbConnection();
            try
            {
                var parameters = new DynamicParameters();

                parameters.Add("BASIC_DATA_TYPE", mdmVersionInfo.BasicDataType);
                parameters.Add("STATION_CODE",mdmVersionInfo.StationCode);
                // A count greater than one is possible if the table holds duplicates, and the
                // caller treats any positive count the same way.
                int result =
                   connection.ExecuteScalar<int>(
                       @"select COUNT(*) FROM dbo.CRM_Data_Version  WHERE
BASIC_DATA_TYPE=@BASIC_DATA_TYPE AND  STATION_CODE=@STATION_CODE",
                       parameters);

                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                factory.Release(connection);
            }

        }
        /// <summary>
        /// 修改版本
        /// </summary>
        /// <param name="mdmVersionInfo"></param>
        /// <returns></returns>
        public void Update(C5MdmVersionInfo mdmVersionInfo)
        {
            // Writes Version for the type and station given; every matching row gets the same
            // value.
            DbFactory factory = new DbFactory(DataBaseName.CRM);
            IDbConnection connection = factory.CreateDbConnection();


            try
            {

                var parameter = new DynamicParameters();
                parameter.Add("BASIC_DATA_TYPE", mdmVersionInfo.BasicDataType);
                parameter.Add("VERSION", mdmVersionInfo.Version);
                parameter.Add("STATION_CODE",mdmVersionInfo.StationCode);
                const string sqlString =
                    @"UPDATE  dbo.CRM_Data_Version SET VERSION=@VERSION WHERE
 BASIC_DATA_TYPE=@BASIC_DATA_TYPE AND STATION_CODE=@STATION_CODE";

                // The affected row count is not checked, so an update that matches no row ends
                // silently.
                connection.Execute(sqlString, parameter);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                factory.Release(connection);
            }
        }

        /// <summary>
        /// 通过资料类型查询某类版本最大号
        /// </summary>
        /// <param name="mdmVersionInfo"></param>
        /// <returns></returns>
        public long FindMaxVersion(C5MdmVersionInfo mdmVersionInfo)
        {
            // Returns the stored maximum, or -10 when the query yields 0, which also covers the
            // case with no rows.
            DbFactory factory = new DbFactory(DataBaseName.CRM);
            IDbConnection connection = factory.CreateDbConnection();
            //用来处理初始化基础服务，sql没有数据情况了，用最小的资料版本
            long minVersion = -10;
            try
            {
                var parameters = new DynamicParameters();

                parameters.Add("BASIC_DATA_TYPE",mdmVersionInfo.BasicDataType);
                parameters.Add("STATION_CODE", mdmVersionInfo.StationCode);
                long result =
                   connection.ExecuteScalar<long>(
                       @"SELECT  MAX(VERSION) FROM dbo.CRM_Data_Version  WHERE
BASIC_DATA_TYPE=@BASIC_DATA_TYPE and STATION_CODE=@STATION_CODE",
                       parameters);
                // A stored version that really is 0 also lands here and is reported as -10, the
                // same as no rows at all.
                if (result == 0)
                {
                    // Both sides of the comparison are the same property, so a zero result returns
                    // minVersion.
                    if (mdmVersionInfo.BasicDataType == mdmVersionInfo.BasicDataType)
                        return minVersion;
                    else
                        return 0;
                }

                // Result is already a long, so the conversion returns it unchanged.
                return Convert.ToInt64(result);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                factory.Release(connection);
            }
        }

        #endregion

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="mdmVersionInfo"></param>
        public void Insert(C5MdmVersionInfo mdmVersionInfo)
        {
            // Adds the first row for a type and station; SaveMaxVersion calls it only after
            // FindByDataType found no row.
            DbFactory factory = new DbFactory(DataBaseName.CRM);
            IDbConnection connection = factory.CreateDbConnection();

            try
            {
                var parameters = new DynamicParameters();

                parameters.Add("BASIC_DATA_TYPE",mdmVersionInfo.BasicDataType);
                parameters.Add("BELONG_MODULE", mdmVersionInfo.BelongModule);
                parameters.Add("VERSION",mdmVersionInfo.Version);
                parameters.Add("STATION_CODE", mdmVersionInfo.StationCode);
                // BELONG_MODULE comes from the caller's version info; StoreBasicData always sets
                // it to "CRM".
                string sqlString =
                 @"insert into dbo.CRM_Data_Version (BASIC_DATA_TYPE,BELONG_MODULE,VERSION,STATION_CODE)
            VALUES (@BASIC_DATA_TYPE,@BELONG_MODULE,@VERSION,@STATION_CODE)";
                connection.Execute(sqlString,
                                    parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                factory.Release(connection);
            }
        }


        /// <summary>
        /// 获取所有版本列表
        /// </summary>
        /// <returns></returns>
        public List<C5MdmVersionInfo> GetAllVersions(C5MdmVersionInfo mdmVersionInfo)
        {
            // Unlike the other lookups, this one is filtered by station and module, not by data
            // type, so it returns every type's row for the station.
            var factory = new DbFactory(DataBaseName.CRM);
            IDbConnection connection = factory.CreateDbConnection();
            // The statement text lives in the project resources, so the columns mapped onto
            // C5MdmVersionInfo depend on that resource and its STATION_CODE and BELONG_MODULE
            // parameters.
            string sql = Properties.Resources.CRM_C5MdmVersionInfo_SELECT;
            try
            {
                // ToList fills the list before the finally block releases the connection, so the
                // caller never reads from a released connection.
                List<C5MdmVersionInfo> result = connection.Query<C5MdmVersionInfo>(sql,new {STATION_CODE=mdmVersionInfo.StationCode,BELONG_MODULE= mdmVersionInfo.BelongModule }).ToList();
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Released on every path, as in the other methods, since each call owns its
                // connection.
                factory.Release(connection);

            }

        }

        #endregion
    }         
}
