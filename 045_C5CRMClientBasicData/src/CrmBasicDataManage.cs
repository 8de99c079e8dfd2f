/*
 * Downloads CRM basic data onto the client and stores it locally, either one category at a time or
 * every category the server reports as needing it. Each category goes through DownloadAndSave,
 * which reads the stored version through crmBasicDataDao, queries a category-specific DAO and
 * stores only a non-empty result. The bulk path first builds a version entry for every
 * CrmBasicDataType member and sends the list to the basic-data service to learn which categories
 * to fetch. Progress text and the final outcome are reported through the DownloadChanged and
 * DownloadCompleted events, which fire on worker threads when the threaded entry points are used.
 */
using System;
using System.Collections.Generic;
using C5.CRM.Common;
using C5.CRM.Service.Contract.IService;
using NORRAREL.Framework.Client.Net;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Service.Contract.Model.BasicData;
using C5.Common;
using C5.CRM.Client.Service;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;
using System.Threading;
using NORRAREL.Framework.Utility;
using C5.CRM.Client.BasicData.Dao;

namespace C5.CRM.Client.BasicData
{
    /// <summary>
    /// C5基础数据管理
    /// </summary>
    public class CrmBasicDataManage
    {
        /// <summary>
        /// C5.CRM客户端与平台的基础资料交互
        /// </summary>
        private readonly CrmBasicDataDao crmBasicDataDao;

        /// <summary>
        /// One CrmBasicDataDao instance per manager serves every download for version lookups and
        /// storage, including calls made on the worker threads started by Download and
        /// DownloadAllByVersion.
        /// </summary>
        public CrmBasicDataManage()
        {
            crmBasicDataDao = new CrmBasicDataDao();
        }

        /// <summary>
        /// 下载类型
        /// </summary>
        private CrmBasicDataType downloadType;

        /// <summary>
        /// 下载类型
        /// </summary>
        public void Download(CrmBasicDataType type)
        {
            // The type is kept in a field for the parameterless entry point, and each thread
            // also receives its own copy so later Download calls do not replace it.
            this.downloadType = type;
            //触发调用服务方法
            Thread thread = new Thread(() => this.OnDownload(type));
            // Start returns at once, so the caller learns the result only through DownloadChanged
            // and DownloadCompleted, which are raised on this new thread.
            thread.Start();
        }

        /// <summary>
        /// Runs synchronously on the caller's thread with the type last stored by Download; before
        /// any Download call the field holds the enum's default value.
        /// </summary>
        public void OnDownload()
        {
            this.OnDownload(this.downloadType);
        }

        /// <summary>
        /// Reports the start, runs the download, then raises DownloadCompleted once: false with the
        /// exception if DownloadAndSave throws, otherwise true with a null exception.
        /// </summary>
        private void OnDownload(CrmBasicDataType type)
        {
            this.OnDownloadChanged("正在下载<" + EnumDescription.GetFieldText(type) + ">基础数据...");
            try
            {
                // DownloadAndSave passes its own exceptions to ExceptionHelper.HandleException, so
                // this catch only receives exceptions that the handler lets out.
                this.DownloadAndSave(type);
            }
            catch (Exception ex)
            {
                this.OnDownloadCompleted(false, ex);
                return;
            }
            this.OnDownloadCompleted(true, null);
        }

