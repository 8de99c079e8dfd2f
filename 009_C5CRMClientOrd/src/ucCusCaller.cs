/*
 * Shows the details of the customer who is calling, beside a phone panel, and turns each incoming
 * call into a CustomerCallInfo for the host. When the panel raises Ringing, ucPhone1_Ringing
 * clears the form, raises the ringing events and puts the caller's number in the call-phone box.
 * It then opens that box's customer list. With one match it calls SelectCurrentItem, and the
 * ItemSelected handler fills the form from the row and passes the customer on; otherwise it looks
 * up the number's province and city and passes on a customer that has only the number. City and
 * county boxes keep the chosen ID in Tag, which any edit resets to null, and Verify rejects city
 * or county text that has no Tag. CusProvId, CusProvName, PhoneCallInfo and CustomerCallInfo carry
 * state between these steps, and ClearControlValue resets them.
 */
using C5.CRM.Client.Common;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.Net;
using C5.CRM.Service.Contract.IService;
using C5.Common;
using Newtonsoft.Json;

using C5.Common.Client;
using C5.Mdm.Client.Service;
using C5.Mdm.Client.Service.AutoCompleteData;
using DevExpress.XtraEditors;
using C5.Mdm.Service.Contract;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Client.BaseConfig;

namespace C5.CRM.Client.Ord
{
    /// <summary>
    /// 联系人信息
    /// </summary>
    public partial class ucCusCaller : UcBaseControl
    {
        public string MobileNo;
        /// <summary>
        /// 收件人省份ID
        /// </summary>
        protected string CusProvId { get; set; }
        /// <summary>
        /// 收件人省份名称
        /// </summary>
        protected string CusProvName { get; set; }

        /// <summary>
        /// 来电返回的对象
        /// </summary>
        protected PhoneCallResponse PhoneCallInfo { get; set; }

        /// <summary>
        /// 来电查询出的客户信息
        /// </summary>
        protected CustomerCallInfo CustomerCallInfo { get; set; }

        /// <summary>
        /// 呼入事件
        /// </summary>
        private Action<CustomerCallInfo> _EventsGetCustomerInfo;

        /// <summary>
        /// 呼入事件
        /// </summary>
        private Action<string> _EventsRinging;

        /// <summary>
        /// 呼入事件2
        /// </summary>
        private Action<PhoneCallResponse> _EventsRingingChecking;

        /// <summary>
        /// 手机号发生变化时的事件
        /// </summary>
        public Action<String> MobileEvent;


        /// <summary>
        /// The phone panel is added before InitializeComponent adds the Left-docked group, so the
        /// group comes later in Controls. WinForms docks from the end of the collection, so the
        /// group takes its 724 pixels on the left and the Fill-docked panel takes the rest.
        /// </summary>
        public ucCusCaller()
        {
            LoadPhoneControl();
            InitializeComponent();

            // Each handler clears the box's Tag when its text changes, so a city or county the
            // user retypes loses its ID until an item is chosen again.
            atxtArea.EditValueChanged += new EventHandler(atxtArea_EditValueChanged);
            atxtCity.EditValueChanged += new EventHandler(atxtCity_EditValueChanged);
            // Selecting the first item gives EditValue a value before GetCustomerCallInfo,
            // OnEventsGetCustomerInfo and GetCustomerInfo call ToString on it.
            rgSex.InitRadioGroup(typeof(SexType));
            rgSex.SelectedIndex = 0;
            // The user cannot type into the call-phone box; ringing and ItemSelected fill it.
            atxtCallPhone.Properties.ReadOnly = true;
        }

      
        #region 如果是站部呼入，去掉座席工号和分机号控件，以防呼入事件弹出小键盘导致看不到拨号面板。
        /// <summary>
        /// 站部
        /// </summary>
        public ucCusCaller(string type)
        {
            // The comparison is exact and case-sensitive; any other value, null included, takes
            // the else branch, and both branches add and wire the phone panel the same way.
            if (type == "station")
            {
                LoadStationPhoneControl();
            }
            else
            {
                LoadPhoneControl();
            }

            // The same steps as the parameterless constructor, in the same order, so the panel is
            // again added ahead of the group.
            InitializeComponent();

            atxtArea.EditValueChanged += new EventHandler(atxtArea_EditValueChanged);
            atxtCity.EditValueChanged += new EventHandler(atxtCity_EditValueChanged);
            rgSex.InitRadioGroup(typeof(SexType));
            rgSex.SelectedIndex = 0;
            atxtCallPhone.Properties.ReadOnly = true;
        }

