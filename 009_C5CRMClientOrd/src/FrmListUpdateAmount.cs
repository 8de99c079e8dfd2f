/*
 * Applies one settlement amount to every order in the list given to the constructor, stamping
 * update fields and an audit note on each. Save edits the items in memory, then sends the whole
 * list to the order service in one call; if that throws, stored undo actions run, otherwise a
 * message shows and the form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using C5.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.Ord
{
    /// <summary>
    /// 批量修改结算金额
    /// </summary>
    public partial class FrmListUpdateAmount : FrmBase
    {
        /// <summary>
        /// Items are edited in place, so the caller's own objects carry the new amount after Save.
        /// </summary>
        private IList<OrderReportInfo> OrderReportInfos;

        public FrmListUpdateAmount(IList<OrderReportInfo> orderReportInfos)
        {
            InitializeComponent();
            OrderReportInfos = orderReportInfos;
        }

        private void FrmListUpdateAmount_Load(object sender, EventArgs e)
        {
            ucListUpdateAmount1.DoSave += Save;
            ucListUpdateAmount1.DoCancel += Cancel;
        }

        /// <summary>
        /// 保存批量修改金额
        /// </summary>
        public void Save()
        {
            double amount;
            // When no amount is returned, nothing is changed and the form stays open.
            if (ucListUpdateAmount1.GetUpdateAmount(out amount))
            {
                var restore = new List<Action>();
                foreach (var item in OrderReportInfos)
                {
                    restore.Add(FrmUpdateAmount.KeepAmountFields(item));
                    // Appended before Extend1 is overwritten so the note keeps the old value, e.g.
                    // old 100 and new 80.
                    item.Extend5 +=
                        string.Format("{0}修改结算金额：原金额为{1}--》现金额为{2}\r\n", AuthManager.AuthUserInfo.UserName,
                            item.Extend1, amount);
                    item.Extend1 = amount;
                    item.UpdateStationCode = AuthManager.AuthUserInfo.StationId;
                    item.UpdateTime = CoreTime.SystemTime;
                    item.UpdateUserCode = AuthManager.AuthUserInfo.CalderenUserId;
                    item.UpdateUserName = AuthManager.AuthUserInfo.UserName;
                }
                try
                {
                    ServiceInvoker.Invoke<ICalderenOrderService>(
                        impl => impl.ListUpdateAmount(OrderReportInfos), ModuleName.CRM);
                }
                catch (Exception exception)
                {
                    // Runs each stored action before the error is handled; the form then stays
                    // open.
                    foreach (var undo in restore)
                    {
                        undo();
                    }
                    ExceptionHelper.HandleException(exception);
                    return;
                }
                CommonUI.ShowMessageBox("批量修改成功。");
                Close();
            }
        }

        public void Cancel()
        {
            Close();
        }
    }
}
