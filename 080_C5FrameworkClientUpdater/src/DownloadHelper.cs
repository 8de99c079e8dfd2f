/*
 * Fetches one file from the update service and writes it under a local folder. Inside a
 * ServiceInvoker callback bound to GlobalConfig.Updaterurl, it builds a request from the relative
 * path, an hour-based auth key and the station id. Config.Compress then picks the compressed or
 * plain service call. The returned stream is inflated when compressed and copied in chunks to
 * localPath joined with fileName, with missing folders created first. Any failure is logged and
 * rethrown to the caller.
 */
namespace C5.Framework.Client.Updater
{
    using C5.Framework.Client.Updater.Service;
    using System;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.ServiceModel;


    public class DownloadHelper
    {
        public static void DownloadFile(string fileName, string url, string localPath, int timeout)
        {
            try
            {
                ServiceInvoker.Invoke<IUpdateService>(delegate (IUpdateService service) {
                    UpdateFileInfo file;
                    // The key input is the local time formatted to the hour as ten digits (year,
                    // month, day, 24-hour hour) plus a fixed suffix, so the derived key changes
                    // once per hour.
                    string s = DateTime.Now.ToString("yyyyMMddHH") + "-AUTH_SALT_PLACEHOLDER";
                    string authKey = SecurityHelper.EncryptMd5Utf8(s);
                    Updater.Service.VersionRequestInfo versionRequestInfo = new Updater.Service.VersionRequestInfo();
                    versionRequestInfo.Path = fileName;
                    versionRequestInfo.AuthKey = authKey;
                    versionRequestInfo.StationId = Config.StationId;
                    if (Config.Compress)
                    {
                        file = service.GetFileCompress(versionRequestInfo);
                    }
                    else
                    {
                        file = service.GetFile(versionRequestInfo);
                    }
                    // Only the directory part of the target is created here, so a fileName holding
                    // subfolders gets them before File.Create, which would otherwise fail.
                    string path = System.IO.Path.Combine(localPath, fileName);
                    path = System.IO.Path.GetDirectoryName(path);
                    if (!System.IO.Directory.Exists(path))
                    {
                        System.IO.Directory.CreateDirectory(path);
                    }
                    Stream sourceStream = null;
                    if (Config.Compress)
                    {
                        // The compressed call's stream is read through an inflater so the file on
                        // disk holds decompressed bytes; the same Config.Compress flag must drive
                        // both this choice and the service call.
                        sourceStream = new global::ICSharpCode.SharpZipLib.Zip.Compression.Streams.InflaterInputStream(file.Stream);
                    }
                    else
                    {
                        sourceStream = file.Stream;
                    }
                    using (FileStream fileStream = System.IO.File.Create(System.IO.Path.Combine(localPath, fileName)))
                    {
                        int bytesRead;
                        long totalBytesRead;
                        using (sourceStream)
                        {
                            totalBytesRead = 0L;
                            // 0x2710 is 10000 bytes per read; the loop stops after a read returns
                            // 0, whose zero-length write changes nothing.
                            byte[] buffer = new byte[0x2710];
                            do
                            {
                                bytesRead = sourceStream.Read(buffer, 0, buffer.Length);
                                fileStream.Write(buffer, 0, bytesRead);
                                totalBytesRead += bytesRead;
                            }
                            while (bytesRead > 0);
                        }
                    }
                }, GlobalConfig.Updaterurl);
            }
            catch (Exception exception)
            {
                // The message and stack trace are logged before rethrowing, so the failure is
                // recorded even if the caller swallows it.
                Logger.WriteLog("下载文件：" + fileName + "出错，" + exception.Message + exception.StackTrace);
                throw exception;
            }
        }
    }
}
