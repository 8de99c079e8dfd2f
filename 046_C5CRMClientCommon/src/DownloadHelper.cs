/*
 * Fetches files and text over HTTP for the client. DownloadHttpFile streams a URL's response body
 * into a file under a local folder, creating any folders the relative file name needs.
 * DownloadUpdatePath returns a URL's response body as a string, or null if anything fails. The two
 * methods share no state and can be called in any order.
 */
using System;
using System.IO;
using System.Net;

namespace C5.CRM.Client.Common
{
    public class DownloadHelper
    {
        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="fileName">不带文件夹虚拟目录的文件名</param>
        /// <param name="url">文件服务器虚拟目录</param>
        /// <param name="localPath">文件本地下载路径</param>
        /// <param name="timeout">联接超时时间</param>
        public static void DownloadHttpFile(string fileName, string url, string localPath, int timeout)
        {
            try
            {
                // Combine with one argument returns url as given, so the request goes to url
                // itself and not to url joined with fileName.
                var netPath = System.IO.Path.Combine(url);
                var tempPath = System.IO.Path.Combine(localPath, fileName);
                var urlRequest = WebRequest.Create(netPath);
                // This cast throws InvalidCastException for schemes that are not HTTP, such as
                // file URLs; 300000 ms is five minutes.
                var urlHttpRequest = (HttpWebRequest)urlRequest;
                urlHttpRequest.Timeout = 300000;
                var myObj = (HttpWebResponse)urlRequest.GetResponse();

                if (!Directory.Exists(localPath)) Directory.CreateDirectory(localPath);

                var currPath = System.IO.Path.Combine(localPath, fileName);
                currPath = System.IO.Path.GetDirectoryName(currPath);

                if (!Directory.Exists(currPath)) Directory.CreateDirectory(currPath);//子项目的文件路径

                var newStream = myObj.GetResponseStream();
                // File.Create overwrites any existing file of the same name.
                using (var newFile = File.Create(System.IO.Path.Combine(localPath, fileName)))
                {
                    using (newStream)
                    {
                        var length = 0;
                        long bytes = 0;
                        var data = new byte[10000];
                        do
                        {
                            // Read returns at most 10000 bytes and returns 0 only at end of
                            // stream; writing that final zero-length chunk is harmless and ends
                            // the loop.
                            length = newStream.Read(data, 0, data.Length);
                            newFile.Write(data, 0, length);
                            bytes = bytes + length;
                        } while (length > 0);
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 下载地址对应的文本内容
        /// </summary>
        /// <param name="url">虚拟目录</param>
        /// <param name="timeout">连接超时时间</param>
        /// <returns>下载的字符串</returns>
        public static string DownloadUpdatePath(string url, int timeout)
        {
            try
            {
                var netPath = System.IO.Path.Combine(url);
                var urlRequest = WebRequest.Create(netPath);
                var urlHttpRequest = (HttpWebRequest)urlRequest;
                urlHttpRequest.Timeout = 300000;

                var myObj = (HttpWebResponse)urlRequest.GetResponse();

                using (var reader = new StreamReader(myObj.GetResponseStream()))
                {
                    return reader.ReadToEnd();
                }
            }
            catch (Exception)
            {
                // Any failure, including network errors, HTTP error statuses (GetResponse throws
                // WebException) or the cast, comes back as null, so callers must check for it.
                return null;
            }
        }
    }
}
