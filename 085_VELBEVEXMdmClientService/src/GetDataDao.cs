/*
 * Fetches basic data for the current station from the MDM service over HTTP. The GetBasicData
 * overloads map a cache type to a private fetcher. Each fetcher builds a request carrying the
 * logged-in user's station id and fixed menu, action and module names; for versioned data it also
 * adds the highest version stored locally, read through VersionDao. It then posts the request as
 * JSON to an endpoint under the configured service address. A non-200 status yields null;
 * otherwise the response's default data is deserialized into the requested list or page type, and
 * exceptions are rethrown after the connection each fetcher opens is released.
 */
using System;
using System.Collections.Generic;
using VELBEVEX.Mdm.Client.Net;
using Midero.Entity;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core.Common.Configs;
using NORRAREL.Framework.Utility.XLogWrapper;
using Midero.Cache;
using Dapper;
using System.Data;
using Client.Service.Contract;
using Dapper.Data;

namespace VELBEVEX.Mdm.Client.Service
{
    /// <summary>
    /// Station and version are read afresh on each call, so one instance can serve repeated
    /// requests.
    /// </summary>
    public class GetDataDao
    {
        private string Address;
        /// <summary>
        /// Reads the highest stored version for a basic data type and station; it is created once
        /// and shared by all fetchers.
        /// </summary>
        private VersionDao versionDao;
        public GetDataDao()
        {
            Address = string.Empty;
            // The base address comes from the "MDM" service configuration entry and is read once
            // at construction. Each fetcher appends, as is, a path that begins with a slash.
            Address = ServiceConfigs.GetServiceElement("MDM").ServiceAddress;
            versionDao = new VersionDao();
        }

        /// <summary>
        /// Non-paged lookups: salesman accounts and the custom dictionary type list. Any other
        /// cache type returns null, the same value a non-200 response gives, so callers cannot tell
        /// the two apart.
        /// </summary>
        public List<T> GetBasicData<T>(CacheType cacheType)
        {
            switch (cacheType)
            {

                case CacheType.CacheSalesmanAccount:
                    return GetSalesmanAccount<T>();
                case CacheType.DICT_TYPE:
                    return GetCustomDict<T>();

                default: return null;

            }
        }

        /// <summary>
        /// Paged lookups for orgs, dictionary, districts and account extensions; the caller's
        /// baseRequest is filled in and sent. An unhandled cache type gets an empty page, while a
        /// non-200 response for a handled type gets null.
        /// </summary>
        public BasePageResponse<T> GetBasicData<T>(CacheType cacheType, BaseReq baseRequest)
        {
            switch (cacheType)
            {
                case CacheType.CacheOrg:
                    return GetOrgs<T>(baseRequest);
                case CacheType.Dict:
                    return GetDict<T>(baseRequest);
                case CacheType.CacheDistrict:
                    return GetDistrict<T>(baseRequest);
                case CacheType.CacheAccountExt:
                    return GetAccountExt<T>(baseRequest);

                default: return new BasePageResponse<T>();
            }
        }

        #region 各个基础数据

        /// <summary>
        /// Unlike the other fetchers, this one sends no version number and builds a fresh BaseReq
        /// instead of taking one from the caller.
        /// </summary>
        private List<T> GetCustomDict<T>()
        {
            DbFactory factory = new DbFactory(SystemParams.DatabaseName);
            IDbConnection conn = factory.CreateDbConnection();
            String stationCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;
            try
            {
                BaseReq baseRequest = new BaseReq();
                baseRequest.createOrgCode = stationCode;
                baseRequest.menuName = MenuNameType.NMG.ToString();
                baseRequest.actionName = "queryDictType";
                baseRequest.moduleName = ModelType.BasicData.ToString();
                ResultMap result = NORRAREL.Framework.Client.Net.LHHttpHelper.SendJsonData(Address + "/basicData/datagetCustomDictType", baseRequest);
                // Only status 200 counts as success; the body of any other status is not
                // inspected.
                if (result.status != 200)
                {
                    return null;
                }
                return result.GetDefaultData<List<T>>();
            }
            catch (Exception exce)
            {

                throw exce;
            }
            finally
            {
                factory.Release(conn);
            }
        }