        /// <summary>
        /// Fetches one category: the station's stored version is looked up, the category's DAO is
        /// queried with it, and the list is stored only when it is non-null and non-empty, so an
        /// empty answer leaves the stored data as it was.
        /// </summary>
        private void DownloadAndSave(CrmBasicDataType type)
        {
            try
            {
                // The version key pairs the user's StationId with the enum member name, e.g.
                // "BigProblem" for CrmBasicDataType.BigProblem; only the cases that call
                // GetVersion use it.
                C5MdmVersionInfo cY_m = new C5MdmVersionInfo()
                {
                    StationCode = AuthManager.AuthUserInfo.StationId,
                    BasicDataType = type.ToString()
                };
                switch (type)
                {
                    case CrmBasicDataType.ComplaintSource:
                        long complaintVersion = crmBasicDataDao.GetVersion(cY_m);
                        ComplaintSourceDao complaintDao = new ComplaintSourceDao();
                        List<ComplaintSourceInfo> complaintsList = complaintDao.GetOracleData(complaintVersion);
                        if (complaintsList != null && complaintsList.Count > 0)
                        {
                            crmBasicDataDao.StoreBasicData<ComplaintSourceInfo>(type, complaintsList);
                        }
                        break;
                    case CrmBasicDataType.BigProblem:
                        long bigProblemTypeVersion = crmBasicDataDao.GetVersion(cY_m);
                        BigProblemDao bigDao = new BigProblemDao();
                        List<BigProblemInfo> bigProblemList = bigDao.GetOracleData(bigProblemTypeVersion);
                        if (bigProblemList != null && bigProblemList.Count > 0)
                        {
                            crmBasicDataDao.StoreBasicData<BigProblemInfo>(type, bigProblemList);
                        }
                        break;
                    case CrmBasicDataType.SmallProblem:
                        long smallProblemTypeVersion = crmBasicDataDao.GetVersion(cY_m);
                        SmallProblemDao smallDao = new SmallProblemDao();
                        List<SmallProblemInfo> smallProblemList = smallDao.GetOracleData(smallProblemTypeVersion);
                        if (smallProblemList != null && smallProblemList.Count > 0)
                        {
                            crmBasicDataDao.StoreBasicData<SmallProblemInfo>(type, smallProblemList);
                        }
                        break;

                    case CrmBasicDataType.OftenLanguageConfig:
                        long oftenlanguageVersion = crmBasicDataDao.GetVersion(cY_m);
                        OftenLanguageConfigDao oftenlanguageDao = new OftenLanguageConfigDao();
                        List<OftenLanguageConfigInfo> oftenlanguageConfigList = oftenlanguageDao.GetOracleData(oftenlanguageVersion);
                        if (oftenlanguageConfigList != null && oftenlanguageConfigList.Count > 0)
                        {
                            crmBasicDataDao.StoreBasicData<OftenLanguageConfigInfo>(type, oftenlanguageConfigList);
                        }
                        break;
                    case CrmBasicDataType.NoticeType:
                        long noticeTypeVersion = crmBasicDataDao.GetVersion(cY_m);
                        NoticeTypeDao noticeTypeDao = new NoticeTypeDao();
                        List<NoticeTypeInfo> noticeTypeList = noticeTypeDao.GetOracleData(noticeTypeVersion);
                        if (noticeTypeList != null && noticeTypeList.Count > 0)
                        {
                            crmBasicDataDao.StoreBasicData<NoticeTypeInfo>(type, noticeTypeList);
                        }
                        break;
                    case CrmBasicDataType.LoginNoticeConfig:
                        long noticeConfigVersion = crmBasicDataDao.GetVersion(cY_m);
                        LoginNoticeConfigDao noticeConfigDao = new LoginNoticeConfigDao();
                        List<LoginNoticeConfigInfo> noticeConfigList = noticeConfigDao.GetOracleData(noticeConfigVersion);
                        if (noticeConfigList != null && noticeConfigList.Count > 0)
                        {
                            crmBasicDataDao.StoreBasicData<LoginNoticeConfigInfo>(type, noticeConfigList);
                        }
                        break;

                    // Unlike the other versioned categories, this DAO also receives the station
                    // id, read from the same AuthUserInfo property used for the version key.
                    case CrmBasicDataType.WaybillInputTimeoutReason://运单录入超时原因
                        string stationId = AuthManager.AuthUserInfo.StationId;
                        long WaybillInputTimeoutReasonVersion = crmBasicDataDao.GetVersion(cY_m);
                        WaybillInputTimeOutDao WaybillInputTimeoutReasonDao = new WaybillInputTimeOutDao();
                        var waybillInputTimeoutReasonList = WaybillInputTimeoutReasonDao.GetOracleData(WaybillInputTimeoutReasonVersion, stationId);
                        if (waybillInputTimeoutReasonList != null && waybillInputTimeoutReasonList.Count > 0)
                        {
                            crmBasicDataDao.StoreBasicData<WaybillInputTimeoutInfo>(type, waybillInputTimeoutReasonList);
                        }
                        break;
                    case CrmBasicDataType.CrmArbitrationOfficeDict://仲裁办字典
                        // This category and DistrictRelation skip the version lookup and always
                        // query with zero, passed as decimal here and as int below to match each
                        // DAO's parameter.
                        decimal aoDictVersion = 0;
                        AoDictDao aoDictDao = new AoDictDao();
                        List<global::CRM.Service.ArbitrationOffice.Contract.AoDictInfo> aoDictList = aoDictDao.GetOracleData(aoDictVersion);
                        if (aoDictList != null && aoDictList.Count > 0)
                        {
                            crmBasicDataDao.StoreBasicData<global::CRM.Service.ArbitrationOffice.Contract.AoDictInfo>(type, aoDictList);
                        }
                        break;
                    case CrmBasicDataType.DistrictRelation://地区对应关系
                        int districRelationVersion = 0;
                        DistricRelationDao districRelationDao = new DistricRelationDao();
                        List<global::CRM.Service.ArbitrationOffice.Contract.DistrictRelationInfo> districList = districRelationDao.GetOracleData(districRelationVersion);
                        if (districList != null && districList.Count > 0)
                        {
                            crmBasicDataDao.StoreBasicData<global::CRM.Service.ArbitrationOffice.Contract.DistrictRelationInfo>(type, districList);
                        }
                        break;
                    case CrmBasicDataType.AutomaticBase:
                        // AutomaticBase has no version lookup; its DAO is queried with an empty
                        // network code and the result is stored under the same non-empty rule.
                        string networkCode = "";
                        AutomaticBaseDao automaticBaseDao = new AutomaticBaseDao();
                        var automaticBaseList = automaticBaseDao.GetOracleData(networkCode);
                        if (automaticBaseList != null && automaticBaseList.Count > 0)
                        {
                            crmBasicDataDao.StoreBasicData<global::CRM.Service.ArbitrationOffice.Contract.AutomaticBaseInfo>(type, automaticBaseList);
                        }
                        break;
                    case CrmBasicDataType.IntenatonalBigProblem:
                        long IntenatonalBigProblemVersion = crmBasicDataDao.GetVersion(cY_m);
                        InternationalBigProblemDao intenatonalBigProblemDao = new InternationalBigProblemDao();
                        List<InternationalBigProblemInfo> intenatonalBigProblemList = intenatonalBigProblemDao.GetOracleData(IntenatonalBigProblemVersion);
                        if (intenatonalBigProblemList != null && intenatonalBigProblemList.Count > 0)
                        {
                            crmBasicDataDao.StoreBasicData<InternationalBigProblemInfo>(type, intenatonalBigProblemList);
                        }
                        break;
                    case CrmBasicDataType.IntenatonalMidProblem:
                        long IntenatonalMidProblemVersion = crmBasicDataDao.GetVersion(cY_m);
                        InternationalMidProblemDao intenatonalMidProblemDao = new InternationalMidProblemDao();
                        List<InternationalMidProblemInfo> intenatonalMidProblemList = intenatonalMidProblemDao.GetOracleData(IntenatonalMidProblemVersion);
                        if (intenatonalMidProblemList != null && intenatonalMidProblemList.Count > 0)
                        {
                            crmBasicDataDao.StoreBasicData<InternationalMidProblemInfo>(type, intenatonalMidProblemList);
                        }
                        break;
                    case CrmBasicDataType.IntenatonalSmallProblem:
                        long InternationalSmallProblemVersion = crmBasicDataDao.GetVersion(cY_m);
                        InternationalSmallProblemDao internationalSmallProblemDao = new InternationalSmallProblemDao();
                        List<InternationalSmallProblemInfo> internationalSmallProblemList = internationalSmallProblemDao.GetOracleData(InternationalSmallProblemVersion);
                        if (internationalSmallProblemList != null && internationalSmallProblemList.Count > 0)
                        {
                            crmBasicDataDao.StoreBasicData<InternationalSmallProblemInfo>(type, internationalSmallProblemList);
                        }
                        break;
                    case CrmBasicDataType.InternationalOftenLanguage:
                        long internationalOftenLanguageVersion = crmBasicDataDao.GetVersion(cY_m);
                        InternationalOftenLanguageDao internationalOftenLanguageDao = new InternationalOftenLanguageDao();
                        List<InternationalOftenLanguageInfo> internationalOftenLanguageList = internationalOftenLanguageDao.GetOracleData(internationalOftenLanguageVersion);
                        if (internationalOftenLanguageList != null && internationalOftenLanguageList.Count > 0)
                        {
                            crmBasicDataDao.StoreBasicData<InternationalOftenLanguageInfo>(type, internationalOftenLanguageList);
                        }
                        break;
                    // An enum value without a case throws here, and the catch below hands it to
                    // ExceptionHelper like any other failure in this method.
                    default:
                        throw new ArgumentOutOfRangeException("请确认C5基础数据类别代码正确。");
                }
            }
            catch (Exception exc)
            {
                // Unless HandleException rethrows, the caller continues as if the category had
                // succeeded, so the bulk loops move on to the next category.
                ExceptionHelper.HandleException(exc, PolicyEmnu.UI);
            }
        }

