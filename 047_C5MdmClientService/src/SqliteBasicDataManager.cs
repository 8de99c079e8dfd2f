/*
 * Synchronizes basic reference data from the MDM web service into local storage.
 * GetAllServiceVersion sends the locally stored version of each BasicDataType to the server and
 * gets back one version record per type. DownloadAllByOneVersionRequestNoInThread walks those
 * records and calls DownloadAndSave for each type that needs it; that method picks a
 * single-request or paged download and a version rule. Records are written through BasicDataDao,
 * starting versions are read from VersionDao, and progress text is raised through DownloadChanged.
 * All work runs on the calling thread and blocks on the HTTP calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Dapper;
using C5.Mdm.Client.Service.Dao;
using C5.Mdm.Service.Contract;

namespace C5.Mdm.Client.Service
{
    public class SqliteBasicDataManager
    {
        /// <summary>
        /// Read side for local version numbers, used both for the version request and for each
        /// download's starting version.
        /// </summary>
        private readonly VersionDao versionDao;

        /// <summary>
        /// Write side that receives each batch of downloaded records.
        /// </summary>
        private readonly BasicDataDao basicDataDao;  

        public SqliteBasicDataManager()
        {
            versionDao = new VersionDao();
            basicDataDao = new BasicDataDao();
        }

        #region 回调

        public delegate void DownloadChangeEventHandler(string message);

        public delegate void DownloadCompleteEventHandler(bool success, Exception ex);

        #endregion

        #region 事件

        public event DownloadCompleteEventHandler DownloadCompleted;

        /// <summary>
        /// Raised with a readable progress message before and during each type's download.
        /// </summary>
        public event DownloadChangeEventHandler DownloadChanged;

        #endregion 

        /// <summary>
        /// 单个请求执行所有
        /// </summary>
        public void DownloadAllByOneVersionRequestNoInThread()
        {
            //获取版本信息
            List<MdmVersionInfo> allVersions = GetAllServiceVersion();
            // A null or empty server list means nothing is downloaded and no progress is raised.
            if (allVersions != null && allVersions.Count > 0)
            {
                foreach (MdmVersionInfo v in allVersions)
                {
                    // Types with no pending records are skipped, except EffectiveType, which is
                    // always downloaded. The name comparison ignores case.
                    if (v.Count > 0 || v.BasicDataType.ToUpper() == BasicDataType.EffectiveType.ToString().ToUpper())
                    {
                        string typeName = "";
                        // The server's type string is mapped back to the enum and its display
                        // text. An unrecognized string falls back to ScanRule with a null name.
                        BasicDataType basicDataType = GetBasicDataType(v.BasicDataType, out typeName);
                        OnDownloadChanged("正在更新" + typeName + "数据，请稍后...");
                        // Failures inside DownloadAndSave are handled there, so one failing type
                        // does not stop the loop over the remaining types.
                        DownloadAndSave(basicDataType);
                    }
                }
            }
        }

        public List<MdmVersionInfo> GetAllServiceVersion()
        {
            //版本数据
            string url = ((NORRAREL.Framework.Client.CoreManager.Settings)C5.Common.Client.BaseRegularSettings.Instance()).GetString(MdmConstants
                         .MdmServiceUrl);
            string downloadVersionUrl = url + "/mdmClientService/getServiceVersions";

            MdmVersionInfo condition = new MdmVersionInfo
            {
                StationCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId,
                BelongModule = MdmConstants.ClientAndIntegrationType
            };

            // Local versions filtered by this station and module. The loop below makes sure every
            // BasicDataType has an entry before the request is sent.
            List<MdmVersionInfo> allLocalVersion = versionDao.GetAllVersion(condition);
            NORRAREL.Framework.Utility.EnumDescription[] BasicDataTypes =
                NORRAREL.Framework.Utility.EnumDescription.GetFieldTexts(typeof(BasicDataType));
            foreach (NORRAREL.Framework.Utility.EnumDescription description in BasicDataTypes)
            {
                var bol = false;
                if (allLocalVersion.Count > 0)
                {
                    foreach (var v in allLocalVersion)
                    {
                        // Case-insensitive match. Every matching local record is stamped with the
                        // current station, not just the first.
                        if (description.FieldName.ToUpper() == v.BasicDataType.ToUpper())
                        {
                            bol = true;
                            v.StationCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;
                        }
                    }
                }

                if (bol)
                {
                    continue;
                }
                MdmVersionInfo m = new MdmVersionInfo();
                m.StationCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;
                // A type with no local record is sent as version 0 under its upper-cased enum
                // name, so a store with no records reports every type at 0.
                m.BasicDataType = description.FieldName.ToUpper();
                m.Version = 0;
                allLocalVersion.Add(m);
            }
            var req = new VersionRequest<MdmVersionInfo>
            {
                VersionRecords = allLocalVersion
            };
            // One JSON request carries all types. The server's VersionRecords are returned as they
            // are, so the Count and BasicDataType the caller checks come from the server.
            var resp = NORRAREL.Framework.Client.Net.HttpHelper.SendJsonData<VersionResponse<MdmVersionInfo>>(downloadVersionUrl, req);
            return resp.VersionRecords;
        }


        /// <summary>
        /// 下载基础数据并保存到本地
        /// </summary>
        /// <param name="type"></param>
        private void DownloadAndSave(BasicDataType type)
        {
            try
            {
                // Each type gets a version rule. EffectiveType always requests everything,
                // ExpressContentType and ScanRule send the local version unchanged, and the paged
                // types send the local version minus one. QFixData and any value not listed here
                // do nothing.
                switch (type)
                {
                    case BasicDataType.ExpressContentType:
                        DownloadAndSave<ExpressContentInfo>(type, DownloadVersionType.Normal, "/mdmClientService/getExpressContentInfo");
                        break;
                    case BasicDataType.EffectiveType:
                        DownloadAndSave<EffectiveTypeInfo>(type, DownloadVersionType.All, "/mdmClientService/getEffectiveTypeInfo");
                        break;
                    case BasicDataType.Customer:
                        DownloadAndSavePage<CustomerInfo>(type, DownloadVersionType.ReduceOne, "/mdmClientService/getCustomerInfo");
                        break;
                    case BasicDataType.Employee2Org:
                        DownloadAndSavePage<EmployeeOrgInfo>(type, DownloadVersionType.ReduceOne,
                            "/mdmClientService/getEmployeeOrgInfo");
                        break;
                    case BasicDataType.ScanRule:
                        DownloadAndSave<ScanRuleInfo>(type, DownloadVersionType.Normal, "/mdmClientService/getScanRuleInfo");
                        break;
                    case BasicDataType.Dict:
                        DownloadAndSavePage<DictInfo>(type, DownloadVersionType.ReduceOne, "/mdmClientService/getDictInfo");
                        break;
                    case BasicDataType.District:
                        DownloadAndSavePage<DistrictInfo>(type, DownloadVersionType.ReduceOne, "/mdmClientService/getDistrictInfo");
                        break;
                    case BasicDataType.Organization:
                        DownloadAndSavePage<OrganizationInfo>(type, DownloadVersionType.ReduceOne, "/mdmClientService/getOrganizationInfo");
                        break;
                    case BasicDataType.QFixData:
                        //恢复数据为了兼容原来基础数据表不做升级
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are passed to the framework handler with Policy1 and not rethrown, so
                // the caller sees a normal return.
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex, NORRAREL.Framework.Core.PolicyEmnu.Policy1);
            }
        }

        private void DownloadAndSavePage<T>(BasicDataType type, DownloadVersionType downloadVersionType, string url)
        {
            BasicDataRequest request = new BasicDataRequest
            {
                StationCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId,
                ModuleName = type.ToString()
            };

            //String 无影响
            if (type == BasicDataType.Customer) request.ModuleName = "CUSTOMER_CLIENT";

            // Used only as the lookup key for the local version. The Customer override above
            // changes ModuleName, not this BasicDataType.
            MdmVersionInfo version = new MdmVersionInfo
            {
                StationCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId,
                BasicDataType = type.ToString()
            };
            string downloadUrl = ((NORRAREL.Framework.Client.CoreManager.Settings)C5.Common.Client.BaseRegularSettings.Instance()).GetString(MdmConstants
                                    .MdmServiceUrl);

            BasicDataResponse<T> resp;
            int count = 0;
            // Holds the version sent for the previous page so that a repeated value can end the
            // loop. It is nullable because a null request version asks for everything.
            long? previousVersion = null;
            do
            {
                string typeName = "";
                GetBasicDataType(version.BasicDataType, out typeName);

                // Count is the number of pages already requested, so count + 1 is the current
                // page. On the third pass count is 2 and the message says page 3; the first page
                // gets no message here.
                if (count != 0)
                {
                    OnDownloadChanged("正在更新" + typeName + "数据,当前第" + (count + 1) + "页，请稍后...");
                }

                count++;
                //获取版本号
                if (downloadVersionType == DownloadVersionType.All)
                {
                    request.Version = 0L;
                    if (request.Version == 0L) request.Version = null;
                }
                else
                {
                    // Read again on every page rather than once, so a stored version that changes
                    // between pages is picked up. With ReduceOne, local 120 is sent as 119, local
                    // 1 is sent as 0 because the zero check runs before the subtraction, and local
                    // 0 is sent as null.
                    request.Version = versionDao.GetVersion(version);
                    //首次为0，取所有（之前版本）
                    if (request.Version == 0L)
                    {
                        request.Version = null;
                    }
                    else
                    {
                        //本地版本 + 1更新
                        if (downloadVersionType == DownloadVersionType.ReduceOne)
                        {
                            request.Version = request.Version - 1;
                        }
                    }
                    // Null equals null here, so if the local version stays 0, the second page also
                    // sends null and the loop ends.
                    if (count > 1 && previousVersion == request.Version)
                    {
                        // The stored version did not move past the previous page, so asking again
                        // would return the same page.
                        break;
                    }
                    previousVersion = request.Version;
                }

                //数据
                resp = NORRAREL.Framework.Client.Net.HttpHelper.SendJsonData<BasicDataResponse<T>>(downloadUrl + url, request);
                // Any other RetVal stores nothing, but the loop still follows HavaNextPage, so the
                // server decides whether another page is requested.
                if (resp.RetVal == (int)RetVal.Common)
                {
                    if (resp.SyncRecords != null && resp.SyncRecords.Count > 0)
                    {
                        string haveNextPage = "";
                        if (resp.HavaNextPage == (int)HavaNextPageType.Have)
                        {
                            haveNextPage = ",请等待下一页数据更新";
                        }
                        OnDownloadChanged("正在更新" + typeName + "数据，本次下载" + resp.SyncRecords.Count + "条，请稍后..." + haveNextPage);
                        //版本 本地 + 1 > 服务器数据时。为 0 则都取
                        //存储本地
                        basicDataDao.StoreBasicData<T>(type, resp.SyncRecords); 
                    }
                }
            } while (resp.HavaNextPage == (int)HavaNextPageType.Have);
        }

        private void DownloadAndSave<T>(BasicDataType type, DownloadVersionType downloadVersionType, string url)
        {
            BasicDataRequest request = new BasicDataRequest
            {
                StationCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId,
                ModuleName = type.ToString()
            };

            //String 无影响
            if (type == BasicDataType.Customer) request.ModuleName = "CUSTOMER_CLIENT";

            MdmVersionInfo version = new MdmVersionInfo
            {
                StationCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId,
                BasicDataType = type.ToString()
            };
            string downloadUrl = ((NORRAREL.Framework.Client.CoreManager.Settings)C5.Common.Client.BaseRegularSettings.Instance()).GetString(MdmConstants
                                    .MdmServiceUrl);

            //获取版本号
            if (downloadVersionType == DownloadVersionType.All)
            {
                // Under the All rule the version always ends up null, so the whole data set is
                // requested every time.
                request.Version = 0L;
                if (request.Version == 0L) request.Version = null;
            }
            else
            {
                // Applies the same version rules as the paged path but makes exactly one call,
                // whatever the response says about further pages.
                request.Version = versionDao.GetVersion(version);
                //首次为0，取所有（之前版本）
                if (request.Version == 0L)
                {
                    request.Version = null;
                }
                else
                {
                    //本地版本 + 1更新
                    if (downloadVersionType == DownloadVersionType.ReduceOne)
                    {
                        request.Version = request.Version - 1;
                    }
                }
            }

            //数据
             var resp = NORRAREL.Framework.Client.Net.HttpHelper.SendJsonData<BasicDataResponse<T>>(downloadUrl + url, request);


            if (resp.RetVal == (int)RetVal.Common)
            {
                if (resp.SyncRecords != null && resp.SyncRecords.Count > 0)
                {
                    //版本 本地 + 1 > 服务器数据时。为 0 则都取
                    //存储本地
                    string typeName = "";
                    GetBasicDataType(version.BasicDataType, out typeName);
                    OnDownloadChanged("正在更新" + typeName + "数据，本次下载" + resp.SyncRecords.Count + "条，请稍后...");
                    basicDataDao.StoreBasicData<T>(type, resp.SyncRecords);
                }
            }
        }

        /// <summary>
        /// Linear scan over the enum's described fields, comparing names case-insensitively. A code
        /// equal to a field name in any case, such as the upper-cased names GetAllServiceVersion
        /// sends, resolves to that field.
        /// </summary>
        private BasicDataType GetBasicDataType(string basicDataTypeCode, out string basicDataTypeName)
        {
            NORRAREL.Framework.Utility.EnumDescription[] BasicDataTypes =
                NORRAREL.Framework.Utility.EnumDescription.GetFieldTexts(typeof(BasicDataType));
            foreach (NORRAREL.Framework.Utility.EnumDescription description in BasicDataTypes)
            {
                if (description.FieldName.ToLower() == basicDataTypeCode.ToLower())
                {
                    basicDataTypeName = description.EnumDisplayText;
                    return (BasicDataType)description.EnumValue;
                }
            }
            // No match yields a null name and ScanRule, so an unknown server type is downloaded
            // through the scan-rule path.
            basicDataTypeName = null;
            return BasicDataType.ScanRule;
        }

        /// <summary>
        /// 上传客户
        /// </summary>
        /// <param name="uploadType"></param>
        public void UploadCustomer(string uploadType)
        {
        }

        private void OnDownloadCompleted(bool success, Exception ex)
        {
            if (DownloadCompleted != null)
            {
                DownloadCompleted(success, ex); //触发事件完成
            }
        }

        private void OnDownloadChanged(string message)
        {
            // The null check avoids invoking an event that has no subscribers. Handlers run
            // synchronously on the downloading thread.
            if (DownloadChanged != null)
            {
                DownloadChanged(message); //下载事件
            }
        }
    }
}