        /// <summary>
        /// Sends the highest salesman-account version stored for this station, and reads the reply
        /// as a flat list rather than a page.
        /// </summary>
        private List<T> GetSalesmanAccount<T>()
        {
            DbFactory factory = new DbFactory(SystemParams.DatabaseName);
            IDbConnection conn = factory.CreateDbConnection();
            String stationCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;
            try
            {
                MdmVersionInfo version = new MdmVersionInfo();
                version.BasicDataType = global::Client.Service.Contract.BasicDataType.SalesmanAccount.ToString();
                version.StationCode = stationCode;
                // The lookup key is the SalesmanAccount type name together with the station code.
                long lastVersion = versionDao.FindMaxVersion(version);
                LhSalesmanAccount lhSalesmanAccount = new LhSalesmanAccount();
                lhSalesmanAccount.createOrgCode = stationCode;
                lhSalesmanAccount.versionNo = lastVersion;
                lhSalesmanAccount.menuName = MenuNameType.NMG.ToString();
                lhSalesmanAccount.actionName = "queryVersionNo";
                lhSalesmanAccount.moduleName = ModelType.BasicData.ToString();
                ResultMap result = NORRAREL.Framework.Client.Net.LHHttpHelper.SendJsonData(Address + "/basicData/queryOldVersionNo", lhSalesmanAccount);
                if (result.status != 200)
                {
                    return null;
                }
                return result.GetDefaultData<List<T>>();
            }
            catch (Exception exce)
            {

                throw exce;
            }
            finally
            {
                factory.Release(conn);
            }
        }

        /// <summary>
        /// 字典信息
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        private Midero.Entity.BasePageResponse<T> GetDict<T>(BaseReq baseRequest)
        {
            DbFactory factory = new DbFactory(SystemParams.DatabaseName);
            IDbConnection conn = factory.CreateDbConnection();
            try
            {
                // The caller's request is changed in place: version, station, menu, action and
                // module are overwritten here. Any other fields the caller set are sent as given.
                MdmVersionInfo version = new MdmVersionInfo();
                version.BasicDataType = global::Client.Service.Contract.BasicDataType.Dict.ToString();
                version.StationCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;
                long MdmVersion = 0;
                long DictVersion = versionDao.FindMaxVersion(version);

                baseRequest.createOrgCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;
                // MdmVersion stays 0, so the sent version is the stored dictionary version, or 0
                // if that is negative; for example, a stored 42 sends 42.
                baseRequest.versionNo = (MdmVersion > DictVersion ? MdmVersion : DictVersion);
                baseRequest.menuName = MenuNameType.NMG.ToString();
                baseRequest.actionName = "dataGetDict";
                baseRequest.moduleName = ModelType.BasicData.ToString();
                ResultMap result = NORRAREL.Framework.Client.Net.LHHttpHelper.SendJsonData(Address + "/basicData/dataGetDict", baseRequest);
                if (result.status != 200)
                {
                    return null;
                }
                return result.GetDefaultData<Midero.Entity.BasePageResponse<T>>();
            }
            catch (Exception exce)
            {

                throw exce;
            }
            finally
            {
                factory.Release(conn);
            }
        }

        /// <summary>
        /// 获取区域信息
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="baseRequest"></param>
        /// <returns></returns>
        private Midero.Entity.BasePageResponse<T> GetDistrict<T>(BaseReq baseRequest)
        {
            DbFactory factory = new DbFactory(SystemParams.DatabaseName);
            IDbConnection conn = factory.CreateDbConnection();
            try
            {
                MdmVersionInfo version = new MdmVersionInfo();
                version.BasicDataType = global::Client.Service.Contract.BasicDataType.District.ToString();
                version.StationCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;
                long MdmVersion = 0;
                long DictVersion = versionDao.FindMaxVersion(version);

                baseRequest.createOrgCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;
                // Same rule as for the dictionary: with MdmVersion at 0, a stored district version
                // of 7 is sent as 7.
                baseRequest.versionNo = (MdmVersion > DictVersion ? MdmVersion : DictVersion);
                baseRequest.menuName = MenuNameType.NMG.ToString();
                baseRequest.actionName = "getOldDistrict";
                baseRequest.moduleName = ModelType.BasicData.ToString();
                ResultMap result = NORRAREL.Framework.Client.Net.LHHttpHelper.SendJsonData(Address + "/basicData/getOldDistrict", baseRequest);
                if (result.status != 200)
                {
                    return null;
                }
                return result.GetDefaultData<Midero.Entity.BasePageResponse<T>>();
            }
            catch (Exception exce)
            {

                throw exce;
            }
            finally
            {
                factory.Release(conn);
            }
        }

