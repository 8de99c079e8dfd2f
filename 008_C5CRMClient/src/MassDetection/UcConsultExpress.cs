/*
 * A WinForms control that captures or shows one consultation record about an express shipment:
 * customer details, business type, two levels of problem category, channel source, sending station
 * and free text. Choosing a business type reloads the top-level categories, and picking a
 * top-level category reloads the lower-level list. GetConsultById fills every field from a record
 * fetched by id and then locks the editors. The load button checks the waybill number and passes
 * it to whatever handler the host has assigned to DoSelectBillEvent. The sending station box keeps
 * the chosen station's DataRowView in its Tag.
 */
using C5.CRM.Service.Contract.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C5.Common;
using C5.Common.Client;
using C5.CRM.Client.Common;
using C5.CRM.Common;
using C5.Mdm.Client.Service;
using C5.CRM.Service.Contract;
using C5.CRM.Service.Contract.IService;
using C5.Mdm.Service.Contract;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Utility;
namespace C5.CRM.Client.MassDetection
{
    public partial class UcConsultExpress : UserControl
    {
        /// <summary>
        /// Handlers are attached after InitializeComponent because the controls they use are
        /// created there.
        /// </summary>
        public UcConsultExpress()
        {
            InitializeComponent();
            this.autotxtSendStation.ItemSelected += new System.Action<object>(this.autotxtSendStation_ItemSelected);
            this.cbbAcceptType.EditValueChanged += cbbAcceptType_EditValueChanged;
            this.cmbBigProblem.EditValueChanged += cmbBigProblem_EditValueChanged;
            EnumBindHelper.InitRadioGroup(this.rgSex, typeof(SexType));
        }

        private void UcConsultExpress_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;
        }

        #region Reidonly
        /// <summary>
        /// Has the same name as the inherited property, so code in this class reads this constant
        /// false rather than the base value.
        /// </summary>
        protected bool DesignMode
        {
            get { return false; }
        }
        #endregion

        #region 属性
        public ComplaintProblemInfo ComplaintProblemInfo
        {
            get
            {
                return _complaintProblemInfo;
            }
            set
            {
                _complaintProblemInfo = value;
            }
        }
        #endregion

