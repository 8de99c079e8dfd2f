/*
 * Lets the user edit one service charge record's price: the constructor fills the text boxes from
 * the record, Save checks the price, writes it into that record and posts it to the update
 * endpoint, and Cancel closes with a Cancel result.
 */
using System;
using System.Windows.Forms;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

namespace CRM.Client.ArbitrationOffice.UI.ArbitrationOffice
{
    /// <summary>
    /// 修改客户维护经费金额
    /// </summary>
    public partial class FrmUpdateServiceCharge : FrmBase
    {
        private ServiceChargeInfo serviceChargeInfo;

        public FrmUpdateServiceCharge(ServiceChargeInfo info)
        {
            InitializeComponent();
            serviceChargeInfo = info;
            txtPriceType.Text = info.priceType;
            txtPrice.Text = info.price;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            decimal price;
            // Refuses text that is not a decimal and any negative value, so "-5" and "abc" are
            // rejected while "0" passes.
            if (!decimal.TryParse(txtPrice.Text.Trim(), out price) || price < 0)
            {
                CommonUI.ShowNoticeMessageBox("请输入正确的金额");
                return;
            }
            try
            {
                // The trimmed text is stored, not the parsed decimal, and it stays in the record
                // even if the request fails.
                serviceChargeInfo.price = txtPrice.Text.Trim();
                string serviceAddress = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                // 路径按 insertCharge/deleteService 同一服务命名
                string url = serviceAddress + "v1/aoServiceChargeInfo/updateCharge";
                BodyResponse<object> result = EncryptHttpHelper.OpenHttpRequest<object, ServiceChargeInfo>(url, serviceChargeInfo);
                // Only status "0" closes with OK; a null response shows a fixed failure text.
                if (result != null && result.status == "0")
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    CommonUI.ShowNoticeMessageBox(result == null ? "修改客户维护经费失败" : result.message);
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
