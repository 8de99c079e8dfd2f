/*
 * Subscribes one waybill number to each category the user ticks. The constructor loads the
 * category map from code to name and lists only the names. On submit, each checked name is mapped
 * back to its code and subscribed with a separate call, and the names that failed are reported
 * together in one message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRAREL.Framework.Client.CoreManager;

namespace NORRAREL.WDGJ.Client.CommonBusiness
{
    /// <summary>
    /// 通用单号订阅：勾选订阅类别后订阅该单号
    /// </summary>
    public partial class FrmCommonWaybillNoSub : FrmBase
    {
        /// <summary>
        /// Maps category code to display name; stays empty if loading fails, so the list then shows
        /// nothing.
        /// </summary>
        private Dictionary<string, string> types = new Dictionary<string, string>();

        public FrmCommonWaybillNoSub(string waybillNo)
        {
            InitializeComponent();
            txtWaybillNo.Text = waybillNo;
            try
            {
                types = SubscribeHelper.GetSubscribeTypes();
                foreach (string name in types.Values)
                    chkTypes.Items.Add(name);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void btnSubscribe_Click(object sender, EventArgs e)
        {
            string waybillNo = txtWaybillNo.Text.Trim();
            if (string.IsNullOrEmpty(waybillNo) || chkTypes.CheckedItems.Count == 0)
            {
                CommonUI.ShowNoticeMessageBox("请输入单号并勾选订阅类别");
                return;
            }
            // ToList runs every subscription before the count is checked, so one failure does not
            // stop the rest. Each name is matched to the first entry with that value, so two
            // categories with the same name both use that first entry's code.
            var failed = chkTypes.CheckedItems.Cast<string>()
                .Where(name => !SubscribeHelper.SubscribeWaybillNo(waybillNo, types.First(t => t.Value == name).Key)).ToList();
            if (failed.Count > 0)
            {
                CommonUI.ShowErrorMessageBox("订阅失败：" + string.Join("、", failed));
                return;
            }
            CommonUI.ShowAlertSurcess(Owner, "单号" + waybillNo + "订阅成功");
            // Setting DialogResult closes the form when it is shown modally, as
            // SubscribeHelper.WabillNoSub does.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
