/*
 * Runs an order-entry user control. On Load it creates its order data access object, then calls a
 * fixed chain of initializers: the accept-employee box, remark events, UI items, language, focus
 * jumps, sender and receiver auto-complete, receiver-label styling, station auto-complete and map
 * address auto-complete. Caller data handed in through SetCustomerCallInfo is copied into empty
 * sender fields only when ck_isReceive is checked. Settings read once, when the control is
 * constructed, decide how the receiver labels look and whether the station-order check box is
 * visible. Submit hands off to SaveOrder, and Clear resets the order-type state before emptying
 * the controls.
 */
using C5.CRM.Client.Common;
using C5.CRM.Common;
using C5.CRM.Common.LanguageResx;
using C5.CRM.Service.Contract;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Service.Contract.Model.BranchEvents;
using C5.Gis.PostGis;
using C5.Gis.PostGis.Model;
using C5.Mdm.Client.Service;
using AutoCompleteData = C5.Mdm.Client.Service.AutoCompleteData;
using C5.Mdm.Service.Contract.Model;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Data;

namespace C5.CRM.Client.Ord
{
    /// <summary>
    /// 下单界面
    /// </summary>
    public partial class ucOrder : UcBaseControl
    {
       
        /// <summary>
        /// 在任意站点显示受理部门信息
        /// </summary>
        private int AcceptStationFlag { get; set; }

        /// <summary>
        /// 订单数据访问
        /// </summary>
        private OrderDao orderDao;

        /// <summary>
        /// 客户信息
        /// </summary>
        private CustomerCallInfo customerCallInfo;

        /// <summary>
        /// 设置呼叫中心传来的客户信息
        /// </summary>
        /// <param name="info"></param>
        public void SetCustomerCallInfo(CustomerCallInfo info)
        {
            // This stores into the public CustomerCallInfo property, which
            // ck_isReceive_CheckedChanged reads. Until this is called, that handler copies
            // nothing.
            CustomerCallInfo = info;
        }

        /// <summary>
        /// Set to false on every Load and again by the Clear button, so each new order starts with
        /// this flag off.
        /// </summary>
        private bool _isbnetOdrer = false;

        /// <summary>
        /// Emptied on every Load.
        /// </summary>
        private string agingCode;

        /// <summary>
        /// Emptied by the Clear button together with the order-type label.
        /// </summary>
        private string atxtAcceptStationBefore;

        /// <summary>
        /// 是否必须录入收件信息
        /// </summary>
        private string canInputRecevie = C5.Common.Client.SystemData.GetStringValue(OrderConstants.InputRecevie, ConstantManage.Yes);

        /// <summary>
        /// 同城始发省市
        /// </summary>
        protected string isBNetCity = C5.Common.Client.SystemData.GetStringValue(OrderConstants.StationProvince, OrderConstants.StationCity);

        private string priceRemark;

        private string s_acp_city_code;

        private string s_acp_area_code;

        private string r_acp_city_code;

        private string r_acp_area_code;

        private bool IsPostGisSuccess;

        private string ReceiveAddress;

        /// <summary>
        /// Starts as an empty delegate rather than null, so it can be invoked with no subscriber
        /// and not throw a NullReferenceException.
        /// </summary>
        public Action DoAdd = () => { };

        public ucOrder()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 发件省ID;
        /// </summary>
        protected string SendProvinceId { get; set; }

        /// <summary>
        /// 发件省名称;
        /// </summary>
        protected string SendProvinceName { get; set; }

        /// <summary>
        /// 收件省ID;
        /// </summary>
        protected string RecProvinceId { get; set; }

        /// <summary>
        /// 收件省名称;
        /// </summary>
        protected string RecProvinceName { get; set; }

        /// <summary>
        /// 业务员工号
        /// </summary>
        protected string SaleManCode { get; set; }

