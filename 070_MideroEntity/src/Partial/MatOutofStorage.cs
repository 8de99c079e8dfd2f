using System.Collections.Generic;//为了使用IList

namespace Midero.Entity.Partial
{
    /// <summary>
    /// 物料出库类
    /// </summary>
    public class MatOutofStorage
    {
        /// <summary>
        /// 可领用物料
        /// </summary>
        public IList<MatStockOutDetail> StockOutDetails;

        /// <summary>
        /// 客户端账户明细
        /// </summary>
        public LhSalesmanAccountDetails Detailses;
    }
}
