/*
 * Holds a waybill image's download path and file name as plain strings. It inherits CrmExtendInfo.
 */
namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 运单图片信息
    /// </summary>
    public class WaybillImageInfo : CrmExtendInfo
    {
        /// <summary>
        /// 运单图片下载路径
        /// </summary>
        private string downloadPath;
        /// <summary>
        /// DownLoadPath and FileName are stored independently. The class does not join them or
        /// check that the path contains the file name.
        /// </summary>
        public string DownLoadPath
        {
            get { return downloadPath; }
            set { downloadPath = value; }
        }
        /// <summary>
        /// 运单图片名称
        /// </summary>
        private string filename;
        public string FileName
        {
            get { return filename; }
            set { filename = value; }
        }
    }
}
