/*
 * Sets up a DevExpress waybill input control when it loads. It fills the express-type lookup and
 * the content and payment-type radio groups from master-data helpers, resets the payment
 * checkboxes and amount boxes, and bounds the pick-up date. It then wires auto-complete lookups
 * for the sender and receiver fields and assigns an input language to each editor.
 * FrmInputBill_Load runs the whole sequence inside one try block, calling InitTextBox,
 * InitAutoComponent and InitLanguage in that order. SetSendUserColumn and SetReceiveUserColumn
 * build the drop-down column sets that InitAutoComponent attaches, each using an integer argument
 * to give one chosen column the lowest order value.
 */
using System;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using C5.Mdm.Client.Service;
using NORRAREL.Framework.Client.BaseConfig;
using NORRAREL.Framework.Client.CoreManager;


namespace C5.Exp.Client.BillInput.UserControl
{
    public partial class UcCooBillInput : UcBaseControl
    {
        #region 变量

        /// <summary>
        /// 发件省编码
        /// </summary>
        private string SendProvinceCode { get; set; }

        /// <summary>
        /// 收件省编码
        /// </summary>
        private string ReceiveProvinceCode { get; set; }

        /// <summary>
        /// 是否允许使用代收功能
        /// </summary>
        private string CanPostPay { get; set; }

        /// <summary>
        /// 是否允许使用到付
        /// </summary>
        private string CanCollection { get; set; }

        /// <summary>
        /// 是否兰州配置该功能
        /// </summary>
        private bool IsLanShow { get; set; }
        
        private string SetWayBillNo { get; set; }

        #region 修改方法所需变量

        /// <summary>
        /// 接收修改界面
        /// </summary>
        public UcCooBillInput()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Always returns false, whatever the hosting environment, so the check in
        /// FrmInputBill_Load never skips initialization. Code that uses this type sees this member
        /// instead of the inherited DesignMode property of the same name.
        /// </summary>
        protected bool DesignMode { get { return false; } }

        /// <summary>
        /// 要修改的运单编码
        /// </summary>
        WaybillInputInfo UpdateWaybillNoInfo;

        /// <summary>
        /// 修改页面传递的文本框
        /// </summary>
        string UpTxtWaybillNoValue;

        #endregion

        /// <summary>
        /// 保存成功事件
        /// </summary>
        public Action<WaybillInputInfo> SavaBillInputSucessEvent;

        #endregion

        #region 控件

