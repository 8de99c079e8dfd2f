/*
 * Fetches phone numbers on demand for the complaint held in _ComplaintProblemInfo, one button per
 * number, and releases the form's components on disposal. Each handler builds a CheckPhoneRequest
 * from the complaint Id, sets TypeCode 1 and one query flag, and calls
 * ComplaintNetHelper.getComplaintCustomerTel. It then copies the returned number into both the
 * complaint object and the matching text box. The handlers share _ComplaintProblemInfo, so it must
 * be loaded before any button is used; otherwise a message is shown and no request is sent.
 */
using C5.CRM.Service.Contract.Model;
using DevExpress.XtraBars;
using System;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Consts;
using NORRAREL.Framework.Core;

namespace C5.CRM.Client.ComplaintConsult
{
    public partial class FrmComTaoBaoProcess : FrmBase
    {
        #region 加载手机号信息

        /// <summary>
        /// 查询手机号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFindCustomerTel_Click(object sender, EventArgs e)
        {
            try
            {
                // Stops a lookup before a complaint is loaded, since reading the Id below would
                // fail.
                if (_ComplaintProblemInfo == null)
                {
                    CommonUI.ShowMessageBox("未查询到相关投诉信息");
                    return;
                }

                CheckPhoneRequest checkPhoneRequest = new CheckPhoneRequest();

                checkPhoneRequest.Id = _ComplaintProblemInfo.Id;
                checkPhoneRequest.TypeCode = 1;
                // Only the customer-tel flag is set here, which is why CustomerTel is the reply
                // field read below.
                checkPhoneRequest.IsQueryCustomerTel = 1;

                CheckPhoneResponse checkPhoneResponse = ComplaintNetHelper.getComplaintCustomerTel(checkPhoneRequest);

                // A null reply or an empty number leaves the stored value and the text box
                // unchanged instead of blanking them.
                if (checkPhoneResponse != null && !string.IsNullOrEmpty(checkPhoneResponse.CustomerTel))
                {
                    _ComplaintProblemInfo.CustomerTel = checkPhoneResponse.CustomerTel;
                    this.txtCustomerPhone.Text = checkPhoneResponse.CustomerTel;
                }
            }
            catch (Exception ex)
            {
                // Service or network failures go to the shared UI handler instead of escaping the
                // click event.
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 查询其他手机号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFindOtherPhone_Click(object sender, EventArgs e)
        {
            try
            {
                if (_ComplaintProblemInfo == null)
                {
                    CommonUI.ShowMessageBox("未查询到相关投诉信息");
                    return;
                }

                CheckPhoneRequest checkPhoneRequest = new CheckPhoneRequest();

                checkPhoneRequest.Id = _ComplaintProblemInfo.Id;
                checkPhoneRequest.TypeCode = 1;
                checkPhoneRequest.IsQueryCustomerOtherPhone = 1;

                CheckPhoneResponse checkPhoneResponse = ComplaintNetHelper.getComplaintCustomerTel(checkPhoneRequest);

                if (checkPhoneResponse != null && !string.IsNullOrEmpty(checkPhoneResponse.CustomerOtherPhone))
                {
                    // The other phone is stored in Extend5 of the complaint object, so code
                    // reading that number must look there.
                    _ComplaintProblemInfo.Extend5 = checkPhoneResponse.CustomerOtherPhone;
                    this.txtOtherPhone.Text = checkPhoneResponse.CustomerOtherPhone;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 查询收件人电话
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFindReceiveTel_Click(object sender, EventArgs e)
        {
            try
            {
                if (_ComplaintProblemInfo == null)
                {
                    CommonUI.ShowMessageBox("未查询到相关投诉信息");
                    return;
                }

                CheckPhoneRequest checkPhoneRequest = new CheckPhoneRequest();

                checkPhoneRequest.Id = _ComplaintProblemInfo.Id;
                checkPhoneRequest.TypeCode = 1;
                checkPhoneRequest.IsQueryReceiveMobile = 1;

                CheckPhoneResponse checkPhoneResponse = ComplaintNetHelper.getComplaintCustomerTel(checkPhoneRequest);

                // The receiver number arrives as ReceiverUserMobile and is stored in
                // ReceiveMobile.
                if (checkPhoneResponse != null && !string.IsNullOrEmpty(checkPhoneResponse.ReceiverUserMobile))
                {
                    _ComplaintProblemInfo.ReceiveMobile = checkPhoneResponse.ReceiverUserMobile;
                    this.txtReceiverTel.Text = checkPhoneResponse.ReceiverUserMobile;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit Dispose, not from a finalizer, and only
            // when it was created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Base disposal runs in every case, so the form's own resources are always released.
            base.Dispose(disposing);
        }
    }
}
