/*
 * Adds three image actions to the browser's right-click menu and carries them out: copying the
 * image to the clipboard, copying its address, and saving it to a file. RunContextMenu adds the
 * items whenever the clicked element is an image. When one is chosen, OnContextMenuCommand matches
 * it by the same numeric command id. The image comes either from an HTTP download or from decoding
 * a base64 data URL, depending on a regex test of SourceUrl.
 */
using CefSharp;
using System;
using System.Linq;

namespace NORRAREL.Framework.Client.WebIM
{
    class MenuHandler : IContextMenuHandler
    {
        /// <summary>
        /// Left empty. The custom items are added in RunContextMenu instead, so nothing is changed
        /// here.
        /// </summary>
        void IContextMenuHandler.OnBeforeContextMenu(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model)
        {
        }

        /// <summary>
        /// 右键菜单点击事件，实现自定义右键Menu菜单选择处理
        /// </summary>
        /// <param name="browserControl"></param>
        /// <param name="browser"></param>
        /// <param name="frame"></param>
        /// <param name="parameters"></param>
        /// <param name="commandId"></param>
        /// <param name="eventFlags"></param>
        /// <returns></returns>
        public bool OnContextMenuCommand(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, CefMenuCommand commandId, CefEventFlags eventFlags)
        {
            // Any exception, such as a failed download, invalid base64 or an unreadable image, is
            // logged and the method returns false as if the command were unhandled.
            try
            {
                //复制图片
                if (commandId == (CefMenuCommand)26501)
                {
                    // The pattern is not anchored and the scheme is optional, so any SourceUrl
                    // containing a dotted host-like run such as "a.b" counts as HTTP. Anything
                    // else falls through to the base64 branch.
                    bool blnIsHttpRequest = System.Text.RegularExpressions.Regex.IsMatch(parameters.SourceUrl, @"(http(s)?://)?([\w-]+\.)+[\w-]+(/[\w- ./?%&=]*)?");
                    //是http请求进行下载
                    if (blnIsHttpRequest)
                    {
                        using (System.Net.WebClient wc = new System.Net.WebClient())
                        {
                            using (System.IO.Stream stream = wc.OpenRead(parameters.SourceUrl))
                            {
                                if (stream != null)
                                {
                                    // The image is decoded and put on the clipboard while the
                                    // download stream is still open inside both using blocks.
                                    System.Drawing.Image img = System.Drawing.Image.FromStream(stream);
                                    System.Windows.Forms.Clipboard.SetImage(img);
                                }
                            }
                        }
                    }
                    else
                    {
                        //base64格式图片
                        if (!string.IsNullOrEmpty(parameters.SourceUrl))
                        {
                            //去掉url中的头部信息                                    
                            string base64 = System.Text.RegularExpressions.Regex.Replace(parameters.SourceUrl, @"^(data:\s*image\/(\w+);base64,)", "");
                            //将base64编码的图片进行解码
                            byte[] arr = Convert.FromBase64String(base64);
                            // The decoded bytes are copied into the stream, and the clipboard is
                            // set before the stream is disposed at the end of the block.
                            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                            {
                                ms.Write(arr, 0, arr.Length);
                                System.Drawing.Image img2 = System.Drawing.Image.FromStream(ms);
                                System.Windows.Forms.Clipboard.SetImage(img2);
                            }
                        }
                    }
                    // True tells CefSharp the command was handled, even when SourceUrl was empty
                    // and nothing was copied.
                    return true;
                }
                //复制图片地址
                if (commandId == (CefMenuCommand)26502)
                {
                    bool blnIsHttpRequest = System.Text.RegularExpressions.Regex.IsMatch(parameters.SourceUrl, @"(http(s)?://)?([\w-]+\.)+[\w-]+(/[\w- ./?%&=]*)?");
                    //是HTTP请求
                    if (blnIsHttpRequest)
                    {
                        // For an HTTP-like source, the image's own URL is copied. Otherwise the
                        // link URL of the clicked element is copied instead of the data URL.
                        System.Windows.Forms.Clipboard.SetText(parameters.SourceUrl);
                    }
                    else
                    {
                        System.Windows.Forms.Clipboard.SetText(parameters.LinkUrl);
                    }
                    return true;
                }
                //另存为
                if (commandId == (CefMenuCommand)26503)
                {
                    // This yields the data-URL header, for example "data:image/jpeg;base64,", or
                    // an empty string when SourceUrl is not a data URL.
                    string headerbase64 = System.Text.RegularExpressions.Regex.Match(parameters.SourceUrl, @"^(data:\s*image\/(\w+);base64,)").Value;

                    // Picks the file extension from the header. With "data:image/jpeg;base64," it
                    // returns ".jpeg". The ".jpg" test needs the dot, and an empty header or
                    // unknown type gives ".png".
                    Func<string, string> func = (str) =>
                    {
                        if (str.Contains(".jpg"))
                            return ".jpg";
                        else if (str.Contains("jpeg"))
                            return ".jpeg";
                        else if (str.Contains("gif"))
                            return ".gif";
                        else if (str.Contains("png"))
                            return ".png";
                        else if (str.Contains("x-icon"))
                            return ".icon";
                        else
                            return ".png";
                    };
                    System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog();
                    dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    // The suggested name is a 32-hex-digit GUID plus the extension, so a download
                    // URL always starts out as ".png".
                    dialog.FileName = System.Guid.NewGuid().ToString("N") + func(headerbase64);
                    dialog.Filter = "图像文件(*.jpg;*.gif;*.png;*.jpeg)|*.jpg;*.gif;*.png;*.jpeg | 所有文件(*.*)|*.*";
                    // The file is written only after the user confirms the dialog. Cancelling
                    // still returns true.
                    if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        bool blnIsHttpRequest = System.Text.RegularExpressions.Regex.IsMatch(parameters.SourceUrl, @"(http(s)?://)?([\w-]+\.)+[\w-]+(/[\w- ./?%&=]*)?");
                        if (blnIsHttpRequest)
                        {
                            using (System.Net.WebClient wc = new System.Net.WebClient())
                            {
                                // Downloads straight to the chosen path, so the saved bytes are
                                // whatever the server returns, whatever extension was suggested.
                                wc.DownloadFile(parameters.SourceUrl, dialog.FileName);
                            }
                        }
                        else
                        {
                            //去掉url中的头部信息                            
                            string base64 = System.Text.RegularExpressions.Regex.Replace(parameters.SourceUrl, @"^(data:\s*image\/(\w+);base64,)", "");
                            //将base64编码的图片进行解码
                            byte[] arr = Convert.FromBase64String(base64);
                            // The raw decoded bytes are written as-is, with no re-encoding, so the
                            // file keeps the data URL's original format.
                            System.IO.File.WriteAllBytes(dialog.FileName, arr);
                        }

                    }
                    return true;
                }
                // Command ids other than the three custom ones are left to CefSharp's default
                // handling.
                return false;
            }
            catch (Exception ex)
            {
                Core.Logger.Write(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 菜单类型(图片，文件，音频等)
        /// </summary>
        /// <param name="browserControl"></param>
        /// <param name="browser"></param>
        /// <param name="frame"></param>
        /// <param name="parameters"></param>
        /// <param name="model"></param>
        /// <param name="callback"></param>
        /// <returns></returns>
        public bool RunContextMenu(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model, IRunContextMenuCallback callback)
        {
            // Only image targets get the extra items, and their ids must match the ones tested in
            // OnContextMenuCommand.
            if (parameters.MediaType == CefSharp.ContextMenuMediaType.Image)//图片类型
            {
                //自定义右键菜单选项
                model.AddItem((CefMenuCommand)26501, "复制图片");
                model.AddItem((CefMenuCommand)26502, "复制图片地址");
                model.AddItem((CefMenuCommand)26503, "图片另存为");
            }
            // Returning false keeps CefSharp's default menu display, which now includes the added
            // items.
            return false;
        }

        /// <summary>
        /// Nothing needs releasing when the menu closes, since this handler keeps no state between
        /// calls.
        /// </summary>
        public void OnContextMenuDismissed(IWebBrowser browserControl, IBrowser browser, IFrame frame)
        {
        }
    }
}