        /// <summary>
        /// Control fields. The load and init methods below read and configure the editors, while
        /// the LayoutControlItem and LayoutControlGroup fields position them within the DevExpress
        /// layout.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private LayoutControl layAll;
        private LayoutControlGroup layGrpAll;
        private TextEdit txtWaybillNo;
        private CheckEdit chkCollection;
        private TextEdit txtCollectionAmt;
        private TextEdit txtToPaymentAmt;
        private TextEdit txtSupportAmt;
        private AutoCompleteTextBox atxtSendAddress;
        private AutoCompleteTextBox atxtSendCity;
        private AutoCompleteTextBox atxtSendName;
        private AutoCompleteTextBox atxtSendPhone;
        private TextEdit txtHeight;
        private TextEdit txtWidth;
        private TextEdit txtLong;
        private CheckEdit chkLockSend;
        private CheckEdit chkSendLanShouMsg;
        private AutoCompleteTextBox atxtSendCounty;
        private AutoCompleteTextBox atxtSendCustomerCode;
        private AutoCompleteTextBox atxtSendTel;
        private TextEdit txtVolume;
        private MemoEdit txtRemark;
        private TextEdit txtContent;
        private TextEdit txtWeight;
        private TextEdit txtCount;
        private AutoCompleteTextBox atxtReceiveCounty;
        private AutoCompleteTextBox atxtReceiveCustomerName;
        private AutoCompleteTextBox atxtReceiveTel;
        private AutoCompleteTextBox atxtDesOrg;
        private AutoCompleteTextBox atxtReceiveAddress;
        private AutoCompleteTextBox atxtReceiveCity;
        private AutoCompleteTextBox atxtReceiveName;
        private AutoCompleteTextBox atxtReceivePhone;
        private SimpleButton btnReset;
        private SimpleButton btnSave;
        private TextEdit txtTotalAmt;
        private TextEdit txtTransportAmt;
        private System.Windows.Forms.Label lblTotalCount;
        private AutoCompleteTextBox atxtTakeUserName;
        private AutoCompleteTextBox atxtTakeUserCode;
        private DateEdit detTakeDate;
        private LayoutControlItem layoutControlItem11;
        private JumpFocusProvider jumpFocusProvider1;
        private InputAllowProvider inputAllowProvider1;
        private LookUpEdit cbbExpressType;
        private LanguageProvider languageProvider1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem10;
        private RadioGroup rgExpressType;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlGroup layoutControlGroup3;
        private TextEdit txtServiceAmt;
        private CheckEdit chkCivilToPay;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem layoutControlItem25;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlItem layoutControlItem27;
        private LayoutControlItem layItemLockReceive;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem30;
        private LayoutControlItem layoutControlItem31;
        private LayoutControlItem layoutControlItem33;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem34;
        private LayoutControlItem layoutControlItem35;
        private LayoutControlItem layoutControlItem36;
        private LayoutControlItem layoutControlItem41;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem layoutControlItem37;
        private LayoutControlItem layoutControlItem40;
        private LayoutControlItem layoutControlItem39;
        private LayoutControlItem layoutControlItem44;
        private LayoutControlItem layoutControlItem45;
        private LayoutControlItem layoutControlItem46;
        private LayoutControlItem layoutControlItem48;
        private LayoutControlItem layoutControlItem52;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlGroup layoutControlGroup7;
        private LayoutControlGroup layoutControlGroup8;
        private RadioGroup rgPayType;
        private LayoutControlItem layoutControlItem4;
        private CheckEdit chkToPay;
        private LayoutControlItem layoutControlItem32;
        private PanelControl panelControl1;
        private LayoutControlItem layoutControlItem42;
        private System.Windows.Forms.Label lblSuccessMsg;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private LayoutControlItem layoutControlItem43;
        private LayoutControlItem layoutControlItem53;
        private LayoutControlItem layoutControlItem54;
        private LabelControl labelControl5;
        private LayoutControlItem layoutControlItem56;
        private LabelControl labelControl9;
        private LabelControl labelControl8;
        private LayoutControlItem layoutControlItem59;
        private LayoutControlItem layoutControlItem60;
        private LabelControl labelControl11;
        private LabelControl labelControl10;
        private LayoutControlItem layoutControlItem61;
        private LayoutControlItem layoutControlItem62;
        private LabelControl labelControl4;
        private LayoutControlItem layoutControlItem55;
        private SimpleLabelItem simpleLabelItem1;
        private SimpleLabelItem simpleLabelItem2;
        private BindingSource bindingSource1;
        private BindingSource bindingSource2;
        private TextEdit atxtSendCustomerName;
        private LayoutControlItem layoutControlItem109;
        private GetFocusChangeColorProvider getFocusChangeColorProvider1;
        private AutoCompleteTextBox atxtSendStationCode;
        private LayoutControlItem layoutControlItem50;
        private TextEdit atxtSendProv;
        private LayoutControlItem layoutControlItem51;
        private EmptySpaceItem emptySpaceItem2;
        private SimpleButton btnClearReceiveUserInfo;
        private SimpleButton btnClearSendUserInfo;
        private LayoutControlItem layoutControlItem38;
        private LayoutControlItem layoutControlItem47;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup9;

        #endregion

        #region 加载

        /// <summary>
        /// 加载运单录入界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmInputBill_Load(object sender, EventArgs e)
        {
            // DesignMode here is the member declared above that always returns false, so this
            // branch is always taken.
            if (DesignMode == false)
            {
                // All setup runs in one try block. If any step throws, the later steps are
                // skipped; for example, an exception in InitTextBox leaves auto-complete and
                // language settings unapplied.
                try
                {
                    // These three editors are filled first, so they stay populated even when a
                    // later step throws.
                    MdmComBoxHelper.InitEffectiveType(cbbExpressType);
                    MdmOtherControlHelper.InitExpressContent(rgExpressType, true);
                    MdmOtherControlHelper.InitPayType(rgPayType, true);
                    InitTextBox();
                    InitAutoComponent();
                    InitLanguage();
                }
                catch (Exception ex)
                {
                    // The exception goes to CommonUI.HandleUIException instead of escaping the
                    // handler, leaving the control with whatever steps had already completed.
                    CommonUI.HandleUIException(ex);
                }
            }
        }

