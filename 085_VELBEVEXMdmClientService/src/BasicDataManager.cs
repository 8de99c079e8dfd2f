/*
 * Downloads basic-data archives (areas, customers, departments, dictionaries, districts,
 * organizations) from a web service and stores them locally, and also fills caches with
 * sales-related data. The version-driven path first posts the local version table to the server to
 * learn which types changed. For each changed type, DownloadAndSave picks a strategy: a single
 * request, a paged loop that moves a version cursor, or a per-organization loop for customers and
 * departments. The threaded entry points run on a new thread, report progress through
 * DownloadChanged and finish with one DownloadCompleted call, whose result comes from the shared
 * _downloadError field. Other public methods delete stored data, save the station's users, and
 * page cache data from getDataDao into cacheDao.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using C5.Common.Client;
using VELBEVEX.Mdm.Client.Service.Model;
using Client.Service.Contract;
using CustomerInfo = C5.Mdm.Service.Contract.CustomerInfo;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Client.Net;
using System.Threading;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;

using Midero.Cache;
using Midero.Entity;
using Security.ClientService;
using StationManager.Security.Model;

namespace VELBEVEX.Mdm.Client.Service
{
    /// <summary>
    /// Each instance owns the DAO objects created in its constructor, and raises its events on
    /// whichever thread runs the download.
    /// </summary>
    public class BasicDataManager
    {
        private readonly BasicDataDao _basicDataDao;
        private readonly VersionDao _versionDao;

        /// <summary>
        /// Set by Download just before its thread starts and read by OnDownload on that thread; it
        /// names the single type that run downloads.
        /// </summary>
        private BasicDataType _downloadType;
        /// <summary>
        /// Cleared at the start of each threaded run and overwritten by DownloadAndSave's catch, so
        /// when several types fail only the last exception reaches DownloadCompleted.
        /// </summary>
        private Exception _downloadError;
        /// <summary>
        /// Creates every DAO up front; the readonly fields declared below are assigned here.
        /// </summary>
        public BasicDataManager()
        {
            _basicDataDao = new BasicDataDao();
            _versionDao = new VersionDao();
            _tSysDictDao = new TSysDictDao();
            _lhUserDao = new LhUserDao();
            cacheDao = new CacheDao();
            getDataDao = new GetDataDao();
        }

        private readonly TSysDictDao _tSysDictDao;
        private readonly LhUserDao _lhUserDao;
        private readonly CacheDao cacheDao;
        private readonly GetDataDao getDataDao;
        /// <summary>
        /// In every call made by this class, success is false exactly when an exception is passed.
        /// </summary>
        public delegate void DownloadCompleteEventHandler(bool success, Exception ex);
        public event DownloadCompleteEventHandler DownloadCompleted;
        /// <summary>
        /// Progress text is raised for each type and page, and also for types skipped under the new
        /// sync mode.
        /// </summary>
        public delegate void DownloadChangeEventHandler(string message);
        public event DownloadChangeEventHandler DownloadChanged;

        /// <summary>
        /// Returns at once; the work and both events happen on a new thread, so handlers run off
        /// the caller's thread.
        /// </summary>
        public void DownloadAllByOneVersionRequest()
        {
            var thread = new Thread(OnDownloadAllByOneVersionRequest);
            thread.Start();
        }
      
        private void OnDownloadAllByOneVersionRequest()
        {
            try
            {
                _downloadError = null;
                //从服务端获取所有版本
                var serviceMVis = GetAllServiceVersion();
                // With no version info from the server, the method reports completion and returns.
                if (serviceMVis == null || serviceMVis.Count == 0)
                {
                    OnDownloadCompleted(true, null);
                    return;
                }
                foreach (MdmVersionInfo mdmVersionInfo in serviceMVis)
                {
                    // An entry with Count of zero or less is skipped unless its type name equals
                    // Area ignoring case, so Area is downloaded on every run; for example a Dict
                    // entry with Count 0 is skipped, while an AREA entry with Count 0 is not.
                    if (mdmVersionInfo.Count <= 0 && mdmVersionInfo.BasicDataType.ToUpper() != BasicDataType.Area.ToString().ToUpper())
                    {
                        continue;
                    }
                    var typeName = "";
                    // An unmatched type name maps to Area with a null display name, so the
                    // progress text then has nothing between its two phrases.
                    var basicDataType = this.GetBasicDataType(mdmVersionInfo.BasicDataType, out typeName);
                    OnDownloadChanged("开始更新" + typeName + "基础档案...");
                    this.DownloadAndSave(basicDataType);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the version request or from a progress handler end the loop
                // early; types not yet reached are not downloaded.
                OnDownloadCompleted(false, ex);
                return;
            }
            // This is reached only if GetAllServiceVersion and the progress handlers did not
            // throw. Failures inside DownloadAndSave are logged there and recorded for this report.
            OnDownloadCompleted(_downloadError == null, _downloadError);
        }

        public void Download(BasicDataType basicDataType)
        {
            // Stored in a field because the thread entry point takes no argument.
            _downloadType = basicDataType;
            var thread = new Thread(OnDownload);
            thread.Start();
        }
        private void OnDownload()
        {
            // This message is raised before the try, so an exception from a DownloadChanged
            // handler here is not turned into a DownloadCompleted failure.
            OnDownloadChanged("开始更新" + EnumDescription.GetFieldText(_downloadType) + "基础档案...");
            try
            {
                _downloadError = null;
                DownloadAndSave(_downloadType);
            }
            catch (Exception ex)
            {
                OnDownloadCompleted(false, ex);
                return;
            }
            // Reports the outcome recorded by DownloadAndSave, since that method does not rethrow.
            OnDownloadCompleted(_downloadError == null, _downloadError);
        }

        /// <summary>
        /// 根据一个版本请求下载基础档案，非多线程
        /// </summary>
        public void DownloadAllByOneVersionRequestNoInThread()
        {
            // Runs on the caller's thread and raises no DownloadCompleted; _downloadError is
            // neither reset nor read here, so failures show up only through ExceptionHelper.
            var serviceMVis = GetAllServiceVersion();
            if (serviceMVis != null && serviceMVis.Count > 0)
            {
                foreach (MdmVersionInfo mdmVersionInfo in serviceMVis)
                {
                    // Unlike the threaded path, Department as well as Area is kept when its Count
                    // is zero or less.
                    if (mdmVersionInfo.Count <= 0 && CheckBasicDataType(mdmVersionInfo.BasicDataType) == false)
                    {
                        continue;
                    }
                    string typeName;
                    var basicDataType = GetBasicDataType(mdmVersionInfo.BasicDataType, out typeName);
                    OnDownloadChanged("开始更新" + typeName + "基础档案...");
                    DownloadAndSave(basicDataType);
                }
            }
        }

        /// <summary>
        /// 是否是有效的一档资料
        /// </summary>
        /// <param name="dataTypeName"></param>
        /// <returns></returns>
        private bool CheckBasicDataType(string dataTypeName)
        {
            // Both sides are upper-cased, so "department" and "DEPARTMENT" both match; a null name
            // throws on ToUpper.
            var upper = dataTypeName.ToUpper();
            if (BasicDataType.Area.ToString().ToUpper() == upper)
            {
                return true;
            }
            if (BasicDataType.Department.ToString().ToUpper() == upper)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 下载并保存
        /// </summary>
        /// <param name="type"></param>
        private void DownloadAndSave(BasicDataType type)
        {
            // Every failure, including an unsupported type, goes to ExceptionHelper and is not
            // rethrown. Callers' catch blocks never see it; it is kept in _downloadError so that
            // completion reports the failure.
            try
            {
                // Read once per call; when it equals "New", every case below only reports that the
                // type uses the new sync mode and downloads nothing.
                var downloadType = SystemData.GetStringValue("基础资料下载", "Download");
                switch (type)
                {
                    case BasicDataType.Area:
                        if (downloadType == "New")
                        {
                            OnDownloadChanged("行政区域是新版同步方式。。。。");
                            break;
                        }
                        // Area is fetched with one request whose Version is always null, so no
                        // version is sent.
                        DownloadAndSave<EffectiveTypeInfo>(type, DownloadVersionType.RecentlyPage,
                            "/api/basicdata/download/maxnew");
                        break;
                    case BasicDataType.Customer:
                        if (downloadType == "New")
                        {
                            OnDownloadChanged("客户是新版同步方式。。。。");
                            break;
                        }
                        // Customer is also skipped when DownMultiTenancy is "New" in either the
                        // control settings or SystemData; each check only reports a message.
                        if (SystemControlSettings.Instance().GetString("DownMultiTenancy") == "New")
                        {
                            OnDownloadChanged("开启多租户客户更新通过组织机构下游文件同步方式。。。。");
                            break;
                        }
                        if (SystemData.GetStringValue("DownMultiTenancy", "Download") == "New")
                        {
                            OnDownloadChanged("开启多租户客户更新通过组织机构下游文件同步方式。。。。");
                            break;
                        }
                        // Customer and Department both go through GetAllOrg, which lists
                        // organizations first and then pages each one's records; only the detail
                        // URL differs.
                        GetAllOrg<EmployeeOrgInfo>(type, DownloadVersionType.SmallPage,
                            "/api/customerinfo/upload/all", "/api/customerinfo/download/all");
                        break;
                    case BasicDataType.Department:
                        if (downloadType == "New")
                        {
                            OnDownloadChanged("部门是新版同步方式。。。。");
                            break;
                        }
                        GetAllOrg<EmployeeOrgInfo>(type, DownloadVersionType.SmallPage,
                            "/api/customerinfo/upload/all", "/api/depertmentinfo/download/all");
                        break;
                    case BasicDataType.Dict:
                        if (downloadType == "New")
                        {
                            OnDownloadChanged("字典是新版同步方式。。。。");
                            break;
                        }
                        // Dict, District and Organization use the paged loop with a moving version
                        // cursor.
                        DownloadAndSavePage<DictInfo>(type, DownloadVersionType.SmallPage,
                            "/api/dictinfo/download/all");
                        break;
                    case BasicDataType.District:
                        if (downloadType == "New")
                        {
                            OnDownloadChanged("销售区域是新版同步方式。。。。");
                            break;
                        }
                        DownloadAndSavePage<DistrictInfo>(type, DownloadVersionType.SmallPage,
                            "/api/districtinfo/download/all");
                        break;
                    case BasicDataType.Organization:
                        if (downloadType == "New")
                        {
                            OnDownloadChanged("部门是新版同步方式。。。。");
                            break;
                        }
                        DownloadAndSavePage<OrganizationInfo>(type, DownloadVersionType.SmallPage,
                            "/api/organizationinfo/download/all");
                        break;
                    default:
                        // Caught below, so an unknown type is recorded in _downloadError rather
                        // than thrown to the caller.
                        throw new ArgumentOutOfRangeException("不存在此类型的基础档案");
                }
            }
            catch (Exception ex)
            {
                _downloadError = ex;
                ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        /// 下载并保存基础档案信息
        /// </summary>
        private void DownloadAndSavePage<T>(BasicDataType dataType, DownloadVersionType downloadVersionType, string url)
        {
            // The loop repeats requests until the response's HavaNextPage is not 1, storing each
            // non-empty page; request is reused and only its Version changes between iterations.
            var request = new BasicDataRequest
            {
                StationCode = AuthManager.AuthUserInfo.StationId,
                ModuleName = dataType.ToString()
            };

            // Used only for the version lookups below, keyed by station and type name.
            var verRequest = new MdmVersionInfo
            {
                StationCode = AuthManager.AuthUserInfo.StationId,
                BasicDataType = dataType.ToString()

            };

            DataResponse<T> resault;
            var index = 0;
            var indexTimes = 0;
            // beforeVersion and indexTimes detect a cursor that stops moving between pages; the
            // starting 0 is never compared, since a 0 version is replaced by 1 before the
            // SmallPage branch.
            long? beforeVersion = 0;
            do
            {
                string typeName;
                GetBasicDataType(verRequest.BasicDataType, out typeName);
                // From the second request on, a line with the request number is raised; index is 1
                // at that point, so the text names the 2nd request.
                if (index != 0)
                {
                    OnDownloadChanged("开始更新" + typeName + "基础档案,第" + (index + 1) + "次请求...");
                }
                index++;

                if (downloadVersionType == DownloadVersionType.RecentlyPage)
                {
                    // RecentlyPage sends the local maximum version, or null when it is 0 or
                    // absent.
                    request.Version = _versionDao.FindMaxVersionLocal(verRequest);
                    if (request.Version == 0 || request.Version == null)
                    {
                        request.Version = null;
                    }
                }
                else
                {
                    var localMaxVersion = _versionDao.FindMaxVersionLocal(verRequest);
                    // Otherwise the larger of the local and FindMaxVersion results is used, and 0
                    // or null becomes 1.
                    var serverMaxVersion = _versionDao.FindMaxVersion(verRequest);
                    request.Version = localMaxVersion >= serverMaxVersion ? localMaxVersion : serverMaxVersion;
                    if (request.Version == 0 || request.Version == null)
                    {
                        request.Version = 1;
                    }
                    else if (downloadVersionType == DownloadVersionType.SmallPage)
                    {
                        // SmallPage steps back one version so the page boundary is requested
                        // again; if the maximum has not moved since the last page, the counter
                        // grows and on the third repeat the request jumps one past it. Example:
                        // max stays 100, requests are 99, 99, 99, then 101 with the counter reset.
                        if (request.Version == beforeVersion)
                        {
                            beforeVersion = request.Version;
                            indexTimes++;
                            if (indexTimes >= 3)
                            {
                                request.Version = request.Version + 1;
                                indexTimes = 0;
                            }
                            else
                            {
                                request.Version = request.Version - 1;
                            }
                        }
                        else
                        {
                            // A new maximum resets the counter and is remembered for the next
                            // comparison.
                            beforeVersion = request.Version;
                            request.Version = request.Version - 1;
                            indexTimes = 0;
                        }
                    }
                }
                // The base address from Url.IndexUrl is read on every iteration and prefixed to
                // the endpoint path.
                var requestUrl = BaseRegularSettings.Instance().GetString("Url.IndexUrl") + url;
                resault = LHHttpHelper.SendJsonData<DataResponse<T>>(requestUrl, request);
                // Pages with RetVal other than 1 or without records are not stored, but
                // HavaNextPage still decides whether another request follows.
                if (resault.RetVal == 1 && resault.SyncRecords != null && resault.SyncRecords.Count > 0)
                {
                    var letter = "";
                    if (resault.HavaNextPage == 1)
                    {
                        letter = "，局部结果";
                    }
                    OnDownloadChanged(string.Format("更新{0}通讯结束,返回记录({1}条{2})", typeName, resault.SyncRecords.Count, letter)); 
                    _basicDataDao.StoreBasicData(dataType, resault.SyncRecords);
                }
            } while (resault.HavaNextPage == 1);
        }

        /// <summary>
        /// 下载并保存信息
        /// </summary>
        /// <typeparam name="T"></typeparam>
        private void DownloadAndSave<T>(BasicDataType type, DownloadVersionType downloadVersionType, string url)
        {
            // Sends exactly one request and ignores HavaNextPage, so only the first page is
            // stored.
            var request = new BasicDataRequest
            {
                StationCode = AuthManager.AuthUserInfo.StationId,
                ModuleName = type.ToString()
            };
            var verRequest = new MdmVersionInfo
            {
                StationCode = AuthManager.AuthUserInfo.StationId,
                BasicDataType = type.ToString()
            };
            var sett = BaseRegularSettings.Instance().GetString("Url.IndexUrl");
            DataResponse<T> resault;
            if (downloadVersionType == DownloadVersionType.RecentlyPage)
            {
                // For RecentlyPage the version is set to 0 and then replaced by null, so null is
                // always sent.
                request.Version = 0;
                if (request.Version == 0 || request.Version == null)
                {
                    request.Version = null;
                }
            }
            else
            {
                // Otherwise FindMaxVersion's result is sent, null when it is 0, and for SmallPage
                // one less, so 57 becomes 56.
                request.Version = _versionDao.FindMaxVersion(verRequest);
                if (request.Version == 0 || request.Version == null)
                {
                    request.Version = null;
                }
                else if (downloadVersionType == DownloadVersionType.SmallPage)
                {
                    request.Version = request.Version - 1;

                }
            }

            var requestUrl = sett + url;
            resault = LHHttpHelper.SendJsonData<DataResponse<T>>(requestUrl, request);
            // Nothing is stored unless RetVal is 1 and the record list is non-empty.
            if (resault.RetVal == 1 && resault.SyncRecords != null && resault.SyncRecords.Count > 0)
            {
                var typeName = "";
                GetBasicDataType(verRequest.BasicDataType, out typeName);
                OnDownloadChanged("更新" + typeName + "通讯结束,开始保存基础档案(" + resault.SyncRecords.Count + "条)...");
                _basicDataDao.StoreBasicData(type, resault.SyncRecords);
            }
        }

        /// <summary>
        /// 把枚举下字符转为大写,通过版本服务端获取的名称定义为与枚举不同时使用
        /// </summary>
        /// <param name="dataTypeCode">基础档案类型名称</param>
        /// <param name="dataTypeName">基础档案类型枚举显示值</param>
        /// <returns></returns>
        private BasicDataType GetBasicDataType(string dataTypeCode, out string dataTypeName)
        {
            // Compares the code with each enum field name ignoring case and returns the first
            // match's value and display text.
            foreach (var item in EnumDescription.GetFieldTexts(typeof(BasicDataType)))
            {
                if (item.FieldName.ToLower() == dataTypeCode.ToLower())
                {
                    dataTypeName = item.EnumDisplayText;
                    return (BasicDataType)item.EnumValue;
                }
            }
            // With no match the display name is null and Area is returned, so a caller cannot tell
            // an unknown code from Area by the returned value alone.
            dataTypeName = null;
            return BasicDataType.Area;
        }


        /// <summary>
        /// 从服务端获取所有版本
        /// </summary>
        /// <returns></returns>
        private List<MdmVersionInfo> GetAllServiceVersion()
        {
            // Posts the station's local version table to the version endpoint and returns the
            // server's list of version records.
            var requestUrl = BaseRegularSettings.Instance().GetString("Url.IndexUrl") + "/api/mdmversioninfo/get";
            var requestMVi = new MdmVersionInfo
            {
                StationCode = AuthManager.AuthUserInfo.StationId,
                BelongModule = "BasicData"//写死只处理基础档案
            };
            // Local records are looked up by station code and module BasicData; the returned list
            // is read and extended directly.
            var allLocalMVis = _versionDao.FindAll(requestMVi);

            //补全空头
            foreach (var item in EnumDescription.GetFieldTexts(typeof(BasicDataType)))
            {
                // Each enum field with no local record, compared ignoring case, gets a placeholder
                // with Version 0 and an upper-cased name, so the request lists every type.
                var isExist = false;
                if (allLocalMVis.Count > 0)
                {
                    foreach (var localItem in allLocalMVis)
                    {
                        if (item.FieldName.ToUpper() == localItem.BasicDataType.ToUpper())
                        {
                            isExist = true;
                        }
                    }
                }
                if (!isExist)
                {
                    var mdmVersionInfo = new MdmVersionInfo
                    {
                        StationCode = AuthManager.AuthUserInfo.StationId,
                        BasicDataType = item.FieldName.ToUpper(),
                        Version = 0
                    };
                    allLocalMVis.Add(mdmVersionInfo);
                }
            }
            var request = new VersionRequest<MdmVersionInfo>
            {
                VersionRecords = allLocalMVis
            };
            var resault = LHHttpHelper.SendJsonData<VersionResponse<MdmVersionInfo>>(requestUrl, request);
            // Returns whatever list the server sent, which may be null; both callers treat null
            // and empty alike.
            return resault.VersionRecords;
        }

        /// <summary>
        /// 删除某个类型的基础档案
        /// </summary>
        /// <param name="basicDataType"></param>
        public void DeleteBasicData(BasicDataType basicDataType)
        {
            try
            {
                // Errors are passed to ExceptionHelper and not rethrown, so the caller gets no
                // signal of failure.
                _basicDataDao.DeleteBasicData(basicDataType);
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
        }
        /// <summary>
        /// 删除所有类型的基础档案
        /// </summary>
        public void DeleteAllBasicData()
        {
            try
            {
                // Same handling as DeleteBasicData: failures are logged, not returned.
                _basicDataDao.DeleteAllBasicData();
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
        }

        private void OnDownloadCompleted(bool success, Exception ex)
        {
            // Raises DownloadCompleted only when a handler is attached, on the calling thread.
            if (DownloadCompleted != null)
            {
                DownloadCompleted(success, ex);
            }
        }

        private void OnDownloadChanged(string message)
        {
            // Raises DownloadChanged when subscribed; an exception from a handler propagates into
            // the download code that raised it.
            if (DownloadChanged != null)
            {
                DownloadChanged(message);
            }
        }

        /// <summary>
        /// 下载并保存基础档案信息
        /// </summary>
        private void GetAllOrg<T>(BasicDataType dataType, DownloadVersionType downloadVersionType, string url, string infoUrl)
        {
            // The organization list is always requested as Department with Version 0 for the
            // logged-in station, whatever type is being downloaded.
            var allOrgRequest = new BasicDataRequest
            {
                StationCode = AuthManager.AuthUserInfo.StationId,
                ModuleName = BasicDataType.Department.ToString(),
                Version = 0

            };
            var requestUrl = BaseRegularSettings.Instance().GetString("Url.IndexUrl");
            try
            {
                // The list comes from url; each organization's records then come from infoUrl.
                var allOrgResult = LHHttpHelper.SendJsonData<DataResponse<T>>(requestUrl + url, allOrgRequest);
                if (allOrgResult.RetVal == 1 && allOrgResult.SyncRecords != null && allOrgResult.SyncRecords.Count > 0)
                {
                    var result = allOrgResult.SyncRecords;
                    var downloadType = BasicDataType.Department;
                    // Department and Customer both read the list as EmployeeOrgInfo; if the
                    // records are not a List<EmployeeOrgInfo> the cast gives null and nothing
                    // further is fetched.
                    if (downloadType.Equals(dataType))
                    {
                        var downloadOrgs = result as List<EmployeeOrgInfo>;
                        if (downloadOrgs != null)
                        {
                            foreach (var downloadOrg in downloadOrgs)
                            {
                                // Each organization's Code becomes the station code of its own
                                // paged download.
                                DownloadAndSavePageExt<EmployeeOrgInfo>(dataType, downloadVersionType, infoUrl, downloadOrg.Code);
                            }
                        }
                    }
                    else
                    {
                        downloadType = BasicDataType.Customer;
                        if (downloadType.Equals(dataType))
                        {
                            var downloadCustoms = result as List<EmployeeOrgInfo>;
                            if (downloadCustoms != null)
                            {
                                foreach (var downloadCustom in downloadCustoms)
                                {
                                    // Customers are paged per organization as CustomerInfo
                                    // records.
                                    DownloadAndSavePageExt<CustomerInfo>(dataType, downloadVersionType, infoUrl, downloadCustom.Code);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Rethrows unchanged, so failures reach DownloadAndSave's catch and are recorded
                // in _downloadError.
                throw;
            }
        }

        /// <summary>
        /// 下载并保存基础档案信息
        /// </summary>
        private void DownloadAndSavePageExt<T>(BasicDataType dataType, DownloadVersionType downloadVersionType, string url, string code)
        {

            // Works like DownloadAndSavePage, except that the station code is the organization
            // code, the cursor uses FindMaxVersion only, requests go through HttpHelper, and pages
            // are stored with StoreBasicDataExt under that code.
            var request = new BasicDataRequest
            {
                StationCode = code,
                ModuleName = dataType.ToString()
            };

            var verRequest = new MdmVersionInfo
            {
                StationCode = code,
                BasicDataType = dataType.ToString()

            };

            DataResponse<T> resault;
            var index = 0;
            var indexTimes = 0;
            long? beforeVersion = 0;
            do
            {
                string typeName;
                GetBasicDataType(verRequest.BasicDataType, out typeName);
                if (index != 0)
                {
                    OnDownloadChanged("开始更新" + typeName + "基础档案,第" + (index + 1) + "次请求...");
                }
                index++;

                if (downloadVersionType == DownloadVersionType.RecentlyPage)
                {
                    // RecentlyPage always sends null, as in DownloadAndSave<T>.
                    request.Version = 0;
                    if (request.Version == 0 || request.Version == null)
                    {
                        request.Version = null;
                    }
                }
                else
                {
                    request.Version = _versionDao.FindMaxVersion(verRequest);
                    if (request.Version == 0 || request.Version == null)
                    {
                        request.Version = 1;
                    }
                    else if (downloadVersionType == DownloadVersionType.SmallPage)
                    {
                        // Same repeat counter as DownloadAndSavePage: an unchanged maximum is
                        // requested one lower on the first two repeats, then one higher on the
                        // third.
                        if (request.Version == beforeVersion)
                        {
                            beforeVersion = request.Version;
                            indexTimes++;
                            if (indexTimes >= 3)
                            {
                                request.Version = request.Version + 1;
                                indexTimes = 0;
                            }
                            else
                            {
                                request.Version = request.Version - 1;
                            }
                        }
                        else
                        {
                            beforeVersion = request.Version;
                            request.Version = request.Version - 1;
                            indexTimes = 0;
                        }
                    }
                }
                var requestUrl = BaseRegularSettings.Instance().GetString("Url.IndexUrl") + url;
                resault = HttpHelper.SendJsonData<DataResponse<T>>(requestUrl, request);
                // A failed or empty page is skipped, while HavaNextPage of 1 still drives another
                // request.
                if (resault.RetVal == 1 && resault.SyncRecords != null && resault.SyncRecords.Count > 0)
                {
                    var letter = "";
                    if (resault.HavaNextPage == 1)
                    {
                        letter = "，局部结果";
                    }
                    OnDownloadChanged(string.Format("更新{0}通讯结束,返回记录({1}条{2})", typeName, resault.SyncRecords.Count, letter));
                    _basicDataDao.StoreBasicDataExt(dataType, resault.SyncRecords, code);
                }
            } while (resault.HavaNextPage == 1);
        }

        /// <summary>
        /// 下载行销系统字典
        /// </summary>
        public void DownloadTsysDicts()
        {
            try
            {
                // Returns without doing anything when the station id is null, empty or "-1".
                if (string.IsNullOrEmpty(AuthManager.AuthUserInfo.StationId) || AuthManager.AuthUserInfo.StationId == "-1")
                {
                    return;
                }
               
                var scUserInfoClientService = new ScUserInfoClientService();

                var sysDicts = new ScUsersQueryReq();

                var scUsers = new ScUsers();
                scUsers.Station_code = AuthManager.AuthUserInfo.StationId;
                sysDicts.Users = scUsers;
                // Asks the user service for all users of the current station; only RespCode
                // "Success" saves them, and other codes are ignored without notice.
                var resault = scUserInfoClientService.FindUserByStation(sysDicts);
                if ("Success".Equals(resault.RespCode))
                {
                    _lhUserDao.SaveUsersInfo(resault.ListScUsers.ToList());
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        /// 下载缓存数据到cache
        /// </summary>
        public void GetCacheData(CacheType cacheType)
        {
            try
            {
                // Loads the given cache type through cacheDao; failures are logged, not thrown.
                cacheDao.GetCacheData(cacheType);
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        /// 全量下载洛函相关
        /// </summary>
        public void DownloadAllLuoHanData()
        {
            try
            {
                // Steps run in order; an exception in the account or dictionary step stops the
                // rest, but GetBasicData catches its own errors, so a failed paged step does not
                // stop later ones.
                var salesmanAccount = getDataDao.GetBasicData<LhSalesmanAccount>(CacheType.SalesmanAccount);
                // A null result is reported as 0 records and is still passed to the cache.
                OnDownloadChanged($"业务员账号slq有【{salesmanAccount?.Count??0}】条数据");
                cacheDao.GetCacheData(CacheType.SalesmanAccount, salesmanAccount);
                // The salesman extension table is paged only when the station type equals
                // OrgType.CM as a string.
                if (AuthManager.AuthUserInfo.StationType == OrgType.CM.ToString())
                {
                    GetBasicData<LhSalesmanAccountExt>(CacheType.PkSalesmanExt, "业务员扩展表");
                }
                    
                var dict = getDataDao.GetBasicData<Midero.Entity.TSysDict>(CacheType.TSysDict);
                OnDownloadChanged($"业务员字典slq有【{dict?.Count ?? 0}】条数据");
                cacheDao.GetCacheData(CacheType.TSysDict, dict);
                GetBasicData<LhStationInfo>(CacheType.StationInfo, "网点");
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
        }


        /// <summary>
        /// 下载数据
        /// </summary>
        private void GetBasicData<T>(CacheType cacheType, string typeName)
        {
            // Pages one cache type: the same request object is reused, and from the second request
            // on versionNoLog is set to 2.
            try
            {
                var basePage = new BasePageResponse<T>();
                var baseReq = new BaseReq();
                var index = 0;

                do
                {
                    index++;
                    //非第一次请求就请求日志
                    if (index != 1)
                    {
                        baseReq.versionNoLog = 2;
                    }
                    // A null response ends the loop without a message.
                    basePage = getDataDao.GetBasicData<T>(cacheType, baseReq);
                    if (basePage != null)
                    {
                        var message = $"下载{typeName}数据{basePage.objLst?.Count??0}条";
                        // The total is shown only while more pages remain.
                        if (basePage.haveNextPage)
                        {
                            message = message + $",共有{basePage.totalRecords}条记录";
                        }
                        OnDownloadChanged(message);
                        // Each page's list is handed to cacheDao even when it is empty or null.
                        cacheDao.GetCacheData(cacheType, basePage.objLst);
                    }
                } while (basePage != null && basePage.haveNextPage);

            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
        }

    }
}
