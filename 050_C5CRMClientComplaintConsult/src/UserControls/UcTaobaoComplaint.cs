/*
 * Takes an order number typed by the user and passes it to whoever subscribed to
 * DoSelectOrderClickEvent, then fills customer, phone, waybill and address fields from an order
 * record given to SetOrderValues. The query button and the Enter key share one path, so both get
 * the same empty-input check. Changing the big-problem selection hides the add-waybill button and
 * narrows the waybill box.
 */
using System;
using System.Windows.Forms;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Service.Contract;
using C5.CRM.Client.Common;
using NORRAREL.Framework.Client.DataAccess;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    using Resources = C5.CRM.Client.ComplaintConsult.Properties.Resources;
    public partial class UcTaobaoComplaint : UcComplaintBaseCommon
    {
        public UcTaobaoComplaint()
        {
            InitializeComponent();
            cmbBigProblem.EditValueChanged += new EventHandler(cmbBigProblem_EditValueChanged);
        }

        /// <summary>
        /// 投诉录入时  加载订单信息 参数订单号
        /// </summary>
        public Action<string> DoSelectOrderClickEvent;

        private void OnDoSelectOrderClickEvent(string orderId)
        {
            // With no subscriber the order number is dropped silently.
            if (DoSelectOrderClickEvent != null)
            {
                DoSelectOrderClickEvent(orderId);
            }
        }

        private void btnOrderQuery_Click(object sender, EventArgs e)
        {
            // The handler reads only the key code, so a null sender is harmless here.
            txtOrderCode_KeyDown(null, new KeyEventArgs(Keys.Enter));
        }

        private void txtOrderCode_KeyDown(object sender, KeyEventArgs e)
        {
            
            if (e.KeyCode == Keys.Enter)
            {
                if (string.IsNullOrWhiteSpace(txtOrderCode.Text))
                {
                    CommonUI.ShowNoticeMessageBox(Resources.COMPLAINTNEW_ENTER_ORDER_NO, txtOrderCode);
                    return;
                }
                // Input is normalised before it is passed on, e.g. " ab12 " becomes "AB12".
                OnDoSelectOrderClickEvent(txtOrderCode.Text.Trim().ToUpper());
            }
        }

        private void cmbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            btnAddWayBill.Visible = (false);
            // The waybill box is set to a fixed width of 100 whatever its earlier size.
            txtWaybillNo.Size = (new System.Drawing.Size(100, 20));
        }

        /// <summary>
        /// 加载运单或订单信息
        /// </summary>
        /// <param name="orderinfo"></param>
        public void SetOrderValues(CalderenOrderInfo orderinfo)
        {
            // A null order leaves every field as it was.
            if (orderinfo != null)
            {
                txtCustomerName.Text = orderinfo.SenderName;
                // Mobile wins over landline; if both are empty the telephone box keeps its
                // previous text.
                if (!string.IsNullOrEmpty(orderinfo.SenderMobile))
                    txtTelephone.Text = orderinfo.SenderMobile;
                else if (!string.IsNullOrEmpty(orderinfo.SenderPhone))
                {
                    txtTelephone.Text = orderinfo.SenderPhone;
                }
                // Only orders with status 5 set the send station, built from nothing but the
                // canvass org code.
                if (orderinfo.OrderStatus == 5)
                {
                    var request = new JgServiceTraceResponceInfo
                    {
                        OpOrgCode = orderinfo.CanvassOrgCode
                    };
                    SetSendStation(request);
                }
                txtWaybillNo.Text = orderinfo.WaybillNo;
                txtSendAddress.Text = orderinfo.SenderAddress;//发件地址
                txtReceiveAddress.Text = orderinfo.RecipientAddress;//目的地址
            }
        }
    }
}
