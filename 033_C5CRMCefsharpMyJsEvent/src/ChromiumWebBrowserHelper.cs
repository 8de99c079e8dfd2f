/*
 * Creates a CefSharp browser whose request handler rewrites every POST request before it is sent.
 * It copies the headers, forces a UTF-8 charset on JSON content types, and adds login, nonce,
 * timestamp, checksum, token and body-digest headers. When isEncrypt is set, it replaces each JSON
 * byte body with a serialized BodyRequest carrying DesHelper.DesEncode of the original body. It
 * also exposes to JavaScript every type in the assembly marked with GlobalJsEventAttribute.
 * InitChrominmWebBrowser must run first, because it stores isEncrypt and attaches the handler.
 */
using System;
using System.Reflection;
using NORRAREL.Framework.Cef.Core;
using NORRAREL.Framework.Cef.Core.RequestEventHandler;
using CefSharp;
using CefSharp.WinForms;
using System.Collections.Specialized;
using System.Text;
using C5.CRM.Cefsharp.MyJsEvent;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;
using Newtonsoft.Json;

namespace C5.CRM.Cefsharp.MyJsEvent
{
    public class ChromiumWebBrowserHelper
    {
        private bool isEncrypt = true;
        public void InitChrominmWebBrowser(ref ChromiumWebBrowser chromiumWeb, string url, bool isPro)
        {
            // isEncrypt is read later by every POST intercepted through this instance, so the flag
            // applies to all of this browser's requests.
            isEncrypt = isPro;
            RequestEventHandler requestHandler =
                new RequestEventHandler();
            requestHandler.OnBeforeResourceLoadEvent += OnBeforeResourceLoadEvent;
            // The browser is assigned through the ref parameter, so the caller's variable receives
            // the new control.
            chromiumWeb = new ChromiumWebBrowser(url)
            {
                RequestHandler = requestHandler,
                Dock = DockStyle.Fill,
            };
            RegisterJsObject(chromiumWeb);
        }


        public void RegisterJsObject(ChromiumWebBrowser chromiumWeb)
        {
            try
            {
                // Scans every type in the assembly loaded by this name; only the first
                // GlobalJsEventAttribute on a type is used to register its Instance under
                // JsEventName.
                Assembly assembly = Assembly.Load("C5.CRM.Cefsharp.MyJsEvent");
                Type[] types = assembly.GetTypes();
                //添加绑定设定,不设定的话js中会默认会统一转换为驼峰式的写法
                BindingOptions bindingOptions = new BindingOptions {CamelCaseJavascriptNames = false};
                foreach (Type type in types)
                {
                    object[] objects = type.GetCustomAttributes(
                        typeof (GlobalJsEventAttribute), true);
                    if (objects.Length != 0)
                    {
                        GlobalJsEventAttribute globalJsEventAttribute = objects[0] as GlobalJsEventAttribute;
                        if (globalJsEventAttribute != null)
                            chromiumWeb?.RegisterJsObject(globalJsEventAttribute.JsEventName,
                                globalJsEventAttribute.Instance,
                                bindingOptions);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception stops registration of the remaining types and is passed to
                // CommonUI.HandleUIException.
                CommonUI.HandleUIException(ex);
            }
        }

        private void OnBeforeResourceLoadEvent(object sender,
            NORRAREL.Framework.Cef.Core.RequestEventHandler.EventArgs.OnBeforeResourceLoadEventArgs eventArgs)
        {
            try
            {
                IRequest request = eventArgs.Request;
                // Requests with any other method go out unchanged.
                if (request.Method.ToUpper() != "POST")
                {
                    return;
                }
                // Headers are rebuilt into a new collection and assigned back to the request at
                // the end. When request.Headers is null, nothing is added and the body is not
                // encrypted.
                NameValueCollection headers = new NameValueCollection();
                //对ContentType进行局部处理
                if (request.Headers != null)
                {
                    foreach (string text in request.Headers.AllKeys)
                    {
                        if (text?.ToLower() == "Content-Type".ToLower())
                        {
                            string value = request.Headers[text].ToLower();
                            // Any JSON content type, such as "application/json", becomes
                            // "application/json;charset=UTF-8"; other headers keep their original
                            // values.
                            if (value.Contains("application/json"))
                                headers.Add(text, "application/json;charset=UTF-8");
                            else
                                headers.Add(text, request.Headers[text]);
                        }
                        else
                        {
                            headers.Add(text, request.Headers[text]);
                        }
                    }
                    //设置API网关认证需要的四个参数
                    headers.Add("empno", AuthManager.AuthUserInfo.LoginName);
                    // The same nonce and timestamp feed both their own headers and GetcheckSum, so
                    // each is computed once and reused.
                    string nonce = ShaHelper.GetNonce();
                    headers.Add("nonce", nonce);

                    DateTime dtpShowDateTime = DateTime.Now;
                    headers.Add("curTime", ShaHelper.GetTimeStamp(dtpShowDateTime));
                    headers.Add("checkSum", ShaHelper.GetcheckSum(false, dtpShowDateTime, nonce));
                    headers.Add("accessToken", AuthManager.AuthTicket);
                    using (IPostData postData = request.PostData)
                    {
                        //只有POST有值
                        if (postData != null)
                        {
                            var elements = postData.Elements;
                            // Falls back to UTF-8 when the request names no charset; the same
                            // encoding decodes the body and re-encodes the replacement.
                            var charSet = request.GetCharSet() ?? "UTF-8";
                            // 现在只支持json格式的数据加密
                            foreach (var reapeatedField in elements)
                            {
                                // Only in-memory byte elements are read; file elements pass
                                // through untouched.
                                if (reapeatedField.Type == PostDataElementType.Bytes)
                                {
                                    string originalBody = reapeatedField.GetBody(charSet);

                                    //数据摘要
                                    headers.Add("digest", ShaHelper.GetRemark(originalBody));

                                    if (isEncrypt)
                                    {
                                        string curContentType = "";
                                        // Reads the content type from the rebuilt headers, so the
                                        // normalized value is the one checked.
                                        foreach (string text in headers.AllKeys)
                                        {
                                            if (text?.ToLower() == "Content-Type".ToLower())
                                            {
                                                curContentType = headers[text];
                                            }
                                        }
                                        if (curContentType.Contains("application/json"))
                                        {
                                            var bodyRequest = new BodyRequest();
                                            bodyRequest.secret = DesHelper.DesEncode(originalBody);
                                            reapeatedField.Bytes = Encoding.GetEncoding(charSet)
                                                .GetBytes(JsonConvert.SerializeObject(bodyRequest));
                                        }
                                    }
                                }
                            }
                        }
                    }
                    request.Headers = headers;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are handed to CommonUI.HandleUIException instead of propagating out
                // of the resource-load callback.
                CommonUI.HandleUIException(ex);
            }
        }
    }
}