        /// <summary>
        /// 网点信息
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        private Midero.Entity.BasePageResponse<T> GetOrgs<T>(BaseReq baseRequest)
        {
            DbFactory factory = new DbFactory(SystemParams.DatabaseName);
            IDbConnection conn = factory.CreateDbConnection();
            // Takes the newest SYN_TIME among organizations with is_del = 0, falling back to a
            // fixed timestamp when there is none. It then formats that time as year, month, day,
            // hours, minutes and seconds and converts the 14 digits to a number, so later times
            // give larger numbers.
            const string sql_select = @"SELECT  to_number(to_char(nvl(max(t.SYN_TIME),to_date('19900101000000', 'yyyymmddhh24miss')),'yyyymmddhh24miss')) AS syncVersion FROM workdb.wb_organization t WHERE t.is_del = 0";
            try
            {
                MdmVersionInfo version = new MdmVersionInfo();
                version.BasicDataType = global::Client.Service.Contract.BasicDataType.Org.ToString();
                version.StationCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;
                long MdmVersion = 0;
                long StationVersion = versionDao.FindMaxVersion(version);
                long guanxinVersion = conn.ExecuteScalar<long>(sql_select);
                // MdmVersion takes the local organization value when it is positive, and the nvl
                // fallback keeps that value positive.
                if (guanxinVersion > MdmVersion)
                {
                    MdmVersion = guanxinVersion;
                }
                // Sends the larger of the local organization value and the stored Org version; for
                // example, local 500 with stored 300 sends 500, while stored 900 sends 900.
                baseRequest.versionNo = (MdmVersion > StationVersion ? MdmVersion : StationVersion);
                baseRequest.createOrgCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;
                baseRequest.menuName = MenuNameType.NMG.ToString();
                baseRequest.actionName = "dataGetOldOrg";
                baseRequest.moduleName = ModelType.BasicData.ToString();
                ResultMap result = NORRAREL.Framework.Client.Net.LHHttpHelper.SendJsonData(Address + "/basicData/dataGetOldOrg", baseRequest);
                if (result.status != 200)
                {
                    return null;
                }
                return result.GetDefaultData<Midero.Entity.BasePageResponse<T>>();
            }
            catch (Exception exce)
            {

                throw exce;
            }
            finally
            {
                factory.Release(conn);
            }
        }

        /// <summary>
        /// 获取覆盖信息
        /// </summary>
        /// <typeparam name="T"></typeparam>
        private Midero.Entity.BasePageResponse<T> GetAccountExt<T>(BaseReq baseRequest)
        {
            DbFactory factory = new DbFactory(SystemParams.DatabaseName);
            IDbConnection conn = factory.CreateDbConnection();
            try
            {
                MdmVersionInfo version = new MdmVersionInfo();
                version.BasicDataType = global::Client.Service.Contract.BasicDataType.AccountExt.ToString();
                version.StationCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;
                long MdmVersion = 0;
                // Stored account-extension version for this station; with MdmVersion at 0, it is
                // sent unchanged unless it is negative.
                long AccountExtVersion = versionDao.FindMaxVersion(version);
                baseRequest.versionNo = (MdmVersion > AccountExtVersion ? MdmVersion : AccountExtVersion);
                baseRequest.createOrgCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;
                baseRequest.menuName = MenuNameType.NMG.ToString();
                baseRequest.actionName = "dataGetOldAccountExt";
                baseRequest.moduleName = ModelType.BasicData.ToString();
                // A non-200 status returns null here rather than an empty page.
                ResultMap result = NORRAREL.Framework.Client.Net.LHHttpHelper.SendJsonData(Address + "/basicData/dataGetOldAccountExt", baseRequest);
                if (result.status != 200)
                {
                    return null;
                }
                return result.GetDefaultData<Midero.Entity.BasePageResponse<T>>();
            }
            catch (Exception exce)
            {

                throw exce;
            }
            finally
            {
                factory.Release(conn);
            }
        }

        #endregion
    }
}