        /// <summary>
        /// Starts the bulk download on a new thread and returns immediately; unlike
        /// DownloadAllByOneVersionRequestNoInThread, this path does not rebuild the basic-data
        /// cache afterwards.
        /// </summary>
        public void DownloadAllByVersion()
        {
            Thread thread = new Thread(this.OnDownloadAllByOneVersionRequest);
            thread.Start();
        }

        /// <summary>
        /// 下载全部基础资料(新)
        /// </summary>
        public void OnDownloadAllByOneVersionRequest()
        {
            try
            {
                // A null result, returned when the service reply is null or empty, skips the loop
                // and still ends in a success notification.
                var serviceVersions = this.GetAllServiceVersion();
                if (serviceVersions != null && serviceVersions.Count > 0)
                {
                    foreach (var version in serviceVersions)
                    {
                        // Only entries whose Count is above zero are downloaded; entries with zero
                        // are skipped without a progress message.
                        if (version.Count > 0)
                        {
                            string basicDataTypeName = "";
                            // The service's type code is matched to an enum member ignoring case,
                            // e.g. "BIGPROBLEM" yields CrmBasicDataType.BigProblem plus its
                            // display text for the message below.
                            CrmBasicDataType crmBasicDataType = GetCrmBasicDataType(version.BasicDataType, ref basicDataTypeName);
                            this.OnDownloadChanged("正在下载<" + basicDataTypeName + ">基础资料...");
                            DownloadAndSave(crmBasicDataType);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached for failures outside DownloadAndSave's own handling, such as the version
                // request in GetAllServiceVersion; categories not yet reached are not processed.
                OnDownloadCompleted(false, ex);
                return;
            }
            OnDownloadCompleted(true, null);
        }

        /// <summary>
        /// 下载全部基础资料(新)(非线程)
        /// </summary>
        public void DownloadAllByOneVersionRequestNoInThread()
        {
            // Same loop as the threaded version but on the caller's thread; no DownloadCompleted
            // event is raised and an exception from GetAllServiceVersion goes straight to the
            // caller.
            var serviceVersions = this.GetAllServiceVersion();
            if (serviceVersions != null && serviceVersions.Count > 0)
            {
                foreach (var version in serviceVersions)
                {
                    if (version.Count > 0)
                    {
                        string basicDataTypeName = "";
                        CrmBasicDataType crmBasicDataType = GetCrmBasicDataType(version.BasicDataType, ref basicDataTypeName);
                        this.OnDownloadChanged("正在下载<" + basicDataTypeName + ">基础资料...");
                        DownloadAndSave(crmBasicDataType);
                    }
                }
            }

            // The cache is rebuilt after all categories have been processed, including when the
            // service reported nothing to download.
            this.InitCrmBasicDataCache();
        }

        /// <summary>
        /// 初始化基础资料缓存
        /// 1.将后台LIST数据转换为前端LIST数据
        /// </summary>
        private void InitCrmBasicDataCache()
        {
            this.OnDownloadChanged("基础资料下载完成，正在初始化基础资料缓存...");
            try
            {
                // Only these six categories are reloaded into the cache; an exception in any call
                // skips the calls after it in this list.
                CrmBaseDataService.FindBigProblem();
                CrmBaseDataService.FindComplaintSource();
                CrmBaseDataService.FindLoginNoticeConfig();
                CrmBaseDataService.FindNoticeType();
                CrmBaseDataService.FindOftenLanguageConfig();
                CrmBaseDataService.FindSmallProblem();
            }
            catch (Exception exc)
            {
                // After a failure the failure message is sent, and because the catch does not
                // return, the completion message below is sent as well.
                ExceptionHelper.HandleException(exc, PolicyEmnu.Service);
                this.OnDownloadChanged("基础资料版本初始化失败，请重新尝试..");
            }
            this.OnDownloadChanged("基础资料下载和初始化完成，本次操作结束。");
        }

        /// <summary>
        /// 获取服务器全部资料版本
        /// </summary>
        /// <returns></returns>
        private List<C5MdmVersionInfo> GetAllServiceVersion()
        {

            //向服务请求全部资料版本。
            List<C5MdmVersionInfo> list = this.crmBasicDataDao.GetAllVersions(new C5MdmVersionInfo()
            {
                StationCode = AuthManager.AuthUserInfo.StationCode,
                BelongModule = "CRM客户端"
            });

            // Every CrmBasicDataType member whose name matches no stored entry, ignoring case, is
            // appended with Version 0, so the service receives one entry per category; e.g. if
            // only COMPLAINTSOURCE is stored, every other member is added with version 0.
            EnumDescription[] fieldTexts = EnumDescription.GetFieldTexts(typeof(CrmBasicDataType));
            foreach (EnumDescription eDcp in fieldTexts)
            {
                bool isExists = false;
                if (list.Count > 0)
                {
                    foreach (C5MdmVersionInfo cY in list)
                    {
                        // Both names are upper-cased before comparing, and the scan does not stop
                        // at a match; a later duplicate just sets the flag again.
                        if (eDcp.FieldName.ToUpper() == cY.BasicDataType.ToUpper())
                        {
                            isExists = true;
                        }
                    }
                }
                //如果存在,则不往下执行，返回并执行循环体的下一个结果。
                if (isExists)
                {
                    continue;
                }
                C5MdmVersionInfo cY_m = new C5MdmVersionInfo();
                // Added entries carry StationId, while the request for stored versions above used
                // StationCode.
                cY_m.StationCode = AuthManager.AuthUserInfo.StationId;
                // The added name is upper-cased, which GetCrmBasicDataType still matches because
                // it compares in lower case.
                cY_m.BasicDataType = eDcp.FieldName.ToUpper();
                cY_m.Version = 0;
                list.Add(cY_m);
            }
            // The completed list goes to the basic-data service, and the entries it returns are
            // what both bulk loops iterate over.
            List<C5MdmVersionInfo> versionInfos = ServiceInvoker.Invoke<IBasicDataService, List<C5MdmVersionInfo>>((service) => service.GetCrmVersionInfo(list), ModuleName.CRM);
            // A null reply and an empty reply both become null, so callers only need their null
            // and Count checks.
            if (versionInfos != null)
            {
                if (versionInfos.Count > 0)
                {
                    return versionInfos;
                }
            }
            return null;
        }

        /// <summary>
        /// 获取crm基础数据类型
        /// </summary>
        /// <param name="basicDataTypeCode"></param>
        /// <param name="basicDataTypeName"></param>
        /// <returns></returns>
        private CrmBasicDataType GetCrmBasicDataType(string basicDataTypeCode, ref string basicDataTypeName)
        {
            // Returns the first enum member whose field name equals the code ignoring case, and
            // passes its display text out through basicDataTypeName.
            EnumDescription[] fieldTexts = EnumDescription.GetFieldTexts(typeof(CrmBasicDataType));
            foreach (EnumDescription eDcp in fieldTexts)
            {
                if (eDcp.FieldName.ToLower() == basicDataTypeCode.ToLower())
                {
                    basicDataTypeName = eDcp.EnumDisplayText;
                    return (CrmBasicDataType)eDcp.EnumValue;
                }
            }
            // With no match the name becomes null and SmallProblem is returned, so an unknown code
            // downloads SmallProblem under a message with an empty name, since concatenating null
            // adds nothing.
            basicDataTypeName = null;
            return CrmBasicDataType.SmallProblem;
        }

        /// <summary>
        /// Raised once per threaded single or bulk download with the outcome; the exception is null
        /// on success.
        /// </summary>
        public event DownloadCompleteEventHandler DownloadCompleted;
        public delegate void DownloadCompleteEventHandler(bool success, Exception ex);

        /// <summary>
        /// Raised with progress text before each category and during cache initialisation.
        /// </summary>
        public event DownloadChangeEventHandler DownloadChanged;
        public delegate void DownloadChangeEventHandler(string message);

        /// <summary>
        /// Handlers run synchronously on whichever thread raises the event, which is the worker
        /// thread for the threaded entry points.
        /// </summary>
        private void OnDownloadCompleted(bool success, Exception ex)
        {
            if (this.DownloadCompleted != null)
            {
                this.DownloadCompleted(success, ex);
            }
        }

        private void OnDownloadChanged(string message)
        {
            if (this.DownloadChanged != null)
            {
                this.DownloadChanged(message);
            }
        }
    }
}
