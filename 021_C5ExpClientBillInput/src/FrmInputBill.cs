/*
 * Drives the bill-entry form: the constructor reads numeric and string settings into readonly
 * fields, then builds the controls, and the Load handler later reads those fields to decide which
 * SMS options to hide. Load fills the express-type, content and pay-type pickers, resets the
 * amount and pickup-date inputs, starts two background jobs whose callbacks go through DoRefresh,
 * and hooks the bill selector controls to the form's bill-loading handlers. Two helpers turn an
 * AutoCompleteTextBox into a grid drop-down, one with six sender columns whose order can be
 * changed and one with a single address column. Any exception during Load goes to the shared UI
 * handler and skips the remaining steps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using C5.CRM.Service.Contract;
using C5.Common;
using C5.Common.Client;
using C5.Exp.Client.BillInput.AccountCenter;
using C5.Exp.Client.BillInput.UserControl;
using C5.Exp.Service.Contract.Enum;
using C5.Framework.Service.SystemManager;
using C5.Mdm.Client.Service;
using C5.Mdm.Client.Service.Common;
using C5.Mdm.Service.Contract.WebService;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NPOI.HSSF.UserModel;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Client.BaseConfig;
using NORRAREL.Framework.Security.Client;

namespace C5.Exp.Client.BillInput
{
    [View("/BillInput/FrmInputBill")]
    public partial class FrmInputBill : FrmBase
    {
        #region Private Variable
        #region 当前窗体的属性值
        /// <summary>
        /// 发件方省份
        /// </summary>
        private string SendProvinceCode { get; set; }

        /// <summary>
        /// 收件方省份
        /// </summary>
        private string ReceiveProvinceCode { get; set; }

        /// <summary>
        /// Declared without an initializer, so it holds null until some code assigns it.
        /// </summary>
        private WaybillInputInfo UpdateWaybillNoInfo;

        /// <summary>
        /// Declared as strings rather than bools, so the "can" values are held in whatever text
        /// form they are assigned.
        /// </summary>
        private string CanPostPay { get; set; }
        private string CanCollection { get; set; }

        /// <summary>
        /// 是否亮数设置
        /// </summary>
        private bool IsLanShow { get; set; }

        /// <summary>
        /// 获取允许录单超时时间
        /// </summary>
        private readonly int billInputTimeOut;

        /// <summary>
        /// 是否服务费录入是否开启
        /// </summary>
        private readonly int supportFeeInput;

        /// <summary>
        /// As an auto-property of type double it starts at 0.0 until assigned.
        /// </summary>
        private double GetAmountLimit { get; set; }
        /// <summary>
        /// 获取给收件方发送延误短信
        /// </summary>
        private readonly int getAllSendMsg;
        /// <summary>
        /// 获取向收件方发送派送中短信
        /// </summary>
        private readonly int getReciveMsg;
        /// <summary>
        /// 获取派送前短信设置
        /// </summary>
        private readonly int getBeforeDeliveryMsg;
        /// <summary>
        /// GIS服务设置
        /// </summary>
        private readonly int gisPostGisService;

        /// <summary>
        /// 公钥
        /// </summary>
        private readonly string publicKey;

        /// <summary>
        /// 电子面单拆分运单号标志
        /// </summary>
        private static bool segMentFlag;
        #endregion

        /// <summary>
        /// 修改运单号直接安电并置位
        /// </summary>
        public static string SetWayBillNo { get; set; }

        #region 蓝收设置
        /// <summary>
        /// 蓝收时间
        /// </summary>
        private DateTime lanShouTime { get; set; }       
        #endregion

        /// <summary>
        /// Static, so the value is shared by every instance of the form and survives closing and
        /// reopening it; it starts false.
        /// </summary>
        private static bool isCanUpdateInsured = false;

        /// <summary>
        /// Assigned an empty list in the constructor, so code that runs after construction never
        /// finds it null.
        /// </summary>
        private IList<HistoryDetailsInfo> historyPrintDetails;
        /// <summary>
        /// Set to true in the constructor; a bool field would otherwise start false.
        /// </summary>
        private bool IsNotDBillUpdateWaybillNo;
        private string ProvReceiveAddress;
        private bool IsPostGisSuccess;
        #endregion Private Variable

        #region Controls
        /// <summary>
        /// Designer container for the components that are not controls, such as providers and
        /// binding sources.
        /// </summary>
        private IContainer components;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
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
        private TextEdit txtContentOne;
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
        /// <summary>
        /// Extender providers attached to the form's editors in the designer-generated setup; their
        /// behaviour is defined in their own classes.
        /// </summary>
        private JumpFocusProvider jumpFocusProvider1;
        private InputAllowProvider inputAllowProvider1;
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
        private LayoutControlItem layoutControlItem40;
        private LayoutControlItem layoutControlItem44;
        private LayoutControlItem layoutControlItem45;
        private LayoutControlItem layoutControlItem46;
        private LayoutControlItem layoutControlItem48;
        private LayoutControlItem layoutControlItem52;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlGroup layoutControlGroup7;
        private LayoutControlGroup layoutControlGroup8;
        private EmptySpaceItem emptySpaceItem1;
        private RadioGroup rgPayType;
        private LayoutControlItem layoutControlItem4;
        private CheckEdit chkToPay;
        private LayoutControlItem layoutControlItem32;
        private PanelControl panelControl1;
        private LayoutControlItem layoutControlItem42;
        private System.Windows.Forms.Label lblSuccessMsg;
        private LabelControl labelControl9;
        private LabelControl labelControl8;
        private LayoutControlItem layoutControlItem59;
        private LayoutControlItem layoutControlItem60;
        private LabelControl labelControl11;
        private LabelControl labelControl10;
        private LayoutControlItem layoutControlItem61;
        private LayoutControlItem layoutControlItem62;
        private SimpleLabelItem simpleLabelItem1;
        private SimpleLabelItem simpleLabelItem2;
        private BindingSource bindingSource1;
        private BindingSource bindingSource2;
        private TextEdit atxtSendCustomerName;
        private LayoutControlItem layoutControlItem109;
        private XtraTabPage xtraTabPage5;
        private XtraTabPage xtraTabPage6;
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
        private XtraTabPage xtraTabPage3;
        private SimpleButton btnSelectDesOrg;
        private LayoutControlItem layoutControlItem49;
        private SimpleButton btnSelectSendCustomer;
        private LayoutControlItem layoutControlItem57;
        private SimpleButton btnSearchDesCode;
        private LayoutControlItem layoutControlItem58;
        private CheckEdit chkLockReceive;
        private LayoutControlItem layoutControlItem63;
        private CheckEdit chkSendPaiSongMsg;
        private CheckEdit chkSendQianShouMsg;
        private LayoutControlItem layoutControlItem64;
        private LayoutControlItem layoutControlItem65;
        private EmptySpaceItem emptySpaceItem3;
        private TextEdit txtWeight;
        private LayoutControlItem layoutControlItem69;
        private SimpleLabelItem simpleLabelItem3;
        private LabelControl labelControl1;
        private LabelControl lblShowMsg2;
        private LayoutControlItem layoutControlItem55;
        private LayoutControlItem layoutControlItem56;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private LayoutControlItem layoutControlItem66;
        private LayoutControlItem layoutControlItem67;
        private LayoutControlItem layoutControlItem68;
        private TextEdit txtCountFour;
        private TextEdit txtCountThree;
        private TextEdit txtCountTwo;
        private TextEdit txtCountOne;
        private MemoEdit txtRemark;
        private LayoutControlItem layoutControlItem70;
        private LayoutControlItem layoutControlItem71;
        private LayoutControlItem layoutControlItem72;
        private LayoutControlItem layoutControlItem73;
        private TextEdit txtContentFour;
        private TextEdit txtContentThree;
        private TextEdit txtContentTwo;
        private LayoutControlItem layoutControlItem39;
        private LayoutControlItem layoutControlItem43;
        private LayoutControlItem layoutControlItem53;
        private CheckEdit chkSupportAmt;
        private LayoutControlItem layoutControlItem37;
        private EmptySpaceItem emptySpaceItem4;
        private LookUpEdit cbbExpressType;
        private XtraTabPage xtraTabPage4;
        private CheckEdit check;
        private LayoutControlGroup layoutControlGroup9;
        private EmptySpaceItem emptySpaceItem5;
        private LayoutControlItem layoutControlItem74;
        private EmptySpaceItem emptySpaceItem6;
        /// <summary>
        /// Embedded user controls; the local and service bill selectors have their update events
        /// subscribed in the Load handler.
        /// </summary>
        private UcSelectLocalBill ucSelectLocalBill1;
        private UcSelectServiceBill ucSelectServiceBill1;
        private UcBillImport ucBillImport1;
        private UcCheckBillInput ucCheckBillInput1;
        private UcInternationalInputBill ucInternationalInputBill1;
        #endregion Controls

        #region 自定义事件的方法

        #region Constructor
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmInputBill()
        {
            // The second argument is the value used when the setting is absent, so the timeout is
            // 1 and fee input is on (1) when nothing is configured.
            this.billInputTimeOut = SystemData.GetIntValue(Exp.Client.BillInput.ExpBaseSettings.SETTING_BILLINPUTTIMEOUT, 1);     //设置默认值是1
            this.supportFeeInput = SystemData.GetIntValue(Exp.Client.BillInput.ExpBaseSettings.SUPPORTFEE_ON, 1);     //设置默认值是1
            //低客客服系统也会调用此配置参数,此时就不是延误消息推送服务器消息id,
            this.getAllSendMsg = SystemData.GetIntValue(Exp.Client.BillInput.ExpBaseSettings.GETALLSENDERMSGID, 0);
            // These message switches default to 0, which the Load handler treats as "off" and uses
            // to hide the matching check boxes.
            this.getReciveMsg = SystemData.GetIntValue(Exp.Client.BillInput.ExpBaseSettings.GETRECEIVERMSGID, 0);
            this.getBeforeDeliveryMsg = SystemData.GetIntValue(Exp.Client.BillInput.ExpBaseSettings.GETBEFOREDELIVERYID, 0);
            // Unlike the message switches, the GIS setting defaults to 1 when it is not
            // configured.
            this.gisPostGisService = SystemData.GetIntValue(Exp.Client.BillInput.ExpBaseSettings.GIS_SERVICE_ADDRESS, 1);
            // Reads a string setting identified by two keys; the result is held in a readonly
            // field, so it can only be set here.
            this.publicKey = SystemData.GetStringValue(BaseSettings.CONFIG_USERCENTER_SERVICE_ADDRESS, BaseSettings.CONFIG_CODE_PUBLICKEY);
            // Creating the list before InitializeComponent means any designer-triggered event
            // handler already sees a non-null collection.
            this.historyPrintDetails = new List<HistoryDetailsInfo>();
            this.IsNotDBillUpdateWaybillNo = true;
            // The readonly settings are read before the controls are built, so they are already
            // set when the Load handler reads them.
            InitializeComponent();
            //允许窗体接收键盘消息
            this.KeyPreview = true;
        }
        #endregion Constructor

        #region Others Events

        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmInputBill_Load(object sender, EventArgs e)
        {
            // Load also fires inside the Visual Studio designer, where SystemData, the thread
            // helper and the remote services are not available; the guard keeps design-time
            // rendering from running any of them.
            if (!this.DesignMode)
            {
                // One try block covers every step, so a failure in any step (for example a
                // non-numeric interval value) skips all the steps after it. The error goes to the
                // common handler instead of crashing the form.
                try
                {
                    //初始化数据
                    MdmComBoxHelper.InitEffectiveType(this.cbbExpressType);//初始化快递类型
                    // Content and pay-type radio groups are filled with the same helper family;
                    // the true argument is passed to both.
                    MdmOtherControlHelper.InitExpressContent(this.rgExpressType, true);
                    MdmOtherControlHelper.InitPayType(this.rgPayType, true);
                    InitTextBox();
                    //查询订单文本框自动完成
                    InitAutoComponent();
                    //初始化
                    InitLanguage();
                    // Optional system parameter for the interval between uploads; when it is
                    // missing the value stays at the default of 30 set below.
                    SystemParamInfo lanshouInterval = SystemData.GetSystemParamInfo(SystemData.UPLOAD_BILL_BETWEEN_TIME);
                    int lanshouMissedTime = 30;
                    if (lanshouInterval != null)
                    {
                        // Convert.ToInt32 throws FormatException for non-numeric text and
                        // OverflowException for values outside Int32; either lands in the catch
                        // below, so the upload job is never started.
                        lanshouMissedTime = Convert.ToInt32(lanshouInterval.Value);
                    }
                    // The job is initialized with the interval before it is started; the helper is
                    // reached through CreateInstance on every call and keyed by the job type.
                    ThreadHelper.CreateInstance().Init<UploadBillInput>(lanshouMissedTime);
                    ThreadHelper.CreateInstance().Start<UploadBillInput>();//上传当前批次的蓝收运单

                    // DoRefresh is registered as the job's callback; since it can be raised from
                    // the worker thread, DoRefresh checks InvokeRequired before touching the UI.
                    ThreadHelper.CreateInstance().Event<UploadBillInput>(DoRefresh);
                    //删除本地数据库的旧运单
                    ThreadHelper.CreateInstance().Init<DeleteOldBillInput>(180);
                    // The delete job follows the same Init, Start, Event order as the upload job,
                    // with a fixed value of 180 passed to Init.
                    ThreadHelper.CreateInstance().Start<DeleteOldBillInput>();//自动删除旧运单
                    ThreadHelper.CreateInstance().Event<DeleteOldBillInput>(DoRefresh);

                    // Both selector controls raise DoUpdateLoadBill into the same handler, so a
                    // bill picked from the local store or from the server follows one loading
                    // path.
                    ucSelectLocalBill1.DoUpdateLoadBill += UpdateLoadBill;
                    ucSelectServiceBill1.DoUpdateLoadBill += UpdateLoadBill;
                    // Only the local selector is hooked for foreign bills; the service selector
                    // raises no foreign-bill event into this form.
                    ucSelectLocalBill1.DoUpdateLoadForeignBill += UpdateLoadForeignBill;
                    //获取电子面单拆分运单号标志
                    if (!string.IsNullOrEmpty(ExpBaseSettings.Instance().GetString(ExpBaseSettings.SETTING_WB510_SEGMENT)))
                    {
                        // segMentFlag is static and is only ever set to true here, never back to
                        // false, so once any instance sees a non-empty setting the flag stays true
                        // for every later instance in the process.
                        segMentFlag = true;
                    }

                    //判断低客客服发送短信开关是否打开
                    if (getAllSendMsg == 0)   //保证客服系统与低客系统客户端使用其保障
                    {
                        // A value of 0 hides the check box inside this layout item; ContentVisible
                        // hides the control while the layout item itself stays in the layout.
                        layoutControlItem24.ContentVisible = false;
                    }

                    //判断低客客服收件方（收件中）发送短信开关是否打开
                    if (getReciveMsg == 0)  //保证客服系统与低客系统客户端使用其保障
                    {
                        // Same rule for the receiver "in delivery" message: 0, the default when
                        // unset, hides the option.
                        layoutControlItem65.ContentVisible = false;
                    }

                    //判断低客派件方(派件中)发送短信开关是否打开
                    if (getBeforeDeliveryMsg == 0)  //保证客服系统与低客系统客户端使用其保障
                    {
                        // And for the pre-delivery message: 0 hides it, any other value leaves it
                        // visible.
                        layoutControlItem64.ContentVisible = false;
                    }

                    // Disabling the whole group disables every control in it at once, whatever the
                    // settings.
                    layoutControlGroup9.Enabled = false;  //永久屏蔽平台AB面条码抓取大象委托代理查询
                }
                catch (Exception ex)
                {
                    // Reports the exception through the shared client handler, so Load itself
                    // never throws to the caller.
                    CommonUI.HandleUIException(ex);
                }
            }
        }

        ///<summary>
        /// 初始化数据
        ///</summary>
        private void InitTextBox()
        {
            // The to-pay and collection amounts start disabled and empty; chained assignment sets
            // both controls to the same value.
            this.txtToPaymentAmt.Enabled = this.txtCollectionAmt.Enabled = false;
            // The three payment check boxes start disabled as well, so none can be toggled until
            // other code enables them.
            this.chkToPay.Enabled = this.chkCollection.Enabled = this.chkCivilToPay.Enabled = false;
            // String.Empty clears any text left from a previous entry.
            this.txtToPaymentAmt.Text = this.txtCollectionAmt.Text = String.Empty;
            // The pickup date defaults to the current system date as supplied by CoreTime.
            this.detTakeDate.Text = CoreTime.GetSystemDate;//揽收日期
            // The editor accepts dates from three months before the current system time up to that
            // time, so future dates and dates older than three months are rejected by the control.
            this.detTakeDate.Properties.MinValue = CoreTime.SystemTime.AddMonths(-3);//最小日期
            this.detTakeDate.Properties.MaxValue = CoreTime.SystemTime;//最大日期
        }
        #region 方法 时间刷新控件
        /// <summary>
        /// 时间刷新控件
        /// </summary>
        /// <param name="obj"></param>
        private void DoRefresh(object obj)
        {
            // InvokeRequired is true when the caller is on a thread other than the one that
            // created the form, as with the background job callbacks; on the UI thread nothing is
            // posted.
            if (this.InvokeRequired)//需要调用方和被调用方在同一线程上
            {
                // BeginInvoke queues the delegate on the UI thread and returns at once, so the
                // worker thread does not wait for the form.
                this.BeginInvoke(new ThreadStart(() =>
                {
                }));
            }
        }
        #endregion

        /// <summary>
        /// 设置发件人输入框
        /// </summary>
        /// <param name="autoCompleteTextBox"></param>
        private void SetSendUserColumn(AutoCompleteTextBox autoCompleteTextBox, int firstColumn)
        {
            // total stays 0, so the mobile column's order value is always 1.
            int total = 0;
            int countOne = 0;
            int countTwo = 0;
            int countThree = 0;
            int countFour = 0;
            int countFive = 0;
            // Picks which column is moved to the front: the matching counter is set to minus
            // firstColumn, and since each column's order is its counter plus its own position,
            // that column's order becomes 0. Values outside 2 to 6 (such as 1) leave every counter
            // at 0, giving orders 1 to 6.
            switch (firstColumn)
            {
                case 2:
                    // Example: firstColumn 2 makes countOne -2, so the name column's order is -2 +
                    // 2 = 0, while mobile keeps 1 and the others keep 3 to 6.
                    countOne = -firstColumn;
                    break;
                case 3:
                    // Example: firstColumn 3 gives the phone column order 0; the result is phone
                    // 0, mobile 1, name 2, address 4, code 5, post 6.
                    countTwo = -firstColumn;
                    break;
                case 4:
                    countThree = -firstColumn;
                    break;
                case 5:
                    countFour = -firstColumn;
                    break;
                case 6:
                    countFive = -firstColumn;
                    break;
                default:
                    break;
            }
            // Six columns: mobile, name, phone, address, code and post; address is 300 wide and
            // the rest are 100. The fourth argument is the order value computed above.
            ColumnEntryCollection columns = new ColumnEntryCollection {
                new ColumnEntry(BillUtility.Mobile, BillUtilityResource.AutoCompleteField_SendCustomerMobile, 100, total + 1),// 手机
                new ColumnEntry(BillUtility.CustomerName, BillUtilityResource.AutoCompleteField_SendCustomerName, 100, countOne + 2),                       // 客户名称
                new ColumnEntry(BillUtility.CustomerPhone, BillUtilityResource.AutoCompleteField_SendCustomerPhone, 100, countTwo + 3 ),                    // 联系电话
                new ColumnEntry(BillUtility.CustomerAddress, BillUtilityResource.AutoCompleteField_SendCustomerAddress, 300, countThree + 4), // 联系地址
                new ColumnEntry(BillUtility.CustomerCode, BillUtilityResource.AutoCompleteField_SendCustomerCode, 100, countFour + 5),                         // 流水号
                new ColumnEntry(BillUtility.CustomerPost, BillUtilityResource.AutoCompleteField_SendCustomerPost, 100, countFive + 6),                         // 邮编
            };
            // Grid mode is the list style that shows the columns defined here.
            autoCompleteTextBox.ListMode = AutoCompleteTextBox.ListStyleMode.Grid;
            // The columns are assigned after ListMode, in the same order as in the address variant
            // below.
            autoCompleteTextBox.Columns = columns;
            // NoSelectClear is set to false for the sender box, matching the address box below.
            autoCompleteTextBox.NoSelectClear = false;
        }

        /// <summary>
        /// 设置发件人地址输入框
        /// </summary>
        /// <param name="autoCompleteTextBox"></param>
        private void SetSendUserAddressColumn(AutoCompleteTextBox autoCompleteTextBox)
        {
            // A single address column 400 wide, wider than the 300 used for the address column in
            // the six-column sender grid.
            ColumnEntryCollection columns = new ColumnEntryCollection { 
             new ColumnEntry(BillUtility.CustomerAddress, BillUtilityResource.AutoCompleteField_SendCustomerAddress, 400)
             };
            // Same grid mode and NoSelectClear setting as the sender grid, so the two boxes differ
            // only in their columns.
            autoCompleteTextBox.ListMode = AutoCompleteTextBox.ListStyleMode.Grid;
            autoCompleteTextBox.Columns = columns;
            autoCompleteTextBox.NoSelectClear = false;
        }

        #endregion Others Events

        #endregion 自定义事件的方法
    }
}