        #region  如果是站部呼入，去掉座席工号和分机号控件，以防呼入事件弹出小键盘导致看不到拨号面板。
        /// <summary>
        /// Gets the panel from UcJustPhone.Instance(), docks it to fill, adds it to this control
        /// and routes its Ringing event to ucPhone1_Ringing. The Location and Size set here are
        /// replaced by docking during layout.
        /// </summary>
        private void LoadStationPhoneControl()
        {
           UcJustPhone uc = UcJustPhone.Instance();
            uc.Dock = DockStyle.Fill;
            uc.Font = new Font("微软雅黑", 9F);
            uc.Location = new Point(727, 0);
            uc.Name = "ucPhone1";
            uc.Size = new Size(359, 96);
            uc.TabIndex = 1;
            Controls.Add(uc);
            uc.Ringing += new Action<PhoneCallResponse>(ucPhone1_Ringing);
        }
   
        #endregion

        #endregion

        #region 通用

        /// <summary>
        /// Returns whatever the call-phone box shows, which after a call is the caller's number.
        /// </summary>
        public string Phone()
        {
            return atxtCallPhone.Text;
        }

        /// <summary>
        /// Same setup as LoadStationPhoneControl: the panel fills the space beside the group, and
        /// its Ringing event starts the whole call flow in ucPhone1_Ringing.
        /// </summary>
        private void LoadPhoneControl()
        {
            UcJustPhone uc = UcJustPhone.Instance();
            uc.Dock = DockStyle.Fill;
            uc.Font = new Font("微软雅黑", 9F);
            uc.Location = new Point(727, 0);
            uc.Name = "ucPhone1";
            uc.Size = new Size(359, 96);
            uc.TabIndex = 1;
            Controls.Add(uc);
            uc.Ringing += new Action<PhoneCallResponse>(ucPhone1_Ringing);
        }


        private void ucCusCaller_Load(object sender, EventArgs e)
        {
            // The DesignMode check keeps the data sources, the language settings and the focus map
            // from being set up inside the designer.
            if (!this.DesignMode)
            {
                InitAutoComplete();
                InitLanguage();
                InitControlJumpFocus();
                // Runs after InitAutoComplete, so false is the value left on all four boxes after
                // the helpers have configured the city and county boxes.
                SetAutoCompleteNoSelectClear(false);
              
            }
            
        }
        #endregion


        #region 区域改变事件处理

        private void atxtArea_EditValueChanged(object sender, EventArgs e)
        {
            atxtArea.Tag = null;
        }

        private void atxtCity_EditValueChanged(object sender, EventArgs e)
        {
            atxtCity.Tag = null;
        }

        #endregion

        #region 跳到某个控件上
        /// <summary>
        /// Selecting all the text lets the next keystroke replace the value that was just filled
        /// in.
        /// </summary>
        private void JumpFocus(BaseEdit baseEdit)
        {
            baseEdit.Focus();
            baseEdit.SelectAll();
        }
        #endregion


        #region F1
        public void SetF1Method()
        {

        }
        #endregion

        #region F2
        public void SetF2Method()
        {

        }
        #endregion

        #region 添加黑名单
        private void btnAddBlacklist_Click(object sender, EventArgs e)
        {

         
        }
        #endregion

        #region 拨打客户电话呼叫
        public void CallOut()
        {

            // Passes no number from this control; CallPhoneManager decides what is dialled.
            CallPhoneManager.OutCall();
           
        }
        #endregion

        #region 切换到客户管理界面
        /// <summary>
        /// 切换到客户管理界面
        /// </summary>
        private void ShowFrmManagerCus()
        {
            // Goes up two form levels. The as cast gives null when the outer form is not a
            // FrmMainBase, and then no view is loaded.
            FrmMainBase mainwin = ParentForm.ParentForm as FrmMainBase;
            if (mainwin != null)
            {
                // Registers this assembly's name before LoadView resolves the view by its full
                // type name.
                mainwin.InitViewInfo(System.Reflection.Assembly.GetExecutingAssembly().GetName().Name);
                mainwin.LoadView("C5.CRM.Client.Ord.FrmManageCustomer");
            }

        }
        #endregion

        #region 事件

        private void btnManagerCus_Click(object sender, EventArgs e)
        {
            ShowFrmManagerCus();
        }
        #endregion


        #region 传值

        public CustomerCallInfo GetCustomerCallInfo
        {
            get
            {
                // Builds a new object on every read from the current editor values, without
                // touching the CustomerCallInfo property, and carries no address, city or email
                // data.
                return new CustomerCallInfo()
                {
                    Mobilephone = atxtCallPhone.Text,
                    Phone = atxtOtherPhone.Text,
                    CusName = txtCusName.Text,
                    Sex = rgSex.EditValue.ToString(),
                    WaybillNo = txtWayBillNo.Text
                };
            }
        }

