using System.Collections.Generic;
using C5.Mdm.Service.Contract.BasicData.DownLoadInfo;
using System.Data;

namespace C5.Mdm.Client.Service.IDao
{
    /// <summary>
    /// 国际物品发票基础数据操作接口
    /// </summary>
    internal interface IExpIeInvoiceDao:IBaseDao<ExpIeInvoiceInfo>
    {
        /// <summary>
        /// 根据运单号查询国际物品发票
        /// </summary>
        /// <param name="waybillNo">运单号</param>
        /// <returns>国际物品发票</returns>
        DataTable SelectIeInvoiceToTable(string waybillNo);

        /// <summary>
        /// 根据运单号查询国际物品发票
        /// </summary>
        /// <param name="waybillNo">运单号</param>
        /// <returns>国际物品发票</returns>
        List<ExpIeInvoiceInfo> SelectIeInvoiceToList(string waybillNo);
    }
}
