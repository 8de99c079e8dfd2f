/*
 * Carries the conditions for querying fixed-fee details, extending BaseRequestModel with a date
 * range, department code, day count and creator name, along with a list of fixed-fee records to
 * save.
 */
using System;
using Newtonsoft.Json;
using SolrNet.Attributes;
using System.Collections.Generic;

namespace Midero.Entity
{
    /// <summary> 固定费用明细查询模型
    /// </summary>
    public class FixedFeeCritertion : BaseRequestModel
    {
        /// <summary>默认构造函数
        /// </summary>
        public FixedFeeCritertion()
        {
            // A new instance starts with an empty, non-null list, so callers can add records to it
            // directly without a null check.
            lstFixedFee = new List<LhFixedFee>();
        }

        /// <summary>开始时间条件
        /// </summary>
        public DateTime startDate { get; set; }

        /// <summary>结束时间条件
        /// </summary>
        public DateTime endDate { get; set; }

        /// <summary>用户部门编码条件
        /// </summary>
        public string orgCode { get; set; }

        /// <summary>天数条件
        /// </summary>
        public int days { get; set; }

        /// <summary>创建用户名称条件
        /// </summary>
        public string createUser { get; set; }

        /// <summary>保存条件
        /// </summary>
        public List<LhFixedFee> lstFixedFee { get; set; }
    }
}
