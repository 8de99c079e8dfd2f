using System;

namespace Midero.Entity
{
    /// <summary>    
    /// MatStockInDetail概要说明.    
    /// 物料入库明细    
    /// </summary>    
    [Serializable]
    public class MatStockInDetail : BaseRequestModel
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
        /// 物料编码    
        /// </summary>    
        public string materialCode { get; set; }

        /// <summary>
        /// 物料规格    
        /// </summary>    
        public string materialSpec { get; set; }

        /// <summary>
        /// 物料规格数量    
        /// </summary>    
        public int materialSpecQty { get; set; }

        /// <summary>
        /// 物料单价    
        /// </summary>    
        public decimal materialPrice { get; set; }

        /// <summary>
        /// 物料单位    
        /// </summary>    
        public string materialUnit { get; set; }

        /// <summary>
        /// 入库数量    
        /// </summary>    
        public int stockInQty { get; set; }

        /// <summary>
        /// 入库金额    
        /// </summary>    
        public decimal stockInAmount { get; set; }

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

        /// <summary>
        /// 删除标记    
        /// </summary>    
        public int deleteFlag { get; set; }
        #endregion

        /// <summary>
        /// Derived on every read and never stored, so it always follows the current stockInQty and
        /// materialSpecQty; no setter exists, so serializers that need one to round-trip will skip
        /// or fail on it.
        /// </summary>
        public int Stock_qty_total
        {
            get
            {
                // Received units times pieces per specification, e.g. 12 units of a 24-piece
                // specification give 288. Plain int multiplication in the default unchecked
                // context wraps to a wrong value on overflow instead of throwing, so very large
                // quantities need a wider type. Either factor at zero gives zero, and a negative
                // factor gives a negative total.
                return stockInQty * materialSpecQty;
            }
        }

        #region 构造
        /// <summary>    
        /// 初始化MatStockInDetail    
        /// </summary>    
        public MatStockInDetail()
        {
        }
        #endregion
    }
}
