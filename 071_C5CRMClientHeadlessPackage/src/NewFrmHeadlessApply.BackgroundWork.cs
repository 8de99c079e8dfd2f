/*
 * Runs the slow headless-apply requests off the UI thread and sends every control update back
 * through UIInvoke. LoadOrderNumber puts a fetched order number into txtOrderNum. RunMatch resets
 * count and starts a one-second DoWork timer, while UpdateButtonText shows count as elapsed
 * seconds. Errors from either request become message boxes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.HeadlessPackage
{
    public partial class NewFrmHeadlessApply
    {
        /// <summary>
        /// 获取订单序列号(线程池上执行，控件经 UIInvoke 赋值)
        /// </summary>
        private void LoadOrderNumber()
        {
            try
            {
                string orderNumber = headlessNetHelper.getOrderNumber();
                UIInvoke(() => txtOrderNum.Text = orderNumber);
            }
            catch (Exception ex)
            {
                UIInvoke(() => CommonUI.ShowMessageBox(ex.Message));
            }
        }
            /// <summary>
        /// 匹配丢货单(线程池上执行)：计时刷新按钮文字，结果单号填入 txtBills
        /// </summary>
        private void RunMatch()
        {
            count = 0;
            timer = new System.Threading.Timer(DoWork, null, 1000, 1000);
            try
            {
                IList<MatchResultInfo> results = headlessNetHelper.matchLost(getSingleFaceInfo());
                // A null result gives an empty list. Otherwise the waybill numbers from each
                // result with a non-null list are flattened and de-duplicated, so [A,B] and [B,C]
                // become A,B,C.
                List<string> waybillNos = results == null ? new List<string>()
                    : results.Where(r => r.waybillNos != null).SelectMany(r => r.waybillNos).Distinct().ToList();
                UIInvoke(() =>
                {
                    txtBills.Text = string.Join(",", waybillNos);
                    if (waybillNos.Count == 0)
                    {
                        CommonUI.ShowMessageBox("未匹配到运单！");
                    }
                });
            }
            catch (Exception ex)
            {
                UIInvoke(() => CommonUI.ShowMessageBox(ex.Message));
            }
            finally
            {
                // Disposing here stops the ticks even when matchLost throws, and the button is
                // re-enabled either way.
                timer.Dispose();
                UIInvoke(() =>
                {
                    btnMatch.Text = "匹配";
                    btnMatch.Enabled = true;
                });
            }
        }

        /// <summary>
        /// 匹配中按钮显示已用秒数
        /// </summary>
        private void UpdateButtonText()
        {
            btnMatch.Text = string.Format("匹配中({0}s)", count);
        }
    }
}
