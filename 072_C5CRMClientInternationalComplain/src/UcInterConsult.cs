/*
 * Provides the WinForms user control for entering an international consultation. Submitting runs
 * ValidationDataAdvisory, then the duplicate check, then an insert through the CRM consult
 * service. Load binds the enum lookups and the station autocomplete. Changing the accept type
 * rebinds the big-problem list, whose own change handler rebinds the small-problem list, so the
 * lists cascade in that order. The duplicateWarned field links SaveAdvisoryData and
 * CheckConsultIsRepeatOrNot across two clicks, and ResetAdvisory clears it. Host code can prefill
 * the form with SetCustomerInfo or SetInternationalAdvisoryInfo, receive waybill lookups through
 * DoSelectBillEvent, and toggle the submit button.
 */
using C5.CRM.Common;
using NORRAREL.Framework.Core;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.InternationalComplaintConsult
{
    public partial class UcInterConsult : UcBaseControl
    {

        /// <summary>
        /// 查询单号事件
        /// </summary>
        public event Action<string> DoSelectBillEvent = delegate { };

        /// <summary>
        /// Call info supplied by the host. On insert its CallId becomes TelRecordId, and while it
        /// is null TelRecordId is saved as null.
        /// </summary>
        private C5.CRM.Service.Contract.Model.CustomerCallInfo customerCallInfo;

        /// <summary>
        /// Set when a submit found a duplicate and saved nothing, so the next submit skips the
        /// check and saves. Only ResetAdvisory clears it, and editing fields after the warning
        /// leaves it set.
        /// </summary>
        private bool duplicateWarned;

        public C5.CRM.Service.Contract.Model.CustomerCallInfo CustomerCallInfo
        {
            get { return customerCallInfo; }
            set { customerCallInfo = value; }
        }

        public UcInterConsult()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置客户信息
        /// </summary>
        /// <param name="customerCallInfo"></param>
        public void SetCustomerInfo(C5.CRM.Service.Contract.Model.CustomerCallInfo customerCallInfo)
        {
            // The argument is dereferenced right away, so it must not be null. The mobile number
            // goes to the telephone box and the plain phone goes to the other-phone box.
            CustomerCallInfo = customerCallInfo;
            txtAdvisoryCustomerName.Text = customerCallInfo.CusName;
            txtAdvisoryTelephone.Text = customerCallInfo.Mobilephone;
            txtAdvisoryOtherPhoneOrId.Text = customerCallInfo.Phone;
            // An empty sex selects index 0. Any value other than "男" selects index 1, so this
            // depends on the item order that Load binds from SexType.
            if (string.IsNullOrEmpty(customerCallInfo.Sex))
            {
                this.rgSex.SelectedIndex = 0;
            }
            else
            {
                this.rgSex.SelectedIndex = (customerCallInfo.Sex == "男" ? 0 : 1);

            }
        }

        /// <summary>
        /// The waybill box starts at "无", the placeholder that validation and the duplicate check
        /// treat as no waybill. rgSex is set to index 0 only after InitRadioGroup has filled its
        /// items.
        /// </summary>
        private void UcInterConsult_Load(object sender, EventArgs e)
        {
            C5.Common.Client.EnumBindHelper.InitLookUpEdit(cbbAdvisoryAcceptType, typeof(InternationalAdvisoryType), false);
            C5.Common.Client.EnumBindHelper.InitLookUpEdit(cbbAdvisoryComplaintSource, typeof(InternationalComplaintType), false);
            Mdm.Client.Service.MdmAutoCompleteHelper.InitStationAutoComplete(this.autotxtOriginatingStation);
            txtAdvisoryWaybillNo.Text = "无";
            C5.Common.Client.EnumBindHelper.InitRadioGroup(rgSex, typeof(C5.Common.SexType));
            rgSex.SelectedIndex = 0;
        }

        /// <summary>
        /// Validation runs first, so invalid input stops before any service call.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            if(!ValidationDataAdvisory())
                return;

            SaveAdvisoryData();
           
        }

        /// <summary>
        /// 判断咨询是否重复
        /// </summary>
        /// <returns>true:重复 false:不重复</returns>
        public bool CheckConsultIsRepeatOrNot()
        {
            // Fetches the stored complaint list with a criterion that has no fields set and scans
            // it. A match needs all of the following: a waybill other than "无", the same waybill,
            // TypeCode equal to InternationalComplaintCrm, and big and small problem ids that are
            // equal as strings. For example, waybill "AB1234567", big 5 against "5" and small 7
            // against "7" returns true. The first match shows the warning and returns true. A null
            // or empty list, or any exception, returns false.
            try
            {
                C5.CRM.Service.Contract.Model.InternationalComplaintCriterion criterion = new C5.CRM.Service.Contract.Model.InternationalComplaintCriterion();
                var list = NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<C5.CRM.Service.Contract.IService.IInternationalComplaintConsultService, IList<C5.CRM.Service.Contract.Model.InternationalComplaintInfo>>(
                       service => service.FindInternationalComplaintList(criterion), C5.Common.ModuleName.CRM);
                if (list != null && list.Count > 0)
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        var info = list[i];
                        // The enum is cast to int and then to decimal so that it compares with the
                        // decimal TypeCode.
                        int x = (int)CrmServiceEnum.InternationalComplaintCrm;
                        //判断条件：运单号&咨询大类&咨询小类&一级进件途径一致其中一条则可判定为重复咨询
                        if (txtAdvisoryWaybillNo.Text != "无" && txtAdvisoryWaybillNo.Text == info.WaybillNo && info.TypeCode == (decimal)x)
                        {
                            //大类一致
                            if (cbbAdvisoryBigProblem.EditValue.ToString() == info.BigProblem && cbbAdvisorySmallProblem.EditValue.ToString() == info.SmallProblem)
                            {
                                // The warning goes through SetError, so focus lands on the
                                // customer name box.
                                SetError(txtAdvisoryCustomerName, "本次投诉与客户之前咨询相似，请尽量不要重复受理，如果确需要受理咨询，请继续点击【添加投诉】即可！");

                                return true;
                            }

                        }

                    }
                    return false;
                }

            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
            return false;
        }

        /// <summary>
        /// 提交国际咨询数据
        /// </summary>
        public void SaveAdvisoryData()
        {
            int internationalAdvisoryByManual = 2;//国际咨询手工件进件
            try
            {
                // The insert, the success message and the form reset all run only when no
                // duplicate was found, or when the operator submits again after the duplicate
                // warning. On a first duplicate nothing is saved and the form keeps what the
                // operator typed.
                if (duplicateWarned || !CheckConsultIsRepeatOrNot())
                {
                    // Builds one record from the form and the logged-in user. Text is trimmed, and
                    // empty names become null, but a "无" waybill is stored as it is. The (int?)
                    // casts on EditValue need the lookups to hold boxed ints or null, and any
                    // other value throws into the catch below. The one complaint-source value
                    // compared as a string is stored as a null id. The accept and register org and
                    // user both come from the logged-in user, and RegistTime and CompleteTime both
                    // take the current system time.
                    NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<C5.CRM.Service.Contract.IService.IInternationalComplaintConsultService>(service => service.InsertInternationalConsult(new C5.CRM.Service.Contract.Model.InternationalConsultQueryInfo
                    {
                        Id = C5.Common.Client.ClientPrimaryKeyHelper.ClientId,
                        CustomerName = this.txtAdvisoryCustomerName.Text.Trim(),
                        CustomerMobile = this.txtAdvisoryTelephone.Text.Trim(),
                        CustomerTel = this.txtAdvisoryOtherPhoneOrId.Text.Trim(),
                        BusinessType = Convert.ToInt32(cbbAdvisoryAcceptType.EditValue),
                        BigProblemId = (int?)cbbAdvisoryBigProblem.EditValue,
                        BigProblemName = string.IsNullOrEmpty(cbbAdvisoryBigProblem.Text.Trim()) ? null : cbbAdvisoryBigProblem.Text.Trim(),
                        SmallProblemId = (int?)cbbAdvisorySmallProblem.EditValue,
                        SmallProblemName = string.IsNullOrEmpty(cbbAdvisorySmallProblem.Text.Trim())
                            ? null
                            : cbbAdvisorySmallProblem.Text.Trim(),
                        WaybillNo = string.IsNullOrEmpty(txtAdvisoryWaybillNo.Text.Trim())
                            ? null
                            : txtAdvisoryWaybillNo.Text.Trim(),
                        SendOrgCode = autotxtOriginatingStation.Tag == null
                            ? null
                            : autotxtOriginatingStation.Tag.ToString(),
                        SendOrgName = string.IsNullOrEmpty(autotxtOriginatingStation.Text.Trim())
                            ? null
                            : autotxtOriginatingStation.Text.Trim(),
                        ComplaintSourceId =
                            cbbAdvisoryComplaintSource.EditValue != null &&
                            cbbAdvisoryComplaintSource.EditValue.ToString().Equals("1000000001")
                                ? (int?) null
                                : (int?) cbbAdvisoryComplaintSource.EditValue,
                        ComplaintSourceName = string.IsNullOrEmpty(cbbAdvisoryComplaintSource.Text.Trim())
                            ? null
                            : cbbAdvisoryComplaintSource.Text.Trim(),
                        CustomerSex = rgSex.SelectedIndex,
                        RemarkContent = txtAdvisoryContent.Text.Trim(),
                        AcceptOrgCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId,
                        AcceptOrgName = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationName,
                        AcceptUserCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.LoginName,
                        AcceptUserName = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.UserName,
                        RegistOrgCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId,
                        RegistOrgName = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationName,
                        RegisterCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.LoginName,
                        RegisterName = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.UserName,
                        RegistTime = NORRAREL.Framework.Client.CoreManager.CoreTime.SystemTime,
                        TelRecordId = CustomerCallInfo == null ? null : CustomerCallInfo.CallId,
                        CompleteTime = NORRAREL.Framework.Client.CoreManager.CoreTime.SystemTime,
                        ProcessState = internationalAdvisoryByManual
                    }), C5.Common.ModuleName.CRM);

                    // Runs only after a successful insert. If the insert throws, the catch handles
                    // it, and the form and duplicateWarned keep their state.
                    ShowMessage("已保存成功！");

                    ResetAdvisory();
                }
                else
                {
                    duplicateWarned = true;
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        /// 重置咨询
        /// </summary>
        private void ResetAdvisory()
        {
            // Clears the form back to its Load state and re-arms the duplicate check.
            txtAdvisoryCustomerName.Text = string.Empty;
            txtAdvisoryTelephone.Text = string.Empty;
            txtAdvisoryOtherPhoneOrId.Text = string.Empty;
            // On the bound lookups, index 0 is the "all" row that the Bind methods insert when
            // isAll is true.
            cbbAdvisoryAcceptType.ItemIndex = 0;
            cbbAdvisoryBigProblem.ItemIndex = 0;
            cbbAdvisorySmallProblem.ItemIndex = 0;
            // Comes after the accept type reset, because the accept type change handler rewrites
            // the waybill box. Setting it here leaves "无" in place.
            txtAdvisoryWaybillNo.Text = "无";
            autotxtOriginatingStation.Text = string.Empty;
            cbbAdvisoryComplaintSource.ItemIndex = 0;
            rgSex.SelectedIndex = 0;
            txtAdvisoryContent.Text = string.Empty;

            // Re-enables submit, which the host may have turned off through SetBtnFinishEnable.
            btnSubmit.Enabled = true;
            duplicateWarned = false;
        }


        /// <summary>
        /// 弹出信息提示
        /// </summary>
        /// <param name="msg"></param>
        private void ShowMessage(string msg)
        {
            CommonUI.ShowNoticeMessageBox(msg);
        }

        /// <summary>
        /// 校验咨询数据
        /// </summary>
        /// <returns></returns>
        public virtual bool ValidationDataAdvisory()
        {
            //姓名 必填 长度不能超过100个字符串，1个汉字占2个字符
            if (string.IsNullOrEmpty(this.txtAdvisoryCustomerName.Text) || this.txtAdvisoryCustomerName.Text.Trim() == "")
            {
                // Validation stops at the first failure and shows exactly one message. Empty or
                // whitespace-only names fail here.
                SetError(this.txtAdvisoryCustomerName, "客户姓名不能为空");
                return false;
            }
            if (!UtilityHelper.CheckCharLength(this.txtAdvisoryCustomerName.Text, 100))
            {
                SetError(this.txtAdvisoryCustomerName, "客户姓名长度不能超过100个字符");
                return false;
            }
            // Only an empty mobile fails here. Whitespace-only text goes on to the IsPhone check.
            if (string.IsNullOrEmpty(this.txtAdvisoryTelephone.Text))
            {
                SetError(this.txtAdvisoryTelephone, "客户手机不能为空");
                return false;
            }
            // A format failure shows a message box but, unlike SetError, does not move focus.
            if (!UtilityHelper.IsPhone(this.txtAdvisoryTelephone.Text))
            {
                CommonUI.ShowNoticeMessageBox("客户手机格式不符合规则，请填写正确的固话或手机号");
                return false;
            }
            // The other-phone box is checked against the phone format only while its label reads
            // "其他电话". Under "旺旺ID" any text is accepted. The label text is set by the complaint
            // source handler.
            if (labelOtherPhoneOrWangwangId.Text == "其他电话")
            {
                if (!String.IsNullOrEmpty(this.txtAdvisoryOtherPhoneOrId.Text))
                {
                    if (!UtilityHelper.IsPhone(this.txtAdvisoryOtherPhoneOrId.Text))
                    {
                        CommonUI.ShowNoticeMessageBox("客户手机格式不符合规则，请填写正确的固话或手机号");
                        return false;
                    }
                }
            }

            // For the waybill accept type the number is required. After trimming and upper-casing
            // it may hold only letters, digits and hyphens, and its trimmed length must be 9 to
            // 20. For example, "ab-1234567" becomes "AB-1234567", matches, has length 10 and
            // passes. "AB12" fails on length. The placeholder "无" fails the pattern, so it must be
            // replaced.
            if (Convert.ToInt32(this.cbbAdvisoryAcceptType.EditValue) == (int)InternationalAdvisoryType.WaybillAdvice)
            {
                if (string.IsNullOrEmpty(this.txtAdvisoryWaybillNo.Text))
                {
                    SetError(this.txtAdvisoryWaybillNo, "受理对象为'运单'时，单号不能为空");
                    return false;

                }

                // Upper-casing is only for the match, so lowercase letters pass. SaveAdvisoryData
                // still stores the trimmed text as typed.
                string strInput = this.txtAdvisoryWaybillNo.Text.Trim().ToUpper(); //将输入字符串变成大写
                System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"^[A-Z0-9\-]*$");
                if (!r.IsMatch(strInput))
                {
                    CommonUI.ShowNoticeMessageBox("您输入的单号中含有非法字符！");
                    return false;
                }

                // Too short and too long both reuse the illegal-character message.
                if (this.txtAdvisoryWaybillNo.Text.Trim().Length > 20 || this.txtAdvisoryWaybillNo.Text.Trim().Length < 9)
                {
                    CommonUI.ShowNoticeMessageBox("您输入的单号中含有非法字符！");
                    return false;
                }
            }

            //验证单号
            if (this.txtAdvisoryWaybillNo.Text != "无" && Convert.ToInt32(this.cbbAdvisoryAcceptType.EditValue) != (int)InternationalAdvisoryType.WaybillAdvice)
            {



                // For other accept types the waybill is optional and checked only when it is not
                // "无". An empty box matches the pattern but fails the length check (0 < 9), so the
                // operator must leave "无" rather than clear it.
                string strInput = this.txtAdvisoryWaybillNo.Text.Trim().ToUpper(); //将输入字符串变成大写
                System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"^[A-Z0-9\-]*$");
                if (!r.IsMatch(strInput))
                {
                    CommonUI.ShowNoticeMessageBox("您输入的单号中含有非法字符！");
                    return false;
                }
                //单号如果输入应该为9-20位
                if (this.txtAdvisoryWaybillNo.Text.Trim().Length > 20 || this.txtAdvisoryWaybillNo.Text.Trim().Length < 9)
                {
                    CommonUI.ShowNoticeMessageBox("您输入的单号中含有非法字符！");
                    return false;
                }
            }

            //咨询内容 必填 长度不能超过2000个字符，一个汉字占两个字符
            if (string.IsNullOrEmpty(this.txtAdvisoryContent.Text))
            {
                // IsNullOrEmpty does not trim, so whitespace-only content passes this check.
                SetError(this.txtAdvisoryContent, "请输入咨询内容");
                return false;
            }

            if (!UtilityHelper.CheckCharLength(this.txtAdvisoryContent.Text, 2000))
            {
                SetError(this.txtAdvisoryContent, "咨询内容长度不能超过2000个字符");
                return false;
            }

            // All checks passed, and btnSubmit_Click goes on to SaveAdvisoryData.
            return true;
        }

        /// <summary>
        /// 设置焦点
        /// </summary>
        /// <param name="control"></param>
        /// <param name="error"></param>
        private void SetError(Control control, string error)
        {
            // Shows the message first, then focuses the control and selects its text so the
            // operator can retype it.
            CommonUI.ShowNoticeMessageBox(error);
            control.Focus();
            if (control is AutoCompleteTextBox || control is DevExpress.XtraEditors.TextEdit)
            {
                (control as DevExpress.XtraEditors.TextEdit).SelectAll();
            }
        }

        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Only a Yes answer resets. Any other answer leaves the form untouched.
            if (CommonUI.ShowQuestionMessageBox("是否重置数据") == DialogResult.Yes)
            {
                ResetAdvisory();
            }
        }

        /// <summary>
        /// 加载下拉框大类
        /// </summary>
        /// <param name="lookUpEdit"></param>
        public void BindBigProblemAdvisory(DevExpress.XtraEditors.LookUpEdit lookUpEdit, string registType, bool isAll)
        {
            // Clears the columns and the data source before the fetch, so a failure leaves the
            // lookup empty rather than showing the old list. registType is parsed as an int. With
            // isAll, the common "all" row goes in at index 0, and ItemIndex 0 selects it. Changing
            // the selection here fires cbbAdvisoryBigProblem_EditValueChanged, which rebinds the
            // small-problem list. Any exception, from parsing or from the service, leaves
            // DataSource null.
            DataTable dataTable = null;
            lookUpEdit.Properties.Columns.Clear();
            lookUpEdit.Properties.DataSource = null;
            lookUpEdit.Properties.NullText = string.Empty;
            try
            {
                dataTable = Client.Service.CrmBaseDataService.FindInternationalBigProblemByTypeCode(Convert.ToInt32(registType));
                if (isAll)
                {
                    DataRow dataRowAll = dataTable.NewRow();
                    dataRowAll[C5.Common.ComboCommonValue.ComboKey] = C5.Common.ComboCommonValue.ComboAllKey;
                    dataRowAll[C5.Common.ComboCommonValue.ComboValue] = C5.Common.ComboCommonValue.ComboAllValue;
                    dataTable.Rows.InsertAt(dataRowAll, 0);
                }
                lookUpEdit.Properties.DataSource = dataTable;
                lookUpEdit.Properties.ValueMember = C5.Common.ComboCommonValue.ComboKey;
                lookUpEdit.Properties.DisplayMember = C5.Common.ComboCommonValue.ComboValue;
                lookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo(C5.Common.ComboCommonValue.ComboValue, "类名"));
                lookUpEdit.ItemIndex = 0;
            }
            catch (Exception)
            {
                lookUpEdit.Properties.DataSource = null;
            }
        }

        /// <summary>
        /// 加载下拉框小类
        /// </summary>
        /// <param name="lookUpEdit"></param>
        public void BindMidProblemAdvisory(DevExpress.XtraEditors.LookUpEdit lookUpEdit, string bigProblemId, bool isAll)
        {
            // Same steps as BindBigProblemAdvisory, but loads the small-problem rows for the given
            // big-problem id.
            DataTable dataTable = null;
            lookUpEdit.Properties.Columns.Clear();
            lookUpEdit.Properties.DataSource = null;
            lookUpEdit.Properties.NullText = string.Empty;
            try
            {
                dataTable = Client.Service.CrmBaseDataService.FindMidProblemByParameterBig(Convert.ToInt32(bigProblemId));
                if (isAll)
                {
                    DataRow dataRowAll = dataTable.NewRow();
                    dataRowAll[C5.Common.ComboCommonValue.ComboKey] = C5.Common.ComboCommonValue.ComboAllKey;
                    dataRowAll[C5.Common.ComboCommonValue.ComboValue] = C5.Common.ComboCommonValue.ComboAllValue;
                    dataTable.Rows.InsertAt(dataRowAll, 0);
                }
                lookUpEdit.Properties.DataSource = dataTable;
                lookUpEdit.Properties.ValueMember = C5.Common.ComboCommonValue.ComboKey;
                lookUpEdit.Properties.DisplayMember = C5.Common.ComboCommonValue.ComboValue;
                lookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo(C5.Common.ComboCommonValue.ComboValue, "类名"));
                lookUpEdit.ItemIndex = 0;
            }
            catch (Exception)
            {
                lookUpEdit.Properties.DataSource = null;
            }
        }
        #region 事件


        private void cbbAdvisoryAcceptType_EditValueChanged(object sender, EventArgs e)
        {
            // Rebinds the big problems for the new accept type. The no-waybill type fills in "无"
            // with a black label. Any other type empties the box and turns the label red, and
            // validation then requires a number for the waybill type.
            this.BindBigProblemAdvisory(this.cbbAdvisoryBigProblem, this.cbbAdvisoryAcceptType.EditValue.ToString(), true);
            //无
            if (Convert.ToInt32(this.cbbAdvisoryAcceptType.EditValue) == (int)InternationalAdvisoryType.NoWaybillAdvice)
            {
                txtAdvisoryWaybillNo.Text = "无";
                labelWaybillNo.ForeColor = System.Drawing.Color.Black;
            }
            else//运单
            {
                txtAdvisoryWaybillNo.Text = string.Empty;
                labelWaybillNo.ForeColor = System.Drawing.Color.Red;
            }
        }

        private void cbbAdvisoryBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            // Each big-problem change reloads the small problems and resets the small selection to
            // index 0.
            this.BindMidProblemAdvisory(this.cbbAdvisorySmallProblem, this.cbbAdvisoryBigProblem.EditValue.ToString(), true);
        }


        private void autotxtOriginatingStation_ItemSelected(object obj)
        {
            // Only DataRowView items are handled. Tag keeps the whole row, and SaveAdvisoryData
            // reads Tag for SendOrgCode. Triggers are switched off while the text is written and
            // switched back on afterwards.
            DataRowView rowView = obj as DataRowView;
            if (rowView != null)
            {
                autotxtOriginatingStation.TriggersEnabled = false;
                autotxtOriginatingStation.Text = rowView["Name"] as string;
                autotxtOriginatingStation.Tag = rowView;
                autotxtOriginatingStation.TriggersEnabled = true;
            }
        }

        public void SetBtnFinishEnable(bool flag)
        {
            // Host-controlled switch for submit. ResetAdvisory always turns it back on.
            btnSubmit.Enabled = flag;
        }

        /// <summary>
        /// 设置控件数据
        /// </summary>
        /// <param name="internationalComplaintInfo"></param>
        public void SetInternationalAdvisoryInfo(C5.CRM.Service.Contract.Model.InternationalConsultQueryInfo internationalComplaintInfo)
        {
            // Fills the form from a saved record. The other-phone box is kept when the record has
            // no CustomerTel. The accept type is set before the big and small problems because its
            // handler rebinds the big list, and each big change rebinds the small list. A null
            // problem id converts to 0 through Convert.ToDecimal.
            this.txtAdvisoryCustomerName.Text = internationalComplaintInfo.CustomerName;
            this.txtAdvisoryTelephone.Text = internationalComplaintInfo.CustomerMobile;
            if (!string.IsNullOrEmpty(internationalComplaintInfo.CustomerTel))
            {
                this.txtAdvisoryOtherPhoneOrId.Text = internationalComplaintInfo.CustomerTel;
            }
            this.cbbAdvisoryAcceptType.EditValue = Convert.ToInt32(internationalComplaintInfo.BusinessType);
            decimal bigProblem = Convert.ToDecimal(internationalComplaintInfo.BigProblemId);
            decimal smallProblem = Convert.ToDecimal(internationalComplaintInfo.SmallProblemId);
            this.cbbAdvisoryBigProblem.EditValue = (int)bigProblem;
            this.cbbAdvisorySmallProblem.EditValue = (int)smallProblem;
            // Set after the accept type, so the saved waybill overwrites what the accept type
            // handler wrote.
            this.txtAdvisoryWaybillNo.Text = internationalComplaintInfo.WaybillNo;
            // Only the text gets SendOrgCode, and the Tag is left as it was.
            this.autotxtOriginatingStation.Text = internationalComplaintInfo.SendOrgCode;
            // A null nullable id gives an empty ToString(), so a missing source leaves the lookup
            // unchanged.
            if (!string.IsNullOrEmpty(internationalComplaintInfo.ComplaintSourceId.ToString()))
            {
                this.cbbAdvisoryComplaintSource.EditValue = Convert.ToInt32(internationalComplaintInfo.ComplaintSourceId);
            }

            // A stored sex value is used directly as the radio index.
            if (internationalComplaintInfo.CustomerSex != null)
            {
                this.rgSex.SelectedIndex = (int)internationalComplaintInfo.CustomerSex.Value;
            }
            this.txtAdvisoryContent.Text = internationalComplaintInfo.RemarkContent;
        }

        private void btnAdvisoryCheck_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(btnAdvisoryCheck.Text) && btnAdvisoryCheck.Text.Contains("查询"))
            {
                CommonUI.ShowMessageBox("无法查询，请检查搜索按钮名称是否是查询");
                return;
            }
            // Raises the event with the raw box text, including "无". Its empty default delegate
            // means it can be invoked with no subscribers.
            this.DoSelectBillEvent(txtAdvisoryWaybillNo.Text);
        }

        private void cbbAdvisoryComplaintSource_EditValueChanged(object sender, EventArgs e)
        {
            // Only the WangWang source enables the station box and switches the other-phone label
            // to "旺旺ID". That label is what turns off the extra phone-format check in
            // ValidationDataAdvisory.
            if (Convert.ToInt32(this.cbbAdvisoryComplaintSource.EditValue) == (int)InternationalComplaintType.WangWang)
            {
                this.autotxtOriginatingStation.Enabled = true;
                labelOtherPhoneOrWangwangId.Text = "旺旺ID";
            }
            else
            {
                this.autotxtOriginatingStation.Enabled = false;
                labelOtherPhoneOrWangwangId.Text = "其他电话";
            }
        }
        #endregion
    }
}
