/*
 * Downloads every kind of basic data over HTTP and hands each response to BasicDataDao for local
 * storage, reporting progress and the final result through two events.
 * DownloadAllByOneVersionRequestNoInThread walks the BasicDataType values, raises DownloadChanged
 * for each one and calls DownloadAndSave. DownloadAndSave routes the type either to a single
 * request or to a paged loop, each with a version mode. Both request paths read the version stored
 * by BasicDataDao, send 0 as no version, optionally subtract one, and post the request to the
 * configured address plus a per-type path. The paged loop relies on BasicDataDao advancing the
 * stored version after each page, because it rereads that version for the next request.
 */
using System;
using C5.Mdm.Service.Contract;
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;

namespace C5.ExpImage.Client.Service
{
    public class BasicDataManager
    {
        /// <summary>
        /// The manager only reads versions; BasicDataDao writes them after each stored batch.
        /// </summary>
        private readonly VersionDao versionDao;

        private readonly BasicDataDao basicDataDao;

        public BasicDataManager()
        {
            versionDao = new VersionDao();
            basicDataDao = new BasicDataDao();
        }

        /// <summary>
        /// 下载基础数据完成
        /// </summary>
        public event DownloadCompleteEventHandler DownloadCompleted;

        /// <summary>
        /// 下载更改
        /// </summary>
        public event DownloadChangeEventHandler DownloadChanged;

        /// <summary>
        /// Raised once per full run, with either true and null or false and the exception that
        /// escaped the loop.
        /// </summary>
        public delegate void DownloadCompleteEventHandler(bool success, Exception ex);

        public delegate void DownloadChangeEventHandler(string message);

        /// <summary>
        /// 以一个版本号的形式通过http，开始下载各种基础电子面单基础数据到本地
        /// </summary>
        public void DownloadAllByOneVersionRequestNoInThread()
        {
            try
            {
                // Types come from EnumDescription.GetFieldTexts, and each EnumValue is cast back
                // to BasicDataType; the display text goes into the progress message.
                EnumDescription[] enums = EnumDescription.GetFieldTexts(typeof (BasicDataType));
                foreach (var type in enums)
                {
                    OnDownloadChanged("开始下载" + type.EnumDisplayText + "...");
                    // Errors inside one type's download are caught in DownloadAndSave and passed
                    // to ExceptionHelper.HandleException, so the loop moves on to the next type
                    // unless that handler throws.
                    DownloadAndSave((BasicDataType)(type.EnumValue));
                }
            }
            catch (Exception ex)
            {
                // Returns here so the success event is not also raised after a failure.
                OnDownloadCompleted(false, ex);
                return;
            }
            OnDownloadCompleted(true , null);
        }

