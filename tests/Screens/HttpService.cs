/*
 * Runs a small HTTP stub. One background thread takes requests one at a time, hands the path and
 * the whole request body to the caller's function, and sends its text back as UTF-8. Any exception
 * ends the thread quietly through the empty catch, including one from answer or the one GetContext
 * throws once the listener is closed.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace Tests.Screens
{
    /// <summary>
    /// 测试辅助：在给定前缀上应答 HTTP 请求——每个请求按其路径和正文得到 answer 给的报文；释放返回的监听即停止
    /// </summary>
    internal static class HttpService
    {
        public static HttpListener Serve(string prefix, Func<string, string, string> answer)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (listener.IsListening)
                    {
                        HttpListenerContext context = listener.GetContext();
                        byte[] body = Encoding.UTF8.GetBytes(answer(context.Request.Url.AbsolutePath, new StreamReader(context.Request.InputStream).ReadToEnd()));
                        // Without keep-alive each reply closes its connection.
                        context.Response.KeepAlive = false;
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                }
                catch (Exception)
                {
                }
            }) { IsBackground = true }.Start();
            return listener;
        }
    }
}
