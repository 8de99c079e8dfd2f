/*
 * Applies one amount to every duty record matched by a query criterion instead of a selected list.
 * Save writes the amount into the criterion and sends it to BatchUpdateDutyMoneyList, then reports
 * how many rows the service says it changed.
 */
using C5.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;

namespace C5.CRM.Client.Penalty
{
    /// <summary>
    /// 按查询条件(账单时间、考核类型)批量调整菜鸟考核金额
    /// </summary>
    public class FrmBatchUpdateCaiNaioDutyMoney : FrmBatchUpdateDutyMoney
    {
        private readonly ComplaintDutyCriterion _criterion;

        public FrmBatchUpdateCaiNaioDutyMoney(ComplaintDutyCriterion criterion)
        {
            _criterion = criterion;
        }

        protected override void Save(double amount)
        {
            // The caller's criterion object is modified in place, so it keeps this DutyMoney after
            // the form closes.
            _criterion.DutyMoney = amount;
            int count = ServiceInvoker.Invoke<IPenaltyService, int>(service => service.BatchUpdateDutyMoneyList(_criterion), ModuleName.CRM);
            CommonUI.ShowMessageBox(string.Format("共调整{0}条考核数据", count));
        }
    }
}