        /// <summary>
        /// 处理每种数据类型的本地取得，调用, 调用HTTP接口，进行远程下载并保存,处理本地和远程的数据版本号也在该方法内
        /// </summary>
        /// <param name="type"></param>
        private void DownloadAndSave(BasicDataType type)
        {
            try
            {
                // ExpressContent and Rule use one request with the stored version as it is.
                // Dictionary, District and Organization use the paged loop with one subtracted
                // from the stored version. Any other value does nothing.
                switch (type)
                {
                    case BasicDataType.ExpressContent:
                                                           DownloadAndSave<ExpressContentInfo>(type, DownloadVersionType.Normal, "/mdm/mdmdownloadInfo/synexpressContentData!getServerDataBaseData.action");
                        break;
                    case BasicDataType.Rule:
                        DownloadAndSave<ScanRuleInfo>(type, DownloadVersionType.Normal, "/mdm/mdmdownloadInfo/synscanRuleData!getServerDataBaseData.action");
                        break;
                    case BasicDataType.Dictionary:
                        DownloadAndSavePage<DictInfo>(type, DownloadVersionType.ReduceOne, "/mdm/mdmdownloadInfo/syndataDictData!getServerDataBaseData.action");
                        break;
                    case BasicDataType.District:
                        DownloadAndSavePage<DistrictInfo>(type, DownloadVersionType.ReduceOne, "/mdm/mdmdownloadInfo/syndistrictData!getServerDataBaseData.action");
                        break;
                    case BasicDataType.Organization:
                                                            DownloadAndSavePage<OrganizationInfo>(type, DownloadVersionType.ReduceOne, "/mdm/mdmdownloadInfo/synorgInfoData!getServerDataBaseData.action");
                        break;
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        /// 下载并保存，调用http服务且分页，与上一个区别在于将版本号更新在循环当中
        /// </summary>
        /// <param name="type">下载类型</param>
        /// <param name="url">下载的url</param>
        /// <typeparam name="T">下载的类型</typeparam>
        private void DownloadAndSavePage<T>(BasicDataType type, DownloadVersionType downloadVersionType ,string url)
        {
            // Paged requests carry a fixed StationCode, which the single-request path does not
            // set.
            var request = new BasicDataRequest { StationCode = "999999", ModuleName = type.ToString() };
            var versionInfo = new MdmVersionInfo() { BasicDataType = type.ToString() };
            // The base address comes from the appSettings key BasicDataDownAddress; if the key is
            // missing, the null concatenates as empty and only the relative path is requested.
            string requestUrlAdr = System.Configuration.ConfigurationManager.AppSettings["BasicDataDownAddress"];
            BasicDataResponse<T> response;
            long? previousVersion = null;
            bool isFirstPage = true;
            // The version is reread on every pass because StoreBasicData saved the newest
            // VersionNo of the previous page. Example with ReduceOne: a stored 120 sends 119; a
            // page whose records top out at 150 saves 150, so the next request sends 149; a page
            // that stores nothing leaves 149, and the next pass breaks on the repeated value.
            do
            {
                // In All mode the version is always sent as null and the repeat check is skipped,
                // so only HavaNextPage ends the loop.
                if (downloadVersionType == DownloadVersionType.All)
                {
                    request.Version = 0;
                    if (request.Version == 0)
                    {
                        request.Version = null; 
                    }
                }
                else
                {
                    request.Version = versionDao.GetVersion(versionInfo);
                    // A stored 0 is sent as null rather than 0, and ReduceOne is not applied to
                    // it, so the server receives no version at all.
                    if (request.Version == 0)
                    {
                        request.Version = null;
                    }
                    else
                    {
                        if (downloadVersionType == DownloadVersionType.ReduceOne)
                        {
                            request.Version = request.Version - 1;
                        }
                    }
                    if (!isFirstPage && previousVersion == request.Version)
                    {
                        // The stored version did not move past the previous page, so asking again
                        // would return the same page.
                        break;
                    }
                    isFirstPage = false;
                    previousVersion = request.Version;
                }
                response = HttpHelper.SendJsonData<BasicDataResponse<T>>(requestUrlAdr + url, request);
                // Only RetVal 1 stores records, yet the loop still follows HavaNextPage; a failed
                // page leaves the version unchanged, so the next pass hits the repeat check and
                // stops.
                if (response.RetVal == 1)
                {
                    if (response.SyncRecords != null && response.SyncRecords.Count > 0)
                    {
                        basicDataDao.StoreBasicData(type, response.SyncRecords);
                    }
                }
            } while (response.HavaNextPage == 1);
        }


        /// <summary>
        /// 下载并保存
        /// </summary>
        private void DownloadAndSave<T>(BasicDataType type, DownloadVersionType downloadVersionType ,string url)
        {
            // Single-request variant: it uses the same version rules as the paged loop, but sends
            // one request and no StationCode.
            var request = new BasicDataRequest { ModuleName = type.ToString() };
             var versionInfo = new MdmVersionInfo() { BasicDataType = type.ToString() };
            string requestUrlAdr =System.Configuration.ConfigurationManager.AppSettings["BasicDataDownAddress"];
            if (downloadVersionType == DownloadVersionType.All)
            {
                request.Version = 0;
                if (request.Version == 0)
                {
                    request.Version = null; 
                }
            }
            else
            {
                // Normal mode sends the stored version unchanged, and ReduceOne sends it minus
                // one, so a stored 120 is sent as 120 or 119.
                request.Version = versionDao.GetVersion(versionInfo);
                if (request.Version == 0)
                {
                    request.Version = null;
                }
                else
                {
                    if (downloadVersionType == DownloadVersionType.ReduceOne)
                    {
                        request.Version = request.Version - 1;
                    }
                }
            }
            var response = HttpHelper.SendJsonData<BasicDataResponse<T>>(requestUrlAdr + url, request);
            // Records are stored only when RetVal is 1 and the list is non-empty; otherwise the
            // stored version stays the same.
            if (response.RetVal == 1)
            {
                if (response.SyncRecords != null && response.SyncRecords.Count > 0)
                {
                    basicDataDao.StoreBasicData(type, response.SyncRecords);
                }
            }
        }

        /// <summary>
        /// 触发下载完成事件
        /// </summary>
        private void OnDownloadCompleted(bool success, Exception ex)
        {
            // Checks for subscribers first, so raising the event with none attached does nothing.
            if (DownloadCompleted != null)
            {
                DownloadCompleted(success, ex);
            }
        }

        /// <summary>
        /// 触发下载改变事件
        /// </summary>
        /// <param name="message"></param>
        private void OnDownloadChanged(string message)
        {
            if (DownloadChanged != null)
            {
                DownloadChanged(message);
            }
        }
    }
}
