/*
 * Displays a single exception/damage record in read-only style fields and lets the host react when
 * a waybill is chosen. A caller first runs FindExceptionDamageById, which fetches the record from
 * the complaint service and keeps it in a private property. The Load handler later copies that
 * stored record into the controls, so the fetch must happen before the control loads. The load
 * button raises DoSelectBillEvent with a normalised waybill number, leaving any lookup to
 * subscribers.
 */
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using System;
using System.Windows.Forms;
using NORRAREL.Framework.Utility;

namespace C5.CRM.Client.ComplaintConsult
{
    public partial class UcExceptionDamageInfo : UcBaseControl
    {
        /// <summary>
        /// Set only by FindExceptionDamageById and read by the Load handler; it stays null until a
        /// fetch succeeds.
        /// </summary>
        private ExceptionDamageInfo ExceptionDamageInfo { get; set; }

        public UcExceptionDamageInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// If no record was fetched, the first property access throws, and the catch below reports
        /// the error, leaving the remaining fields unfilled.
        /// </summary>
        private void UcExceptionDamageInfo_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                try
                {
                    //初始化网点
                    MdmAutoCompleteHelper.InitStationAutoComplete(autotxtSendStation);

                    // The station box is filled from the record only, so users cannot edit it
                    // here.
                    autotxtSendStation.ReadOnly = true;

                    txtCustomerName.Text = ExceptionDamageInfo.CustomerName;
                    txtCustomerTel.Text = ExceptionDamageInfo.CustomerTel;

                    // Both nullable times use a four-digit year and a 24-hour clock; a missing
                    // value clears the field rather than leaving old text.
                    if (ExceptionDamageInfo.CreateTime != null)
                    {
                        var createTime = (DateTime)ExceptionDamageInfo.CreateTime;
                        lblCreateTime.Text = createTime.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    else
                    {
                        lblCreateTime.Text = string.Empty;
                    }


                    if (ExceptionDamageInfo.CollectionTime != null)
                    {
                        var collectionTime = (DateTime)ExceptionDamageInfo.CollectionTime;
                        txtCollectionTime.Text = collectionTime.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    else
                    {
                        txtCollectionTime.Text = string.Empty;
                    }


                    txtWaybillNo.Text = ExceptionDamageInfo.WaybillNo;
                    // Tag keeps the station code while Text shows its name, so code and display
                    // name travel together.
                    autotxtSendStation.Tag = ExceptionDamageInfo.SendStationCode;
                    autotxtSendStation.Text = ExceptionDamageInfo.SendStationName;
                    txtExceptionReason.Text = ExceptionDamageInfo.ExceptionReason;
                    txtExplanationContent.Text = ExceptionDamageInfo.ExplanationContent;
                    txtProcessContent.Text= ExceptionDamageInfo.ProcessContent;
                    txtRemark.Text = ExceptionDamageInfo.Remark;

                    // StateId is mapped to the enum and stored in the public field so the host can
                    // read the status; the label shows that value's description text.
                    ExceptionDamageStatus = EnumHelper.GetEnumByValue<C5.CRM.Common.ExceptionDamageStatus>(ExceptionDamageInfo.StateId);
                    lblProcessStatus.Text = EnumDescription.GetFieldText(ExceptionDamageStatus);
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            }
        }

        /// <summary>
        /// Hides the inherited property and always returns false, so the Load body runs in every
        /// case.
        /// </summary>
        protected new bool DesignMode
        {
            get { return false; }
        }

        /// <summary>
        /// 根据id加载数据
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ExceptionDamageInfo FindExceptionDamageById(string id)
        {
            try
            {
                // The result is stored before returning so the later Load can read it; if the call
                // throws, null is returned and the previously stored record is kept.
                ExceptionDamageInfo = ServiceInvoker.Invoke<IComplaintConsultService, ExceptionDamageInfo>(
                    service => service.FindExceptionDamageById(id),
                    C5.Common.ModuleName.CRM);

                return ExceptionDamageInfo;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            return null;
        }

        /// <summary>
        /// 运单校验
        /// </summary>
        /// <returns></returns>
        private bool ValidateWaybillNo()
        {
            //校验运单号
            var error = "";
            var billnoType = BarcodeHelper.GetBarCodeType(txtWaybillNo.Text.Trim());
           
            // The checks run in this order: empty text, then the default constant, then barcode
            // validation of the trimmed, upper-cased text. Each failure shows a message and puts
            // the cursor back in the field.
            if (string.IsNullOrEmpty(txtWaybillNo.Text))
            {
                CommonUI.ShowNoticeMessageBox("请填写运单号！");
                txtWaybillNo.Focus();
                txtWaybillNo.SelectAll();
                return false;
            }
            if (txtWaybillNo.Text == Common.Constants.BillNoDefaultOne)
            {
                CommonUI.ShowNoticeMessageBox("请填写正确的运单号！");
                txtWaybillNo.Focus();
                txtWaybillNo.SelectAll();
                return false;
            }
            if (!BarcodeHelper.Vaildate(txtWaybillNo.Text.Trim().ToUpper(), Mdm.Service.Contract.BarCodeType.WayBill, ref error))
            {
                CommonUI.ShowNoticeMessageBox(error);
                txtWaybillNo.Focus();
                txtWaybillNo.SelectAll();
                return false;
            }

            return true;
        }

        private void btnLoadBill_Click(object sender, EventArgs e)
        {
            // Reuses the Enter-key path by building a synthetic Enter event with a null sender.
            txtWaybillNo_KeyDown(null, new KeyEventArgs(Keys.Enter));
        }

        /// <summary>
        /// 输入单号回车按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtWaybillNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Blank or whitespace-only text is sent as null; otherwise, for example, " ab12 "
                // becomes "AB12".
                OnDoSelectBillEvent(string.IsNullOrWhiteSpace(txtWaybillNo.Text) ? null : txtWaybillNo.Text.Trim().ToUpper());
            }
        }

        #region 事件

        /// <summary>
        /// 选择一笔运单
        /// </summary>
        public event Action<string> DoSelectBillEvent;

        private void OnDoSelectBillEvent(string waybillNo)
        {
            // With no subscribers, selecting a bill has no effect.
            if (DoSelectBillEvent != null)
            {
                DoSelectBillEvent(waybillNo);
            }
        }
        #endregion
    }
}
