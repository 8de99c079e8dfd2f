using System;
using Newtonsoft.Json;
namespace Midero.Entity
{
    /// <summary>
    /// 视频端，摄像头信息
    /// </summary>
    public class CameraInfo:BaseRequestModel
    { /// <summary>
      /// 摄像头ID
      /// </summary>
        public long id { get; set; }
        /// <summary>
        /// 摄像头编号
        /// </summary>
        public int cameraIdx { get; set; }

        /// <summary>
        /// 摄像头IP
        /// </summary>
        public string cameraIp { get; set; }
        /// <summary>
        /// 摄像头端口号
        /// </summary>
        public int cameraPort { get; set; }
        /// <summary>
        /// 创建人机构
        /// </summary>
        public string createOrgCode { get; set; }
        /// <summary>
        /// 摄像头连接服务器的IP
        /// </summary>
        public string ip { get; set; }
        /// <summary>
        /// 摄像头管理密码
        /// </summary>
        public string pwd { get; set; }
        /// <summary>
        /// 录像机编号
        /// </summary>
        public string rid { get; set; }
        /// <summary>
        /// 摄像头管理用户名
        /// </summary>
        public string userName { get; set; }
        /// <summary>
        /// 摄像头管理端口号
        /// </summary>
        public int port { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime createTime { get; set; }
        /// <summary>
        /// 录像机路径
        /// </summary>
        public string vcrInfo { get { return  cameraIp + "," + cameraPort + "," + cameraIdx; } }
        /// <summary>
        /// 摄像头是否在线1在线 0离线
        /// </summary>
        public int isOnline { get; set; }
        /// <summary>
        /// 摄像头是否在线 在线 离线
        /// </summary>
        public string isOnlineName { get { return isOnline == 0 ? "离线" : "在线"; } }
    }
}
