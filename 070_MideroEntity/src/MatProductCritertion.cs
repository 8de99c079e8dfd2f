using System;
using SolrNet.Attributes;

namespace Midero.Entity
{
    /// <summary>先进合品湛斗产品查询模型
    /// </summary>
    public class MatProductCritertion : BaseRequestModel
    {
        /// <summary>默认构造函数
        /// </summary>
        public MatProductCritertion()
        {

        }

        /// <summary>操作人部门编码
        /// </summary>
        public string createOrgCode { get; set; }
       

        /// <summary>编码名称条件
        /// </summary>
        public string codeAndName { get; set; }

        /// <summary>产品类型条件
        /// </summary>
        public string matType { get; set; }

        /// <summary>删除标识条件
        /// </summary>
        public int deleteFlag { get; set; }

        /// <summary>创建时间开始时间查询条件
        /// </summary>
        public DateTime startTime { get; set; }

        /// <summary>创建时间结束时间查询条件
        /// </summary>
        public DateTime endTime { get; set; }

        /// <summary>部门名称
        /// </summary>
        public string orgCodeName { get; set; }

        /// <summary>部门group_code
        /// </summary>
        public string groupCode { get; set; }

        /// <summary>ID条件
        /// </summary>
        public string id { get; set; }

        /// <summary>货品编码条件
        /// </summary>
        public string materialCode { get; set; }

        /// <summary>管控类别条件
        /// </summary>
        public string controlStatus { get; set; }

        /// <summary>编码条件
        /// </summary>
        public string userCode { get; set; }

        /// <summary>库存查询标识条件
        /// </summary>
        public string stockNo { get; set; }

        /// <summary>结算编码条件
        /// </summary>
        public string settCode { get; set; }

        /// <summary> 出库需审核条件
        /// </summary>
        public int stockOutAudit { get; set; }
    }
}
