/*
 * Wraps a list of SalesProduct entries; the list stays null until assigned.
 */
using System.Collections.Generic;

namespace C5.Mdm.Service.Contract
{
    /// <summary>
    /// 国际产品列表
    /// </summary>
    public class ForeignSalesProductList
    {
        public List<SalesProduct> ProductList { get; set; }
    }
}
