/*
 * Lets browser JavaScript open HTML in an in-app browser view, save a Base64-encoded spreadsheet
 * supplied by the page, and show a news notice fetched from an intranet service. ShowNotice gets
 * the notice through findNewsInfo, assembles an HTML page from its fields and hands it to
 * loadHtml, which queues creation of an FrmIEBrowser view on the main form's thread. exprotErrXls
 * runs its save dialog synchronously on the main form's thread and writes the decoded bytes
 * through WriteByte2File. It reports a numeric code with a message to the callback: 0 for success,
 * 1 for failure, 2 for cancellation.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using NORRAREL.Framework.Cef.Core;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;

namespace C5.CRM.Cefsharp.MyJsEvent
{
    /// <summary>
    /// 奖惩模块事件监听
    /// </summary>
    [GlobalJsEvent("Reward", typeof(RewardJsEvent))]
    public class RewardJsEvent : BaseJsEvent
    {
        public void loadHtml(string html, string title)
        {
            try
            {
                Action action = () =>
                {
                    FrmIEBrowser frm = new FrmIEBrowser();
                    frm.LoadHtml(html);
                    FrmMainParent.GetFrmMain.LoadView(frm, title, 5);
                };
                // BeginInvoke only queues the action, so the try/catch covers queuing alone;
                // exceptions thrown while building the view are not caught here.
                FrmMainParent.GetFrmMain.BeginInvoke(action);
            }
            catch (Exception ex)
            {
                Logger.Write("加载页面失败：" + ex);
            }
        }

        /// <summary>
        /// 导出奖惩记录表
        /// </summary>
        public void exprotErrXls(string fileName, string base64Str, CefSharp.IJavascriptCallback callback)
        {
            Action action = () =>
            {
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    dialog.Title = fileName;
                    dialog.FileName = fileName;
                    dialog.Filter = "Microsoft Excel|*.xls";
                    if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        try
                        {
                            //将字符串转为流保存到excel中
                            WriteByte2File(dialog.FileName, base64Str);
                            // A null callback is allowed; the file is still written, but nothing
                            // is reported.
                            if (callback != null)
                            {
                                // The callback is disposed right after this single call, so it
                                // serves one report only.
                                using (callback)
                                {
                                    callback.ExecuteAsync(0, "文件下载成功");
                                }
                            }
                        }
                        catch (Exception)
                        {
                            if (callback != null)
                            {
                                using (callback)
                                    callback?.ExecuteAsync(1, "文件下载失败");
                            }
                        }
                    }
                    else
                    {
                        if (callback != null)
                        {
                            using (callback)
                                callback?.ExecuteAsync(2, "用户取消操作");
                        }
                    }
                }
            };
            // Invoke blocks the caller until the dialog closes and the file is written.
            FrmMainParent.GetFrmMain.Invoke(action);
        }
        public void ShowNotice(string newId, string title)
        {
            // When no news is found, an empty HTML page is shown under the same title.
            IDictionary<string, string> dict = findNewsInfo(newId);
            if (dict != null)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("<div style='color:red;font-weight: bold;height: 40px;'><center>");
                // The dictionary must contain newTitle, newFromNewBranch, newStartDate, newHits
                // and newContent; a missing key throws KeyNotFoundException, which is not caught
                // here.
                sb.Append(dict["newTitle"]);
                sb.Append("</center></div>");
                sb.Append("<div style='color: #999999;font-size: 12px;;border-bottom: 1px solid #999999;'><center>来自部门：" + dict["newFromNewBranch"]);
                sb.Append("&nbsp;发布时间：" + dict["newStartDate"]);
                sb.Append("&nbsp;点击数：" + dict["newHits"]);
                sb.Append("</center></div></br>");
                // Four HTML entities in the content are decoded, and relative /CMS/News image and
                // file paths are rewritten to absolute addresses on a fixed host.
                sb.Append(dict["newContent"].Replace("&gt;", ">").Replace("&lt;", "<").Replace("&nbsp;", " ").Replace("&quot;", "\"").Replace("/CMS/News/image", "http://203.0.113.15/CMS/News/image").Replace("/CMS/News/file", "http://203.0.113.15/CMS/News/file"));
                loadHtml(sb.ToString(), title);
            }
            else
            {
                loadHtml("<html></html>", title);
            }
        }
        /// <summary>
        /// Wraps the id in an object with a single id property, which is passed to the request as
        /// its data.
        /// </summary>
        class NewsIdQuery<T>
        {
            public NewsIdQuery(T id)
            {
                this.id = id; ;
            }
            public T id { get; set; }
        }
        /// <summary>
        /// 查询详情ByNewID
        /// </summary>
        /// <param name="newId"></param>
        /// <returns></returns>
        private IDictionary<string, string> findNewsInfo(string newId)
        {
            try
            {
                // The service base address comes from system data under IntranetNewsAddress, with
                // the getById path appended.
                string url = C5.Common.Client.SystemData.GetStringValue("IntranetNewsAddress") + "/newsIn/getById ";
                BodyResponse<IDictionary<string, string>> res = BNetHttpHelper.OpenHttpRequest<IDictionary<string, string>, object>(url,
                    new NewsIdQuery<string>(newId), true);
                // Only a status of "0" counts as success; a null response or any other status
                // returns null.
                if (res != null && res.status == "0")
                {
                    return res.Data;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any request or parsing failure is logged and treated as not found.
                Logger.Write("获取录单数据失败：" + ex);
                return null;
            }
        }

        /// <summary>
        /// 字符串转成流
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="base64Str"></param>
        public void WriteByte2File(string fileName, string base64Str)
        {
            // The old file is deleted before decoding, so invalid Base64 throws FormatException
            // after that file is already gone; exprotErrXls then reports code 1.
            if (System.IO.File.Exists(fileName)) System.IO.File.Delete(fileName);
            Byte[] buffer = Convert.FromBase64String(base64Str);
            System.IO.File.WriteAllBytes(fileName, buffer);
        }



    }
}
