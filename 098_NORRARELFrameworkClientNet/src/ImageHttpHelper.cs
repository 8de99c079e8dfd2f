/*
 * Downloads the bytes at a URL with WebClient and decodes them into a System.Drawing image.
 * Download and decode errors reach the caller.
 */
using System.Drawing;
using System.IO;
using System.Net;

namespace NORRAREL.Framework.Client.Net
{
    /// <summary>
    /// 网络图片：按地址下载图片
    /// </summary>
    public class ImageHttpHelper
    {
        /// <summary>
        /// 下载地址上的图片
        /// </summary>
        public Image GetNetImage(string url)
        {
            using (WebClient client = new WebClient())
            {
                byte[] data = client.DownloadData(url);
                return Image.FromStream(new MemoryStream(data));
            }
        }
    }
}
