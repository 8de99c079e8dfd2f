/*
 * Dialog that sets one amount on a list of duty records and saves them as a batch. The embedded
 * control collects the amount and calls back OnSave or Close. OnSave reads the amount, calls Save,
 * and sets the dialog result to OK only when saving succeeded.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using C5.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;

namespace C5.CRM.Client.Penalty
{
    /// <summary>
    /// 调整责任金额
    /// </summary>
    public partial class FrmUpdateDutyMoney : FrmBase
    {
        private readonly IList<ComplaintDutyInfo> _duties;

        /// <summary>
        /// The protected constructor only wires the control's callbacks; the public one chains to
        /// it, so the callbacks are always wired before duties are stored.
        /// </summary>
        protected FrmUpdateDutyMoney()
        {
            InitializeComponent();
            ucListUpdateDutyMoney1.DoSave = OnSave;
            ucListUpdateDutyMoney1.DoCancel = Close;
        }

        /// <param name="duties">要调整金额的考核记录</param>
        public FrmUpdateDutyMoney(IList<ComplaintDutyInfo> duties)
            : this()
        {
            _duties = duties;
        }

        private void OnSave()
        {
            double amount;
            // If the control reports no usable amount, nothing is saved and the dialog stays open.
            if (!ucListUpdateDutyMoney1.GetUpdateAmount(out amount))
            {
                return;
            }
            try
            {
                Save(amount);
                CommonUI.ShowMessageBox("调整金额成功！");
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // On failure the error is shown and DialogResult stays unset, so the dialog
                // remains open for another try.
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 把每条考核记录的金额改为调整金额后批量提交
        /// </summary>
        protected virtual void Save(double amount)
        {
            // The records are changed in place before the call, so the caller's objects hold the
            // new amount even if the service call fails. Save is virtual, so a subclass can
            // replace how the amount is applied.
            foreach (ComplaintDutyInfo duty in _duties)
            {
                duty.DutyMoney = amount;
            }
            ServiceInvoker.Invoke<IPenaltyService>(service => service.BatchUpdateDutyMoney(_duties), ModuleName.CRM);
        }
    }
}
