/*
 * Builds HTML pages for a WebBrowser control as concatenated strings. A caller takes the head from
 * GetHtmlHead or GetHtmlStart and appends tableStart. It then adds rows opened by GetSingleTrStart
 * or GetDoubleTrStart and closed with tdEnd and trEnd, followed by TableEnd and GetHtmlEnd. The
 * grid, single and double classes in that markup are what the Extjs, Blue and Lime style strings
 * target. GetCommonStyle sorts head items into stylesheet links, script tags, raw markup or inline
 * styles, and resolves file names to file URLs under the Html folder of the application directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace NORRAREL.Framework.Client.CoreManager
{
    /// <summary>
    /// 拼装浏览器控件中显示的 HTML：页头（样式、脚本）、表格行、页尾，及几套显示样式
    /// 样式表与脚本文件放在程序目录的 Html 文件夹下
    /// </summary>
    public static class WebBrowseStyleHelper
    {
        private const string HtmlFolder = "Html";

        /// <summary>
        /// The class 'grid' matches the table.grid rules in the style constants.
        /// </summary>
        public const string tableStart = "<table class='grid' cellspacing='0' cellpadding='4' width='100%'>";

        public const string TableEnd = "</table>";

        public const string tdEnd = "</td>";

        public const string trEnd = "</tr>";

        /// <summary>
        /// 默认样式
        /// </summary>
        public const string Extjs = "body{font:12px tahoma,arial,sans-serif;background-color:#fff;}table.grid{border-collapse:collapse;}table.grid td{border:1px solid #d0d0d0;}tr.single{background-color:#fff;}tr.double{background-color:#fafafa;}p.first-p{font-weight:bold;color:#15428b;}";

        /// <summary>
        /// 蓝色样式
        /// </summary>
        public const string Blue = "body{font:12px tahoma,arial,sans-serif;background-color:#dfe8f6;}table.grid{border-collapse:collapse;}table.grid td{border:1px solid #99bbe8;}tr.single{background-color:#fff;}tr.double{background-color:#eef3fb;}p.first-p{font-weight:bold;color:#15428b;}";

        /// <summary>
        /// 绿色样式
        /// </summary>
        public const string Lime = "body{font:12px tahoma,arial,sans-serif;background-color:#eaf7e1;}table.grid{border-collapse:collapse;}table.grid td{border:1px solid #8fc16a;}tr.single{background-color:#fff;}tr.double{background-color:#f2faec;}p.first-p{font-weight:bold;color:#3b6e22;}";

        public const string StyleCss3 = "div{border-radius:4px;}p{margin:4px 0;}";

        public const string StyleCss3Patch = "table{width:100%;}td{word-break:break-all;}";

        /// <summary>
        /// 运单详情的样式
        /// </summary>
        public const string WaybillDetailStyle = ".detail{margin:6px;padding:6px;border:1px solid #d0d0d0;}.detail .title{font-weight:bold;}";

        /// <summary>
        /// 页面中解码 Base64 文本的脚本函数 base64Decode(text)
        /// </summary>
        public const string Base64 = "<script type='text/javascript'>function base64Decode(s){return decodeURIComponent(escape(window.atob(s)));}</script>";

        public static string GetHtmlHead()
        {
            // Null lists add nothing, so the result holds only the meta tag and the opening body.
            return GetHtmlHead(null, null);
        }

        public static string GetHtmlHead(List<string> items)
        {
            return GetHtmlHead(items, null);
        }

        /// <summary>
        /// 页头到 body 开始；每项为 .css/.js 文件名、样式文本或原样放入 head 的内容
        /// </summary>
        public static string GetHtmlHead(List<string> items, List<string> moreItems)
        {
            var html = new StringBuilder("<html><head><meta http-equiv='Content-Type' content='text/html; charset=utf-8'/>");
            html.Append(GetCommonStyle(items));
            // moreItems follow items, so their rules come later in the head.
            html.Append(GetCommonStyle(moreItems));
            html.Append("</head><body>");
            return html.ToString();
        }

        /// <summary>
        /// 页头与 body 开始，使用默认样式
        /// </summary>
        public static string GetHtmlStart()
        {
            // Extjs is plain CSS, so GetCommonStyle wraps it in a style tag.
            return GetHtmlHead(new List<string> { Extjs }, null);
        }

        public static string GetHtmlEnd()
        {
            return "</body></html>";
        }

        /// <summary>
        /// 单数行（含列开始）
        /// </summary>
        public static string GetSingleTrStart()
        {
            // Opens the row and its first cell; callers append the content, then tdEnd, any
            // further cells, and trEnd. Alternating this with GetDoubleTrStart gives the striped
            // rows the style constants define.
            return "<tr class='single'><td>";
        }

        /// <summary>
        /// 双数行（含列开始）
        /// </summary>
        public static string GetDoubleTrStart()
        {
            return "<tr class='double'><td>";
        }

        public static string GetCommonScript(List<string> items)
        {
            // Uses the same handling as GetCommonStyle, so styles and scripts can be passed
            // through either one.
            return GetCommonStyle(items);
        }

        /// <summary>
        /// 样式表、脚本或内嵌样式的标签
        /// </summary>
        public static string GetCommonStyle(List<string> items)
        {
            var html = new StringBuilder();
            // A null list yields an empty string.
            if (items == null)
                return string.Empty;
            foreach (string item in items)
            {
                if (string.IsNullOrEmpty(item))
                    continue;
                // The checks run in order. A name ending in .css or .js becomes a link or script
                // tag pointing into the Html folder, and text starting with '<', such as the
                // Base64 constant or GetTracePodScript output, is inserted as it is. Anything
                // else, such as Extjs, is wrapped in a style tag.
                if (item.EndsWith(".css", StringComparison.OrdinalIgnoreCase))
                    html.AppendFormat("<link rel='stylesheet' type='text/css' href='{0}'/>", FileUrl(item));
                else if (item.EndsWith(".js", StringComparison.OrdinalIgnoreCase))
                    html.AppendFormat("<script type='text/javascript' src='{0}'></script>", FileUrl(item));
                else if (item.TrimStart().StartsWith("<"))
                    html.Append(item);
                else
                    html.Append("<style type='text/css'>").Append(item).Append("</style>");
            }
            return html.ToString();
        }

        /// <summary>
        /// 运单轨迹签收图片的显示脚本：showPod(url) 弹出图片，hidePod() 关闭
        /// </summary>
        public static string GetTracePodScript()
        {
            // showPod creates the podView div on first use and reuses it after that, placed at the
            // top right. Clicking the div calls hidePod, which only hides it.
            return "<script type='text/javascript'>"
                + "function showPod(url){var d=document.getElementById('podView');if(!d){d=document.createElement('div');d.id='podView';d.style.position='absolute';d.style.top='10px';d.style.right='10px';d.style.border='1px solid #999';d.style.background='#fff';d.onclick=hidePod;document.body.appendChild(d);}d.innerHTML=\"<img src='\"+url+\"' style='max-width:600px'/>\";d.style.display='block';}"
                + "function hidePod(){var d=document.getElementById('podView');if(d){d.style.display='none';}}"
                + "</script>";
        }

        private static string FileUrl(string name)
        {
            // Leading slashes are trimmed so Path.Combine does not treat the name as rooted and
            // drop the base path: "/grid.css" resolves to Html\grid.css under the application
            // directory.
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, HtmlFolder, name.TrimStart('/', '\\'));
            return new Uri(path).AbsoluteUri;
        }
    }
}
