using System;

namespace Midero.Entity.InOutMonitor
{
    /// <summary>
    /// 三段码查询参数
    /// </summary>
    public class ThreeCodeRequest
    {
        /// <summary>
        /// 工号
        /// </summary>
        public String empNo;
    }

    /// <summary>
    /// 三段码列表
    /// </summary>
    public class ThreeCodeResponse
    {
        /// <summary>
        /// 工号
        /// </summary>
        public String empNo;
        /// <summary>
        /// 姓名
        /// </summary>
        public String empName;
        /// <summary>
        /// 三段码
        /// </summary>
        public String threeCode;
        /// <summary>
        /// 三段码编码
        /// </summary>
        public String objectId;
    }
}
