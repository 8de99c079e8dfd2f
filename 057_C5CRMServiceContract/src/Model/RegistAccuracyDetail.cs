using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// TypeCode and CreateReasonKey are non-nullable ints, so an unset value reads as 0, not null.
    /// </summary>
    public class RegistAccuracyDetail
    {
        /// <summary>
        /// 登记id
        /// </summary>
        public string RegisterId { get; set; }

        /// <summary>
        /// 原因类型 1（系统类型：信息准默认1） 
        /// </summary>
        public int TypeCode { get; set; }

        /// <summary>
        /// 原因
        /// </summary>
        public string  CreateReason { get; set; }

        /// <summary>
        /// 原因键   
        /// </summary>
        public int CreateReasonKey { set; get; }
    }
}