        /// <summary>
        /// 文本框初始
        /// </summary>
        private void InitTextBox()
        {

            //是否到付初始化
            chkToPay.Enabled = chkCollection.Enabled = chkCivilToPay.Enabled = false;

            //文本框初始化
            txtToPaymentAmt.Text = txtCollectionAmt.Text = string.Empty;

            //揽件日期
            detTakeDate.Text = CoreTime.GetSystemDate;
            // The pick-up date can be at most three months before the system time. AddMonths keeps
            // the day where it can and otherwise takes the last day of the target month, so going
            // back from day 31 into a 30-day month gives day 30.
            detTakeDate.Properties.MinValue = CoreTime.SystemTime.AddMonths(-3);
            // The upper bound is the system time itself, so a later pick-up date cannot be chosen.
            // Both bounds are computed from the time of this call.
            detTakeDate.Properties.MaxValue = CoreTime.SystemTime;
        }

        /// <summary>
        /// 初始化自动补全技术
        /// </summary>
        private void SetSendUserColumn(AutoCompleteTextBox autoCompleteTextBox, int firstColumn)
        {
            #region 列名匹配
            // Data field keys handed to each ColumnEntry, paired by position with the captions
            // below.
            const string SENDNAME = "sendName";
            const string SENDPHONE = "sendTel";
            const string SENDMOBILE = "sendMobile";
            const string SENDCOMPANY = "sendCompany";
            const string SENDCUSTOMERCODE = "sendCustomerCode";
            const string SENDADDRESS = "sendAddress";

            // Caption text passed with each field key, in the same order as the keys above.
            const string SENDNAMECAPTION = "车主";
            const string SENDPHONECAPTION = "车主电话";
            const string SENDMOBILECAPTION = "车主手机";
            const string SENDCOMPANYCAPTION = "车主单位";
            const string SENDCUSTOMERCODECAPTION = "车主代码";
            const string SENDADDRESSCAPTION = "车主地址";
            #endregion

            #region 命中位置判断
            // Offsets added to each column's base order value of 1 to 6. All offsets start at
            // zero, so with no matching case the columns keep the order name, phone, mobile,
            // company, customer code, address.
            int sendNameCollIndex = 0;
            int sendPhoneCollIndex = 0;
            int sendMobileCollIndex = 0;
            int sendCompanyCollIndex = 0;
            int sendCustomerCodeCollIndex = 0;
            int sendAddressCollIndex = 0;
            // The chosen column's offset is set to minus its base value, which drops that column's
            // order value to 0, below the others that keep 1 to 6. For example, firstColumn 5
            // gives sendCustomerCodeCollIndex = -5, so the customer-code column gets -5 + 5 = 0.
            // The value 1, and any value outside 2 to 6, matches no case and leaves the name
            // column lowest at 1.
            switch (firstColumn)
            {
                case 2: sendPhoneCollIndex = -firstColumn; break;
                case 3: sendMobileCollIndex = -firstColumn; break;
                case 4: sendCompanyCollIndex = -firstColumn; break;
                case 5: sendCustomerCodeCollIndex = -firstColumn; break;
                case 6: sendAddressCollIndex = -firstColumn; break;
            }
            #endregion

            // A new collection is built on every call, so each text box receives its own column
            // set.
            var collection = new ColumnEntryCollection();
            collection.Add(new ColumnEntry(SENDNAME, SENDNAMECAPTION, 100, sendNameCollIndex + 1));
            collection.Add(new ColumnEntry(SENDPHONE, SENDPHONECAPTION, 100, sendPhoneCollIndex + 2));
            collection.Add(new ColumnEntry(SENDMOBILE, SENDMOBILECAPTION, 100, sendMobileCollIndex + 3));
            // The company column is 300 wide, against 100 for every other sender column.
            collection.Add(new ColumnEntry(SENDCOMPANY, SENDCOMPANYCAPTION, 300, sendCompanyCollIndex + 4));
            collection.Add(new ColumnEntry(SENDCUSTOMERCODE, SENDCUSTOMERCODECAPTION, 100, sendCustomerCodeCollIndex + 5));
            collection.Add(new ColumnEntry(SENDADDRESS, SENDADDRESSCAPTION, 100, sendAddressCollIndex + 6));

            autoCompleteTextBox.ListMode = AutoCompleteTextBox.ListStyleMode.Both;
            autoCompleteTextBox.Columns = collection;
            // Every sender box passed here gets NoSelectClear set to false. InitAutoComponent
            // applies the same setting directly to atxtTakeUserName, atxtSendTel and
            // atxtReceiveTel.
            autoCompleteTextBox.NoSelectClear = false;
        }