        /// <summary>
        /// 呼入最终加载客户信息
        /// </summary>
        public event Action<CustomerCallInfo> EventsGetCustomerInfo
        {
            // Delegate.Combine with a null target returns the new handler alone. Delegate.Remove
            // of the last handler returns null, which the null check in OnEventsGetCustomerInfo
            // relies on to skip raising.
            add
            {
                var temp = _EventsGetCustomerInfo;
                Action<CustomerCallInfo> action = (Action<CustomerCallInfo>)Delegate.Combine(temp, value);
                _EventsGetCustomerInfo = (Action<CustomerCallInfo>)action;
            }
            remove
            {
                var temp = _EventsGetCustomerInfo;
                Action<CustomerCallInfo> action = (Action<CustomerCallInfo>)Delegate.Remove(temp, value);
                _EventsGetCustomerInfo = (Action<CustomerCallInfo>)action;
            }
        }
        /// <summary>
        /// 呼入监听事件
        /// </summary>
        public event Action<String> EventsRinging
        {
            // Same pattern as EventsGetCustomerInfo; OnEventsRinging raises it with the caller's
            // number only.
            add
            {
                var temp = _EventsRinging;
                Action<string> action = (Action<string>)Delegate.Combine(temp, value);
                _EventsRinging = (Action<string>)action;
            }
            remove
            {
                var temp = _EventsRinging;
                Action<string> action = (Action<string>)Delegate.Remove(temp, value);
                _EventsRinging = (Action<string>)action;
            }
        }

        /// <summary>
        /// 呼入监听事件
        /// </summary>
        public event Action<PhoneCallResponse> EventsRingingChecking
        {
            // Same pattern; OnEventsRingingChecking passes the whole PhoneCallResponse as
            // received.
            add
            {
                var temp = _EventsRingingChecking;
                Action<PhoneCallResponse> action = (Action<PhoneCallResponse>)Delegate.Combine(temp, value);
                _EventsRingingChecking = (Action<PhoneCallResponse>)action;
            }
            remove
            {
                var temp = _EventsRingingChecking;
                Action<PhoneCallResponse> action = (Action<PhoneCallResponse>)Delegate.Remove(temp, value);
                _EventsRingingChecking = (Action<PhoneCallResponse>)action;
            }
        }

        private void OnEventsRinging(String callNumber)
        {
            // Handlers run while the form has just been cleared, before the number is shown and
            // before PhoneCallInfo is set.
            if (_EventsRinging != null)
            {
                _EventsRinging(callNumber);
            }
        }

        private void OnEventsRingingChecking(PhoneCallResponse obj)
        {
            if (_EventsRingingChecking != null)
            {
                _EventsRingingChecking(obj);
            }
        }

        /// <summary>
        /// Has two modes. With action "ByScan" it updates the stored CustomerCallInfo, creating it
        /// if needed, from every editable field. With any other action, including the null that
        /// both callers in this class pass, it replaces the stored object: from the row when obj is
        /// a DataRowView, or with only the number and sex when it is not.
        /// </summary>
        private void OnEventsGetCustomerInfo(object obj,string action)
        {

            if (action != "ByScan")
            {
                CustomerCallInfo cus = new CustomerCallInfo();
                DataRowView dr = obj as DataRowView;
                if (dr != null)
                {

                    // These column names must match the customer rows the call-phone source
                    // returns; as string gives null for DBNull or non-string values.
                    cus.Id = dr["ID"] as string;
                    cus.Code = dr["Code"] as string;
                    cus.CusName = dr["Name"] as string;
                    cus.Address = dr["Address"] as string;
                    cus.CityId = dr["CityID"] as string;
                    cus.CountId = dr["CountyID"] as string;
                    cus.ProvinceId = dr["ProvID"] as string;
                    // The row holds only IDs, so the names come from CusProvName and the city and
                    // county boxes, which GetCusInfo filled just before.
                    cus.ProvinceName = CusProvName;
                    cus.CityName = atxtCity.Text;
                    cus.CountName = atxtArea.Text;
                    cus.Phone = atxtOtherPhone.Text;
                    cus.Mobilephone = atxtCallPhone.Text;
                }
                else
                {
                    // Reached after ringing finds zero or several matches, when no single row has
                    // been chosen.
                    cus.Mobilephone = atxtCallPhone.Text;
                    cus.Sex = rgSex.EditValue.ToString();
                }

                CustomerCallInfo = cus;
            }
            else
            {
                // In ByScan mode an existing object keeps fields such as Id and Code, and only the
                // fields set below are overwritten.
                if (this.CustomerCallInfo == null)
                {
                    this.CustomerCallInfo = new CustomerCallInfo();
                }

                this.CustomerCallInfo.CusName = txtCusName.Text;
                this.CustomerCallInfo.Sex = rgSex.EditValue.ToString();
                this.CustomerCallInfo.CustomerCompany = txtCusCompany.Text;
                this.CustomerCallInfo.Phone = atxtOtherPhone.Text;
                // The Tag holds an ID only when the city was chosen from the list or set by a
                // lookup; typed text leaves null here.
                this.CustomerCallInfo.CityId = atxtCity.Tag as String;
                this.CustomerCallInfo.CityName = atxtCity.Text;
                this.CustomerCallInfo.ProvinceId = CusProvId;
                this.CustomerCallInfo.ProvinceName = CusProvName;
                this.CustomerCallInfo.CountId = atxtArea.Tag as String;
                this.CustomerCallInfo.CountName = atxtArea.Text;
                this.CustomerCallInfo.Email = txtEmail.Text;
                this.CustomerCallInfo.Remark = txtRemark.Text;
            }

            // PhoneCallInfo is set during ringing, so a call built without a ring gets no call
            // number, type, serial or line fields and only writes a log entry.
            if (this.PhoneCallInfo != null)
            {

                this.CustomerCallInfo.CallTel = this.PhoneCallInfo.CallTel;
                this.CustomerCallInfo.CallType = PhoneCallInfo.Calltype;
                this.CustomerCallInfo.CallId = PhoneCallInfo.Serialno;
                this.CustomerCallInfo.EnterNo = PhoneCallInfo.Enterno;
            }
            else
            {
                Logger.Write("this.PhoneCallInfo = null，单号：" +
                             this.CustomerCallInfo.CusName);
            }

            if (_EventsGetCustomerInfo != null)
            {
                // Handlers receive the same instance that stays in CustomerCallInfo, so changes
                // they make are kept when a later ByScan call updates it.
                _EventsGetCustomerInfo(CustomerCallInfo);
            }
        }

