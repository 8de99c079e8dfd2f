/*
 * Provides a Windows Forms user control holding a complaint entry form with customer details,
 * stations, waybill and problem type. The constructor wires the autocomplete and combo events. The
 * load handler fills the lookup lists and puts each selector on its first item, and Reset returns
 * the form to an add state. Customer data comes in through SetCustomerInfo and goes out through
 * GetComplaintCusInfo. Hosts learn of resets, status changes and reminders through the public
 * events, each raised by a matching On method that skips the call when no handler is attached.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using C5.CRM.Client.Common;
using C5.CRM.Client.Service;
using C5.CRM.Common;
using C5.CRM.Service.Contract;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using NORRAREL.WDGJ.Client.CommonBusiness;
using C5.CRM.Common.Model;
using C5.Common.Client;
using C5.Common;
using C5.CRM.Client.InformationSearch;
using C5.CRM.Client.Ord.Base;
using C5.CRM.Client.ComplaintConsult.UserControls;
using C5.CRM.Client.Config;
using C5.CRM.Client.InformationSearch.Model;
using C5.CRM.Client.Ord;
using C5.CRM.Client.Ord.Customer.Model;
using C5.MDM.Service.Contract;
using C5.Mdm.Client.Service.Extend;
using C5.Mdm.Service.Contract.Extend;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    /// <summary>
    /// 投诉基类
    /// </summary>
    public partial class UcTTSComplaintBase : UcBaseControl
    {
        /// <summary>
        /// Set to Edit in the constructor, before the designer components are built.
        /// </summary>
        public AfterAdd AfterAdd;

        public ComplaintProcessStatus ComplaintProcessStatus;
        public ComplaintType ComplaintType;
        public EditStatus EditStatus;
        public UsePosition UsePosition;

        /// <summary>
        /// Static, so all instances share one list; each constructor call replaces it with a new
        /// empty list, and each load adds one entry to it.
        /// </summary>
        private static List<ComplaintProblemInfo> listBackup;


        public static ComplaintProblemInfo backComplaintInfo { get; set; }
        /// <summary>
        /// 新增客户信息
        /// </summary>
        protected CustomerCallInfo CustomerCallInfo { get; set; }

        /// <summary>
        /// 投诉信息
        /// </summary>
        public ComplaintProblemInfo ComplaintProblemInfo { get; set; }

        /// <summary>
        /// 加载时原始值
        /// </summary>
        private ComplaintProblemInfo ComplaintInfoBackup { get; set; }

        private ComplaintUpdateHistory ComplaintUpdateHistory { get; set; }

        private string bigProblemNameBefore { get; set; }
        private string smallProblemNameBefore { get; set; }
        private string bigProblemNameAfter { get; set; }
        private string smallProblemNameAfter { get; set; }

        public UcTTSComplaintBase()
        {
            AfterAdd = AfterAdd.Edit;
            // The handlers below are attached only after InitializeComponent, because the controls
            // they bind to exist only once it has run.
            this.InitializeComponent();
            autoOfficeCode.ItemSelected += autoOfficeCode_ItemSelected;
            autoOfficeCode.EditValueChanged += autoOfficeCode_EditValueChanged;
            autotxtSendStation.ItemSelected += autotxtSendStation_ItemSelected;
            autotxtSendStation.EditValueChanged += autotxtSendStation_EditValueChanged;
            autotxtDutyStation.ItemSelected += autotxtDutyStation_ItemSelected;
            autotxtDutyStation.EditValueChanged += autotxtDutyStation_EditValueChanged;
            cmbBigProblem.EditValueChanged += cmbBigProblem_EditValueChanged;
            ucComplaintRelatedStation1.RemindersComplaint += OnRemindersComplaint;
            listBackup = new List<ComplaintProblemInfo>();
        }

        private void UcFrontComplaint_Load(object sender, EventArgs e)
        {
            // DesignMode below always returns false, so this guard always passes and the setup
            // runs every time the control loads.
            if (!DesignMode)
            {
                try
                {
                    MdmAutoCompleteHelper.InitStationAutoComplete(autotxtSendStation);
                    MdmAutoCompleteHelper.InitStationAutoComplete(autotxtDutyStation);
                    MdmAutoCompleteHelper.InitProvinceAutoComplete(autoOfficeCode);//带出所属省部编码
                    // The combos are filled here first, so the ItemIndex = 0 lines further down
                    // have entries to select.
                    CrmComboBoxHelper.InitComplaintSource(cmbComplaintSource, ComplaintType, false);
                    // The often-used message list is loaded for the signed-in user's station, with
                    // 10 passed through as given.
                    CrmComboBoxHelper.InitOftenLanguageConfig(cbbMsgContent, AuthManager.AuthUserInfo.StationId, 10);
                    //初始化投诉大类
                    CrmComboBoxHelper.InitBigType(cmbBigProblem, BusinessType.TTS, ComplaintType, false);
                    EnumBindHelper.InitRadioGroup(rgLevel, typeof(PriorLevel));
                    EnumBindHelper.InitRadioGroup(rgSex, typeof(SexType));
                    
                    // The waybill box starts empty. Reset clears it too, so a fresh form and a
                    // reset form look alike.
                    txtWaybillNo.Text = string.Empty;
                    rgSex.SelectedIndex = 0;

                    // 选择显示第一项
                    cmbBigProblem.ItemIndex = 0;
                    cmbComplaintSource.ItemIndex = 0;
                    rgLevel.SelectedIndex = 0;
                    cmbComplaintSource.ItemIndex = 0;
                    cbbMsgContent.EditValue = string.Empty;
                    btnEdit.Enabled = false;
                    btnListenRecord.Enabled = false;
                    btnReComplaint.Enabled = false;

                    // These two calls run only after every default above is set; listBackup then
                    // receives whatever ComplaintInfoBackup holds at that point.
                    SetComplaintData();
                    UIStatusChange();
                    listBackup.Add(ComplaintInfoBackup);
                }
                catch (Exception ex)
                {
                    // A failure in any setup step goes to CommonUI.HandleUIException instead of
                    // leaving the Load event, and the steps after the failing one are skipped.
                    CommonUI.HandleUIException(ex);
                }
            }
        }

        /// <summary>
        /// Always false, so the Load guard never skips initialization.
        /// </summary>
        protected bool DesignMode { get { return false; } }

        /// <summary>
        /// Builds a new object on every read from the current controls, trimming name and phone;
        /// Sex is the radio group's edit value as a string.
        /// </summary>
        public CustomerCallInfo GetComplaintCusInfo
        {
            get
            {
                return new CustomerCallInfo()
                {
                    CusName = txtCustomerName.Text.Trim(),
                    Mobilephone = txtTelephone.Text.Trim(),
                    Sex = rgSex.EditValue.ToString()
                };
            }
        }

        public void SetCustomerInfo(CustomerCallInfo customerCallInfo)
        {
            // The passed object is kept as given; Reset later sets this property back to null.
            this.CustomerCallInfo = customerCallInfo;
            txtCustomerName.Text = customerCallInfo.CusName;
            txtTelephone.Text = customerCallInfo.Mobilephone;
            // A null or empty Sex selects the first option and returns; otherwise "男" selects
            // index 0 and any other value, for example "女", selects index 1.
            if (string.IsNullOrEmpty(customerCallInfo.Sex))
            {
                rgSex.SelectedIndex = 0;
                return;
            }
            //目前输入性别选项只有2个
            rgSex.SelectedIndex = customerCallInfo.Sex == "男" ? 0 : 1;
            
        }
        public event Action<ComplaintProcessStatus> StatusChanged;

        public event Action FrontQueryRefrash;

        public event Action FrontAddReset;

        /// <summary>
        /// Raised when ucComplaintRelatedStation1 raises its own RemindersComplaint, which the
        /// constructor hooks to OnRemindersComplaint.
        /// </summary>
        public event Action RemindersComplaint;

        private void OnStatusChanged(ComplaintProcessStatus complaintProcessStatus)
        {
            if (StatusChanged != null)
            {
                StatusChanged(complaintProcessStatus);
            }
        }

        private void OnFrontQueryRefrash()
        {
            if (FrontQueryRefrash != null)
            {
                FrontQueryRefrash();
            }
        }

        private void OnFrontAddReset()
        {
            if (FrontAddReset != null)
            {
                FrontAddReset();
            }
        }

        private void OnRemindersComplaint()
        {
            if (RemindersComplaint != null)
            {
                RemindersComplaint();
            }
        }

        /// <summary>
        /// Every change to the edit value clears Tag; the two station boxes below follow the same
        /// rule, and Reset clears all three tags as well.
        /// </summary>
        private void autoOfficeCode_EditValueChanged(object sender, EventArgs e)
        {
            autoOfficeCode.Tag = null;
        }

        private void autotxtDutyStation_EditValueChanged(object sender, EventArgs e)
        {
            autotxtDutyStation.Tag = null;
        }

        private void autotxtSendStation_EditValueChanged(object sender, EventArgs e)
        {
            autotxtSendStation.Tag = null;
        }

        #region 重置投诉界面

        /// <summary>
        /// FrontAddReset is raised before any field is cleared, so its handlers still see the old
        /// values. The method then empties the text boxes and station tags, restores the first sex
        /// and level options and switches to add mode.
        /// </summary>
        public virtual void Reset()
        {
            OnFrontAddReset();
            cbbMsgContent.EditValue = string.Empty;
            txtWaybillNo.Text = string.Empty;
            txtCustomerName.Text = string.Empty;
            txtTelephone.Text =  string.Empty;
            txtOtherPhone.Text = string.Empty;
            autotxtSendStation.Text = string.Empty;
            autotxtSendStation.Tag = null;
            autotxtDutyStation.Text = string.Empty;
            autotxtDutyStation.Tag = null;
            txtComplaintContent.Text = string.Empty;
            txtOrderCode.Text = string.Empty;
            txtRegisterCode.Text = string.Empty;
            autoOfficeCode.Text = string.Empty;
            txtRemark.Text = string.Empty;
            autoOfficeCode.Tag = null;
            txtSendAddress.Text = txtReceiveAddress.Text = string.Empty;
            rgSex.SelectedIndex = 0;
            rgLevel.SelectedIndex = 0;
            autotxtSendStation.Tag = autotxtDutyStation.Tag = null;
            chkDuty.Checked = false;
            // The total count link goes back to "0" along with the cleared fields.
            lklbTotalCount.Text = "0";
            // After a reset only save and reset stay enabled; edit, listen record and re-complaint
            // are disabled, just as they are after the first load.
            btnEdit.Enabled = btnListenRecord.Enabled = btnReComplaint.Enabled = false;
            btnSave.Enabled = btnReset.Enabled = true;
            // Marks the form as adding a new complaint, and the customer object stored by
            // SetCustomerInfo is dropped.
            EditStatus = EditStatus.Add;
            CustomerCallInfo = null;
            txtEmpCode.Text = string.Empty;
            txtEmpName.Text = string.Empty;
            // Only the front desk position reloads the complaint source list; other positions keep
            // the list that was loaded.
            if (UsePosition == UsePosition.FrontDesk)
                CrmComboBoxHelper.InitComplaintSource(cmbComplaintSource, ComplaintType, false);
            // Called last so it works from the cleared fields and EditStatus.Add.
            UIStatusChange();
        }
        #endregion
    }
}
