/*
 * Synchronises a station's basic data with a server and uploads locally created or changed
 * customer records. A download starts by sending every locally stored version, with version 0
 * added for types never stored, to the server's version endpoint. For each type the server
 * reports, a per-type routine chooses a single-page, paged or dictionary request, posts the
 * station code with a version number, and hands the returned records to the DAOs for storage.
 * Progress text and completion are reported through two events. Per-type errors go to the shared
 * exception handler, so one failing type does not stop the rest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using C5.Mdm.Service.Contract;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Client.Net;
using Midero.Entity;
using C5.Mdm.Client.Service.Dao;
using DevExpress.Utils;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Client.CoreManager;
using C5.Common.Client;
using C5.Mdm.Client.Model;

namespace C5.Mdm.Client.Service
{
    /// <summary>
    /// 基础资料业务处理
    /// </summary>
    public class BasicDataManager
    {
        /// <summary>
        /// The DAOs are created once in the constructor and shared by every call: versionDao
        /// supplies the version sent with each request, and the other DAOs store what comes back.
        /// </summary>
        private readonly BasicDataDao basicDataDao;
        private readonly VersionDao versionDao;
        private readonly DictDao dictDao;

        /// <summary>
        /// 下载的基础资料类型
        /// </summary>
        private BasicDataType downloadType;
        private readonly DistrictDao districtDao;

        public BasicDataManager()
        {
            basicDataDao = new BasicDataDao();
            versionDao = new VersionDao();
            dictDao = new DictDao();
            districtDao = new DistrictDao();
        }

         #region 下载相关
        /// <summary>
        /// 下载进度改变时出发的事件
        /// </summary>
        public event DownloadChangeEventHandler DownloadChanged;
        /// <summary>
        /// Receives a human-readable progress line; raised through OnDownloadChanged, so with no
        /// subscriber the text is dropped.
        /// </summary>
        public delegate void DownloadChangeEventHandler(string message);

        /// <summary>
        /// 单个基础资料下载完成时的事件
        /// </summary>
        public event DownloadCompleteEventHandler DownloadCompleted;
        /// <summary>
        /// success is false only when the catch in OnDownloadAllByOneVersionRequest fires, and ex
        /// is null on success.
        /// </summary>
        public delegate void DownloadCompleteEventHandler(bool success, Exception ex);

        #region 采用一个版本号到服务器请求最新数据
        /// <summary>
        /// 采用一个版本号到服务器请求最新数据
        /// </summary>
        private void OnDownloadAllByOneVersionRequest()
        {
            try
            {
                // The returned list comes from the server, not from local storage, so Count
                // reflects what the server says has changed for this station.
                List<MdmVersionInfo> list = GetAllServiceVersion();
                if (list != null && list.Count > 0)
                {
                    foreach (MdmVersionInfo mvInfo in list)
                    {
                        // EffectiveType is let through even at count 0 because DownloadAndSave
                        // requests it with DownloadVersionType.All, always starting again from
                        // version 0.
                        if (mvInfo.Count > 0 ||
                            mvInfo.BasicDataType.ToUpper() == BasicDataType.EffectiveType.ToString().ToUpper())//日结、月结只返回count=0，不修改版本号
                        {
                            string basicDataName = "";
                            // An unrecognised code maps to RegularRule with a null name, so that
                            // type's scan rules are fetched in its place.
                            BasicDataType basicDataType = GetBasicDataType(mvInfo.BasicDataType, out basicDataName);

                            OnDownloadChanged("更新" + basicDataName + "下载进度...");
                            // ForeignData is not filtered out here, and DownloadAndSave has no
                            // case for it; it reaches the default branch, whose exception is
                            // handled inside DownloadAndSave.
                            DownloadAndSave(basicDataType);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
               // The return keeps the success notification below from also firing, so subscribers
               // get exactly one completion call.
               OnDownloadCompleted(false, ex);
               return;
            }
            // Reported as success even when a single type failed, because DownloadAndSave handles
            // its own exceptions and never rethrows.
            OnDownloadCompleted(true, null);
        }
        #endregion

        #region 不同线程
        /// <summary>
        /// 采用一个版本号到服务器请求最新数据-不同线程
        /// </summary>
        public void DownloadAllByOneVersionRequestNoInThread()
        {
            // Runs on the caller's thread and raises no DownloadCompleted; an exception while
            // fetching versions propagates straight to the caller.
            List<MdmVersionInfo> list = GetAllServiceVersion();
            if (list != null && list.Count > 0)
            {
                foreach (MdmVersionInfo mvInfo in list)
                {
                    if (mvInfo.Count > 0 ||
                        mvInfo.BasicDataType.ToUpper() == BasicDataType.EffectiveType.ToString().ToUpper())//日结、月结只返回count=0，不修改版本号
                    {
                        if(mvInfo.BasicDataType.ToUpper() == BasicDataType.ForeignData.ToString().ToUpper())
                        {
                            // Foreign data is fetched separately below through its own endpoints,
                            // so the generic path skips it.
                            continue;
                        }
                        string basicDataName = "";
                        BasicDataType basicDataType = GetBasicDataType(mvInfo.BasicDataType, out basicDataName);
                        OnDownloadChanged("更新" + basicDataName + "下载进度...");
                        DownloadAndSave(basicDataType);
                    }
                }
            }

            //从系统参数里判断是否下载气泡数据
            string allowDownloadBubble = SystemData.GetStringValue ("DownloadBubble", BaseSysSettingsConstants.YES);

            // The setting defaults to YES when absent, so the foreign download runs unless it has
            // been explicitly turned off.
            if (allowDownloadBubble == BaseSysSettingsConstants.YES)
            {
                OnDownloadChanged("开始下载境外交接单数据...");
                // Each call has its own catch inside DownLoadAndSaveAbroadData, so a failed Normal
                // fetch does not stop the Abnormal fetch.
                DownLoadAndSaveAbroadData(ForeignBasicDataType.Normal);
                DownLoadAndSaveAbroadData(ForeignBasicDataType.Abnormal);
            }
            else
            {
                OnDownloadChanged("下载气泡数据开关配置不开启，故不做数据下载");
            }
        }

        /// <summary>
        /// 下载境外业务数据
        /// </summary>
        /// <param name="type"></param>
        private void DownLoadAndSaveAbroadData(ForeignBasicDataType type)
        {
            try
            {
                string url;
                string getData;

                switch (type)
                {
                    case ForeignBasicDataType.Normal://境外正常明细单
                        url = BasicDataUrlConstant.ForeignGetAll;
                        // Only the normal list is filtered by the current station id; the abnormal
                        // request below sends an empty query string.
                        getData = "networkCode=" + AuthManager.AuthUserInfo.StationId;//网点编码
                        DownloadForeignAndSave(type, url, getData);
                        break;
                    case ForeignBasicDataType.Abnormal://境外异常明细单
                        url = BasicDataUrlConstant.ForeignAbnormalGetAll;
                        getData = "";
                        DownloadForeignAndSave(type, url, getData);
                        break;
                    // Any other ForeignBasicDataType value makes no request.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }

        }

        /// <summary>
        /// 请求服务端数据并保存
        /// </summary>
        private void DownloadForeignAndSave(ForeignBasicDataType type, string url, string getData)
        {
            // The response stays raw JSON; turning it into records is left to
            // StoreForeignBasicData.
            string json = ForeignHttpHelper.OpenGetRequest(url, getData);
            basicDataDao.StoreForeignBasicData(type, json);
        }
        #endregion

        #region 
        /// <summary>
        /// 基础资料下载与保存
        /// </summary>
        /// <param name="type"></param>
        private void DownloadAndSave(BasicDataType type)
        {
            try
            {
                // The case picks the strategy: Normal sends the stored version, All sends 0,
                // ReduceOne pages from the stored version minus one, and ConstDataTree goes
                // through the dictionary path.
                switch (type)
                {
                    case BasicDataType.Express://请求解释
                        DownloadAndSave<ExpressContentInfo>(type, DownloadVersionType.Normal, BasicDataUrlConstant.ExpressUrl);
                        break;
                    case BasicDataType.EffectiveType:
                        DownloadAndSave<EffectiveTypeInfo>(type, DownloadVersionType.All, BasicDataUrlConstant.EffectiveTypeUrl);
                        break;
                    case BasicDataType.Customer://客户资料下载完毕保存                       
                        // isLongDown is read from the control settings, while downLoad below comes
                        // from the system parameters; both are compared against the same
                        // constants.
                        string isLongDown = SystemControlSettings.Instance().GetString(CusSettingsConstants.DOWNLOAD_CUSTOMER);//是否需要长连接下载或者下载全部
                        if (isLongDown == CusSettingsConstants.NO_DOWN)
                        {
                            OnDownloadChanged("长期连接下载客户资料，不需要手动下载。");
                        }
                        else
                        {
                            // The default AUTO_REDUCE_VERSIONS matches neither skip branch, so an
                            // unset parameter falls through to the paged download.
                            string downLoad = SystemData.GetStringValue(CusSettingsConstants.DOWNLOAD_CUSTOMER, CusSettingsConstants.AUTO_REDUCE_VERSIONS);//获取下载客户资料方式的值
                            if (downLoad == CusSettingsConstants.NO_DOWN)
                            {
                                OnDownloadChanged("下载客户资料开关配置置为不下载，不下载。");
                                // The return leaves the whole method, which has the same effect as
                                // break because nothing follows the switch.
                                return;
                            }
                            else if (downLoad == CusSettingsConstants.DOWNLOAD_ALL && isLongDown != CusSettingsConstants.DOWNLOAD_ALL)
                            {
                                // Example: downLoad = DOWNLOAD_ALL with isLongDown = DOWNLOAD_ALL
                                // skips both returns and downloads; with any other isLongDown it
                                // stops here.
                                OnDownloadChanged("下载客户资料开关全部下载，不再次下载。");
                                return;
                            }
                            else
                            {
                                DownloadAndSavePage<CustomerInfo>(type, DownloadVersionType.ReduceOne, BasicDataUrlConstant.CustomerUrl);
                            }
                        }
                        break;
                    case BasicDataType.PersonVsOrgRelation://请求员工机构关系
                        DownloadAndSavePage<EmployeeOrgInfo>(type, DownloadVersionType.ReduceOne, BasicDataUrlConstant.EmpOrgUrl);
                        break;
                    case BasicDataType.RegularRule://请求扫描规则
                        DownloadAndSave<ScanRuleInfo>(type, DownloadVersionType.Normal, BasicDataUrlConstant.ScanRuleUrl);
                        break;
                    case BasicDataType.ConstDataTree://请求数据字典
                        string dictUrl = BaseRegularSettings.Instance().GetString(ServiceUrlConstants.BASE_DICTURL);
                        // The second argument is used only as the display name in progress
                        // messages; the address actually requested is the configured dictionary
                        // URL.
                        GetBasicData<TMdmDict>(type, BasicDataUrlConstant.DictUrl, dictUrl);
                        break;
                    case BasicDataType.District://请求行政区划  
                        DownloadAndSavePage<DistrictInfo>(type, DownloadVersionType.ReduceOne, BasicDataUrlConstant.DistrictUrl);
                        break;
                    case BasicDataType.OrganizationFiles://请求机构档案       
                        DownloadAndSavePage<OrganizationInfo>(type, DownloadVersionType.ReduceOne, BasicDataUrlConstant.OrganizationUrl);
                        break;
                    default:
                        // Thrown only to reach the catch below, which hands it to the shared
                        // handler.
                        throw new ArgumentOutOfRangeException("类型错误");
                }
            }
            catch (Exception ex)
            {
                // Swallowed here, so the caller's loop goes on to the next type.
                ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        /// 请求并保存分页数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="type"></param>
        /// <param name="downloadVersionType"></param>
        /// <param name="url"></param>
        private void DownloadAndSavePage<T>(BasicDataType type, DownloadVersionType downloadVersionType, string url)
        {
            // One request object serves every page; only Version is changed between iterations.
            BasicDataRequest request = new BasicDataRequest()
            {
                StationCode = AuthManager.AuthUserInfo.StationId,
                ModuleName = type.ToString()
            };
            MdmVersionInfo versionInfo = new MdmVersionInfo()
            {
                StationCode = AuthManager.AuthUserInfo.StationId,
                BasicDataType = type.ToString()
            };
            //获取地址
            string baseUrl = BaseRegularSettings.Instance().GetString(ServiceUrlConstants.BASE_URL);
            BasicDataResponse<T> srvresponse;
            int forCount = 0;
            // Holds the version sent for the previous page; it stays null on the first pass, so
            // the repeat check cannot fire there.
            long? previousVersion = null;
            do
            {
                //下载类型
                string basicDataName = "";
                // Only the display name is wanted here; the returned enum is discarded.
                GetBasicDataType(versionInfo.BasicDataType, out basicDataName);

                // The first page gets no message here because the caller already announced the
                // type. Example: forCount 0 skips it, and the next pass with forCount 1 prints
                // page 2.
                if (forCount != 0) OnDownloadChanged("更新" + basicDataName + "下载进度(第" + (forCount + 1) + "页)...");
                forCount++;
                if (downloadVersionType == DownloadVersionType.All)
                {
                    request.Version = 0;
                }
                else
                {
                    // The version is re-read from storage on each page, so each new page depends
                    // on the stored version having changed after the previous StoreBasicData.
                    request.Version = versionDao.GetVersion(versionInfo);
                    if (request.Version == 0)
                    {
                        request.Version = 0;
                    }
                    else if (downloadVersionType == DownloadVersionType.ReduceOne)
                    {
                        // Example: a stored version of 120 is sent as 119, so records at the
                        // stored version itself are fetched again. A negative stored value is sent
                        // as 0.
                        if (request.Version > 0) request.Version -= 1;
                        else request.Version = 0;
                    }
                    // Example: both pages read 120 from storage and send 119, so previousVersion
                    // equals request.Version and the loop stops. In All mode this guard is never
                    // reached.
                    if (forCount > 1 && previousVersion == request.Version)
                    {
                        // The stored version did not move past the previous page, so asking again
                        // would return the same page.
                        break;
                    }
                    previousVersion = request.Version;
                }

                // The loop condition reads HavaNextPage from this response, so the last response
                // decides whether another page is requested.
                srvresponse = HttpHelper.SendJsonData<BasicDataResponse<T>>(baseUrl + url, request);
                // On a non-success RetVal nothing is stored, but the loop still continues if the
                // response says another page exists.
                if (srvresponse.RetVal == BaseResponse.RT_SUCCESS)
                {
                    if (srvresponse.SyncRecords != null && srvresponse.SyncRecords.Count > 0)
                    {
                        string strPage = "";
                        if (srvresponse.HavaNextPage == BaseResponse.HEVA)
                            strPage = "(还有下一页待下载)";
                         OnDownloadChanged( "成功下载" + basicDataName + "" + srvresponse.SyncRecords.Count + "条记录" + strPage);
                        // Records are stored only when the page has at least one; an empty page is
                        // neither reported nor stored.
                        basicDataDao.StoreBasicData(type, srvresponse.SyncRecords);
                    }
                }
            }
            while (srvresponse.HavaNextPage == BaseResponse.HEVA);
        }

        /// <summary>
        /// 单页数据请求与保存
        /// </summary>
        private void DownloadAndSave<T>(BasicDataType type, DownloadVersionType downloadVersionType, string url)
        {
            // Uses the same version rules as DownloadAndSavePage but sends a single request, so
            // HavaNextPage in the response is ignored.
            BasicDataRequest request = new BasicDataRequest()
            {
                StationCode = AuthManager.AuthUserInfo.StationId,
                ModuleName = type.ToString()
            };
            MdmVersionInfo versionInfo = new MdmVersionInfo()
            {
                StationCode = AuthManager.AuthUserInfo.StationId,
                BasicDataType = type.ToString()
            };
            //获取地址
            string baseUrl = BaseRegularSettings.Instance().GetString(ServiceUrlConstants.BASE_URL);
            if (downloadVersionType == DownloadVersionType.All)
            {
                request.Version = 0;
            }
            else
            {
                request.Version = versionDao.GetVersion(versionInfo);
                if (request.Version == 0)
                {
                    request.Version = 0;
                }
                else if (downloadVersionType == DownloadVersionType.ReduceOne)
                {
                    if (request.Version > 0) request.Version -= 1;
                    else request.Version = 0;
                }
            }

            // Posted as JSON to the configured base URL plus the type's path.
            BasicDataResponse<T> srvresponse = HttpHelper.SendJsonData<BasicDataResponse<T>>(baseUrl + url, request);
            if (srvresponse.RetVal == BaseResponse.RT_SUCCESS)
            {
                if (srvresponse.SyncRecords != null && srvresponse.SyncRecords.Count > 0)
                {
                    //下载类型
                    string basicDataName = "";
                    GetBasicDataType(versionInfo.BasicDataType, out basicDataName);

                    OnDownloadChanged( "成功下载" + basicDataName + "" + srvresponse.SyncRecords.Count + "条记录");
                    basicDataDao.StoreBasicData(type, srvresponse.SyncRecords);
                }
            }
        }
        #endregion

        /// <summary>
        /// 上传客户资料
        /// </summary>
        /// <param name="uploadType">0全量上传 1上传修改【CPU卡】，2上传新增上传修改【UB卡】</param>
        public void UploadCustomer(string uploadType)
        {
            
            // A new CustomerDao is created for each upload rather than kept as a field.
            CustomerDao cusDao = new CustomerDao();
            //获取地址
            string baseUrl = BaseRegularSettings.Instance().GetString(ServiceUrlConstants.BASE_URL);
            string url = baseUrl +  CustomerConstants.UPLOAD_URL;
            UploadRequest<CustomerInfo> request = new UploadRequest<CustomerInfo>();
            //全量上传
            if (uploadType == CustomerConstants.UPLOAD_ALL)
            {
                // UPLOAD_ALL reads through the CPU-card query, UPLOAD_RENEW picks customers in New
                // status, and UPLOAD_CHANGE picks customers in Updating status.
                request.UploadRecords = cusDao.GetCusUploadByCpu();
            }
            else if (uploadType == CustomerConstants.UPLOAD_RENEW)
            {
                request.UploadRecords = cusDao.GetCusUpload(CustomerStatus.New);
            }
            else if (uploadType == CustomerConstants.UPLOAD_CHANGE)
            {
                request.UploadRecords = cusDao.GetCusUpload(CustomerStatus.Updating);
            }
            //不存在上传数据，则返回
            if (request.UploadRecords.Count < 1)
            {
                // With nothing to send, no request is made and no upload flags change.
                return;
            }
            // The whole batch goes in one request, and the server answers with a status for each
            // record.
            var response = HttpHelper.SendJsonData<UploadResponse<ReturnInfo>>(url, request);

            //根据返回状态修改上传标示
            List<ReturnInfo> list = response.ResponseRecords;
            // Only UploadStatus 1 counts as success; every other value is treated as a failure.
            if (list != null && list.Count > 0)
            {
                //1成功<<==>>其他失败
                List<ReturnInfo> succList = new List<ReturnInfo>();
                List<ReturnInfo> errList = new List<ReturnInfo>();
                foreach (var info in list)
                {
                    //上传成功【更新上传标识，cus_code字段从后台返回】
                    if (info.UploadStatus == 1)
                    {
                        succList.Add(info);
                    }
                    else//上传失败
                    {
                        errList.Add(info);
                    }
                }

                // Both lists are passed even when one is empty; the success list carries the codes
                // returned by the server for the update.
                cusDao.UpdateUpload(succList);
                cusDao.UpdateErrorUpload(errList);
            }
        }

        /// <summary>
        /// 从基础资料类型编号转换为基础资料类型类型名称
        /// </summary>
        /// <param name="basicDataTypeCode"></param>
        /// <returns></returns>
        private BasicDataType GetBasicDataType(string basicDataTypeCode, out string basicDataTypeName)
        {
            // The lookup scans the enum's described fields and compares names without regard to
            // case, so "customer" matches Customer.
            EnumDescription[] enumDescriptions = EnumDescription.GetFieldTexts(typeof(BasicDataType));
            foreach (EnumDescription description in enumDescriptions)
            {
                if (description.FieldName.ToLower() == basicDataTypeCode.ToLower())
                {
                    basicDataTypeName = description.EnumDisplayText;
                    return (BasicDataType)description.EnumValue;
                }
            }
            // The name is null and RegularRule is returned when no field matches.
            basicDataTypeName = null;
            return BasicDataType.RegularRule;
        }

        /// <summary>
        /// 获取所有基础资料的版本号
        /// </summary>
        /// <returns></returns>
        private List<MdmVersionInfo> GetAllServiceVersion()
        {
            //获取地址
            string baseUrl = BaseRegularSettings.Instance().GetString(ServiceUrlConstants.BASE_URL);
            //营业部数据在大客户上备份，调用大客户路径获取
            string url = baseUrl + BasicDataUrlConstant.VersionUrl;
            // The BelongModule string is sent as it stands.
            MdmVersionInfo request = new MdmVersionInfo()
            {
                StationCode = AuthManager.AuthUserInfo.StationId,
                //获取中转中心和中心营业部
                BelongModule = "1',2','3',4"
            };
            //获取MDM的版本
            List<MdmVersionInfo> list = versionDao.GetAllVersion(request);
            //补充不存在的基础资料的版本（化整为零的补充）
            EnumDescription[] enumDescriptions = EnumDescription.GetFieldTexts(typeof(BasicDataType));
            // Every enum field missing from local storage is added with version 0, so the server
            // sees every type, including types never downloaded.
            foreach (EnumDescription description in enumDescriptions)
            {
                bool hasExist = false;
                if (list.Count > 0)
                {
                    foreach (MdmVersionInfo mvInfo in list)
                    {
                        // The match ignores case, because the entries added below store upper-case
                        // names while the server or DAO may use another casing.
                        if (description.FieldName.ToUpper() == mvInfo.BasicDataType.ToUpper())
                        {
                            hasExist = true;
                        }
                    }
                }
                if (hasExist)
                {
                    continue;
                }
                MdmVersionInfo mvInfo1 = new MdmVersionInfo();
                mvInfo1.StationCode = AuthManager.AuthUserInfo.StationId;
                // The upper-case name still resolves later, because GetBasicDataType compares
                // without regard to case.
                mvInfo1.BasicDataType = description.FieldName.ToUpper();
                mvInfo1.Version = 0;
                list.Add(mvInfo1);
            }
            //获取服务器上的最新基础资料
            VersionRequest<MdmVersionInfo> srvRequest = new VersionRequest<MdmVersionInfo>()
            {
                 VersionRecords = list 
            };
            //发送带数据的 Http post请求
            VersionResponse<MdmVersionInfo> srvresponse = HttpHelper.SendJsonData<VersionResponse<MdmVersionInfo>>(url, srvRequest);
            // The server's records are returned, not the local list, and they may be null; both
            // callers check for null and empty.
            return srvresponse.VersionRecords;
        }
        /// <summary>
        /// 基础资料下载完成时触发的事件函数
        /// </summary>
        /// <param name="success">下载成功与否</param>
        /// <param name="ex">如果失败，返回异常</param>
        private void OnDownloadCompleted(bool success, Exception ex)
        {
            // The null check avoids invoking an event that has no subscribers.
            if (DownloadCompleted != null)
            {
                DownloadCompleted(success, ex);
            }
        }

        /// <summary>
        /// 下载进度改变时触发的事件函数
        /// </summary>
        /// <param name="message"></param>
        private void OnDownloadChanged(string message)
        {
            if (DownloadChanged != null)
            {
                DownloadChanged(message);
            }
        }
        #endregion

        #region 获取数据保存数据
        /// <summary>
        /// 根据基础资料类型与目的地址获取数据
        /// </summary>
        /// <param name="type">基础资料类型</param>
        /// <param name="typeName">基础资料类型名称</param>
        /// <param name="address">目的地址</param>
        private void GetBasicData<T>(BasicDataType type, string typeName, string address)
        {
            try
            {
                BasePageResponse<T> result = new BasePageResponse<T>();
                BaseReq basicDataRequest = new BaseReq();

                // Counts the pages requested so far; only the first request goes out without
                // versionNoLog set.
                int currpages = 0;
                do
                {
                    currpages++;
                    if (currpages != 1)
                    {
                        // The same request object is reused, so from the second page onward every
                        // request carries versionNoLog = 2.
                        basicDataRequest.versionNoLog = 2;
                    }
                    //返回正文
                    result = GetBasicData<T>(type, basicDataRequest, address);
                    if (result != null)
                    {
                        //下载信息提示
                        String msg = String.Format("成功更新{0}，共{1}条记录", typeName, result.objLst?.Count ?? 0);
                        //判断是否有下一页
                        if (result.haveNextPage)
                        {
                            msg += String.Format("(共有{0}条记录更新)", result.totalRecords);
                        }
                        OnDownloadChanged(msg);
                        //保存数据
                        SaveData(type, result.objLst);
                    }
                }
                while (result != null && result.haveNextPage);
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        /// 根据基础资料类型与目的地址获取数据
        /// </summary>
        /// <param name="type">基础资料类型</param>
        /// <param name="baseRequest">请求参数</param>
        /// <param name="address">目的地址</param>
        public BasePageResponse<T> GetBasicData<T>(BasicDataType type, BaseReq baseRequest, String address)
        {
            // Only ConstDataTree and District have a DAO here; any other type gets an empty
            // response without a request.
            switch (type)
            {
                case BasicDataType.ConstDataTree://请求数据字典
                    return dictDao.GetDict<T>(baseRequest, address);
                case BasicDataType.District://请求行政区划
                    return districtDao.GetDistrict<T>(baseRequest, address);
                default:
                    return new BasePageResponse<T>();
            }
        }

        /// <summary>
        /// 根据基础资料类型保存数据
        /// </summary>
        /// <param name="type">基础资料类型</param>
        /// <param name="model">模型</param>
        public void SaveData(BasicDataType type, Object model)
        {
            // BelongModule and the station code match the values used in GetAllServiceVersion, so
            // the saved version lines up with what is later sent to the server.
            MdmVersionInfo versionInfo = new MdmVersionInfo
            {
                BasicDataType = type.ToString(),
                BelongModule = "1',2','3',4",
                StationCode = AuthManager.AuthUserInfo.StationId
            };

            switch (type)
            {
                case BasicDataType.ConstDataTree://请求数据字典   
                    if (model == null) return;
                    // The as-cast yields null for any other list type, so such a model is silently
                    // not saved.
                    List<TMdmDict> list = model as List<TMdmDict>;
                    // The stored version becomes the largest versionNo in the batch. Example:
                    // versionNo values 5, 9 and 7 save version 9, which the next version check
                    // sends to the server.
                    if (list != null && list.Count > 0)
                    {
                        //保存数据
                        dictDao.SaveDict(list);
                        //更新本地版本号
                        versionInfo.Version = long.Parse(list.Max(m => m.versionNo).ToString());
                        versionDao.SaveMaxVersion(BasicDataType.ConstDataTree, versionInfo);
                    }
                    break;
                // District records reaching this method are neither stored nor versioned here.
                case BasicDataType.District://请求行政区划                     
                    break;
                default:
                    break;
            }
        }
        #endregion
    }
}