        /// <summary>
        /// 初始化自动补全技术
        /// </summary>
        private void SetReceiveUserColumn(AutoCompleteTextBox autoCompleteTextBox, int firstColumn)
        {
            #region 列名匹配
            const string RECEIVENAME = "receiveName";
            const string RECEIVEPHONE = "receiveTel";
            const string RECEIVEMOBILE = "receiveMobile";
            const string RECEIVEADDRESS = "receiveAddress";

            const string RECEIVENAMECAPTION = "收件人";
            const string RECEIVEPHONECAPTION = "收件人电话";
            const string RECEIVEMOBILECAPTION = "收件人手机";
            const string RECEIVEADDRESSCAPTION = "收件人地址";
            #endregion

            #region 命中位置判断
            // Only three offsets exist because the name column's order value is fixed at 0. The
            // phone, mobile and address columns start from base values 1, 2 and 3.
            int receiveNameCollIndex = 0;
            int receivePhoneCollIndex = 0;
            int receiveMobileCollIndex = 0;
            // Each case sets an offset to 1 minus firstColumn, and that offset is added to the
            // next column along, bringing it to 0. For example, firstColumn 2 gives
            // receiveNameCollIndex = -1, applied to the phone column: -1 + 1 = 0. Likewise
            // firstColumn 4 gives receiveMobileCollIndex = -3, applied to the address column: -3 +
            // 3 = 0. Any other value, including 0, leaves the orders 0, 1, 2, 3.
            switch (firstColumn)
            {
                case 2: receiveNameCollIndex = -firstColumn+1; break;
                case 3: receivePhoneCollIndex = -firstColumn+1; break;
                case 4: receiveMobileCollIndex = -firstColumn+1; break; 
            }
            #endregion

            var collection = new ColumnEntryCollection();
            // The name column's order value is always 0 whatever firstColumn is, so a promoted
            // column shares the value 0 with it rather than going below it.
            collection.Add(new ColumnEntry(RECEIVENAME, RECEIVENAMECAPTION, 110, 0));
            collection.Add(new ColumnEntry(RECEIVEPHONE, RECEIVEPHONECAPTION, 110, receiveNameCollIndex + 1));
            collection.Add(new ColumnEntry(RECEIVEMOBILE, RECEIVEMOBILECAPTION, 100, receivePhoneCollIndex + 2));
            // The address column is 300 wide, against 110 or 100 for the other receiver columns.
            collection.Add(new ColumnEntry(RECEIVEADDRESS, RECEIVEADDRESSCAPTION, 300, receiveMobileCollIndex + 3));

            // The list mode and NoSelectClear setting here match those applied to the sender
            // boxes.
            autoCompleteTextBox.ListMode = AutoCompleteTextBox.ListStyleMode.Both;
            autoCompleteTextBox.Columns = collection;
            autoCompleteTextBox.NoSelectClear = false;
        }