        /// <summary>
        /// 客户ID;
        /// </summary>
        protected string CustomerId { get; set; }
        /// <summary>
        /// 发件市
        /// </summary>
        protected string SendCityName { get; set; }
        /// <summary>
        /// 发件区县
        /// </summary>
        protected string SendTownName { get; set; }

        /// <summary>
        /// 客户信息
        /// </summary>
        public CustomerCallInfo CustomerCallInfo { get; set; }


        /// <summary>
        /// The order matters. orderDao and the reset fields are set up first, so the initializers
        /// that follow, and later handlers, find them ready. InitRecevieInfo uses the
        /// canInputRecevie value that the field initializer read when the control was constructed.
        /// </summary>
        private void ucOrder_Load(object sender, EventArgs e)
        {
            // DesignMode below always returns false and hides the inherited property inside this
            // class, so this block runs on every Load.
            if (!DesignMode)
            {
                _isbnetOdrer = false;
                agingCode = string.Empty;
                orderDao = new OrderDao();

                #region 揽件员工号   始发部门 代码
                InitAcceptEmp();
                #endregion;

                InitBuildRemarkEvents();

                InitControl();

                InitLanguage();


                InitControlJumpFocus();

                InitAutoComplete();

                // The setting defaults to Yes, so when it is missing the labels are painted red
                // and IsSaveRecipientAddress becomes true.
                InitRecevieInfo(canInputRecevie);
                Mdm.Client.Service.MdmAutoCompleteHelper.InitStationAutoComplete(atxtAcceptStation);
                btnSelectStation.Enabled = true;
                //地图地址自动完成
                string strHostLat = C5.Common.Client.BaseRegularSettings.Instance().GetString("originGisX");
                string strHostLng = C5.Common.Client.BaseRegularSettings.Instance().GetString("originGisY");
                string baseMapUrl = C5.Common.Client.BaseRegularSettings.Instance().GetString("MapUrl");
                // The host position and map base URL come from the regular settings. s_txt_address
                // gets map-based suggestions around that position.
                GisAutoCompleteHelper.InitGisDataAutoComplete(s_txt_address, strHostLat, strHostLng, baseMapUrl);

                InitDisplayInfo();
                // The result grid starts hidden and read-only. The Clear button hides it again.
                gridControl1.Visible = false;
                gridView1.OptionsBehavior.Editable = false;
            }
        }

        /// <summary>
        /// 初始化收件地址控件
        /// </summary>
        /// <param name="canInputRecevie">可接件</param>
        private void InitRecevieInfo(string canInputRecevie)
        {
            // Only an exact match with ConstantManage.Yes takes this branch. Any other value,
            // including null or empty, turns the same five labels black and sets
            // IsSaveRecipientAddress to false.
            if (canInputRecevie == ConstantManage.Yes)
            {
                labelControl19.ForeColor = Color.Red;
                labelControl24.ForeColor = Color.Red;
                labelControl27.ForeColor = Color.Red;
                labelControl28.ForeColor = Color.Red;
                labelControl29.ForeColor = Color.Red;
                IsSaveRecipientAddress = true;
            }
            else
            {
                labelControl19.ForeColor = Color.Black;
                labelControl24.ForeColor = Color.Black;
                labelControl27.ForeColor = Color.Black;
                labelControl28.ForeColor = Color.Black;
                labelControl29.ForeColor = Color.Black;
                IsSaveRecipientAddress = false;
            }
        }

        /// <summary>
        /// 初始化揽件员工号
        /// </summary>
        private void InitAcceptEmp()
        {
            /*配置无效，分拣扫描手机下单工号不可编辑文本*/
            this.s_acp_saleMan.Enabled = false;
            // The salesman box is always disabled and greyed out here, whatever the setting below
            // says. Its text and Tag are filled in code, for example from the dispatch employee in
            // ck_isReceive_CheckedChanged.
            this.s_acp_saleMan.BackColor = Color.Gainsboro;

            // The setting defaults to No. So chkStationOrder stays visible unless the setting is
            // explicitly Yes, and only then is it hidden.
            if (C5.Common.Client.SystemData.GetStringValue(ServiceSetting.gdkIsAcceptEmpEdit, ConstantManage.No) == ConstantManage.Yes)
            {
                this.chkStationOrder.Visible = false;
            }
            else
            {
                this.chkStationOrder.Visible = true;
            }

        }

