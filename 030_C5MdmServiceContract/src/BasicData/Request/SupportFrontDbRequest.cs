using System;

namespace C5.Mdm.Service.Contract.BasicData.Request
{
    /// <summary>
    /// 支持前置库数据请求内容规范
    /// </summary>
    public class SupportFrontDbRequest<T>
    {
        /// <summary>
        /// 服务类型
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// 服务内容
        /// </summary>
        public T Content { get; set; }

        /// <summary>
        /// Type tells the receiver which service the request is for, and Content carries that
        /// service's payload.
        /// </summary>
        public SupportFrontDbRequest()
        {
        }
    }
}
