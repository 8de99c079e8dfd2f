/*
 * Carries two strings and a nullable long as request parameters, each behind a property that
 * stores and returns values unchanged.
 */
using System;
namespace C5.Mdm.Service.Contract
{
    /// <summary>
    /// 基础数据请求
    /// 有域查询条件
    /// </summary>
    public class BasicDataRequest
    {
        private string moduleName = "";
        private string stationCode = "";
        /// <summary>
        /// Starts at 0, which the property's summary treats as a first sync rather than null;
        /// because it is nullable, a caller can still set null, and the getter then returns null.
        /// </summary>
        private long? version = 0;

        /// <summary>
        /// 域名称code的数组
        /// </summary>
        public string ModuleName
        {
            get { return this.moduleName; }
            set { this.moduleName = value; }
        }
        /// <summary>
        /// 网点编码
        /// </summary>
        public string StationCode
        {
            get { return this.stationCode; }
            set { this.stationCode = value; }
        }
        /// <summary>
        /// 版本号(输入0代表首次同步)
        /// </summary>
        public long? Version
        {
            get { return this.version; }
            set { this.version = value; }
        }

    }
}