        /// <summary>
        /// 自动补全设置
        /// </summary>
        private void InitAutoComponent()
        {
            //揽件员
            MdmAutoCompleteHelper.InitUserAutoComplete(atxtTakeUserCode);
            // Only the code box gets a user data source. The name box here is only told not to
            // clear when nothing is selected.
            atxtTakeUserName.NoSelectClear = false;

            #region 收件方
            // The city, county and destination-organisation boxes use the shared master-data
            // helpers rather than the column builders above.
            MdmAutoCompleteHelper.InitCityAutoComplete(atxtReceiveCity);
            MdmAutoCompleteHelper.InitTownAutoComplete(atxtReceiveCounty);
            MdmAutoCompleteHelper.InitStationAutoComplete(atxtDesOrg);
            #endregion

            #region 车主
            MdmAutoCompleteHelper.InitCityAutoComplete(atxtSendCity);
            MdmAutoCompleteHelper.InitTownAutoComplete(atxtSendCounty);

            // Traced through SetSendUserColumn, 2 gives the phone column order 0 in the phone box.
            // The value 1 matches no case, so the name box keeps the name column lowest at order
            // 1.
            SetSendUserColumn(atxtSendPhone, 2);
            SetSendUserColumn(atxtSendName, 1);
            // The value 5 gives the customer-code column order 0 in the address box's list. The
            // value 4 gives the company column order 0 in the customer-code box, and 6 gives the
            // address column order 0 in the station-code box.
            SetSendUserColumn(atxtSendAddress, 5);
            SetSendUserColumn(atxtSendCustomerCode, 4);
            SetSendUserColumn(atxtSendStationCode, 6);

            // Each box gets a trigger from GetTrigger with its own argument. The phone box passes
            // 5, the station-code box passes 1, and the name, address and customer-code boxes pass
            // 2.
            atxtSendPhone.Triggers = MdmAutoCompleteHelper.GetTrigger(5);
            atxtSendName.Triggers = MdmAutoCompleteHelper.GetTrigger(2);
            atxtSendAddress.Triggers = MdmAutoCompleteHelper.GetTrigger(2);
            atxtSendCustomerCode.Triggers = MdmAutoCompleteHelper.GetTrigger(2);
            atxtSendStationCode.Triggers = MdmAutoCompleteHelper.GetTrigger(1);

            //手机
            atxtSendPhone.AutoCompleteGetData = new Mdm.Client.Service.AutoCompleteData.SendAutoCompleteGetDataByPhone();
            //姓名
            atxtSendName.AutoCompleteGetData = new Mdm.Client.Service.AutoCompleteData.SendAutoCompleteGetDataByName();
            //地址
            atxtSendAddress.AutoCompleteGetData = new Mdm.Client.Service.AutoCompleteData.SendAutoCompleteGetDataByAddress();
            //代码
            atxtSendCustomerCode.AutoCompleteGetData = new Mdm.Client.Service.AutoCompleteData.SendAutoCompleteGetDataByCode();
            //网点编码
            atxtSendStationCode.AutoCompleteGetData = new Mdm.Client.Service.AutoCompleteData.SendAutoCompleteGetDataByStationCode();
            // The sender Tel box gets no data source here; it is only told not to clear without a
            // selection.
            atxtSendTel.NoSelectClear = false;

            // One chained assignment gives all five sender drop-downs a popup width of 800, wider
            // than the 700 used for the receiver boxes.
            atxtSendPhone.PopupWidth = atxtSendName.PopupWidth = atxtSendAddress.PopupWidth = atxtSendCustomerCode.PopupWidth = atxtSendStationCode.PopupWidth = 800;
            #endregion 

            #region 收件方

            // The receiver phone, name and address boxes follow the sender pattern: trigger, data
            // source, columns and popup width. Here the phone box passes 5 to GetTrigger, the name
            // box 1 and the address box 2.
            atxtReceivePhone.Triggers = MdmAutoCompleteHelper.GetTrigger(5);
            atxtReceiveName.Triggers = MdmAutoCompleteHelper.GetTrigger(1);
            atxtReceiveAddress.Triggers = MdmAutoCompleteHelper.GetTrigger(2);
            atxtReceivePhone.AutoCompleteGetData = new Mdm.Client.Service.AutoCompleteData.ReceiveAutoCompleteGetDataByPhone();
            atxtReceiveName.AutoCompleteGetData = new Mdm.Client.Service.AutoCompleteData.ReceiveAutoCompleteGetDataByName();
            atxtReceiveAddress.AutoCompleteGetData = new Mdm.Client.Service.AutoCompleteData.ReceiveAutoCompleteGetDataByAddress();

            // Traced through SetReceiveUserColumn, 0 leaves orders 0 to 3 unchanged for the phone
            // box. The value 3 gives the mobile column order 0 in the name box, and 4 gives the
            // address column order 0 in the address box.
            SetReceiveUserColumn(atxtReceivePhone, 0);
            SetReceiveUserColumn(atxtReceiveName, 3);
            SetReceiveUserColumn(atxtReceiveAddress, 4);
            atxtReceiveTel.NoSelectClear = false;

            // The popup width of 700 applies to the three receiver boxes that have data sources.
            atxtReceivePhone.PopupWidth = atxtReceiveName.PopupWidth = atxtReceiveAddress.PopupWidth = 700;
            #endregion
        }

