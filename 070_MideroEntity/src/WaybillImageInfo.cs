/*
 * Pairs a download path with a file name; both start null.
 */
namespace Midero.Entity
{
    /// <summary>
    ///     下载图片对象
    /// </summary>
    public class WaybillImageInfo
    {
        public string DownLoadPath { get; set; }

        public string FileName { get; set; }
    }
}
