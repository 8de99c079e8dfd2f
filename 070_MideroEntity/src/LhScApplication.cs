using System;
using NORRAREL.SecurityCenter.JGCommon;
using NORRAREL.SecurityCenter.JGModel;
using Midero.Entity;

namespace Midero.Entity
{
    /// <summary>
    /// 应用程序表
    /// </summary>
    public class LhScApplication
    {
        /// <summary>
        /// 应用ID
        /// </summary>

        public string applicationId { get; set; }

        /// <summary>
        /// 应用名称
        /// </summary>

        public string applicationName { get; set; }

        /// <summary>
        /// 地址
        /// </summary>

        public string url { get; set; }

        /// <summary>
        /// 描述
        /// </summary>

        public string description { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>

        public DateTime createDate { get; set; }

        /// <summary>
        /// 删除标识
        /// </summary>

        public string deleteTag { get; set; }

        /// <summary>
        /// 业务系统状态(是否要上权限中心进行登录)
        /// </summary>
        public string publicApplication { get; set; }
       
    }

}