        #endregion


        #region 自动补全控件初始化

        #region 设定自动补全控件列
        /// <summary>
        /// The three widths, 100 + 100 + 300, add up to the 500-pixel popup width. The bound names
        /// MOBILEPHONE, Name and Address are the same columns GetCusInfo reads from the chosen row.
        /// </summary>
        private void SetCusColumn(AutoCompleteTextBox autoCompleteTextBox)
        {
            ColumnEntryCollection columns = new ColumnEntryCollection();
            columns.Add(new ColumnEntry("客户电话", "MOBILEPHONE", 100, 0));
            columns.Add(new ColumnEntry("姓名", "Name", 100, 1));
            columns.Add(new ColumnEntry("地址", "Address", 300, 2));
            ColumnEntryCollection col = columns;
            autoCompleteTextBox.ListMode = AutoCompleteTextBox.ListStyleMode.UseColumnEntries;
            autoCompleteTextBox.PopupWidth = 500;
            autoCompleteTextBox.Columns = col;
            autoCompleteTextBox.NoSelectClear = false;
        }
        #endregion

        #region 初始化自动补全组件
        /// <summary>
        /// 初始化自动补全组件
        /// </summary>
        private void InitAutoComplete()
        {

            // This trigger and the customer data source feed the list that ucPhone1_Ringing opens
            // with ShowList and whose ItemCount it tests.
            atxtCallPhone.Triggers = MdmAutoCompleteHelper.GetTrigger(5);
            atxtCallPhone.AutoCompleteGetData = new CustomerAutoCompleteGetData();
            SetCusColumn(atxtCallPhone);

            // The county box starts with the helper's source; choosing a city later replaces it
            // with a source filtered by that city's ID.
            MdmAutoCompleteHelper.InitCityAutoComplete(atxtCity);
            MdmAutoCompleteHelper.InitTownAutoComplete(atxtArea);
        }
        #endregion

        #endregion

        #region 初始化多语言信息
        private void InitLanguage()
        {
            // Replaces the designer's "Default" setting. City, county, waybill, email, other phone
            // and sex get the English key; name, address, remark and company get the key stored
            // under the "ChineseLanguage" setting.
            var languageKey = LanguageHelper.GetEnglish();
            var chineseKey = BaseSettings.Instance().GetString("ChineseLanguage");
            languageProvider1.SetLanguage(this.atxtCity, languageKey);
            languageProvider1.SetLanguage(this.atxtArea, languageKey);
            languageProvider1.SetLanguage(this.txtWayBillNo, languageKey);
            languageProvider1.SetLanguage(this.txtEmail, languageKey);
            languageProvider1.SetLanguage(this.atxtOtherPhone, languageKey);
            languageProvider1.SetLanguage(this.rgSex, languageKey);
            languageProvider1.SetLanguage(this.txtCusName, chineseKey);
            languageProvider1.SetLanguage(this.txtAddress, chineseKey);
            languageProvider1.SetLanguage(this.txtRemark, chineseKey);
            languageProvider1.SetLanguage(this.txtCusCompany, chineseKey);
        }
        #endregion

