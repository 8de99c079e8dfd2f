using System.Collections.Generic;

namespace Midero.Entity
{
    /// <summary>
    /// VCR查询条件
    /// </summary>
    public class VcrQueryEntity : BaseRequestModel
    {
        /// <summary>
        /// Starting with an empty list means callers can add camera IPs straight away, and an unset
        /// filter is sent as an empty list rather than null.
        /// </summary>
        public VcrQueryEntity()
        {
            // Assigned after the base constructor has already copied the system version number.
            this.cameras = new List<string>();
        }
        /// <summary>
        /// 内部使用
        /// </summary>
        public string loginOrgCode { get; set; }
        /// <summary>
        /// VCRip
        /// </summary>
        public string vcrIp { get; set; }
        /// <summary>
        /// VCR端口号
        /// </summary>
        public int? vcrPort { get; set; }
        /// <summary>
        /// 摄像头IP
        /// </summary>
        public string cameraIp { get; set; }
        /// <summary>
        /// 页码
        /// </summary>
        public int pageIndex { get; set; }
        /// <summary>
        /// 页大小
        /// </summary>
        public int pageSize { get; set; }
        /// <summary>
        /// 操作人ID
        /// </summary>
        public string rid { get; set; }
        /// <summary>
        /// 摄像头IP列表
        /// </summary>
        public List<string> cameras { get; set; }
    }
}
