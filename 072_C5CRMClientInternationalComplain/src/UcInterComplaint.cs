#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using C5.CRM.Client.Service;
using C5.CRM.Common;
using C5.CRM.Service.Contract;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Common;
using C5.Common.Client;
using C5.Mdm.Client.Service;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors;
using global::CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Data;
using NORRAREL.SecurityCenter.Core;

#endregion

namespace C5.CRM.Client.InternationalComplaintConsult
{
    /// <summary>
    /// ShowProgress and HideProgress are called unqualified here, so they come from UcBaseControl.
    /// State kept between calls is the caller's call record, the picture dictionary and the load
    /// counter.
    /// </summary>
    public class UcInterComplaint : UcBaseControl
    {
        /// <summary>
        /// 事件：选中运单编号之后的查询。
        /// </summary>
        public event Action<string> DoSelectBillEvent = delegate { };        //查询时间触发

        /// <summary>
        /// 通话记录信息
        /// </summary>
        public CustomerCallInfo CustomerCallInfo { get; set; }

        /// <summary>
        /// 图片集合
        /// </summary>
        private Dictionary<string, ImageCollectionInfo> m_Image = new Dictionary<string, ImageCollectionInfo>(); 

        /// <summary>
        /// 当前图片加载批次
        /// </summary>
        private int m_LoadVersion;

        #region 构造函数

        /// <summary>
        /// UcInterComplaint(国际投诉录入和调度页面)
        /// </summary>
        public UcInterComplaint()
        {
            // The Load handler is wired inside InitializeComponent, so the lookups are bound in
            // UcInterComplaint_Load and not here.
            InitializeComponent();
        }

        /// <summary>
        /// 设置客户信息
        /// </summary>
        /// <param name="customerCallInfo"></param>
        public void SetCustomerInfo(CustomerCallInfo customerCallInfo)
        {
            // customerCallInfo must not be null, because its fields are read straight away. Other
            // phone takes Phone here, while the telephone "+" button later uses CallTel instead of
            // Mobilephone.
            CustomerCallInfo = customerCallInfo;
            this.txtCustomerName.Text = customerCallInfo.CusName;
            this.txtTelephone.Text = customerCallInfo.Mobilephone;
            this.txtOtherPhone.Text = customerCallInfo.Phone;
        }

        /// <summary>
        /// 页面加载
        /// </summary>
        private void UcInterComplaint_Load(object sender, EventArgs e)
        {
            // This return keeps the designer from running the service lookups below.
            if (this.DesignMode == true)
                return;
            BindOftenLanguageReferred();//绑定常用语栏位的 录入人输入内容
            EnumBindHelper.InitLookUpEdit(cbbAcceptedSource, typeof(InternationalComplaintType), false);
            // Setting the source fires cbbAcceptedSource_EditValueChanged. That handler binds the
            // big-problem list and rebinds business type and processing state for the source. The
            // lines that follow then rebind those two boxes, so their final state here is the
            // Total enum with Temporary selected.
            cbbAcceptedSource.EditValue = ((int)InternationalComplaintType.International);
            EnumBindHelper.InitLookUpEdit(cbbProcessingState, typeof(InternationalProcessingStateTotal), false);
            cbbProcessingState.EditValue = Convert.ToInt32(InternationalProcessingStateTotal.Temporary);
            EnumBindHelper.InitLookUpEdit(cbbBusinessType, typeof(InternationalLeaderBusinessType), false);
            EnumBindHelper.InitLookUpEdit(cbbExpressCompany, typeof(InternationalExpressCompanyType), false);
            EnumBindHelper.InitLookUpEdit(cbbPriorLevel, typeof(InternationalPriorLevelType), false);
            MdmAutoCompleteHelper.InitStationAutoComplete(autotxtResponsibleUnit);
            EnumBindHelper.InitLookUpEdit(cbbProductType, typeof(InternationalProductType), false);
            // The same -1 plus empty NullText pair is used in Reset and in the international
            // branch. It makes the box show blank when the value matches no bound item.
            cbbProductType.EditValue = -1;
            cbbProductType.Properties.NullText = string.Empty;
        }

        #endregion

        #region 绑定

        //绑定常用语栏位的 录入人输入内容
        private void BindOftenLanguageReferred()
        {
            this.cbbReferred.Properties.NullText = string.Empty;
            // Columns are cleared before one is added. Without that, binding again would stack a
            // second "Name" column.
            this.cbbReferred.Properties.Columns.Clear();
            DataTable dt = CrmBaseDataService.FindInternationalOftenLanguage();
            this.cbbReferred.Properties.DataSource = dt;
            // BindOftenLanguageName converts the selected Id to int for its lookup, so this column
            // has to hold numeric ids.
            this.cbbReferred.Properties.ValueMember = "Id";
            this.cbbReferred.Properties.DisplayMember = "Name";
            this.cbbReferred.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name" , "常用语录入人"));
        }

        /// <summary>
        /// 投诉来源改变时，切换对应的选项
        /// </summary>
        private void cbbAcceptedSource_EditValueChanged(object sender, EventArgs e)
        {
            // Convert.ToString turns a null source into an empty string. Convert.ToInt32 then
            // throws inside BindBigType's try, so the big list ends up with no data source.
            // Otherwise the list is bound with an "all" row at index 0, and selecting it sets off
            // the mid and then small rebinding.
            BindBigType(cbbBigProblem, Convert.ToString(cbbAcceptedSource.EditValue), true);
            if (cbbAcceptedSource.EditValue != null)
            {
                // These local codes choose the branch. ValidationData and SaveData compare the
                // same value against the InternationalComplaintType members instead.
                int internationalType = 1;
                int overseasType = 0;
                // In the overseas branch, mid and small drop their red required colour, matching
                // ValidationData, which only requires the big class for the Overseas source. The
                // other-phone label becomes the ID card label, and ValidationData reads that label
                // text to decide that the field is required.
                if (Convert.ToInt32(cbbAcceptedSource.EditValue) == overseasType)
                {
                    labelMidProblem.ForeColor = Color.Black;
                    labelSmallProblem.ForeColor = Color.Black;
                    EnumBindHelper.InitLookUpEdit(cbbBusinessType, typeof(InternationalOverseasLeaderBusinessType), false);
                    EnumBindHelper.InitLookUpEdit(cbbProcessingState, typeof(InternationalOverseasProcessingStateType), false);
                    // The preset state for this source, taken from the overseas processing-state
                    // enum that was just bound.
                    cbbProcessingState.EditValue = 3;
                    labelOtherPhoneOrId.Text = "身份证";
                    labelOtherPhoneOrId.ForeColor = Color.Red;
                    cbbProductType.Enabled = true;
                    EnumBindHelper.InitLookUpEdit(cbbProductType, typeof(InternationalProductType), false);
                    // Express company is disabled and blanked with the same -1/empty NullText
                    // pair. txtResponsibleUnit sits in the same spot as the autocomplete box and
                    // replaces it, and SaveData reads it for the Overseas source.
                    cbbExpressCompany.Enabled = false;
                    cbbExpressCompany.EditValue = -1;
                    cbbExpressCompany.Properties.NullText = string.Empty;
                    txtResponsibleUnit.Visible = true;
                    autotxtResponsibleUnit.Visible = false;
                }
                else if (Convert.ToInt32(cbbAcceptedSource.EditValue) == internationalType)
                {
                    // This is the mirror of the overseas branch. Mid and small are marked
                    // required, the label goes back to other phone (which stays optional), product
                    // type is blanked and disabled, and the station autocomplete box returns.
                    labelMidProblem.ForeColor = Color.Red;
                    labelSmallProblem.ForeColor = Color.Red;
                    EnumBindHelper.InitLookUpEdit(cbbBusinessType, typeof(InternationalLeaderBusinessType), false);
                    EnumBindHelper.InitLookUpEdit(cbbProcessingState, typeof(InternationalProcessingStateType), false);
                    cbbProcessingState.EditValue = 1;
                    labelOtherPhoneOrId.Text = "其它电话";
                    labelOtherPhoneOrId.ForeColor = Color.Black;
                    cbbProductType.Enabled = false;
                    cbbProductType.EditValue = -1;
                    cbbProductType.Properties.NullText = string.Empty;
                    cbbExpressCompany.Enabled = true;
                    EnumBindHelper.InitLookUpEdit(cbbExpressCompany, typeof(InternationalExpressCompanyType), false);
                    txtResponsibleUnit.Visible = false;
                    autotxtResponsibleUnit.Visible = true;
                }
            }
        }

        private void cbbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            // Rebinding mid selects its "all" row at index 0, which fires
            // cbbMidProblem_EditValueChanged. So one change of big refreshes both lower lists.
            BindMidType(cbbMidProblem, cbbBigProblem.EditValue.ToString(), true);
        }