        #region 控件间Tab切换
        /// <summary>
        /// 控件间Tab切换
        /// </summary>
        private void InitControlJumpFocus()
        {
            //txtCusName
            this.jumpFocusProvider1.SetDownControl(this.txtCusName, this.atxtCity);
            // The links follow the on-screen grid. Row one is name, sex and company; row two is
            // other phone, city, county and address; row three is waybill, email and remark. For
            // example, Down from the name box lands on city, straight below it at x 241. Links not
            // set here keep the designer's null, and the read-only call-phone box is never a
            // target.
            this.jumpFocusProvider1.SetRightControl(this.txtCusName, this.rgSex);

            //rgSex
            this.jumpFocusProvider1.SetLeftControl(this.rgSex, this.txtCusName);
            this.jumpFocusProvider1.SetDownControl(this.rgSex, this.atxtArea);
            this.jumpFocusProvider1.SetRightControl(this.rgSex, this.txtCusCompany);
           
            //txtCusCompany
            jumpFocusProvider1.SetDownControl(this.txtCusCompany, this.txtAddress);
            this.jumpFocusProvider1.SetLeftControl(this.txtCusCompany, this.rgSex);
            // Right from the last box of a row wraps to the first box of the next: company goes to
            // other phone, and address goes to waybill.
            this.jumpFocusProvider1.SetRightControl(this.txtCusCompany, this.atxtOtherPhone);

            //atxtOtherPhone
            this.jumpFocusProvider1.SetRightControl(this.atxtOtherPhone, this.atxtCity);

            //atxtCity
            this.jumpFocusProvider1.SetUpControl(this.atxtCity, this.txtCusName);
            this.jumpFocusProvider1.SetDownControl(this.atxtCity, this.txtWayBillNo);
            this.jumpFocusProvider1.SetLeftControl(this.atxtCity, this.atxtOtherPhone);
            this.jumpFocusProvider1.SetRightControl(this.atxtCity, this.atxtArea);

            //atxtArea
            this.jumpFocusProvider1.SetUpControl(this.atxtArea, this.rgSex);
            this.jumpFocusProvider1.SetDownControl(this.atxtArea, this.txtEmail);
            this.jumpFocusProvider1.SetLeftControl(this.atxtArea, this.atxtCity);
            this.jumpFocusProvider1.SetRightControl(this.atxtArea, this.txtAddress);
             
            //txtAddress
            this.jumpFocusProvider1.SetUpControl(this.txtAddress, this.txtCusCompany);
            this.jumpFocusProvider1.SetDownControl(this.txtAddress, this.txtRemark);
            this.jumpFocusProvider1.SetLeftControl(this.txtAddress, this.atxtArea);
            this.jumpFocusProvider1.SetRightControl(this.txtAddress, this.txtWayBillNo);

            //txtWayBillNo
            this.jumpFocusProvider1.SetUpControl(this.txtWayBillNo, this.atxtCity);
            this.jumpFocusProvider1.SetRightControl(this.txtWayBillNo, this.txtEmail);

            //txtEmail
            this.jumpFocusProvider1.SetUpControl(this.txtEmail, this.atxtArea);
            this.jumpFocusProvider1.SetLeftControl(this.txtEmail, this.txtWayBillNo);
            this.jumpFocusProvider1.SetRightControl(this.txtEmail, this.txtRemark);

            //txtRemark
            this.jumpFocusProvider1.SetLeftControl(this.txtRemark, this.txtEmail);
            this.jumpFocusProvider1.SetUpControl(this.txtRemark, this.txtAddress);
        }
        #endregion

        #region 控件处理
        private void SetAutoCompleteTriggersEnabled(bool flag)
        {
            // Code that writes Text into these boxes does so between a false and a true call, so
            // values set from rows or lookups go in while the boxes' triggers are off.
            atxtCity.TriggersEnabled = flag;
            atxtArea.TriggersEnabled = flag;
            atxtCallPhone.TriggersEnabled = flag;
            atxtOtherPhone.TriggersEnabled = flag;
        }

        private void SetAutoCompleteNoSelectClear(bool flag)
        {
            // Applied to all four boxes together; the Load handler sets it to false.
            atxtCity.NoSelectClear = flag;
            atxtArea.NoSelectClear = flag;
            atxtCallPhone.NoSelectClear = flag;
            atxtOtherPhone.NoSelectClear = flag;
        }
        #endregion

