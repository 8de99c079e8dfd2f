using System.Collections.Generic;

namespace C5.Mdm.Service.Contract
{
    /// <summary>
    /// 查询版本号响应,返回值
    /// </summary>
    /// <typeparam name="T">ModuleInfo,一系列域版本号</typeparam>
    public class VersionResponse<T>
    {
        /// <summary>
        /// 一系列域版本号
        /// </summary>
        public List<T> VersionRecords { get; set; }
    }
}
