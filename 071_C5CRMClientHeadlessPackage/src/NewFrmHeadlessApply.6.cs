using System;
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
    }
}