        #region 选择城市
        private void atxtCity_ItemSelected(object obj)
        {
            // Only a DataRowView from the list is handled; any other object leaves the form as it
            // is.
            DataRowView dataRowView = obj as DataRowView;
            if (dataRowView != null)
            {
                SetAutoCompleteTriggersEnabled(false);
                // Text is set before Tag because setting Text raises EditValueChanged, which
                // clears Tag; in the other order the ID would be lost.
                atxtCity.Text = dataRowView["ExpressAreaName"] as string;
                atxtCity.Tag = dataRowView["ID"] as string;
                CusProvId = dataRowView["ProvinceID"] as string;

                CusProvName = dataRowView["ProvinceName"] as string;

                // From now on the county list only searches within the chosen city. Text already
                // in the county box is not cleared here.
                atxtArea.AutoCompleteGetData = new AreaAutoCompleteGetData(AreaAutoCompleteGetData.SearchType.SearchByCity, dataRowView["ID"] as string);
                // Focus moves to the county box while the triggers are still off, and they are
                // turned back on right after.
                JumpFocus(atxtArea);
                SetAutoCompleteTriggersEnabled(true);
            }
        }
        #endregion

        #region 选择区县
        private void atxtArea_ItemSelected(object obj)
        {
            DataRowView dataRowView = obj as DataRowView;
            if (dataRowView != null)
            {
                SetAutoCompleteTriggersEnabled(false);
                // Same order as for the city: Text first, then Tag, so the ID survives the
                // EditValueChanged that clears it.
                atxtArea.Text = dataRowView["ExpressAreaName"] as string;
                atxtArea.Tag = dataRowView["ID"] as string;
                JumpFocus(txtAddress);
                SetAutoCompleteTriggersEnabled(true);

            }
        }
        #endregion

        #region 加载客户信息
        private void GetCusInfo(object obj)
        {
            // Reads PhoneCallInfo.CallTel, so it expects a ringing call to have set PhoneCallInfo
            // first, as ucPhone1_Ringing does before it opens the list.
            DataRowView dr = obj as DataRowView;
            Logger.Write("加载客户信息");
            if (dr != null)
            {
                SetAutoCompleteTriggersEnabled(false);
              
                //判断客户电话是呼叫的号码还是客户的另一个电话
                //把呼叫的号码直接绑定到当前客户电话框
                atxtCallPhone.Text = this.PhoneCallInfo.CallTel;

                // The other-phone box shows whichever of the row's two numbers is not the one that
                // called. For example, a call from A on a row with MOBILEPHONE A and Phone B shows
                // B. If the caller matches neither, the box keeps its value, which ringing has
                // just cleared.
                if (PhoneCallInfo.CallTel == dr["MOBILEPHONE"] as string)
                {
                    atxtOtherPhone.Text = dr["Phone"] as string;
                }

                if (PhoneCallInfo.CallTel == dr["Phone"] as string)
                {
                    atxtOtherPhone.Text = dr["MOBILEPHONE"] as string;
                }
                txtAddress.Text = dr["Address"] as string;
                txtCusName.Text = dr["Name"] as string;
                Logger.Write("this.PhoneCallInfo.CallTel" + txtCusName.Text);

                //选择市一级
                DataRow drCity = DistrictService.FindCityName(dr["CityID"] as string);
                // The lookup is by the row's city ID. A null result leaves the city box, CusProvId
                // and CusProvName as they were.
                if (drCity != null)
                {
                    atxtCity.Text = drCity["ExpressAreaName"] as string;
                    atxtCity.Tag = drCity["ID"] as string;
                    CusProvId = drCity["ProvinceID"] as string;
                    CusProvName = drCity["ProvinceName"] as string;
                }

                //选择区县
                DataRow drArea = DistrictService.FindDistrictName(dr["CountyID"] as string);
                // Sets Text before Tag, as the ItemSelected handlers do, so the county ID is kept.
                if (drArea != null)
                {
                    atxtArea.Text = drArea["ExpressAreaName"] as string;
                    atxtArea.Tag = drArea["ID"] as string;
                }


                SetAutoCompleteTriggersEnabled(true);
                // Focus goes to the name box only after the triggers are back on.
                JumpFocus(txtCusName);
            }
            Logger.Write("加载客户信息完成");
        }
        #endregion

        #region 选择客户电话
        /// <summary>
        /// The form is filled from the row first, and then the customer is passed to the host.
        /// </summary>
        private void atxtCallPhone_ItemSelected(object obj)
        {
            GetCusInfo(obj);
            // A null action takes the branch that builds a new CustomerCallInfo from the chosen
            // row.
            OnEventsGetCustomerInfo(obj,null);
        }
        #endregion

        #region 是否可以发送短信
        private bool AddressEffective
        {
            get
            {
                // True when any one of city, county or detailed address has text; for example,
                // county text alone is enough.
                if (String.IsNullOrEmpty(atxtCity.Text) && String.IsNullOrEmpty(atxtArea.Text) && String.IsNullOrEmpty(txtAddress.Text))
                {
                    return false;
                }
                return true;
            }
        }
        #endregion

