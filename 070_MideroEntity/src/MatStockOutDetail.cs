using System;
using NORRAREL.SecurityCenter.Core.MetaData;

namespace Midero.Entity
{
    /// <summary>
    /// 物料出库明细
    /// </summary>
    [Serializable]
    public class MatStockOutDetail
    {
        /// <summary>
        /// String keys and codes default to null, so callers must not assume empty strings.
        /// </summary>
        public string id { get; set; }
        public string stockOutNo { get; set; }
        public string purchaseOrgCode { get; set; }
        /// <summary>
        /// 变动类型
        /// </summary>
        public MatChangesType changeType { get; set; }
	    /// <summary>
        /// 物料编号
        /// </summary>
        public string materialCode { get; set; }
	    /// <summary>
        /// 物料规范
        /// </summary>
        public string materialSpec { get; set; }
	    /// <summary>
        /// 物料数量单位
        /// </summary>
        public int materialSpecQty { get; set; }
        /// <summary>
        /// Price and amounts are decimal, so totals keep exact cents. Quantities are int, so they
        /// overflow past about 2.1 billion units.
        /// </summary>
        public decimal materialPrice { get; set; }
        /// <summary>
        /// The unit code here and materialUnitName are separate properties. Setting one never fills
        /// the other.
        /// </summary>
        public string materialUnit { get; set; }
	    /// <summary>
        /// 采购数量
        /// </summary>
        public int purchaseQty { get; set; }
	    /// <summary>
        /// 采购金额
        /// </summary>
        public decimal purchaseAmount { get; set; }
        /// <summary>
        /// Stays 0 until assigned, and 0 cannot be told apart from an unset value.
        /// </summary>
        public int stockOutAudit { get; set; }
	    /// <summary>
        /// 出库单是否单据匹配，0未匹配，1已匹配
        /// </summary>
        public int stockOutBillFlag { get; set; }
        /// <summary>
        /// DateTime is not nullable, so a row never assigned a time carries DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime createTime { get; set; }
        public string createOrgCode { get; set; }
        public string createUser { get; set; }
        public DateTime modifyTime { get; set; }
        public string modifyOrg { get; set; }
        public string modifyUser { get; set; }
        public string remark { get; set; }
        /// <summary>
        /// Defaults to 0 on a new instance. Copy it from the loaded row when updating, not from a
        /// fresh object.
        /// </summary>
        public long versionNo { get; set; }
	    /// <summary>
        /// 删除标记，0未删除，1已删除
        /// </summary>
        public int deleteFlag { get; set; }
        /// <summary>
        /// 采购数量
        /// </summary>
        public int purchaseCount { get; set; }
	    /// <summary>
        /// 物料类别
        /// </summary>
        public string materialTypeName { get; set; }
	    /// <summary>
        /// 物料单位
        /// </summary>
        public string materialUnitName { get; set; }

        /// <summary>
        /// 采购数量
        /// </summary>
        public int Purchase_qty_count { get; set; }
        /// <summary>
        /// 物料名称
        /// </summary>
        public string materialName { get; set; }
        /// <summary>
        /// 物料类型
        /// </summary>
        public string materialType { get; set; }
        /// <summary>
        /// 库存数量
        /// </summary>
        public string stockQty { get; set; }
        /// <summary>
        /// 采购总额
        /// </summary>
        public string stockAmount { get; set; }
    }
}
