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
                    string path = System.IO.Path.Combine(localPath, fileName);
                    path = System.IO.Path.GetDirectoryName(path);
                    if (!System.IO.Directory.Exists(path))
                    {
                        System.IO.Directory.CreateDirectory(path);
                    }
                    Stream stream2 = null;
                    if (Config.Compress)
                    {
                        stream2 = new global::ICSharpCode.SharpZipLib.Zip.Compression.Streams.InflaterInputStream((Stream) file.Stream);
                    }
                    else
                    {
                        stream2 = file.Stream;
                    }
                    using (FileStream stream = System.IO.File.Create(System.IO.Path.Combine(localPath, fileName)))
                    {
                        int num;
                        long num2;
                        using (Stream stream3 = stream2)
                        {
                            num2 = 0L;
                            byte[] buffer = new byte[0x2710];
                            do
                            {
                                num = stream2.Read(buffer, 0, buffer.Length);
                                stream.Write(buffer, 0, num);
                                num2 += num;
                            }
                            while (num > 0);
                        }
                    }
                }, GlobalConfig.Updaterurl);
            }
            catch (Exception exception)
            {
                Logger.WriteLog("下载文件：" + fileName + "出错，" + exception.Message + exception.StackTrace);
                throw exception;
            }
        }
    }
}