        /// <summary>
        /// 设置控件语言
        /// </summary>
        private void InitLanguage()
        {
            // Two language values are used. systemLangauge comes from LanguageHelper.GetEnglish
            // and goes to codes, phone numbers, places and numeric amounts. displayLangauge is
            // read from the ConfigKey.Expression.Language setting and goes mostly to free-text
            // fields.
            string systemLangauge = LanguageHelper.GetEnglish();
            // If BaseSettings.Instance returns an object that is not a Settings, this cast throws
            // InvalidCastException. The try block in FrmInputBill_Load then catches it, and none
            // of the languages below are set.
            string displayLangauge = ((Settings)BaseSettings.Instance()).GetString(ConfigKey.Expression.Language);

            // Waybill number, pick-up user code and the sender's place, code and number boxes all
            // take the system language.
            languageProvider1.SetLanguage(txtWaybillNo, systemLangauge);
            languageProvider1.SetLanguage(atxtTakeUserCode, systemLangauge);
            languageProvider1.SetLanguage(atxtSendCity, systemLangauge);
            languageProvider1.SetLanguage(atxtSendCounty, systemLangauge);
            languageProvider1.SetLanguage(atxtSendCustomerCode, systemLangauge);
            languageProvider1.SetLanguage(atxtSendPhone, systemLangauge);
            languageProvider1.SetLanguage(atxtSendStationCode, systemLangauge);
            languageProvider1.SetLanguage(atxtSendTel, systemLangauge);

            languageProvider1.SetLanguage(atxtReceiveCity, systemLangauge);
            languageProvider1.SetLanguage(atxtReceiveCounty, systemLangauge);
            // The receiver customer name takes the display language, while the sender customer
            // code above takes the system one.
            languageProvider1.SetLanguage(atxtReceiveCustomerName, displayLangauge);
            languageProvider1.SetLanguage(atxtReceivePhone, systemLangauge);
            // atxtReceiveTel takes the display language, while atxtSendTel above takes the system
            // language.
            languageProvider1.SetLanguage(atxtReceiveTel, displayLangauge);
            languageProvider1.SetLanguage(atxtDesOrg, systemLangauge);

            // Amounts, weight, dimensions and count all take the system language.
            languageProvider1.SetLanguage(txtTransportAmt, systemLangauge);
            languageProvider1.SetLanguage(txtWeight, systemLangauge);
            languageProvider1.SetLanguage(txtLong, systemLangauge);
            languageProvider1.SetLanguage(txtWidth, systemLangauge);
            languageProvider1.SetLanguage(txtHeight, systemLangauge);
            languageProvider1.SetLanguage(txtCount, systemLangauge);
            languageProvider1.SetLanguage(txtCollectionAmt, systemLangauge);
            languageProvider1.SetLanguage(txtServiceAmt, systemLangauge);
            languageProvider1.SetLanguage(txtSupportAmt, systemLangauge);
            
            // Remark and content, plus the sender and receiver name and address boxes below, take
            // the configured display language.
            languageProvider1.SetLanguage(txtRemark, displayLangauge);
            languageProvider1.SetLanguage(txtContent, displayLangauge);

            languageProvider1.SetLanguage(atxtSendName, displayLangauge);
            languageProvider1.SetLanguage(atxtSendAddress, displayLangauge);

            languageProvider1.SetLanguage(atxtReceiveName, displayLangauge);
            languageProvider1.SetLanguage(atxtReceiveAddress, displayLangauge);
        }

        #endregion
    }
}