        /// <summary>
        /// 指定当前为设计器
        /// </summary>
        protected bool DesignMode
        {
            // This hides the inherited DesignMode inside this class and always reports false. The
            // Load guard therefore never skips initialization.
            get { return false; }
        }

        /// <summary>
        /// 指定当前控件获取焦点并将文本全选
        /// </summary>
        /// <param name="baseEdit"></param>
        private void JumpFocus(BaseEdit baseEdit)
        {
            // Focus comes first and selection second, so the whole text is selected in the control
            // that now has focus, and the next keystroke replaces it.
            baseEdit.Focus();
            baseEdit.SelectAll();
        }
        #region 隐藏接/收件人控件
        /// <summary>
        /// 快捷下单页隐藏接/收件人控件
        /// </summary>
        public void Hide_ckIsReceive()
        {
            ck_isReceive.Visible = false;
        }
        #endregion

        #region 按钮事件
        /// <summary>
        /// 提交
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_submit_Click(object sender, EventArgs e)
        {
            SaveOrder();
        }

        /// <summary>
        /// 清空
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_reset_Click(object sender, EventArgs e)
        {
            // The grid, the order-type flag, the previous station text and the order-type label
            // are reset before the controls are emptied, so no state from the last order carries
            // over.
            gridControl1.Visible = false;
            _isbnetOdrer = false;
            atxtAcceptStationBefore = string.Empty;
            labNetType.Text = "";
            ClearControlValue();
        }
        #endregion 按钮事件

        /// <summary>
        /// 将呼叫中心客户信息赋给收件人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ck_isReceive_CheckedChanged(object sender, EventArgs e)
        {
            // Filling only adds. Each field is written only when its box is still empty, so
            // anything the user has typed is kept.
            if (ck_isReceive.Checked)
            {
                if (CustomerCallInfo != null)
                {
                    if (string.IsNullOrEmpty(s_acp_phone.Text))
                        s_acp_phone.Text = CustomerCallInfo.Mobilephone;
                    if (string.IsNullOrEmpty(s_acp_otherPhone.Text))
                        s_acp_otherPhone.Text = CustomerCallInfo.Phone;
                    if (string.IsNullOrEmpty(s_txt_name.Text))
                        s_txt_name.Text = CustomerCallInfo.ContactName;
                    if (string.IsNullOrEmpty(s_acp_customerCode.Text))
                        s_acp_customerCode.Text = CustomerCallInfo.StationCusCode;
                    // The city Tag is set together with the city name, when the city box was empty.
                    if (string.IsNullOrEmpty(s_acp_city.Text))
                    {
                        // Text and Tag are written together. The Tag holds the ID that goes with
                        // the visible name, so a later read of the Tag matches the text shown.
                        s_acp_city.Text = CustomerCallInfo.CityName;
                        s_acp_city.Tag = CustomerCallInfo.CityId;
                    }
                    // The area Tag is set together with the area name, when the area box was empty.
                    if (string.IsNullOrEmpty(s_acp_area.Text))
                    {
                        s_acp_area.Text = CustomerCallInfo.CountName;
                        s_acp_area.Tag = CustomerCallInfo.CountId;
                    }
                    if (string.IsNullOrEmpty(s_txt_address.Text))
                        s_txt_address.Text = CustomerCallInfo.Address;
                    // The employee is looked up by ID. Only when a row is found does the
                    // station-order box get checked and the salesman name, ID Tag and SaleManCode
                    // get filled. If the ID is empty or unknown, those fields stay untouched.
                    if (!string.IsNullOrEmpty(CustomerCallInfo.DispathEmpId))
                    {
                        DataRow drEmp = Mdm.Client.Service.UserDataService.FindUserById(CustomerCallInfo.DispathEmpId);
                        if (drEmp != null)
                        {
                            this.chkStationOrder.Checked = true;
                            s_acp_saleMan.Text = drEmp["EmpName"] as string;
                            s_acp_saleMan.Tag = drEmp["Id"] as string;
                            SaleManCode = drEmp["EmpCode"] as string;
                        }
                    }
                    // This runs whenever caller info exists, even when every field was already
                    // filled and nothing else was copied.
                    CustomerId = CustomerCallInfo.Id;
                }
            }
            else
            {
                // Unchecking clears only the sender phone. The other fields copied above keep
                // their values.
                s_acp_phone.Text = string.Empty;
            }
        }

