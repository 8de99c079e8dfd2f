/*
 * Hosts an embedded Chromium browser, exposes attribute-marked objects to page JavaScript, and
 * rewrites outgoing POST requests before they load. InitChrominmWebBrowser builds the browser,
 * routes its before-resource-load event to the private handler, and registers the JavaScript
 * objects. For a POST that has headers, the handler copies the headers, adds identity, nonce,
 * timestamp, checksum and token headers, and adds a remark header for each byte body element. When
 * isEncrypt is set, it also replaces JSON bodies with a serialized BodyRequest whose secret is
 * built from the body.
 */
using System;
using System.Collections.Specialized;
using System.Reflection;
using CefSharp;
using CefSharp.WinForms;
using Newtonsoft.Json;
using NORRAREL.Framework.Cef.Core;
using NORRAREL.Framework.Cef.Core.RequestEventHandler;
using NORRAREL.Framework.Cef.Core.RequestEventHandler.EventArgs;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.ComplaintConsult
{
    public class ChromiumWebBrowserHelper
    {
        /// <summary>
        /// Starts as true; InitChrominmWebBrowser overwrites it with isPro, and the POST handler
        /// reads it to decide whether JSON bodies are wrapped.
        /// </summary>
        bool isEncrypt = true;

        /// <summary>
        /// chromiumWeb is passed by ref because a new browser is assigned to the caller's variable,
        /// replacing whatever it held.
        /// </summary>
        public void InitChrominmWebBrowser(ref ChromiumWebBrowser chromiumWeb, string url, bool isPro)
        {
            isEncrypt = isPro;
            RequestEventHandler reh = new RequestEventHandler();
            reh.OnBeforeResourceLoadEvent += this.OnBeforeResourceLoadEvent;
            chromiumWeb = new ChromiumWebBrowser(url);
            chromiumWeb.RequestHandler = reh;
            chromiumWeb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RegisterJsObject(chromiumWeb);
        }

        public void RegisterJsObject(ChromiumWebBrowser chromiumWeb)
        {
            try
            {
                // Register JsEvent
                foreach (var type in Assembly.Load("NORRAREL.Framework.Cef.Projects").GetTypes())
                {
                    // Inherited attributes count too, but only the first one found is used.
                    var attr = type.GetCustomAttributes(typeof(GlobalJsEventAttribute), true);
                    if (attr.Length != 0)
                    {
                        var handler = attr[0] as NORRAREL.Framework.Cef.Core.GlobalJsEventAttribute;

                        if (handler == null) continue;

                        var bindingOptionsToJs = new BindingOptions() { CamelCaseJavascriptNames = false };
                        // Camel casing is off, so scripts see the member names unchanged; a null
                        // browser skips registration without error.
                        chromiumWeb?.RegisterJsObject(handler.JsEventName, handler.Instance, bindingOptionsToJs);
                    }
                }
            }
            catch (Exception ex)
            {
                // One failure while loading the assembly or its types stops all remaining
                // registrations.
                CommonUI.HandleUIException(ex);
            }
        }

        private void OnBeforeResourceLoadEvent(object sender, OnBeforeResourceLoadEventArgs eventArgs)
        {
            try
            {
                IRequest request = eventArgs.Request;
                // Only POST requests are touched; ToUpper lets "post" match as well.
                if (request.Method.ToUpper() != "POST")
                    return;
                //修改请求头信息
                NameValueCollection newHeader = new NameValueCollection();
                // With no headers, nothing changes, not even the body, because all body handling
                // sits inside this block.
                if (request.Headers != null)
                {
                    foreach (string key in request.Headers.AllKeys)
                    {
                        // The key match ignores case; a JSON content type such as
                        // "application/json" becomes "application/json; charset=utf-8", and other
                        // values are copied as they are.
                        if (key?.ToLower() == "content-type".ToLower())
                            if (request.Headers[key].ToLower().Contains("application/json"))
                                newHeader.Add(key, "application/json; charset=utf-8");
                            else
                                newHeader.Add(key, request.Headers[key]);
                        else
                            newHeader.Add(key, request.Headers[key]);
                    }
                    newHeader.Add("X-Wdgj-UserName", AuthManager.AuthUserInfo.LoginName);
                    // The same nonce and nowTime feed both their headers and the checksum, so the
                    // checksum matches the values sent.
                    string nonce = ShaHelper.GetNonce();
                    newHeader.Add("X-Wdgj-Nonce", nonce);
                    DateTime nowTime = DateTime.Now;
                    newHeader.Add("X-Wdgj-TimeStamp", ShaHelper.GetTimeStamp(nowTime));
                    newHeader.Add("X-Wdgj-CheckSum", ShaHelper.GetcheckSum(false, nowTime, nonce));
                    newHeader.Add("X-Wdgj-AccessToken", AuthManager.AuthTicket);
                    using (IPostData _postDatas = request.PostData)
                    {
                        if (_postDatas != null)
                        {
                            var elements = _postDatas.Elements;
                            // Falls back to UTF-8 when the request reports no charset; the same
                            // charset decodes the body and re-encodes the replacement.
                            var charSet = request.GetCharSet() ?? "UTF-8";
                            foreach (var element in elements)
                            {
                                if (element.Type == PostDataElementType.Bytes)
                                {
                                    string body = element.GetBody(charSet);
                                    // Each byte element adds another remark;
                                    // NameValueCollection.Add on an existing key appends the value
                                    // instead of replacing it.
                                    newHeader.Add("X-Wdgj-Remark", ShaHelper.GetRemark(body));
                                    if (isEncrypt)
                                    {
                                        string contentType = "";
                                        // Reads the rewritten headers, so a JSON type has already
                                        // been normalized; if several keys match, the last one
                                        // wins.
                                        foreach (string key in newHeader.AllKeys)
                                        {
                                            if (key?.ToLower() == "content-type".ToLower())
                                            {
                                                contentType = newHeader[key];
                                            }
                                        }
                                        if (contentType.Contains("application/json"))
                                        {
                                            BodyRequest br = new BodyRequest
                                            {
                                                secret = DesHelper.DesEncode(body)
                                            };
                                            // The element's bytes are replaced in place with the
                                            // serialized BodyRequest.
                                            element.Bytes = System.Text.Encoding.GetEncoding(charSet).GetBytes(JsonConvert.SerializeObject(br));
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Headers are swapped only after the body work, so an exception earlier leaves
                    // the original headers.
                    request.Headers = newHeader;
                }
            }
            catch (Exception exc)
            {
                // The exception is reported and swallowed, and the request goes on with whatever
                // changes were already made.
                CommonUI.HandleUIException(exc);
            }
        }
    }
}