        private void cbbMidProblem_EditValueChanged(object sender, EventArgs e)
        {
            // End of the cascade. cbbSmallProblem has no EditValueChanged handler wired in
            // InitializeComponent.
            BindSmallType(cbbSmallProblem, cbbMidProblem.EditValue.ToString(), true);
        }

        private void cbbReferred_EditValueChanged(object sender, EventArgs e)
        {
            BindOftenLanguageName();
        }

        /// <summary>
        /// 根据选中的常用语录入人，追加常用语内容
        /// </summary>
        private void BindOftenLanguageName()
        {
            // A real selection appends the phrase, so picking several entries builds up the text.
            // An empty selection, as set by Reset and LookComplaintInfo, clears the box instead.
            if (cbbReferred.EditValue != null && !string.IsNullOrEmpty(cbbReferred.EditValue.ToString()))
            {
                DataTable dt = CrmBaseDataService.FindInternationalOftenLanguageByName(Convert.ToInt32(cbbReferred.EditValue));
                // Takes the second column of the first returned row as the phrase text.
                txtOftenLanguageName.Text += dt.Rows[0][1].ToString();
            }
            else
            {
                txtOftenLanguageName.Text = string.Empty;
            }
        }

        #region 绑定大小类问题
        /// <summary>
        /// 绑定大类
        /// </summary>
        /// <param name="lookUpEdit">要绑定的LookUpEdit对象</param>
        /// <param name="complaintSourceId">所属类别Id</param>
        /// <param name="isAll">是否包含全部</param>
        private void BindBigType(LookUpEdit lookUpEdit, string complaintSourceId, bool isAll)
        {
            DataTable dt = null;
            // The list is emptied before the lookup. If the service call or the Id conversion
            // throws, the box is left with no items rather than the previous source's items.
            lookUpEdit.Properties.Columns.Clear();
            lookUpEdit.Properties.DataSource = null;
            lookUpEdit.Properties.NullText = string.Empty;
            try
            {
                dt = CrmBaseDataService.FindInternationalBigProblemComplaintType(Convert.ToInt32(complaintSourceId));
                if (isAll)
                {
                    DataRow tempRow = dt.NewRow();
                    // The "all" row is inserted at index 0, and ItemIndex 0 below selects it.
                    // Validation and SaveData then test the selected value against -1 to see
                    // whether a real class was chosen.
                    tempRow["Id"] = ComboCommonValue.ComboAllKey;
                    tempRow["Name"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(tempRow, 0);
                }
                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "Id";
                lookUpEdit.Properties.DisplayMember = "Name";
                lookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "投诉问题大类"));
                // Selecting index 0 raises EditValueChanged, which runs BindMidType for the new
                // big value.
                lookUpEdit.ItemIndex = 0;
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
            }
        }

        /// <summary>
        /// 绑定中类
        /// </summary>
        /// <param name="lookUpEdit">要绑定的LookUpEdit对象</param>
        /// <param name="bigProblemId">大类Id</param>
        /// <param name="isAll">是否包含全部</param>
        private void BindMidType(LookUpEdit lookUpEdit, string bigProblemId, bool isAll)
        {
            // Same pattern as BindBigType, keyed by the selected big-class id. The "all" row is at
            // index 0, and it is cleared first so a failure leaves an empty list.
            DataTable dt = null;
            lookUpEdit.Properties.Columns.Clear();
            lookUpEdit.Properties.DataSource = null;
            lookUpEdit.Properties.NullText = string.Empty;
            try
            {
                dt = CrmBaseDataService.FindMidProblemByParameterBig(Convert.ToInt32(bigProblemId));
                if (isAll)
                {
                    DataRow tempRow = dt.NewRow();
                    tempRow["Id"] = ComboCommonValue.ComboAllKey;
                    tempRow["Name"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(tempRow, 0);
                }
                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "Id";
                lookUpEdit.Properties.DisplayMember = "Name";
                lookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "投诉问题中类"));
                lookUpEdit.ItemIndex = 0;
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
            }
        }
        /// <summary>
        /// 绑定小类
        /// </summary>
        /// <param name="lookUpEdit">要绑定的LookUpEdit对象</param>
        /// <param name="middleProblemId">中类Id</param>
        /// <param name="isAll">是否包含全部</param>
        private void BindSmallType(LookUpEdit lookUpEdit, string middleProblemId, bool isAll)
        {
            // Same pattern again, keyed by the mid-class id. No handler follows from selecting
            // index 0 here.
            DataTable dt = null;
            lookUpEdit.Properties.Columns.Clear();
            lookUpEdit.Properties.DataSource = null;
            lookUpEdit.Properties.NullText = string.Empty;
            try
            {
                dt = CrmBaseDataService.FindSmallProblemByParameterMid(Convert.ToInt32(middleProblemId));
                if (isAll)
                {
                    DataRow tempRow = dt.NewRow();
                    tempRow["Id"] = ComboCommonValue.ComboAllKey;
                    tempRow["Name"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(tempRow, 0);
                }
                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "Id";
                lookUpEdit.Properties.DisplayMember = "Name";
                lookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "投诉问题小类"));
                lookUpEdit.ItemIndex = 0;
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
            }
        }
        #endregion
        #endregion

        #region 数据验证

        /// <summary>
        /// 验证数据
        /// </summary>
        /// <returns></returns>
        public virtual bool ValidationData()
        {
            // Checks run in order, and the first failure shows a message and returns false.
            // SetError also moves focus to the offending control. Emptiness is tested on the
            // trimmed name, but the 100-character limit is checked on the text as typed.
            if (string.IsNullOrEmpty(txtCustomerName.Text.Trim()))
            {
                SetError(txtCustomerName, "请输入客户姓名！");
                return false;
            }
            if (!UtilityHelper.CheckCharLength(txtCustomerName.Text, 100))
            {
                SetError(txtCustomerName, "客户姓名不能超过100个字符！");
                return false;
            }
            if (string.IsNullOrEmpty(txtTelephone.Text))
            {
                SetError(txtTelephone, "请输入客户联系电话！");
                return false;
            }
            // A format failure on a phone shows a plain notice without focusing the field, unlike
            // the SetError cases.
            if (!UtilityHelper.IsPhone(txtTelephone.Text))
            {
                CommonUI.ShowNoticeMessageBox("电话响码格式不正确！");
                return false;
            }
            // The label text, set by the source-change handler, acts as the mode flag. Under
            // "其它电话" the second field is optional but must be a phone if filled; under "身份证" it is
            // required with no format check.
            if (labelOtherPhoneOrId.Text == "其它电话")
            {
                if (!string.IsNullOrEmpty(txtOtherPhone.Text))
                {
                    if (!UtilityHelper.IsPhone(txtOtherPhone.Text))
                    {
                        CommonUI.ShowNoticeMessageBox("电话响码格式不正确！");
                        return false;
                    }
                }
            }
            if (labelOtherPhoneOrId.Text == "身份证")
            {
                if (string.IsNullOrEmpty(txtOtherPhone.Text))
                {
                    CommonUI.ShowNoticeMessageBox("请输入身份证号码！");
                    return false;
                }
            }
            // The default waybill text from the designer, which Reset restores, counts as no
            // waybill.
            if (string.IsNullOrEmpty(txtWaybillNo.Text) || txtWaybillNo.Text == "留空")
            {
                SetError(txtWaybillNo, "请输入运单编号");
                return false;
            }

            if (txtWaybillNo.Text != "留空")
            {
                string ID = txtWaybillNo.Text.Trim().ToUpper();
                // The pattern allows one leading letter or digit followed only by digits. For
                // example, "A123456789" passes, while "AB12345678" fails on the second letter.
                Regex re = new Regex("^[a-zA-Z0-9][0-9]*$");     
                if (!re.IsMatch(ID))
                { 
                    CommonUI.ShowNoticeMessageBox("请输入正确的运单编号");
                    return false;
                }
                // Trimmed length must be 9 to 20. For example, "12345678" has 8 characters and is
                // rejected even though the pattern accepts it.
                if (txtWaybillNo.Text.Trim().Length > 20 || txtWaybillNo.Text.Trim().Length <9)
                {
                    CommonUI.ShowNoticeMessageBox("请输入正确的运单编号");
                    return false;
                }
            }
            //投诉来源
            if (Convert.ToInt32(cbbAcceptedSource.EditValue) == (int)InternationalComplaintType.International)   //内部
            {
                if (Convert.ToInt32(cbbBigProblem.EditValue) == -1)      //大类
                {
                    SetError(cbbBigProblem, "请选择问题大类！");
                    return false;
                }
                if (Convert.ToInt32(cbbMidProblem.EditValue) == -1)      //中类
                {
                    SetError(cbbMidProblem, "请选择问题中类！");
                    return false;
                }
                if (Convert.ToInt32(cbbSmallProblem.EditValue) == -1)      //小类
                {
                    SetError(cbbSmallProblem, "请选择问题小类！");
                    return false;
                }
            }
            else if (Convert.ToInt32(cbbAcceptedSource.EditValue) == (int)InternationalComplaintType.Overseas)//国际
            {
                if (Convert.ToInt32(cbbBigProblem.EditValue) == -1)      //大类
                {
                    SetError(cbbBigProblem, "请选择问题大类！");
                    return false;
                }
            }
            if (!UtilityHelper.CheckCharLength(txtFollowUpTreatment.Text, 100))
            {
                SetError(txtFollowUpTreatment, "后续处理不能超过100个字符！");
                return false;
            }
            // Only the autocomplete box's text is length-checked here. For the Overseas source,
            // txtResponsibleUnit is what SaveData sends.
            if (!UtilityHelper.CheckCharLength(autotxtResponsibleUnit.Text, 100))
            {
                SetError(autotxtResponsibleUnit, "责任单位长度不能超过100个字符！");
                return false;
            }
            // Compensation is optional. If filled, it must pass VilidateNumber, then have at most
            // 3 digits before the dot and at most 3 after it. "123.456" passes, "1234" fails on
            // the integer part, "12.3456" fails on the fraction, and ".5" fails the pattern.
            if (!string.IsNullOrEmpty(txtCompensation.Text))
            {
                if (!VilidateNumber(txtCompensation.Text))
                {
                    SetError(txtCompensation, "赔偿金额格式格式必须是3位整数或者是3位小数！");
                    return false;
                }
                string[] jisuan = txtCompensation.Text.Split('.');
                if (jisuan[0].Length > 3)
                {
                    SetError(txtCompensation, "赔偿金额格式格式必须是3位整数或者是3位小数！");
                    return false;
                }
                if (jisuan.Length > 1)
                {
                    if (jisuan[1].Length > 3)
                    {
                        SetError(txtCompensation, "赔偿金额格式格式必须是3位整数或者是3位小数！");
                        return false; 
                    }
                }
            }

            //录入人 姓名输入框
            if (string.IsNullOrEmpty(txtOftenLanguageName.Text))
            {
                SetError(txtOftenLanguageName, "请输入常用语录入人");
                return false;
            }
            if (!UtilityHelper.CheckCharLength(txtOftenLanguageName.Text, 2000))
            {
                SetError(txtOftenLanguageName, "常用语录入人不能超过2000个字符！");
                return false;
            }
            if (!UtilityHelper.CheckCharLength(txtRemarks.Text, 600))
            {
                SetError(txtRemarks, "备注不能超过600个字符！");
                return false;
            }
            return true;
        }


        /// <summary>
        /// 验证金额
        /// 数字类型检查：必须是数字类型，可以带小数点
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        public bool VilidateNumber(string number)
        {
            // Accepts digits with an optional dot followed by at least one digit. There is no
            // sign, no leading or trailing dot and no thousands separator, so "5." and "-1" fail.
            return System.Text.RegularExpressions.Regex.IsMatch(number, @"^\d+(\.\d+)?$");
        }

        private void SetError(Control control, string error)
        {
            CommonUI.ShowNoticeMessageBox(error);
            control.Focus();
            // Text boxes get their content selected after focus, so typing replaces the rejected
            // value.
            if (control is AutoCompleteTextBox || control is TextEdit)
            {
                (control as TextEdit).SelectAll();
            }
        }
        #endregion
        #region 插入数据

        /// <summary>
        /// 保存数据
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
           // Validation runs first. SaveData then does its own repeat check before writing
           // anything.
           if (!ValidationData())
            {
                return;
            }
            SaveData();
        }

        /// <summary>
        /// 清空数据
        /// </summary>
        private void Reset()
        {
            txtCustomerName.Text = string.Empty;
            txtTelephone.Text = string.Empty;
            txtOtherPhone.Text = string.Empty;
            // Index 0 in each class box is the "all" row added by the bind methods, so the classes
            // read as not chosen.
            cbbBigProblem.ItemIndex = 0;
            cbbMidProblem.ItemIndex = 0;
            cbbSmallProblem.ItemIndex = 0;
            txtWaybillNo.Text = "留空";
            // Setting the source fires the source-change handler when the value changes, rebinding
            // the class lists and the source-specific boxes. The processing state is set
            // afterwards so it is not overwritten by that handler.
            cbbAcceptedSource.EditValue = 1;//默认值   是内部
            cbbProcessingState.EditValue = Convert.ToInt32(InternationalProcessingStateType.Temporary);
            txtFollowUpTreatment.Text =  string.Empty;
            autotxtResponsibleUnit.Text = string.Empty;
            // Clearing Tag stops a station code picked earlier from being saved with text typed
            // later.
            autotxtResponsibleUnit.Tag = null;
            txtCompensation.Text = string.Empty;
            cbbExpressCompany.ItemIndex = 0;
            txtRemarks.Text = string.Empty;
            // An empty value sends BindOftenLanguageName to its clearing branch.
            cbbReferred.EditValue = string.Empty;
            txtOftenLanguageName.Text = string.Empty;
            cbbPriorLevel.ItemIndex =0;
            cbbBusinessType.ItemIndex = 0;
            cbbProductType.EditValue = -1;
            cbbProductType.Properties.NullText = string.Empty;
            labelComplaintCount.Text = "0";
            // The gallery and m_Image are cleared together because the upload counts gallery items
            // and validates m_Image keys.
            galleryControl1.Gallery.Groups[0].Items.Clear();
            m_Image.Clear();
            // Undoes the disable done by LookComplaintInfo.
            btnSubmit.Enabled = true;
        }
        /// <summary>
        /// 验证是否重复投诉
        /// </summary>
        /// <returns>是否重复</returns>
        public virtual bool CheckComplaintIsRepeatOrNot()
        {
            // Returns true only when a matching closed complaint is found and its count bumped.
            // The form is then reset, and SaveData stops without inserting. Any service failure is
            // passed to the exception handler and returns false, so saving continues.
            int countIncrement =1;
            try
            {
                var criterion = new InternationalComplaintCriterion();
                
                // The criterion is left at its defaults, so which records come back is decided by
                // the service.
                var list = ServiceInvoker.Invoke<IInternationalComplaintConsultService, IList<InternationalComplaintInfo>>(s => s.FindInternationalComplaintList(criterion), ModuleName.CRM); 
                if (list != null && list.Count > 0)
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        var info = list[i];
                        int typeCode = 1;  //0:国际   1：国内
                        int constNum = 1; //投诉单状态为已终结 即“1”
                        // A match needs state "1", TypeCode 1 and the same waybill text compared
                        // exactly as typed, with no trim or case change.
                        if ((info.ProcessingState == constNum.ToString() && this.txtWaybillNo.Text == info.WaybillNo && info.TypeCode == Convert.ToDecimal(typeCode)))
                        {
                            // Class ids are compared as strings. SaveData stores them with
                            // Convert.ToString of the same EditValue, so the formats line up.
                            if (this.cbbBigProblem.EditValue.ToString() == info.BigProblem && this.cbbMidProblem.EditValue.ToString() == info.MidProblem && this.cbbSmallProblem.EditValue.ToString() == info.SmallProblem) 
                            {
                                // Only the waybill number and the new count are sent. A stored
                                // count of 2 becomes 3, and a null count stays null.
                                ServiceInvoker.Invoke<IInternationalComplaintConsultService>(w => w.UpdateInternationalComplaintCount(new InternationalComplaintInfo()
                                {
                                    WaybillNo = info.WaybillNo,
                                    ComplaintCount = info.ComplaintCount == null ? null : (decimal?)(info.ComplaintCount + countIncrement)
                                }), ModuleName.CRM);//更新投诉次数
                                // The message is shown through SetError, so focus lands on the
                                // name box just before Reset clears it.
                                SetError(this.txtCustomerName, "该客户以投诉此运单编号的此类问题，投诉次数加1！");//提示投诉是否重复
                                Reset();
                                return true;
                            }
                        }
                    }
                    return false;
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, PolicyEmnu.WebServiceClientWCF);
            }
            return false;
        }

        /// <summary>
        /// 插入数据
        /// </summary>
        public void SaveData()
        {
            // This 1 fills both TypeCode and the starting ComplaintCount below.
            int typeCode = 1;
            var internationalComplaintInfo = new InternationalComplaintInfo();
            try
            {
                // The repeat check runs before the record is built. When it returns true, the
                // matching complaint has already been updated and the form reset.
                if (CheckComplaintIsRepeatOrNot())//投诉重复返回true，不添加新的投诉任务单。
                {
                    return;
                }
                // Tag holds the station code put there by autotxtResponsibleUnit_ItemSelected. It
                // stays null when the unit was typed but not picked.
                string obj = autotxtResponsibleUnit.Tag as string;
                if (obj != null)
                {
                    internationalComplaintInfo.ComplaintStationCode = obj;
                }
               
                // The client-made Id also keys the uploaded pictures through ComplaintId in
                // UploadComplaintPic.
                internationalComplaintInfo.Id = ClientPrimaryKeyHelper.ClientId;
                internationalComplaintInfo.CustomerName = txtCustomerName.Text.Trim();
                internationalComplaintInfo.Telephone = txtTelephone.Text.Trim();
                if (!string.IsNullOrEmpty(txtOtherPhone.Text.Trim()))
                {
                    internationalComplaintInfo.OtherPhone = txtOtherPhone.Text.Trim();
                }
                // A class left on the -1 value leaves that field null in the record.
                if (!((int)this.cbbBigProblem.EditValue == -1))
                {
                    internationalComplaintInfo.BigProblem = Convert.ToString(this.cbbBigProblem.EditValue);
                }
                if (!((int)this.cbbMidProblem.EditValue == -1))
                {
                    internationalComplaintInfo.MidProblem = Convert.ToString(this.cbbMidProblem.EditValue);
                }
                if (!((int)this.cbbSmallProblem.EditValue == -1))
                {
                    internationalComplaintInfo.SmallProblem = Convert.ToString(this.cbbSmallProblem.EditValue);
                }

                internationalComplaintInfo.WaybillNo = txtWaybillNo.Text.Trim();
                internationalComplaintInfo.ProcessingState = Convert.ToString(cbbProcessingState.EditValue);
                internationalComplaintInfo.AcceptedSource = Convert.ToString(cbbAcceptedSource.EditValue);
                internationalComplaintInfo.FollowUpTreatment = txtFollowUpTreatment.Text.Trim();
                internationalComplaintInfo.ResponsibleUnit = autotxtResponsibleUnit.Text.Trim();
                internationalComplaintInfo.Compensation = txtCompensation.Text.Trim();
                internationalComplaintInfo.ExpressCompany = Convert.ToString(cbbExpressCompany.EditValue);
                internationalComplaintInfo.Remarks = txtRemarks.Text.Trim();
                internationalComplaintInfo.Name = Convert.ToString(cbbReferred.EditValue);
                internationalComplaintInfo.Referred = txtOftenLanguageName.Text.Trim();    //录入人姓名输入内容
                internationalComplaintInfo.CreateUserCode = AuthManager.AuthUserInfo.LoginName; //创建人工号（也就是投诉登记人工号）
                internationalComplaintInfo.CreateUserName = AuthManager.AuthUserInfo.UserName;  //创建人（投诉登记人名字）
                internationalComplaintInfo.CreateTime = CoreTime.SystemTime;                    //创建时间（投诉登记时间）
                internationalComplaintInfo.ComplaintTime = CoreTime.SystemTime;            //投诉时间
                internationalComplaintInfo.TypeCode = Convert.ToDecimal(typeCode);                                           //类型编码    0:国际   1：国内(默认是国内)
                internationalComplaintInfo.PriorLevel = Convert.ToInt32(cbbPriorLevel.EditValue);
                internationalComplaintInfo.ComplaintType = Convert.ToDecimal(cbbBusinessType.EditValue);//业务类型
                internationalComplaintInfo.ComplaintCount = Convert.ToDecimal(typeCode);     //投诉次数：默认为一次
                internationalComplaintInfo.RegisterUserName = AuthManager.AuthUserInfo.UserName; //登记人
                internationalComplaintInfo.RegisterUserCode = AuthManager.AuthUserInfo.LoginName;//登记人工号
                internationalComplaintInfo.RegisterStationCode = AuthManager.AuthUserInfo.StationId;//登记人网点
                internationalComplaintInfo.TelRecordId = CustomerCallInfo == null ? null : CustomerCallInfo.CallId;
                internationalComplaintInfo.ProductType = cbbProductType.EditValue.ToString();
                // Set here from the autocomplete Tag, then overwritten below according to the
                // complaint source.
                internationalComplaintInfo.ResponsibleUnitCode = (string)autotxtResponsibleUnit.Tag;

                // When saved as Complete, the current user is recorded as the acceptor and the
                // last replier, and the completion time is stamped. The state is written again as
                // the Complete code.
                if (Convert.ToInt32(cbbProcessingState.EditValue)==(int)InternationalProcessingStateType.Complete)
                {
                    internationalComplaintInfo.AcceptUserCode = AuthManager.AuthUserInfo.LoginName;    //受理人工号（保存时，如果状态是 已终结，就显示录入人为受理人） 
                    internationalComplaintInfo.AcceptUserName = AuthManager.AuthUserInfo.UserName;     // 录入人
                    internationalComplaintInfo.AcceptStationCode = AuthManager.AuthUserInfo.StationId; //受理人网点
                    internationalComplaintInfo.CompleteTime = CoreTime.SystemTime;                     // 结束时间  （保存时）
                    internationalComplaintInfo.LastReplyStationCode = AuthManager.AuthUserInfo.StationId;   //最后回复单位编码（受理单位网点的编码）
                    internationalComplaintInfo.LastReplyStationName = AuthManager.AuthUserInfo.StationName;       //最后回复单位(受理单位网点的名称)
                    internationalComplaintInfo.CompleteTime = CoreTime.SystemTime;                                  //终结时间
                    internationalComplaintInfo.ProcessingState = ((int)InternationalProcessingStateType.Complete).ToString(); // 状态
                }
                // Overseas stores the free-text unit as both name and code. International stores
                // the picked station name and its Tag code.
                if ((int)cbbAcceptedSource.EditValue == (int)InternationalComplaintType.Overseas)
                {
                    internationalComplaintInfo.ResponsibleUnit = txtResponsibleUnit.Text.Trim();//责任单位(国际责任单位，文本框)
                    internationalComplaintInfo.ResponsibleUnitCode = txtResponsibleUnit.Text.Trim();//责任单位编码(国际责任单位，文本框)
                }
                else if ((int)cbbAcceptedSource.EditValue == (int)InternationalComplaintType.International)
                {
                    internationalComplaintInfo.ResponsibleUnit = autotxtResponsibleUnit.Text.Trim();//责任单位（综合柜需求不提示，仅文本框提示所填写的网点名称）
                    internationalComplaintInfo.ResponsibleUnitCode = autotxtResponsibleUnit.Tag == null ? null : autotxtResponsibleUnit.Tag.ToString();//责任单位编码(通过输入的网点名称查询得到)
                }
               

                // Pictures are uploaded before the insert. If they fail, a message is shown and no
                // complaint is inserted.
                bool resultPic = UploadComplaintPic(internationalComplaintInfo);//上传运单异常投诉图片

                if (!resultPic)
                {
                    CommonUI.ShowMessageBox("更改录入信息失败");
                    return;
                }

                // An insert error is handled inside this block, and the method then returns before
                // the success message and Reset.
                try
                {
                    ShowProgress("正在保存数据...");
                    ServiceInvoker.Invoke<IInternationalComplaintConsultService>(s => s.InsertInternationComplaint(internationalComplaintInfo), ModuleName.CRM);
                }
                catch (Exception ex)
                {
                    ExceptionHelper.HandleException(ex, PolicyEmnu.WebServiceClientWCF);
                    return;
                }
                finally
                {
                    HideProgress();
                }
                // Shown only when the insert returned without throwing, and followed by Reset.
                ShowMessage("保存成功！");
                Reset();
            }
            catch (Exception ex)
            {
                // Catches failures in the steps before the insert, such as the casts of the class
                // and source values.
                ExceptionHelper.HandleException(ex, PolicyEmnu.WebServiceClientWCF);
            }
        }

        /// <summary>
        /// 上传投诉图片
        /// </summary>
        /// <param name="info">国际投诉问题件主表</param>
        /// <returns></returns>
        public bool UploadComplaintPic(InternationalComplaintInfo info)
        {
            // Returns true when the gallery is empty. Otherwise it returns the service's upload
            // result, or false when validation fails or an exception is thrown.
            bool result = false;
            List<CrmPictureInfo> pictureInfos = null;
            try
            {
                ShowProgress("正在上传图片...");
                List<string> oldList = new List<string>();
                InternationalApplyProblemPicInfo problem = new InternationalApplyProblemPicInfo();
                // Each picture record points at the complaint Id that SaveData generated.
                problem.ComplaintId = info.Id;
                problem.CreateStationCode = AuthManager.AuthUserInfo.StationId;
                problem.CreateUserCode = AuthManager.AuthUserInfo.LoginName;
                problem.CreateDate = CoreTime.SystemTime;
                if (this.galleryControl1.Gallery.Groups[0].Items.Count > 0)
                {
                    //加入列表中
                    oldList.AddRange(m_Image.Keys.ToList());
                    string message = null;
                    // HandleProcess is passed as the progress callback for each picture.
                    if (!BaseCommon.ValidatePicture(info.Id, ref message, ref pictureInfos, oldList, HandleProcess))
                    {
                        HideProgress();
                        CommonUI.ShowNoticeMessageBox(message);
                        return result;
                    }
                    return ServiceInvoker.Invoke<IInternationalComplaintConsultService, bool>(p => p.UploadComplaintPic(problem, pictureInfos), ModuleName.CRM);
                }
                return true;
            }
            catch (Exception ex) { }
            finally
            {
                // This finally hides progress on every path, including after the early return on
                // failed validation.
                HideProgress();
            }
            return result;
        }

        /// <summary>
        /// 回调函数
        /// </summary>
        /// <param name="result"></param>
        /// <param name="index"></param>
        private void HandleProcess(object result, object index)
        {
            // Hides and reshows progress so the text moves to the current index. result must be a
            // bool, and the text changes only when it is true.
            HideProgress();
            bool isSucceed = (bool)result;
            if (isSucceed)
            {
                // The second number is the configured picture maximum, not the number of pictures
                // in this save.
                ShowProgress(string.Format("正在上传图片,请稍后... 当前上传图片是第{0}张,共最多上传{1}张 ", index, ImageConfiguration.ImageLenght));
            }
        }

        /// <summary>
        /// 弹出提示框
        /// </summary>
        /// <param name="msg"></param>
        private void ShowMessage(string msg)
        {
            CommonUI.ShowNoticeMessageBox(msg);
        }

        /// <summary>
        /// 保存记录
        /// </summary>
        public void SaveDirectoryData()
        {
            
        }
        /// <summary>
        /// 清空页面
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Reset runs only after the user confirms, because it discards everything entered.
            if (CommonUI.ShowQuestionMessageBox("确定要清空录入页面？") == DialogResult.Yes)
            {
                Reset();
            }
        }

        #region 责任单位自动完成框
        //选择的事件
        private void autotxtResponsibleUnit_ItemSelected(object obj)
        {
            // Only DataRowView items are handled. The row's Name becomes the text and its STCD
            // becomes the Tag that SaveData reads as the station code.
            if (obj is DataRowView)
            {
                // Triggers are switched off while Text is assigned here and switched back on
                // afterwards.
                this.autotxtResponsibleUnit.TriggersEnabled = false;
                var dboj = obj as DataRowView;
                this.autotxtResponsibleUnit.Text = dboj["Name"] as string;
                this.autotxtResponsibleUnit.Tag = dboj["STCD"] as string;
                this.autotxtResponsibleUnit.TriggersEnabled = true;
            }
        }
        #endregion

        #region 异步加载图片
        /// <summary>
        /// 加载图片
        /// </summary>
        /// <param name="complaintId"></param>
        public void AsyncLoadImage(string complaintId)
        {
            // Clearing m_Image and raising the version before starting means earlier loads cannot
            // add to the new set. For example, loading complaint A then B gives versions 1 and 2,
            // and a late picture from A sees 1 ≠ 2 and is dropped.
            m_Image.Clear();
            int loadVersion = ++m_LoadVersion;
            Task.Factory.StartNew(() =>
            {
                // The picture list is fetched on a background task. The gallery is then changed
                // only inside Invoke, on the UI thread.
                var list = ServiceInvoker.Invoke<IInternationalComplaintConsultService, IList<InternationalApplyProblemPicInfo>>(p => p.FindApplyProblemPicByComplaintId(complaintId), ModuleName.CRM);
                this.Invoke(new Action(() =>
                {
                    this.galleryControl1.Gallery.Groups[0].Items.Clear();
                    if (list != null && list.Count > 0)
                    {
                        for (int i = 0; i < list.Count; i++)
                        {
                            var edit = new PictureEdit();
                            string url = list[i].PictureAddress;
                            var c = galleryControl1;
                            // Each picture loads on its own PictureEdit, and the handler below
                            // runs once its image is ready.
                            edit.LoadAsync(url);
                            edit.LoadCompleted += (sender, e) =>
                            {
                                // A URL already in m_Image is skipped, so a repeated address
                                // produces one item and no duplicate-key error on Add.
                                if (loadVersion != m_LoadVersion || m_Image.ContainsKey(url))
                                    return;
                                var item = new GalleryItem()
                                {
                                    Tag = url,
                                    Image = PhotoViewer.ThumbnailHelper.Default.CreateThumbnail((Image)(edit.Image.Clone()), 208)
                                };

                                ImageCollectionInfo info = new ImageCollectionInfo
                                {
                                    FileName = item.Tag.ToString(),
                                    FilePath = item.Tag.ToString(),
                                    Image = (Image)(edit.Image.Clone())
                                };
                                m_Image.Add(url, info);
                                c.Gallery.Groups[0].Items.Add(item);

                                // The first item is marked checked, which with the gallery's
                                // single-radio check mode makes it the selected picture. The
                                // scroll bar is hidden once there are more than five items.
                                if (c.Gallery.Groups[0].Items.Count > 0)
                                {
                                    c.Gallery.Groups[0].Items[0].Checked = true;
                                    if (c.Gallery.Groups[0].Items.Count > 5)
                                        c.Gallery.ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Hide;
                                }
                            };
                        }
                    }
                }));
            });
        }

        /// <summary>
        /// 查看投诉信息
        /// </summary>
        /// <param name="internationalComplaintInfo"></param>
        public void LookComplaintInfo(InternationalComplaintInfo internationalComplaintInfo)
        {
            #region 赋值
            this.txtCustomerName.Text = internationalComplaintInfo.CustomerName;
            this.txtTelephone.Text = internationalComplaintInfo.Telephone;
            if (!string.IsNullOrEmpty(internationalComplaintInfo.OtherPhone))
            {
                this.txtOtherPhone.Text = internationalComplaintInfo.OtherPhone;
            }
            this.txtWaybillNo.Text = internationalComplaintInfo.WaybillNo;
            // Setting the source fires the source-change handler, which rebinds the class lists
            // and processing state before the state value is assigned.
            this.cbbAcceptedSource.EditValue = Convert.ToInt32(internationalComplaintInfo.AcceptedSource);
            this.cbbProcessingState.EditValue = Convert.ToInt32(internationalComplaintInfo.ProcessingState);
            // Convert.ToInt32 turns a null class string into 0.
            int bigProblem = Convert.ToInt32(internationalComplaintInfo.BigProblem);
            int middleProblem = Convert.ToInt32(internationalComplaintInfo.MidProblem);
            int smallProblem = Convert.ToInt32(internationalComplaintInfo.SmallProblem);
            // The order matters. Setting big rebinds mid, and setting mid rebinds small, so each
            // value is assigned after its list has been refilled.
            this.cbbBigProblem.EditValue = bigProblem;
            this.cbbMidProblem.EditValue = middleProblem;
            this.cbbSmallProblem.EditValue = Convert.ToInt32(smallProblem);
            if (!string.IsNullOrEmpty(internationalComplaintInfo.FollowUpTreatment))
            {
                this.txtFollowUpTreatment.Text = internationalComplaintInfo.FollowUpTreatment;
            }
            // The unit text goes into both boxes, so it shows whichever one the source made
            // visible.
            if (!string.IsNullOrEmpty(internationalComplaintInfo.ResponsibleUnit))
            {
                this.autotxtResponsibleUnit.Text = internationalComplaintInfo.ResponsibleUnit;
                this.txtResponsibleUnit.Text = internationalComplaintInfo.ResponsibleUnit;
            }
            if (!string.IsNullOrEmpty(internationalComplaintInfo.Compensation))
            {
                this.txtCompensation.Text = internationalComplaintInfo.Compensation;
            }
            if (!string.IsNullOrEmpty(internationalComplaintInfo.ComplaintType.ToString()))
            {
                this.cbbBusinessType.EditValue = Convert.ToInt32(internationalComplaintInfo.ComplaintType);
            }
            if (!string.IsNullOrEmpty(internationalComplaintInfo.PriorLevel.ToString()))
            {
                this.cbbPriorLevel.EditValue = Convert.ToInt32(internationalComplaintInfo.PriorLevel);
            }
            if (!string.IsNullOrEmpty(internationalComplaintInfo.ExpressCompany))
            {
                this.cbbExpressCompany.EditValue = Convert.ToInt32(internationalComplaintInfo.ExpressCompany);
            }
            if (!string.IsNullOrEmpty(internationalComplaintInfo.ProductType))
            {
                this.cbbProductType.EditValue = Convert.ToInt32(internationalComplaintInfo.ProductType);
            }
            // Clearing the phrase box first runs its clearing branch. The stored Referred text is
            // written after, so it is not wiped.
            this.cbbReferred.EditValue = string.Empty;//录入人姓名查询
            this.txtOftenLanguageName.Text = internationalComplaintInfo.Referred;//录入人姓名输入内容
            if (!string.IsNullOrEmpty(internationalComplaintInfo.Remarks))
            {
                this.txtRemarks.Text = internationalComplaintInfo.Remarks;
            }
            // ComplaintCount is nullable, so a null count gives an empty string here and the label
            // keeps its current text.
            if (!string.IsNullOrEmpty(internationalComplaintInfo.ComplaintCount.ToString()))
            {
                this.labelComplaintCount.Text = internationalComplaintInfo.ComplaintCount.ToString();
            }

            #region  获取投诉图片
            // Pictures arrive later through the background load, and the form is already filled
            // when they do.
            AsyncLoadImage(internationalComplaintInfo.Id);//异步加载图片
            #endregion
            // A viewed complaint cannot be submitted again until Reset turns the button back on.
            this.btnSubmit.Enabled = false;
            #endregion
        }
        #endregion
        #endregion

        /// <summary>
        /// 触发，点击 W，传运单号过去
        /// </summary>
        private void btnDomesticWaybillNo_Click(object sender, EventArgs e)
        {
            // The default waybill text and empty input are refused before the event is raised.
            if (string.IsNullOrEmpty(this.txtWaybillNo.Text) || this.txtWaybillNo.Text.Contains("留空"))
            {
                CommonUI.ShowMessageBox("输入的运单号为空");
                return;
            }
            //点击，触发
            DoSelectBillEvent(this.txtWaybillNo.Text);
        }

        /// <summary>
        /// 点击 客户姓名【+】按钮，选中 实际客户姓名
        /// </summary>
        private void btnAddCusName_Click(object sender, EventArgs e)
        {
            // Puts back the caller's name from the stored call record. Nothing happens when no
            // record was set.
            if (CustomerCallInfo != null) txtCustomerName.Text = CustomerCallInfo.CusName;
        }

        /// <summary>
        /// 点击 客户联系电话【+】按钮，选中 实际客户的电话
        /// </summary>
        private void btnAddCusTel_Click(object sender, EventArgs e)
        {
            // Uses CallTel, which can differ from the Mobilephone that SetCustomerInfo first put
            // in this box.
            if (CustomerCallInfo != null) txtTelephone.Text = CustomerCallInfo.CallTel;
        }

        /// <summary>
        /// 预览返回
        /// </summary>
        private void PictureBackHandler(bool result, object sender, Control control)
        {
            // Hands the viewer's result to BaseCommon with the gallery and the same m_Image
            // dictionary that the upload reads.
            BaseCommon.SaveCallBackHandle(result, sender, control as GalleryControl, m_Image);
        }

        private void galleryControl1_Click(object sender, EventArgs e)
        {
            // Opens the picture viewer on the gallery and m_Image, and PictureBackHandler receives
            // its result.
            BaseCommon.PictureShowEdit(galleryControl1, m_Image, 10, false, null, PictureBackHandler);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// Container for designer components, disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on explicit disposal, and the base then finishes the
            // cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It wires Load, EditValueChanged for the source, big, mid and referred
        /// boxes, the button clicks, ItemSelected and the gallery click. It creates the single
        /// gallery group that other methods reach as Groups[0], and gives txtWaybillNo its default
        /// text.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            this.labelComplaintCount = new System.Windows.Forms.Label();
            this.txtCustomerName = new DevExpress.XtraEditors.TextEdit();
            this.labelNameComplaint = new System.Windows.Forms.Label();
            this.labelOtherPhoneOrId = new System.Windows.Forms.Label();
            this.txtOtherPhone = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTelephone = new DevExpress.XtraEditors.TextEdit();
            this.txtWaybillNo = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbbBigProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.labelSmallProblem = new System.Windows.Forms.Label();
            this.cbbSmallProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.labelMidProblem = new System.Windows.Forms.Label();
            this.cbbMidProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.autotxtResponsibleUnit = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txtFollowUpTreatment = new DevExpress.XtraEditors.TextEdit();
            this.label22 = new System.Windows.Forms.Label();
            this.cbbBusinessType = new DevExpress.XtraEditors.LookUpEdit();
            this.label18 = new System.Windows.Forms.Label();
            this.cbbPriorLevel = new DevExpress.XtraEditors.LookUpEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.cbbExpressCompany = new DevExpress.XtraEditors.LookUpEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.cbbReferred = new DevExpress.XtraEditors.LookUpEdit();
            this.label24 = new System.Windows.Forms.Label();
            this.txtOftenLanguageName = new DevExpress.XtraEditors.MemoEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.txtRemarks = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.btnSubmit = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnDomesticWaybillNo = new DevExpress.XtraEditors.SimpleButton();
            this.cbbAcceptedSource = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbProcessingState = new DevExpress.XtraEditors.LookUpEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.cbbProductType = new DevExpress.XtraEditors.LookUpEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.txtCompensation = new DevExpress.XtraEditors.TextEdit();
            this.txtResponsibleUnit = new DevExpress.XtraEditors.TextEdit();
            this.btnAddCusName = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddCusTel = new DevExpress.XtraEditors.SimpleButton();
            this.label10 = new System.Windows.Forms.Label();
            this.galleryControl1 = new DevExpress.XtraBars.Ribbon.GalleryControl();
            this.galleryControlClient1 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBigProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSmallProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbMidProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autotxtResponsibleUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFollowUpTreatment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBusinessType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPriorLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbExpressCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbReferred.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOftenLanguageName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAcceptedSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProcessingState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProductType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompensation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResponsibleUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl1)).BeginInit();
            this.galleryControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelComplaintCount
            // 
            this.labelComplaintCount.AutoSize = true;
            this.labelComplaintCount.Font = new System.Drawing.Font("", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelComplaintCount.ForeColor = System.Drawing.Color.Red;
            this.labelComplaintCount.Location = new System.Drawing.Point(74, 5);
            this.labelComplaintCount.Name = "labelComplaintCount";
            this.labelComplaintCount.Size = new System.Drawing.Size(22, 21);
            this.labelComplaintCount.TabIndex = 560;
            this.labelComplaintCount.Text = "0";
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Location = new System.Drawing.Point(72, 31);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Size = new System.Drawing.Size(99, 20);
            this.txtCustomerName.TabIndex = 561;
            // 
            // labelNameComplaint
            // 
            this.labelNameComplaint.AutoSize = true;
            this.labelNameComplaint.ForeColor = System.Drawing.Color.Red;
            this.labelNameComplaint.Location = new System.Drawing.Point(13, 34);
            this.labelNameComplaint.Name = "labelNameComplaint";
            this.labelNameComplaint.Size = new System.Drawing.Size(55, 14);
            this.labelNameComplaint.TabIndex = 564;
            this.labelNameComplaint.Text = "";
            // 
            // labelOtherPhoneOrId
            // 
            this.labelOtherPhoneOrId.AutoSize = true;
            this.labelOtherPhoneOrId.Location = new System.Drawing.Point(385, 34);
            this.labelOtherPhoneOrId.Name = "labelOtherPhoneOrId";
            this.labelOtherPhoneOrId.Size = new System.Drawing.Size(55, 14);
            this.labelOtherPhoneOrId.TabIndex = 565;
            this.labelOtherPhoneOrId.Text = "其它电话";
            // 
            // txtOtherPhone
            // 
            this.txtOtherPhone.Location = new System.Drawing.Point(445, 31);
            this.txtOtherPhone.Name = "txtOtherPhone";
            this.txtOtherPhone.Size = new System.Drawing.Size(124, 20);
            this.txtOtherPhone.TabIndex = 563;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(199, 34);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 14);
            this.label3.TabIndex = 566;
            this.label3.Text = "";
            // 
            // txtTelephone
            // 
            this.txtTelephone.Location = new System.Drawing.Point(258, 31);
            this.txtTelephone.Name = "txtTelephone";
            this.txtTelephone.Size = new System.Drawing.Size(99, 20);
            this.txtTelephone.TabIndex = 562;
            // 
            // txtWaybillNo
            // 
            this.txtWaybillNo.EditValue = "留空";
            this.txtWaybillNo.Location = new System.Drawing.Point(72, 53);
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.txtWaybillNo.Size = new System.Drawing.Size(99, 20);
            this.txtWaybillNo.TabIndex = 567;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(25, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 14);
            this.label1.TabIndex = 570;
            this.label1.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(385, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 14);
            this.label2.TabIndex = 571;
            this.label2.Text = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(199, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 14);
            this.label4.TabIndex = 572;
            this.label4.Text = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(13, 78);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 14);
            this.label5.TabIndex = 576;
            this.label5.Text = "投诉问题大类";
            // 
            // cbbBigProblem
            // 
            this.cbbBigProblem.Location = new System.Drawing.Point(72, 75);
            this.cbbBigProblem.Name = "cbbBigProblem";
            this.cbbBigProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbBigProblem.Size = new System.Drawing.Size(124, 20);
            this.cbbBigProblem.TabIndex = 573;
            this.cbbBigProblem.EditValueChanged += new System.EventHandler(this.cbbBigProblem_EditValueChanged);
            // 
            // labelSmallProblem
            // 
            this.labelSmallProblem.AutoSize = true;
            this.labelSmallProblem.ForeColor = System.Drawing.Color.Red;
            this.labelSmallProblem.Location = new System.Drawing.Point(385, 78);
            this.labelSmallProblem.Name = "labelSmallProblem";
            this.labelSmallProblem.Size = new System.Drawing.Size(55, 14);
            this.labelSmallProblem.TabIndex = 577;
            this.labelSmallProblem.Text = "投诉问题小类";
            // 
            // cbbSmallProblem
            // 
            this.cbbSmallProblem.Location = new System.Drawing.Point(445, 75);
            this.cbbSmallProblem.Name = "cbbSmallProblem";
            this.cbbSmallProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbSmallProblem.Size = new System.Drawing.Size(124, 20);
            this.cbbSmallProblem.TabIndex = 575;
            // 
            // labelMidProblem
            // 
            this.labelMidProblem.AutoSize = true;
            this.labelMidProblem.ForeColor = System.Drawing.Color.Red;
            this.labelMidProblem.Location = new System.Drawing.Point(199, 78);
            this.labelMidProblem.Name = "labelMidProblem";
            this.labelMidProblem.Size = new System.Drawing.Size(55, 14);
            this.labelMidProblem.TabIndex = 578;
            this.labelMidProblem.Text = "投诉问题中类";
            // 
            // cbbMidProblem
            // 
            this.cbbMidProblem.Location = new System.Drawing.Point(258, 75);
            this.cbbMidProblem.Name = "cbbMidProblem";
            this.cbbMidProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbMidProblem.Size = new System.Drawing.Size(124, 20);
            this.cbbMidProblem.TabIndex = 574;
            this.cbbMidProblem.EditValueChanged += new System.EventHandler(this.cbbMidProblem_EditValueChanged);
            // 
            // autotxtResponsibleUnit
            // 
            this.autotxtResponsibleUnit.ItemCount = 0;
            this.autotxtResponsibleUnit.Location = new System.Drawing.Point(258, 97);
            this.autotxtResponsibleUnit.Name = "autotxtResponsibleUnit";
            this.autotxtResponsibleUnit.PopupOffset = new System.Drawing.Point(12, 0);
            this.autotxtResponsibleUnit.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autotxtResponsibleUnit.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autotxtResponsibleUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.autotxtResponsibleUnit.SelectAll = false;
            this.autotxtResponsibleUnit.SelectItem = null;
            this.autotxtResponsibleUnit.SelectValue = null;
            this.autotxtResponsibleUnit.Size = new System.Drawing.Size(124, 20);
            this.autotxtResponsibleUnit.TabIndex = 580;
            this.autotxtResponsibleUnit.TriggersEnabled = true;
            this.autotxtResponsibleUnit.ItemSelected += new System.Action<object>(this.autotxtResponsibleUnit_ItemSelected);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(199, 100);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(55, 14);
            this.label21.TabIndex = 584;
            this.label21.Text = "";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(0, 100);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(67, 14);
            this.label23.TabIndex = 582;
            this.label23.Text = "";
            // 
            // txtFollowUpTreatment
            // 
            this.txtFollowUpTreatment.Location = new System.Drawing.Point(72, 97);
            this.txtFollowUpTreatment.Name = "txtFollowUpTreatment";
            this.txtFollowUpTreatment.Size = new System.Drawing.Size(124, 20);
            this.txtFollowUpTreatment.TabIndex = 579;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(385, 100);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(55, 14);
            this.label22.TabIndex = 583;
            this.label22.Text = "";
            // 
            // cbbBusinessType
            // 
            this.cbbBusinessType.Location = new System.Drawing.Point(72, 119);
            this.cbbBusinessType.Name = "cbbBusinessType";
            this.cbbBusinessType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbBusinessType.Size = new System.Drawing.Size(124, 20);
            this.cbbBusinessType.TabIndex = 589;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Red;
            this.label18.Location = new System.Drawing.Point(13, 122);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(55, 14);
            this.label18.TabIndex = 590;
            this.label18.Text = "";
            // 
            // cbbPriorLevel
            // 
            this.cbbPriorLevel.Location = new System.Drawing.Point(258, 119);
            this.cbbPriorLevel.Name = "cbbPriorLevel";
            this.cbbPriorLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbPriorLevel.Size = new System.Drawing.Size(124, 20);
            this.cbbPriorLevel.TabIndex = 588;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(199, 122);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(55, 14);
            this.label16.TabIndex = 587;
            this.label16.Text = "";
            // 
            // cbbExpressCompany
            // 
            this.cbbExpressCompany.Location = new System.Drawing.Point(445, 119);
            this.cbbExpressCompany.Name = "cbbExpressCompany";
            this.cbbExpressCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbExpressCompany.Size = new System.Drawing.Size(124, 20);
            this.cbbExpressCompany.TabIndex = 586;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(385, 122);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(55, 14);
            this.label17.TabIndex = 585;
            this.label17.Text = "";
            // 
            // cbbReferred
            // 
            this.cbbReferred.Location = new System.Drawing.Point(72, 163);
            this.cbbReferred.Name = "cbbReferred";
            this.cbbReferred.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbReferred.Size = new System.Drawing.Size(497, 20);
            this.cbbReferred.TabIndex = 591;
            this.cbbReferred.EditValueChanged += new System.EventHandler(this.cbbReferred_EditValueChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(25, 166);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(43, 14);
            this.label24.TabIndex = 592;
            this.label24.Text = "";
            // 
            // txtOftenLanguageName
            // 
            this.txtOftenLanguageName.Location = new System.Drawing.Point(72, 185);
            this.txtOftenLanguageName.Name = "txtOftenLanguageName";
            this.txtOftenLanguageName.Size = new System.Drawing.Size(497, 30);
            this.txtOftenLanguageName.TabIndex = 14;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(13, 194);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 14);
            this.label6.TabIndex = 551;
            this.label6.Text = "";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(72, 216);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(497, 20);
            this.txtRemarks.TabIndex = 15;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(37, 220);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(31, 14);
            this.label7.TabIndex = 541;
            this.label7.Text = "";
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(72, 306);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(51, 23);
            this.btnSubmit.TabIndex = 593;
            this.btnSubmit.Text = "";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(138, 306);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(51, 23);
            this.btnReset.TabIndex = 594;
            this.btnReset.Text = "";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnDomesticWaybillNo
            // 
            this.btnDomesticWaybillNo.Location = new System.Drawing.Point(171, 53);
            this.btnDomesticWaybillNo.Name = "btnDomesticWaybillNo";
            this.btnDomesticWaybillNo.Size = new System.Drawing.Size(25, 20);
            this.btnDomesticWaybillNo.TabIndex = 595;
            this.btnDomesticWaybillNo.TabStop = false;
            this.btnDomesticWaybillNo.Text = "W";
            this.btnDomesticWaybillNo.Click += new System.EventHandler(this.btnDomesticWaybillNo_Click);
            // 
            // cbbAcceptedSource
            // 
            this.cbbAcceptedSource.Location = new System.Drawing.Point(258, 53);
            this.cbbAcceptedSource.Name = "cbbAcceptedSource";
            this.cbbAcceptedSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbAcceptedSource.Size = new System.Drawing.Size(124, 20);
            this.cbbAcceptedSource.TabIndex = 596;
            this.cbbAcceptedSource.EditValueChanged += new System.EventHandler(this.cbbAcceptedSource_EditValueChanged);
            // 
            // cbbProcessingState
            // 
            this.cbbProcessingState.Location = new System.Drawing.Point(445, 53);
            this.cbbProcessingState.Name = "cbbProcessingState";
            this.cbbProcessingState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbProcessingState.Size = new System.Drawing.Size(124, 20);
            this.cbbProcessingState.TabIndex = 597;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(13, 5);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(55, 14);
            this.label8.TabIndex = 598;
            this.label8.Text = "";
            // 
            // cbbProductType
            // 
            this.cbbProductType.Location = new System.Drawing.Point(72, 141);
            this.cbbProductType.Name = "cbbProductType";
            this.cbbProductType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbProductType.Size = new System.Drawing.Size(124, 20);
            this.cbbProductType.TabIndex = 600;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 144);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(55, 14);
            this.label9.TabIndex = 599;
            this.label9.Text = "";
            // 
            // txtCompensation
            // 
            this.txtCompensation.Location = new System.Drawing.Point(445, 97);
            this.txtCompensation.Name = "txtCompensation";
            this.txtCompensation.Size = new System.Drawing.Size(124, 20);
            this.txtCompensation.TabIndex = 601;
            // 
            // txtResponsibleUnit
            // 
            this.txtResponsibleUnit.Location = new System.Drawing.Point(259, 97);
            this.txtResponsibleUnit.Name = "txtResponsibleUnit";
            this.txtResponsibleUnit.Size = new System.Drawing.Size(122, 20);
            this.txtResponsibleUnit.TabIndex = 602;
            // 
            // btnAddCusName
            // 
            this.btnAddCusName.Location = new System.Drawing.Point(171, 31);
            this.btnAddCusName.Name = "btnAddCusName";
            this.btnAddCusName.Size = new System.Drawing.Size(25, 20);
            this.btnAddCusName.TabIndex = 603;
            this.btnAddCusName.TabStop = false;
            this.btnAddCusName.Text = "+";
            this.btnAddCusName.Click += new System.EventHandler(this.btnAddCusName_Click);
            // 
            // btnAddCusTel
            // 
            this.btnAddCusTel.Location = new System.Drawing.Point(357, 31);
            this.btnAddCusTel.Name = "btnAddCusTel";
            this.btnAddCusTel.Size = new System.Drawing.Size(25, 20);
            this.btnAddCusTel.TabIndex = 604;
            this.btnAddCusTel.TabStop = false;
            this.btnAddCusTel.Text = "+";
            this.btnAddCusTel.Click += new System.EventHandler(this.btnAddCusTel_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(11, 262);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 14);
            this.label10.TabIndex = 606;
            this.label10.Text = "";
            // 
            // galleryControl1
            // 
            this.galleryControl1.Controls.Add(this.galleryControlClient1);
            this.galleryControl1.DesignGalleryGroupIndex = 0;
            this.galleryControl1.DesignGalleryItemIndex = 0;
            // 
            // 
            // 
            this.galleryControl1.Gallery.AutoFitColumns = false;
            this.galleryControl1.Gallery.AutoSize = DevExpress.XtraBars.Ribbon.GallerySizeMode.Vertical;
            this.galleryControl1.Gallery.ColumnCount = 1;
            this.galleryControl1.Gallery.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.galleryControl1.Gallery.FirstItemVertAlignment = DevExpress.XtraBars.Ribbon.Gallery.GalleryItemAlignment.Far;
            galleryItemGroup1.Caption = "";
            this.galleryControl1.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
            this.galleryControl1.Gallery.ImageSize = new System.Drawing.Size(50, 50);
            this.galleryControl1.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.SingleRadio;
            this.galleryControl1.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.ZoomInside;
            this.galleryControl1.Gallery.LastItemVertAlignment = DevExpress.XtraBars.Ribbon.Gallery.GalleryItemAlignment.Far;
            this.galleryControl1.Gallery.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.galleryControl1.Gallery.ScrollMode = DevExpress.XtraBars.Ribbon.Gallery.GalleryScrollMode.Smooth;
            this.galleryControl1.Gallery.ShowGroupCaption = false;
            this.galleryControl1.Gallery.ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Auto;
            this.galleryControl1.Location = new System.Drawing.Point(72, 238);
            this.galleryControl1.Name = "galleryControl1";
            this.galleryControl1.Size = new System.Drawing.Size(497, 60);
            this.galleryControl1.TabIndex = 607;
            this.galleryControl1.Text = "galleryControl1";
            this.galleryControl1.Click += new System.EventHandler(this.galleryControl1_Click);
            // 
            // galleryControlClient1
            // 
            this.galleryControlClient1.GalleryControl = this.galleryControl1;
            this.galleryControlClient1.Location = new System.Drawing.Point(2, 2);
            this.galleryControlClient1.Size = new System.Drawing.Size(493, 56);
            // 
            // UcInterComplaint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.galleryControl1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.btnAddCusTel);
            this.Controls.Add(this.btnAddCusName);
            this.Controls.Add(this.txtResponsibleUnit);
            this.Controls.Add(this.txtCompensation);
            this.Controls.Add(this.cbbProductType);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cbbProcessingState);
            this.Controls.Add(this.cbbAcceptedSource);
            this.Controls.Add(this.btnDomesticWaybillNo);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.cbbReferred);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.cbbBusinessType);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.cbbPriorLevel);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.cbbExpressCompany);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.autotxtResponsibleUnit);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.txtFollowUpTreatment);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbbBigProblem);
            this.Controls.Add(this.txtOftenLanguageName);
            this.Controls.Add(this.labelSmallProblem);
            this.Controls.Add(this.cbbSmallProblem);
            this.Controls.Add(this.labelMidProblem);
            this.Controls.Add(this.cbbMidProblem);
            this.Controls.Add(this.txtWaybillNo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtCustomerName);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.labelNameComplaint);
            this.Controls.Add(this.labelOtherPhoneOrId);
            this.Controls.Add(this.txtOtherPhone);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtTelephone);
            this.Controls.Add(this.labelComplaintCount);
            this.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "UcInterComplaint";
            this.Size = new System.Drawing.Size(585, 340);
            this.Load += new System.EventHandler(this.UcInterComplaint_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBigProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSmallProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbMidProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autotxtResponsibleUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFollowUpTreatment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBusinessType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPriorLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbExpressCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbReferred.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOftenLanguageName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAcceptedSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProcessingState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProductType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompensation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResponsibleUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl1)).EndInit();
            this.galleryControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelComplaintCount;
        private DevExpress.XtraEditors.TextEdit txtCustomerName;
        private System.Windows.Forms.Label labelNameComplaint;
        /// <summary>
        /// Its text is also the mode flag that ValidationData reads to decide how the second phone
        /// field is checked.
        /// </summary>
        private System.Windows.Forms.Label labelOtherPhoneOrId;
        private DevExpress.XtraEditors.TextEdit txtOtherPhone;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit txtTelephone;
        /// <summary>
        /// Starts with the designer's default text, which validation treats as empty.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtWaybillNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.LookUpEdit cbbBigProblem;
        private System.Windows.Forms.Label labelSmallProblem;
        private DevExpress.XtraEditors.LookUpEdit cbbSmallProblem;
        private System.Windows.Forms.Label labelMidProblem;
        private DevExpress.XtraEditors.LookUpEdit cbbMidProblem;
        /// <summary>
        /// Its Tag carries the picked station code used by SaveData.
        /// </summary>
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autotxtResponsibleUnit;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label23;
        private DevExpress.XtraEditors.TextEdit txtFollowUpTreatment;
        private System.Windows.Forms.Label label22;
        private DevExpress.XtraEditors.LookUpEdit cbbBusinessType;
        private System.Windows.Forms.Label label18;
        private DevExpress.XtraEditors.LookUpEdit cbbPriorLevel;
        private System.Windows.Forms.Label label16;
        private DevExpress.XtraEditors.LookUpEdit cbbExpressCompany;
        private System.Windows.Forms.Label label17;
        private DevExpress.XtraEditors.LookUpEdit cbbReferred;
        private System.Windows.Forms.Label label24;
        private DevExpress.XtraEditors.MemoEdit txtOftenLanguageName;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.TextEdit txtRemarks;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.SimpleButton btnSubmit;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnDomesticWaybillNo;
        private DevExpress.XtraEditors.LookUpEdit cbbAcceptedSource;
        private DevExpress.XtraEditors.LookUpEdit cbbProcessingState;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.LookUpEdit cbbProductType;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.TextEdit txtCompensation;
        /// <summary>
        /// Shares its location with autotxtResponsibleUnit, and the source-change handler shows one
        /// or the other.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtResponsibleUnit;
        private DevExpress.XtraEditors.SimpleButton btnAddCusName;
        private DevExpress.XtraEditors.SimpleButton btnAddCusTel;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// The thumbnails shown here must stay in step with m_Image for uploads and the viewer.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.GalleryControl galleryControl1;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient1;

        #endregion
    }
}
