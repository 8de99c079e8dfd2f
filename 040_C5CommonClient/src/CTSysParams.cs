using Newtonsoft.Json;

namespace C5.Common.Client
{
    /// <summary>
    /// 系统参数设置类
    /// </summary>
    public class CTSysParams
    {

        /// <summary>
        /// 主键
        /// </summary>
        public string id { set; get; }

        /// <summary>
        /// 参数键
        /// </summary>
        public string parKey { set; get; }

        /// <summary>
        /// 参数键值
        /// </summary>
        public string parValue { set; get; }

        /// <summary>
        /// 是否由用户更改
        /// </summary>
        public int isUser { set; get; }

        /// <summary>
        /// 用户配置的范围
        /// </summary>
        public string userRange { set; get; }

        /// <summary>
        /// 客户端应用程序编码
        /// </summary>
        public string appid { set; get; }

        /// <summary>
        /// 备注
        /// </summary>
        public string remark { set; get; }

        /// <summary>
        /// 扫描站点
        /// </summary>
        public string stationId { set; get; }

        /// <summary>
        /// 是否扫描试点网点
        /// </summary>
        public bool pilot { set; get; }

    }
}
