/*
 * Reuses FrmUpdateDutyMoney for several complaint duties at once by projecting each
 * ComplaintProblemDutyInfo to its ComplaintDuty before the base constructor runs. It raises
 * FrmBatchUpdateDutyMoneyClosing whenever the form closes so the caller can query again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Client.Penalty
{
    /// <summary>
    /// 批量调整考核金额
    /// </summary>
    public class FrmBatchUpdateDutyMoney : FrmUpdateDutyMoney
    {
        /// <summary>
        /// 窗体关闭时通知调用方重新查询
        /// </summary>
        public event Action FrmBatchUpdateDutyMoneyClosing;

        /// <summary>
        /// Lets subclasses that work from a criterion instead of a list, such as
        /// FrmBatchUpdateCaiNaioDutyMoney, build the form without duties.
        /// </summary>
        protected FrmBatchUpdateDutyMoney()
        {
        }

        /// <param name="complaintDuties">要调整金额的投诉考核</param>
        public FrmBatchUpdateDutyMoney(IList<ComplaintProblemDutyInfo> complaintDuties)
            : base(complaintDuties.Select(item => item.ComplaintDuty).ToList())
        {
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Base handling runs first, so FormClosing subscribers are notified before the closing
            // callback.
            base.OnFormClosing(e);
            if (FrmBatchUpdateDutyMoneyClosing != null)
            {
                FrmBatchUpdateDutyMoneyClosing();
            }
        }
    }
}
