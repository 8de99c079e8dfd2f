using System;

namespace Midero.Entity
{
    /// <summary>    
    /// MatStockIn概要说明.    
    /// 物料入库    
    /// </summary>    
    [Serializable]
    public class MatStockIn
    {
        #region 属性
        /// <summary>
        /// 主键    
        /// </summary>    
        public string id { get; set; }

        /// <summary>
        /// 入库单编号    
        /// </summary>    
        public string stockInNo { get; set; }

        /// <summary>
        /// 物料入库名称    
        /// </summary>    
        public string stockInName { get; set; }

        /// <summary>
        /// 物料单价    
        /// </summary>    
        public decimal materialPrice { get; set; }

        /// <summary>
        /// 物料单位    
        /// </summary>    
        public string materialUnit { get; set; }

        /// <summary>
        /// 开票数量    
        /// </summary>    
        public int invoiceQty { get; set; }

        /// <summary>
        /// 物料规格    
        /// </summary>    
        public string materialSpec { get; set; }

        /// <summary>
        /// 规格数量    
        /// </summary>    
        public int materialSpecQty { get; set; }

        /// <summary>
        /// 总数量    
        /// </summary>    
        public int totalQty { get; set; }

        /// <summary>
        /// 总金额    
        /// </summary>    
        public decimal totalAmount { get; set; }

        /// <summary>
        /// 删除标记    
        /// </summary>    
        public int deleteFlag { get; set; }

        /// <summary>
        /// 创建时间    
        /// </summary>    
        public DateTime createTime { get; set; }

        /// <summary>
        /// 创建机构    
        /// </summary>    
        public string createOrgCode { get; set; }

        /// <summary>
        /// 创建人    
        /// </summary>    
        public string createUser { get; set; }

        /// <summary>
        /// 修改时间    
        /// </summary>    
        public DateTime modifyTime { get; set; }

        /// <summary>
        /// 修改机构    
        /// </summary>    
        public string modifyOrg { get; set; }

        /// <summary>
        /// 修改人    
        /// </summary>    
        public string modifyUser { get; set; }

        /// <summary>
        /// 备注    
        /// </summary>    
        public string remark { get; set; }

        /// <summary>
        /// 版本号    
        /// </summary>    
        public long versionNo { get; set; }
        #endregion

        #region 构造
        /// <summary>    
        /// 初始化MatStockIn    
        /// </summary>    
        public MatStockIn()
        {
        }
        #endregion
    }
}