        /// <summary>
        /// Station and lookup sources are bound first so the EditValue assignments below can match
        /// items. Returns the loaded record, or null after showing a message when nothing is found
        /// or an exception occurs.
        /// </summary>
        public ComplaintProblemInfo GetConsultById(string id)
        {
            MdmAutoCompleteHelper.InitStationAutoComplete(autotxtSendStation);
            EnumBindHelper.InitLookUpEdit(cbbAcceptType, typeof(BusinessType), false);
            //咨询页面业务类型选择不能选择运单
            List<EnumComBoxInfo> list = (List<EnumComBoxInfo>)cbbAcceptType.Properties.DataSource;
            // Removes only the first entry whose Key is Waybill. The break matters because
            // RemoveAt shifts the later indices.
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].Key == (int)BusinessType.Waybill)
                {
                    list.RemoveAt(i);
                    break;
                }
            }
            CrmComboBoxHelper.InitComplaintSource(cmbComplaintSource, ComplaintType.消费咨询, false);

            //消费咨询-已登记的内容，是不能够修改的：当点击回显按钮回显时，将控件的超级按钮隐藏，以防止修改。控件组有客户名称，电话，运单，业务类型，咨询内容和来源
            try
            {
                // The service returns JSON, which is deserialized here. Any failure in the call or
                // the parse goes to the catch block below.
                ComplaintProblemInfo = JsonConvert.DeserializeObject<ComplaintProblemInfo>(ServiceInvoker.Invoke<IConsultQueryReminderService, string>(p => p.FindRegistDataDetail(id)));
                if (ComplaintProblemInfo == null)
                {
                    CommonUI.ShowErrorMessageBox("未咨询到相关数据");
                    return null;
                }
                // Changing this value runs cbbAcceptType_EditValueChanged, which overwrites the
                // waybill and content text and reloads the top-level categories. That is why those
                // fields are assigned after it. Likewise, setting BigProblemId reloads the
                // lower-level list before SmallProblemId is set.
                cbbAcceptType.EditValue = ComplaintProblemInfo.TypeCode;
                txtWaybillNo.Text = ComplaintProblemInfo.WaybillNo;
                cmbBigProblem.EditValue = ComplaintProblemInfo.BigProblemId;
                cmbSmallProblem.EditValue = ComplaintProblemInfo.SmallProblemId;
                cmbComplaintSource.EditValue = ComplaintProblemInfo.ComplaintSourceId;
                txtCustomerName.Text = ComplaintProblemInfo.CustomerName;
                txtTelephone.Text = ComplaintProblemInfo.CustomerTel;
                // CustomerSex 1 selects the first radio item, and any other value selects the
                // second; for example, 2 gives index 1.
                rgSex.SelectedIndex = ComplaintProblemInfo.CustomerSex == 1 ? 0 : 1;
                txtComplaintContent.Text = ComplaintProblemInfo.ComplaintContent;

                // A non-empty station code is resolved to an organisation row; its DisplayName
                // goes into Text and the row itself into Tag.
                if (!string.IsNullOrEmpty(ComplaintProblemInfo.SendStationCode))
                {
                    var dataRowView = OrgDataService.FindOrgByCode(ComplaintProblemInfo.SendStationCode);
                    autotxtSendStation.Text = dataRowView["DisplayName"] as string;
                    autotxtSendStation.Tag = dataRowView;
                }
                else
                {
                    autotxtSendStation.Text = String.Empty;
                    autotxtSendStation.Tag = null;
                }

                HideUcConsultCombox(true);
                return this.ComplaintProblemInfo;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }

        /// <summary>
        /// Waybill starts as "行李" and content starts empty. If a business type is selected, Express
        /// clears the waybill and sets content to "查快件", and any other type sets content to "查运单".
        /// With no type selected, both defaults stay.
        /// </summary>
        public void Reset()
        {
            //运单号
            this.txtWaybillNo.Text = "行李";
            //客户电话
            this.txtTelephone.Text = String.Empty;
            //客户名称
            this.txtCustomerName.Text = String.Empty;
            //渠道来源
            this.cmbComplaintSource.ItemIndex = 0;
            //客户性别
            this.rgSex.SelectedIndex = 0;
            //寄件网点
            this.autotxtSendStation.Text = String.Empty;
            this.autotxtSendStation.Tag = null;
            //咨询内容
            this.txtComplaintContent.Text = String.Empty;
            if (!string.IsNullOrEmpty(this.cbbAcceptType.Text))
            {
                if (EnumHelper.GetEnumByValue<BusinessType>(this.cbbAcceptType.EditValue) == BusinessType.Express)
                {
                    this.txtComplaintContent.Text = "查快件";
                    this.txtWaybillNo.Text = string.Empty;

                    return;
                }

                this.txtComplaintContent.Text = "查运单";
            }
        }


        /// <summary>
        /// Empty input fails first. Otherwise the trimmed, upper-cased text is checked by
        /// BarcodeHelper, which fills msg through ref. On failure the field is focused and its text
        /// selected.
        /// </summary>
        private bool ValidateWaybillNo()
        {
            string msg = "";
            if (string.IsNullOrEmpty(this.txtWaybillNo.Text))
            {
                CommonUI.ShowNoticeMessageBox("请输入件单号");
                this.txtWaybillNo.Focus();
                this.txtWaybillNo.SelectAll();
                return false;
            }
            else if (!BarcodeHelper.Vaildate(this.txtWaybillNo.Text.Trim().ToUpper(), BarCodeType.WaybillNo, ref msg))
            {
                CommonUI.ShowNoticeMessageBox(msg);
                this.txtWaybillNo.Focus();
                this.txtWaybillNo.SelectAll();
                return false;
            }
            return true;
        }

        //运单回显事件---使用回显进行数据的携带
        private void btnLoadBill_Click(object sender, EventArgs e)
        {
            if (!ValidateWaybillNo())
                return;
            // Listeners receive the same trimmed, upper-cased form that was validated;
            // whitespace-only text is sent as null.
            OnDoSelectBillEvent(string.IsNullOrWhiteSpace(this.txtWaybillNo.Text) ? null : this.txtWaybillNo.Text.Trim().ToUpper());
        }

        /// <summary>
        /// Does nothing when no handler has been assigned to the delegate field.
        /// </summary>
        private void OnDoSelectBillEvent(string waybillNo)
        {
            if (DoSelectBillEvent != null)
            {
                DoSelectBillEvent(waybillNo);
            }
        }

        /// <summary>
        /// Items that are not a DataRowView are ignored. TriggersEnabled is off only while Text is
        /// set from the selected row.
        /// </summary>
        private void autotxtSendStation_ItemSelected(object obj)
        {
            DataRowView rowView = obj as DataRowView;
            if (rowView != null)
            {
                this.SetTriggersState(false);
                this.autotxtSendStation.Text = rowView["DisplayName"] as string;
                this.autotxtSendStation.Tag = rowView;
                this.SetTriggersState(true);
            }
        }

        /// <summary>
        /// Express turns both waybill labels red, clears the waybill and sets content to "查快件". Any
        /// other type turns the labels black, sets the waybill to "行李" and sets content to "查运单".
        /// </summary>
        private void cbbAcceptType_EditValueChanged(object sender, EventArgs e)
        {
            if (EnumHelper.GetEnumByValue<BusinessType>(this.cbbAcceptType.EditValue) == BusinessType.Express)
            {
                this.lblComplaintCode.ForeColor = System.Drawing.Color.Red;
                this.lblWaybillNo.ForeColor = System.Drawing.Color.Red;
                this.txtComplaintContent.Text = "查快件";
                this.txtWaybillNo.Text = string.Empty;
            }
            else
            {
                this.lblComplaintCode.ForeColor = System.Drawing.Color.Black;
                this.lblWaybillNo.ForeColor = System.Drawing.Color.Black;
                this.txtComplaintContent.Text = "查运单";
                this.txtWaybillNo.Text = "行李";
            }

            // Selecting item 0 after the reload changes cmbBigProblem, which in turn reloads the
            // lower-level list.
            CrmComboBoxHelper.InitBigType(cmbBigProblem, EnumHelper.GetEnumByValue<BusinessType>(this.cbbAcceptType.EditValue), false);
            this.cmbBigProblem.ItemIndex = 0;
        }

        private void cmbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            // The lower-level list is filtered by the selected top-level id, which is read as an
            // int.
            CrmComboBoxHelper.InitSmallType(cmbSmallProblem, (int)cmbBigProblem.EditValue, false);
        }


        private void SetTriggersState(bool state)
        {
            this.autotxtSendStation.TriggersEnabled = state;
        }

        /// <summary>
        /// Text and Tag are cleared first, then set from the organisation found for the trace's
        /// OrgCode.
        /// </summary>
        public void SetConsultSendStation(WaybillTraceQueryInfo queryInfo)
        {
            autotxtSendStation.Text = null;
            autotxtSendStation.Tag = null;

            var sendStation = OrgDataService.FindOrgByCode(queryInfo.OrgCode);
            this.autotxtSendStation.Text = sendStation["DisplayName"] as string;
            this.autotxtSendStation.Tag = sendStation;
        }

        //咨询消费详情进行跳转的时候进行配置，此时进行只读化操作
        public void HideUcConsultCombox(bool isReadonly)
        {
            // Toggles read-only on nine editors; rgSex and btnLoadBill are not changed.
            this.cmbBigProblem.Properties.ReadOnly = isReadonly;
            this.cmbSmallProblem.Properties.ReadOnly = isReadonly;
            this.cmbComplaintSource.Properties.ReadOnly = isReadonly;
            this.txtWaybillNo.Properties.ReadOnly = isReadonly;
            this.txtCustomerName.Properties.ReadOnly = isReadonly;
            this.txtTelephone.Properties.ReadOnly = isReadonly;
            this.autotxtSendStation.Properties.ReadOnly = isReadonly;
            this.txtComplaintContent.Properties.ReadOnly = isReadonly;
            this.cbbAcceptType.Properties.ReadOnly = isReadonly;
        }
    }
}
