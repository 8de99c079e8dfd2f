/*
 * Holds one system parameter as a string Key and Value pair, with an Id, a Remark, an int IsUser
 * flag and a UserRange string.
 */
using System;
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 系统参数
    /// </summary>
    public class SystemParamsInfo
    {
        public string Id { get; set; }
        public string Key { get; set; }
        public string Value { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        public int IsUser { get; set; }

        /// <summary>
        /// 使用范围
        /// </summary>
        public string UserRange { get; set; }

        public string Remark { get; set; }
    }
}