        #region 客户信息
        private CustomerInfo GetCustomerInfo
        {
            get
            {
                // Always holds exactly one contact. An address list is attached only when
                // AddressEffective is true; otherwise CustomerAddresses is not set.
                CustomerInfo customer = new CustomerInfo();
                customer.Name = txtCusName.Text;
                customer.Email = txtEmail.Text;
                customer.Remark = txtRemark.Text;


                List<CustomerContactInfo> customerContacts = new List<CustomerContactInfo>();
                var contact = new CustomerContactInfo();

                contact.Name = txtCusName.Text;
                contact.Mobilephone = atxtCallPhone.Text;
                contact.Phone = atxtOtherPhone.Text;
                contact.Email = txtEmail.Text;
                contact.Sex = rgSex.EditValue.ToString();
                customerContacts.Add(contact);

                if (AddressEffective)
                {
                    List<CustomerAddressInfo> customerAddresses = new List<CustomerAddressInfo>();
                    var address = new CustomerAddressInfo();
                    address.Address = txtAddress.Text;
                    address.ProvinceId = CusProvId;
                    // The IDs come from the Tags, so typed city or county text that was never
                    // chosen from a list gives null IDs.
                    address.CityId = atxtCity.Tag as string;
                    address.CountId = atxtArea.Tag as string;
                    customerAddresses.Add(address);

                    customer.CustomerAddresses = customerAddresses;
                }
                customer.CustomerContacts = customerContacts;

                return customer;
            }
        }
        #endregion

        /// <summary>
        /// 点击保存时的客户信息保存
        /// </summary>
        /// <param name="customerCallInfo"></param>
        public bool SaveCusInfo(CustomerCallInfo customerCallInfo)
        {
            return true;
        }

        #region 保存结束后执行的方法

        /// <summary>
        /// 清楚控件中的值
        /// </summary>
        private void ClearControlValue()
        {
            // Only direct children of the group are visited. AutoCompleteTextBox is tested before
            // TextEdit so the city and county boxes also lose their Tag IDs. Labels, the button
            // and the radio group are skipped.
            foreach (var control in groupControl1.Controls)
            {
                if (control is AutoCompleteTextBox)
                {
                    (control as AutoCompleteTextBox).Text = string.Empty;
                    (control as AutoCompleteTextBox).Tag = null;
                }
                else if (control is TextEdit)
                {
                    (control as TextEdit).Text = string.Empty;
                }
            }
            // The sex radio group and the shared call state are reset separately because the loop
            // above does not reach them.
            rgSex.SelectedIndex = 0;
            CusProvId = string.Empty;
            CusProvName = string.Empty;
            PhoneCallInfo = null;
            CustomerCallInfo = null;
        }


        #endregion

        #region 验证
        /// <summary>
        /// 验证输入的数据
        /// </summary>
        /// <returns></returns>
        public bool Verify()
        {
            // Checks run in this order and stop at the first failure, which shows a message and
            // moves focus to the field. Length limits are 50 for name, company and email, 200 for
            // address and 500 for remark. The call-phone box is not checked.
            if (String.IsNullOrWhiteSpace(txtCusName.Text))
            {
                CommonUI.ShowNoticeMessageBox("姓名不能为空", txtCusName);
                return false;
            }

            if (!UtilityHelper.CheckCharLength(txtCusName.Text, 50))
            {
                CommonUI.ShowNoticeMessageBox("姓名不能超过50个字符");
                txtCusName.Focus();
                return false;
            }

            if (!String.IsNullOrWhiteSpace(txtCusCompany.Text) && !UtilityHelper.CheckCharLength(txtCusCompany.Text, 50))
            {
                CommonUI.ShowNoticeMessageBox("单位不能超过50个字符");
                txtCusCompany.Focus();
                return false;
            }

            if (!String.IsNullOrWhiteSpace(atxtOtherPhone.Text))
            {
                string error = string.Empty;
                if (!ValidationHelper.ValidateTel(atxtOtherPhone.Text, ref error))
                {
                    CommonUI.ShowNoticeMessageBox(error, atxtOtherPhone);
                    return false;
                }
            }

            // City text without a Tag fails, for example a name typed in without choosing it from
            // the list; an empty city passes.
            if (!String.IsNullOrWhiteSpace(atxtCity.Text) && atxtCity.Tag == null)
            {
                CommonUI.ShowNoticeMessageBox("城市输入不正确", atxtCity);
                return false;
            }

            if (!String.IsNullOrWhiteSpace(atxtArea.Text) && atxtArea.Tag == null)
            {
                CommonUI.ShowNoticeMessageBox("区县输入不正确", atxtArea);
                return false;
            }

            if (!String.IsNullOrWhiteSpace(txtAddress.Text) && !UtilityHelper.CheckCharLength(txtAddress.Text, 200))
            {
                CommonUI.ShowNoticeMessageBox("地址不能超过200个字符");
                txtAddress.Focus();
                return false;
            }

            if (!String.IsNullOrWhiteSpace(txtEmail.Text))
            {
                // Format is checked before length, so a malformed long address gets the format
                // message.
                if (!UtilityHelper.IsEmail(txtEmail.Text))
                {
                    CommonUI.ShowNoticeMessageBox("电子邮件输入不正确", txtEmail);
                    return false;
                }

                if (!UtilityHelper.CheckCharLength(txtEmail.Text, 50))
                {
                    CommonUI.ShowNoticeMessageBox("电子邮件不能超过50个字符");
                    txtEmail.Focus();
                    return false;
                }
            }

            if (!String.IsNullOrWhiteSpace(txtRemark.Text) && !UtilityHelper.CheckCharLength(txtRemark.Text, 500))
            {
                CommonUI.ShowNoticeMessageBox("备注不能超过500个字符");
                txtRemark.Focus();
                return false;
            }
            return true;
        }


