/*
 * Wraps a list of AboardCustomerInfo entries; the list is null until assigned.
 */
using System.Collections.Generic;

namespace C5.Mdm.Service.Contract
{
    /// <summary>
    /// 国际客户列表
    /// </summary>
    public class ForeignCustomerInfo
    {
        public List<AboardCustomerInfo> CustomerList { get; set; }
    }
}
