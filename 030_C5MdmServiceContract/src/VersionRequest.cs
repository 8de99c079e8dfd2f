using System.Collections.Generic;

namespace C5.Mdm.Service.Contract
{
    /// <summary>
    /// 查询版本号请求,参数
    /// </summary>
    /// <typeparam name="T">ModuleInfo,需要查询版本号的一系列域</typeparam>
    public class VersionRequest<T>
    {
        /// <summary>
        /// 一系列域指示
        /// </summary>
        public List<T> VersionRecords { get; set; }
    }
}