        /// <summary>
        /// 初始化AutoCompleteTextBox
        /// </summary>
        private void InitAutoComplete()
        {
            // Both phone boxes share the same trigger and the same by-phone data source. The
            // customer code box uses a different trigger and a by-station-code source.
            s_acp_phone.Triggers = Mdm.Client.Service.MdmAutoCompleteHelper.GetTrigger(7);
            s_acp_otherPhone.Triggers = Mdm.Client.Service.MdmAutoCompleteHelper.GetTrigger(7);
            s_acp_customerCode.Triggers = Mdm.Client.Service.MdmAutoCompleteHelper.GetTrigger(1);

            s_acp_phone.AutoCompleteGetData = new AutoCompleteData.SendAutoCompleteGetDataByPhone();
            s_acp_otherPhone.AutoCompleteGetData = new AutoCompleteData.SendAutoCompleteGetDataByPhone();
            s_acp_customerCode.AutoCompleteGetData = new AutoCompleteData.SendAutoCompleteGetDataByStationCode();

            // The same column layout is applied to all three sender lookup boxes, so their
            // suggestion lists look the same.
            SetSendUserColumn(s_acp_phone);
            SetSendUserColumn(s_acp_customerCode);
            SetSendUserColumn(s_acp_otherPhone);
            Mdm.Client.Service.MdmAutoCompleteHelper.InitCityAutoComplete(s_acp_city);
            Mdm.Client.Service.MdmAutoCompleteHelper.InitTownAutoComplete(s_acp_area);
            Mdm.Client.Service.MdmAutoCompleteHelper.InitUserAutoComplete(s_acp_saleMan);

            //收件人
            r_acp_phone.Triggers = Mdm.Client.Service.MdmAutoCompleteHelper.GetTrigger(7);
            r_acp_otherPhone.Triggers = Mdm.Client.Service.MdmAutoCompleteHelper.GetTrigger(7);

            r_acp_phone.AutoCompleteGetData = new AutoCompleteData.ReceiveAutoCompleteGetDataByPhone();
            r_acp_otherPhone.AutoCompleteGetData = new AutoCompleteData.ReceiveAutoCompleteGetDataByPhone();

            SetReceiveUserColumn(r_acp_phone);
            SetReceiveUserColumn(r_acp_otherPhone);
            Mdm.Client.Service.MdmAutoCompleteHelper.InitCityAutoComplete(r_acp_city);
            Mdm.Client.Service.MdmAutoCompleteHelper.InitTownAutoComplete(r_acp_area);

            // These labels start blank and are filled only by code that runs later.
            labelControl5.Text = "";
            labelControl6.Text = "";
            labelControl9.Text = "";
        }

        /// <summary>
        /// 初始化UI
        /// </summary>
        private void InitControl()
        {
            // The pickup time-slot combo gets exactly these two entries, appended in this order.
            oth_cbb_qujianDuan.Properties.Items.Add(OrderConstants.Times24);
            oth_cbb_qujianDuan.Properties.Items.Add(OrderConstants.TimesAfter17);

            // The call option starts checked for every new form.
            oth_ck_isCall.Checked = true;

            // This is passed false during setup so that auto-complete boxes behave the same way on
            // every load.
            SetAutoCompleteNoSelectClear(false);
          
        }

    }
}
