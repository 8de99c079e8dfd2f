/*
 * Serves update files from the service's base directory. GetFile returns the raw bytes, and
 * GetFileCompress returns them compressed through SharpZipLibAdapter. Both first check the
 * request's path and auth key, then choose a folder, confine the resolved path to that folder and
 * read the whole file into memory. The folder is AppUpdate by default. When the request names a
 * station or user code, GetStationInfo reads stationUpdate.xml, and a matching row redirects the
 * read to a folder named after that row's version number.
 */
using System.IO;
using System.Security;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.Framework.Client.Updater.Service
{
    /// <summary>
    /// 升级文件服务
    /// </summary>
    public class UpdateService : IUpdateService
    {
        /// <summary>
        /// 小文件直接下载
        /// </summary>
        /// <param name="versionRequestInfo"></param>
        /// <returns></returns>
        public UpdateFileInfo GetFile(VersionRequestInfo versionRequestInfo)
        {
            if (String.IsNullOrEmpty(versionRequestInfo.Path))
            {
                throw new ArgumentNullException("下载参数不能为空");
            }
            if (String.IsNullOrEmpty(versionRequestInfo.AuthKey))
            {
                throw new ArgumentNullException("安全参数不能为空");
            }
            // The expected key is derived from the current local date plus a fixed suffix, so a
            // key accepted today fails on the next day; SecurityHelper does the comparison.
            if (!SecurityHelper.ValidateRequest(DateTime.Now.ToString("yyyy~MM!dd") + "NORRAREL_C5", versionRequestInfo.AuthKey))
            {
                throw new SecurityException("非法访问");
            }
            string fileName = AppDomain.CurrentDomain.BaseDirectory + "AppUpdate\\" + versionRequestInfo.Path;
            // Only requests that name a station or user consult the station list; otherwise the
            // file always comes from AppUpdate.
            if (!String.IsNullOrEmpty(versionRequestInfo.NeedLoadStationId) || !String.IsNullOrEmpty(versionRequestInfo.NeedLoadUserCode))
            {
                IList<UpdateListStation> updateListStation = GetStationInfo();
                // A null list from GetStationInfo, meaning the XML could not be read, leaves the
                // default AppUpdate path in place.
                if (updateListStation != null && updateListStation.Count > 0)
                {
                    // Every row is checked and the last matching row wins. Matching is by
                    // substring, so a request for station S02 matches a row whose code is S01,S02,
                    // and also one whose code is S020.
                    for (int i = 0; i < updateListStation.Count; i++)
                    {
                        Logger.WriteLog("xml:" + updateListStation[i].UpdateStationCode + " " + updateListStation[i].UpdateUserCode + " " + updateListStation[i].UpdateVersionNo);
                        if (!String.IsNullOrEmpty(versionRequestInfo.NeedLoadStationId) && !String.IsNullOrEmpty(updateListStation[i].UpdateStationCode) && updateListStation[i].UpdateStationCode.Contains(versionRequestInfo.NeedLoadStationId))
                        {
                            fileName = AppDomain.CurrentDomain.BaseDirectory + updateListStation[i].UpdateVersionNo + "\\" + versionRequestInfo.Path;
                        }
                        if (!String.IsNullOrEmpty(versionRequestInfo.NeedLoadUserCode) && !String.IsNullOrEmpty(updateListStation[i].UpdateUserCode) && updateListStation[i].UpdateUserCode.Contains(versionRequestInfo.NeedLoadUserCode))
                        {
                            fileName = AppDomain.CurrentDomain.BaseDirectory + updateListStation[i].UpdateVersionNo + "\\" + versionRequestInfo.Path;
                        }
                    }
                }
            }
            // rootDir is the chosen folder, recovered by cutting the request path back off the end
            // of fileName.
            string rootDir = Path.GetFullPath(fileName.Substring(0, fileName.Length - versionRequestInfo.Path.Length));
            // Rejects absolute request paths and any path that leaves the folder after
            // normalisation: ..\web.config resolves to the base directory itself, which does not
            // start with the AppUpdate folder, so SecurityException is thrown.
            if (Path.IsPathRooted(versionRequestInfo.Path) || !Path.GetFullPath(fileName).StartsWith(rootDir, StringComparison.OrdinalIgnoreCase))
            {
                throw new SecurityException("非法访问");
            }
            if (File.Exists(fileName))
            {
                long fileSize;
                byte[] buffer;
                using (FileStream fs = File.OpenRead(fileName))
                {
                    fileSize = fs.Length;
                    // The whole file is buffered in one array, so the reported size and the
                    // returned stream come from a single read.
                    buffer = new byte[fs.Length];
                    fs.Read(buffer, 0, buffer.Length);
                }
                // fileName here is the full server-side path, not the relative request path.
                return new UpdateFileInfo(new MemoryStream(buffer), fileName, fileSize);
            }
            // Also reached when the path passes the checks but the chosen version folder lacks the
            // file; there is no fallback to AppUpdate.
            throw new FileNotFoundException(versionRequestInfo.Path);
        }

        /// <summary>
        /// 文件打包下载
        /// </summary>
        /// <param name="versionRequestInfo"></param>
        /// <returns></returns>
        public UpdateFileInfo GetFileCompress(VersionRequestInfo versionRequestInfo)
        {
            // Same checks, folder choice and path confinement as GetFile; only the returned bytes
            // differ.
            if (String.IsNullOrEmpty(versionRequestInfo.Path))
            {
                throw new ArgumentNullException("下载参数不能为空");
            }
            if (String.IsNullOrEmpty(versionRequestInfo.AuthKey))
            {
                throw new ArgumentNullException("安全参数不能为空");
            }
            if (!SecurityHelper.ValidateRequest(DateTime.Now.ToString("yyyy~MM!dd") + "NORRAREL_C5", versionRequestInfo.AuthKey))
            {
                throw new SecurityException("非法访问");
            }
            string fileName = AppDomain.CurrentDomain.BaseDirectory + "AppUpdate\\" + versionRequestInfo.Path;
            if (!String.IsNullOrEmpty(versionRequestInfo.NeedLoadStationId) || !String.IsNullOrEmpty(versionRequestInfo.NeedLoadUserCode))
            {
                Logger.WriteLog("用户名:" + versionRequestInfo.NeedLoadStationId + versionRequestInfo.NeedLoadUserCode);
                IList<UpdateListStation> updateListStation = GetStationInfo();
                if (updateListStation != null && updateListStation.Count > 0)
                {
                    for (int i = 0; i < updateListStation.Count; i++)
                    {
                        Logger.WriteLog("xml:" + updateListStation[i].UpdateStationCode + " " + updateListStation[i].UpdateUserCode + " " + updateListStation[i].UpdateVersionNo);
                        if (!String.IsNullOrEmpty(versionRequestInfo.NeedLoadStationId) && !String.IsNullOrEmpty(updateListStation[i].UpdateStationCode) && updateListStation[i].UpdateStationCode.Contains(versionRequestInfo.NeedLoadStationId))
                        {
                            fileName = AppDomain.CurrentDomain.BaseDirectory + updateListStation[i].UpdateVersionNo + "\\" + versionRequestInfo.Path;
                        }
                        if (!String.IsNullOrEmpty(versionRequestInfo.NeedLoadUserCode) && !String.IsNullOrEmpty(updateListStation[i].UpdateUserCode) && updateListStation[i].UpdateUserCode.Contains(versionRequestInfo.NeedLoadUserCode))
                        {
                            fileName = AppDomain.CurrentDomain.BaseDirectory + updateListStation[i].UpdateVersionNo + "\\" + versionRequestInfo.Path;
                        }
                    }
                }
            }
            string rootDir = Path.GetFullPath(fileName.Substring(0, fileName.Length - versionRequestInfo.Path.Length));
            if (Path.IsPathRooted(versionRequestInfo.Path) || !Path.GetFullPath(fileName).StartsWith(rootDir, StringComparison.OrdinalIgnoreCase))
            {
                throw new SecurityException("非法访问");
            }
            if (File.Exists(fileName))
            {
                long fileSize;
                byte[] buffer;
                using (FileStream fs = File.OpenRead(fileName))
                {
                    fileSize = fs.Length;
                    buffer = new byte[fs.Length];
                    fs.Read(buffer, 0, buffer.Length);
                }
                SharpZipLibAdapter zip = new SharpZipLibAdapter();
                zip.Compress(buffer);
                // Compression changes only the returned stream; fileSize still carries the
                // uncompressed length from disk.
                return new UpdateFileInfo(new MemoryStream(zip.Compress(buffer)), fileName, fileSize);
            }
            throw new FileNotFoundException(versionRequestInfo.Path);
        }

        /// <summary>
        /// 获取站点信息
        /// </summary>
        /// <returns></returns>
        public IList<UpdateListStation> GetStationInfo()
        {
            // Any failure, such as a missing file or malformed XML, is logged and returned as null
            // rather than thrown, so callers fall back to the default folder.
            try
            {
                string stationUpdateXml = AppDomain.CurrentDomain.BaseDirectory + "stationUpdate.xml";
                IList<UpdateListStation> list = new List<UpdateListStation>();
                var stationList = XmlHelper.XmlDeserializeFromFile<UpdateStationXml>(stationUpdateXml);
                // Copies version, user and station code of each row in file order, which is the
                // order the download methods scan when picking the last match.
                foreach (var s in stationList.VersionRows)
                {
                    UpdateListStation st = new UpdateListStation();
                    st.UpdateVersionNo = s.UpdateVersionNo;
                    st.UpdateUserCode = s.UpdateUserCode;
                    st.UpdateStationCode = s.UpdateStationCode;
                    list.Add(st);
                }
                return list;
            }
            catch (Exception ex)
            {
                Logger.WriteLog("读取xml失败" + ex.Message);
                return null;
            }
        }
    }
}
