/*
 * Reuses the base import with five columns, adding the payment order code, payment result and
 * payment time to the bill ID and state, and sends them to the same batch endpoint.
 */
using System.Collections.Generic;

namespace C5.CRM.Client.Penalty
{
    /// <summary>
    /// 导入圆宝(打款)账单：按Excel回写账单的打款结果
    /// </summary>
    public class FrmImportYuanBaoBill : FrmImportStarExcitationBill
    {
        /// <summary>
        /// 导入打款结果，账单状态只能是支付成功或支付失败
        /// </summary>
        public void LoadData()
        {
            IList<ExcelMapper> headMappers = new List<ExcelMapper>
            {
                new ExcelMapper("Id", "账单ID"),
                new ExcelMapper("BillOrderCode", "打款单号"),
                new ExcelMapper("BillState", "账单状态"),
                new ExcelMapper("PaymentStateDesc", "打款结果"),
                new ExcelMapper("PaymentTime", "打款时间")
            };
            // No exported-bill list is checked here; a row is accepted by its BillState alone, and
            // any other state is reported as a rejected row.
            Import(headMappers, bill => bill.BillState == (int)StarBillState.SucessPay || bill.BillState == (int)StarBillState.FailedPay);
        }
    }
}