        #endregion

        #region 电话呼入处理

        private void ucPhone1_Ringing(PhoneCallResponse obj)
        {
            // Clearing first stops the previous caller's values and IDs from mixing with the new
            // call's.
            ClearControlValue();

            OnEventsRinging(obj.CallTel);
            OnEventsRingingChecking(obj);
           
            Logger.Write("来电结果集obj为： " + obj.CallTel);
            atxtCallPhone.Text = obj.CallTel;

            // The form keeps the empty waybill left by clearing unless the call brings a waybill
            // number.
            if (!string.IsNullOrEmpty(obj.WaybillNo))
            {
                txtWayBillNo.Text = obj.WaybillNo;
            }
            // Must be set before ShowList, because choosing an item runs GetCusInfo, which reads
            // PhoneCallInfo.CallTel.
            PhoneCallInfo = obj;

            atxtCallPhone.ShowList();

            // Exactly one matching customer is selected without user input.
            if (atxtCallPhone.ItemCount == 1)
            {
                Logger.Write("allPhone结果集大于 " + "=" + 1);
                atxtCallPhone.SelectCurrentItem();
            }


            // With no match or several, the province and city of the number are looked up, and a
            // customer with only the number and sex is passed to the host.
            if (atxtCallPhone.ItemCount == 0 || atxtCallPhone.ItemCount > 1)
            {
                Logger.Write("allPhone结果集大于 " + "=" + atxtCallPhone.ItemCount);
                SelectPhoneAttribution(obj.CallTel);
                OnEventsGetCustomerInfo(null,null);
            }
        }

        private void SelectPhoneAttribution(string phoneNumber)
        {
            try
            {
                // The criterion is sent as JSON and the reply string is deserialised into
                // PhoneAttributionInfo.
                PhoneAttributionCriterion serviceCriterion = new PhoneAttributionCriterion
                {
                    PhoneNumber = phoneNumber.Trim()
                };
                string strCriterion = JsonConvert.SerializeObject(serviceCriterion);
                PhoneAttributionInfo resultInfo = JsonConvert.DeserializeObject<PhoneAttributionInfo>(ServiceInvoker.Invoke<IInformationSearchService, string>((service) =>
                {
                    return service.FindPhoneAttribution(strCriterion);
                }, ModuleName.CRM));

                // Only a RetVal of 1 fills the province and city. The county box is not touched,
                // and the city Tag is set after its Text so the ID is kept.
                if (resultInfo.RetVal == 1)
                {
                    this.CusProvName = resultInfo.ProvName;
                    this.CusProvId = resultInfo.ProvId;

                    atxtCity.Text = resultInfo.CityName;
                    atxtCity.Tag = resultInfo.CityId;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a null number throwing on Trim, is handled here, and
                // ringing then goes on to pass the customer to the host.
                CommonUI.HandleUIException(ex);
            }
        }

        #endregion

        #region 传值

        private void OnEventMobile(String mobile)
        {
            if (MobileEvent != null)
            {
                MobileEvent(mobile);
            }
        }
       

        #endregion

        #region 客户电话文本框发生变化时的事件
        private void atxtCallPhone_EditValueChanged(object sender, EventArgs e)
        {
            // Text that is not null is passed to MobileEvent, including text set by ringing and
            // GetCusInfo.
            if (atxtCallPhone.Text==null)
            {
                return;
            }
            OnEventMobile(atxtCallPhone.Text);
        }
        #endregion
    }
}
