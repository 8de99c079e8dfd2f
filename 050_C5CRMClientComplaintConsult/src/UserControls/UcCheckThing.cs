/*
 * Collects a parcel inquiry record in a WinForms control built from DevExpress editors: caller
 * details, problem big and small type, inquiry source, a waybill or order number, send and target
 * stations, addresses and free text. The operator's number first goes through btnLoadBill_Click,
 * which checks it, raises DoSelectBillEvent and then queries remote order and waybill-trace
 * services to fill stations, addresses, the product label and the content text. btnSave later
 * sends the number down the waybill path (SaveWaybillNo) or the order path (SaveOrderNo), grades
 * it as 中投 or 重投, builds a ComplaintProblemInfo with notices, and reports both as JSON through
 * IConsultQueryReminderService. The two station boxes carry the chosen org row in Tag, and
 * ProductType and OrderChannelCode keep lookup results, so a lookup must come before saving for
 * those values to reach the record. Loaded records go through GetComplaintInfoById and then
 * SetComplaintData.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using C5.CRM.Client.Common;
using C5.CRM.Client.Service;
using C5.CRM.Common;
using C5.CRM.Service.Contract;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Common;
using C5.Common.Client;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Client.Net;
using Newtonsoft.Json;
namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    /// <summary>
    /// 服务监控
    /// </summary>
    public class UcCheckThing : UcBaseControl
    {
        #region 属性

        /// <summary>
        /// Record loaded by GetComplaintInfoById and read by SetComplaintData; null means no record
        /// is loaded, and SetComplaintData then does nothing.
        /// </summary>
        ComplaintProblemInfo ComplaintProblemInfo { get; set; }

        /// <summary>
        /// Public delegate field raised by OnDoSelectBillEvent with the trimmed, upper-cased
        /// number; when nothing is assigned, the station and address lookup in
        /// DoSelectBillEventSendStation is skipped as well.
        /// </summary>
        public Action<string> DoSelectBillEvent;

        /// <summary>
        /// Raised by the save button through OnBtnSaveConsult; clicking it does not save inside
        /// this control, so subscribers decide whether to validate and call btnSave.
        /// </summary>
        public event Action BtnSaveConsult;
        /// <summary>
        /// 投诉状态
        /// </summary>
        public ComplaintProcessStatus ComplaintProcessStatus;
        /// <summary>
        /// 客户来电信息
        /// </summary>
        protected CustomerCallInfo CustomerCallInfo { get; set; }
        /// <summary>
        /// Filled by the history lookup in DoSelectBillEventSendStation. btnLoadBill_Click declares
        /// a local with the same name, so its own lookup never changes this property.
        /// </summary>
        public IList<CalderenOrderInfo> OrderList { get; set; }
        /// <summary>
        /// Taken from the first waybill digest's EffectiveTypeCode during a lookup and copied into
        /// the record by GetComplaintProblemInfo; Reset does not clear it, so it keeps the last
        /// looked-up value until another lookup replaces it.
        /// </summary>
        public string ProductType { get; set; }
        /// <summary>
        /// Set only by the order lookup branch of DoSelectBillEventSendStation and read by
        /// SaveOrderNo; Reset leaves it unchanged.
        /// </summary>
        public string OrderChannelCode { get; set; }

        /// <summary>
        /// Backing delegate for the EventsRinging event, which has custom add and remove accessors.
        /// </summary>
        private Action<PhoneCallResponse> ringing;

        /// <summary>
        /// The default is an empty lambda, so calling it needs no null check.
        /// </summary>
        public Action<int> SkipTabPage = index => { };
        #endregion

        #region 方法

        /// <summary>
        /// Runs on Load, after the constructor: it sets up station autocomplete, languages, the
        /// big-type list, the inquiry source list and the customer-type list, then picks the first
        /// entries. Any exception goes to HandleUIException, so the control still shows with
        /// whatever was filled before the failure.
        /// </summary>
        private void UcCheckThing_Load(object sender, EventArgs e)
        {
            try
            {
                //目的网点控件初始化数据 
                MdmAutoCompleteHelper.InitStationAutoComplete(autotxtSendStation);
                MdmAutoCompleteHelper.InitStationAutoComplete(autotxtCuipieceStation);

                InitLanaguage();

                // Loads the big problem types for BusinessType.CHECKING;
                // cmbBigProblem_EditValueChanged rebuilds the small-type list once the big type
                // holds an int.
                CrmComboBoxHelper.InitBigType(cmbBigProblem, BusinessType.CHECKING, false);

                this.InitComplaintSource();

                EnumBindHelper.InitLookUpEdit(this.cmbCustomerType, typeof(ComplaintCustomerType), false);

                //初始化查件来源
                cmbComplaintSource.ItemIndex = 0;
                // Choosing the first bound entry replaces the string placeholder "0" that the
                // designer puts into EditValue; both save paths cast this EditValue to int.
                this.cmbCustomerType.ItemIndex = 0;
                // The label is cleared here and later shows the product or order-channel name
                // found by a lookup; the save paths copy its text into the record.
                labRegisterNoticeInfo.Text = string.Empty;
            }
            catch (Exception ex)
            {
                // A failure at any step stops the remaining steps of Load, and the controls keep
                // their designer defaults.
                CommonUI.HandleUIException(ex);
            }
        }
        /// <summary>
        /// Handlers are wired after InitializeComponent because they refer to the controls it
        /// creates. The sex radio group is bound to SexType and set to its first item here, so
        /// rgSex.EditValue already has a value before any Set... method or save reads it.
        /// </summary>
        public UcCheckThing()
        {
            InitializeComponent();
            cmbComplaintSource.EditValueChanged += new EventHandler(cmbComplaintSource_EditValueChanged);
            this.autotxtSendStation.ItemSelected += new Action<object>(autotxtSendStation_ItemSelected);
            this.autotxtCuipieceStation.ItemSelected += new Action<object>(autotxtCuipieceStation_ItemSelected);
            EnumBindHelper.InitRadioGroup(rgSex, typeof(SexType));
            rgSex.SelectedIndex = 0;
        }
        /// <summary>
        /// 初始化查件来源
        /// </summary>
        void InitComplaintSource()
        {
            // Head-station users get source rows with State=2 and all other users State=3; both
            // branches also require IsEnabled=1 and are otherwise the same. For a head station the
            // filter string is "IsEnabled=1 AND State=2 ".
            if (AuthManager.AuthUserInfo.StationType == StationType.HEAD)
            {
                try
                {
                    // Empty NullText means the box shows nothing when no row is selected.
                    cmbComplaintSource.Properties.NullText = string.Empty;
                    cmbComplaintSource.Properties.Columns.Clear();
                    DataTable dataTable = CrmBaseDataService.FindComplaintSource();
                    // DataView.ToTable copies only the matching rows into a new DataTable, which
                    // becomes the data source, while the table returned by the service keeps all
                    // its rows.
                    dataTable = new DataView(dataTable) { RowFilter = "IsEnabled=" + 1 +" AND State=2 " }.ToTable();
                    cmbComplaintSource.Properties.DataSource = dataTable;                    
                    cmbComplaintSource.Properties.ValueMember = "Id";
                    cmbComplaintSource.Properties.DisplayMember = "Name";
                    // A single visible column shows Name, with "暂无数据" as its caption.
                    cmbComplaintSource.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "暂无数据"));

                    // Selecting row 0 fires cmbComplaintSource_EditValueChanged, which sets the
                    // waybill label from the chosen source's text.
                    cmbComplaintSource.ItemIndex = 0;
                }
                catch (Exception ex)
                {
                    // On failure the data source is dropped, so the box is empty and the error
                    // goes to ExceptionHelper.
                    cmbComplaintSource.Properties.DataSource = null;
                    ExceptionHelper.HandleException(ex);
                }
            }
            else
            {

                try
                {
                    cmbComplaintSource.Properties.NullText = string.Empty;
                    cmbComplaintSource.Properties.Columns.Clear();
                    DataTable dataTable = CrmBaseDataService.FindComplaintSource();
                    dataTable = new DataView(dataTable) { RowFilter = "IsEnabled=" + 1 +" AND State=3 "  }.ToTable();
            
                    cmbComplaintSource.Properties.DataSource = dataTable;
                    cmbComplaintSource.Properties.ValueMember = "Id";
                    cmbComplaintSource.Properties.DisplayMember = "Name";
                    cmbComplaintSource.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "暂无数据"));
                    cmbComplaintSource.ItemIndex = 0;
                }
                catch (Exception ex)
                {
                    cmbComplaintSource.Properties.DataSource = null;
                    ExceptionHelper.HandleException(ex);
                }
            }
        }
        private void InitLanaguage()
        {
            // Code-like fields (types, stations, sex, number, phone) get the English input
            // language, and free-text fields get the language from the ControlsLanguage setting.
            string enlishLanaguageName = LanguageHelper.GetEnglish();
            string controlsLanaguageName = NORRAREL.Framework.Client.BaseConfig.BaseSettings.Instance().GetString(PublicSettingName.ControlsLanguage);
            languageProvider1.SetLanguage(cmbBigProblem, enlishLanaguageName);
            languageProvider1.SetLanguage(cmbSmallProblem, enlishLanaguageName);
            languageProvider1.SetLanguage(cmbComplaintSource, enlishLanaguageName);
            languageProvider1.SetLanguage(autotxtSendStation, enlishLanaguageName);
            languageProvider1.SetLanguage(rgSex, enlishLanaguageName);
            languageProvider1.SetLanguage(txtWaybillNo, enlishLanaguageName);
            languageProvider1.SetLanguage(txtTelephone, enlishLanaguageName);
            languageProvider1.SetLanguage(cmbCustomerType, enlishLanaguageName);
            languageProvider1.SetLanguage(txtComplaintContent, controlsLanaguageName);
            languageProvider1.SetLanguage(txtCustomerName, controlsLanaguageName);
            languageProvider1.SetLanguage(txtSendAddress, controlsLanaguageName);
            languageProvider1.SetLanguage(txtReceiveAddress, controlsLanaguageName);
        }
        /// <summary>
        /// Fetches the record's JSON through FindRegistDataDetail and deserializes it into
        /// ComplaintProblemInfo. It returns null when nothing comes back (after a message) or when
        /// an exception occurs. Callers then use SetComplaintData to copy the stored record into
        /// the form.
        /// </summary>
        public ComplaintProblemInfo GetComplaintInfoById(string id)
        {
            try
            {
                //查看投诉单信息
                string registData = ServiceInvoker.Invoke<IConsultQueryReminderService, string>(service => service.FindRegistDataDetail(id), "YT");
                // The property is assigned before the null check, so an empty reply also clears
                // any record loaded earlier.
                ComplaintProblemInfo = JsonConvert.DeserializeObject<ComplaintProblemInfo>(registData);
                if (ComplaintProblemInfo == null)
                {
                    CommonUI.ShowErrorMessageBox("没有返回结果,不做处理");
                    return null;
                }
                // A record with StateId 60 is shown read-only, and the control's status is set to
                // HANDLED.
                if (ComplaintProblemInfo.StateId==60)
                {
                    HideComplaintProblemInfo();
                }
                return this.ComplaintProblemInfo;
            }
            catch (Exception ex)
            {
                // Exceptions go to the CallEx policy and then fall through to return null.
                ExceptionHelper.HandleException(ex, PolicyEmnu.CallEx);
            }
            return null;
        }
        /// <summary>
        /// 设置查件数据
        /// </summary>
        public void SetComplaintData()
        {
            try
            {
                // Without a loaded record the form is left unchanged.
                if (this.ComplaintProblemInfo == null)
                {
                    return;
                }
           
                this.txtCustomerName.Text = this.ComplaintProblemInfo.CustomerName;
                this.txtTelephone.Text = this.ComplaintProblemInfo.CustomerTel;
                // CustomerSex 1 selects the first radio item; any other value, including 0,
                // selects the second.
                rgSex.SelectedIndex = ComplaintProblemInfo.CustomerSex == 1 ? 0 : 1;
                this.cmbBigProblem.EditValue = this.ComplaintProblemInfo.BigProblemId;
                this.cmbSmallProblem.EditValue = this.ComplaintProblemInfo.SmallProblemId;
                this.cmbComplaintSource.EditValue = this.ComplaintProblemInfo.ComplaintSourceId;
                // This first assignment falls back to OrderNo when WaybillNo is blank; both
                // branches below assign the number again.
                this.txtWaybillNo.Text = !string.IsNullOrWhiteSpace(this.ComplaintProblemInfo.WaybillNo) ? this.ComplaintProblemInfo.WaybillNo : this.ComplaintProblemInfo.OrderNo;
                this.autotxtSendStation.Text = this.ComplaintProblemInfo.SendStationName;

                this.autotxtCuipieceStation.Text = this.ComplaintProblemInfo.ObjectiveStationName;
                this.txtComplaintContent.Text = this.ComplaintProblemInfo.ComplaintContent;
                this.cmbCustomerType.EditValue = this.ComplaintProblemInfo.ComplaintUserType;                
                this.txtSendAddress.Text = this.ComplaintProblemInfo.SendAddress;
                this.txtReceiveAddress.Text = this.ComplaintProblemInfo.ReceiveAddress;
                // A record with a waybill number restores both stations from their stored codes
                // and names. An order record (no waybill) restores only the target station, from
                // the Y distribution station when that code is present and from the distribution
                // station otherwise.
                if (!string.IsNullOrEmpty(ComplaintProblemInfo.WaybillNo))
                {
                    this.txtWaybillNo.Text = this.ComplaintProblemInfo.WaybillNo;
                    this.autotxtSendStation.EditValue = this.ComplaintProblemInfo.SendStationCode;
                    this.autotxtSendStation.Text = this.ComplaintProblemInfo.SendStationName;
                    this.autotxtCuipieceStation.EditValue = this.ComplaintProblemInfo.ObjectiveStationCode; 
                    this.autotxtCuipieceStation.Text = this.ComplaintProblemInfo.ObjectiveStationName;
                    // The product label shows the name that CommonDataService returns for the
                    // record's ProductType.
                    this.labRegisterNoticeInfo.Text = CommonDataService.FindEffectiveTypeName(ComplaintProblemInfo.ProductType); 
                }
                else
                {
                    this.txtWaybillNo.Text = this.ComplaintProblemInfo.OrderNo;
                    // For example, YDistributionStationCode "A1" puts A1 and its Y name into the
                    // box; a blank Y code puts the DistributionStationCode and its name there
                    // instead.
                    this.autotxtCuipieceStation.EditValue = !string.IsNullOrWhiteSpace(this.ComplaintProblemInfo.YDistributionStationCode) ? this.ComplaintProblemInfo.YDistributionStationCode : this.ComplaintProblemInfo.DistributionStationCode;
                    this.autotxtCuipieceStation.Text = !string.IsNullOrWhiteSpace(this.ComplaintProblemInfo.YDistributionStationCode) ? this.ComplaintProblemInfo.YDistributionStationName : this.ComplaintProblemInfo.DistributionStationName;
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, PolicyEmnu.CallEx);
            }
        }

        /// <summary>
        /// 设置编辑状态
        /// </summary>
        public void SetEditStatus()
        {
            // Reverses HideComplaintProblemInfo for the same eight text editors; the combos and
            // the sex radio group are changed by neither method.
            this.txtCustomerName.Properties.ReadOnly = false;
            this.txtTelephone.Properties.ReadOnly = false;
            this.txtWaybillNo.Properties.ReadOnly = false;
            this.autotxtSendStation.Properties.ReadOnly = false;
            this.autotxtCuipieceStation.Properties.ReadOnly = false;
            this.txtComplaintContent.Properties.ReadOnly = false;             
            this.txtSendAddress.Properties.ReadOnly = false;
            this.txtReceiveAddress.Properties.ReadOnly = false;
        }

        /// <summary>
        /// 隐藏案件信息
        /// </summary>
        public void HideComplaintProblemInfo()
        {
            // Despite its name, this does not hide anything: the controls stay visible and only
            // become read-only, and the status field is set to HANDLED.
            ComplaintProcessStatus = ComplaintProcessStatus.HANDLED;
            this.txtCustomerName.Properties.ReadOnly = true;
            this.txtTelephone.Properties.ReadOnly = true;
            this.txtWaybillNo.Properties.ReadOnly = true;
            this.autotxtSendStation.Properties.ReadOnly = true;
            this.autotxtCuipieceStation.Properties.ReadOnly = true;
            this.txtComplaintContent.Properties.ReadOnly = true;
            this.txtSendAddress.Properties.ReadOnly = true;
            this.txtReceiveAddress.Properties.ReadOnly = true;
        }

        /// <summary>
        /// 设置客户信息
        /// </summary>
        /// <param name="customerCallInfo"></param>
        public void SetCustomerInfo(CustomerCallInfo customerCallInfo)
        {
            // Stores the call info and fills name and phone. An empty Sex selects the first radio
            // item, "男" selects index 0, and any other text selects index 1.
            this.CustomerCallInfo = customerCallInfo;
            this.txtCustomerName.Text = customerCallInfo.CusName;
            this.txtTelephone.Text = customerCallInfo.Mobilephone;
            if (string.IsNullOrEmpty(customerCallInfo.Sex))
            {
                rgSex.SelectedIndex = 0;
                return;
            }
            rgSex.SelectedIndex = customerCallInfo.Sex == "男" ? 0 : 1;
        }
        /// <summary>
        /// 设置客户姓名
        /// </summary>
        /// <param name="customerCallInfo"></param>
        public void SetCustomerName(CustomerCallInfo customerCallInfo)
        {
            // Same name and sex logic as SetCustomerInfo, without touching the phone or the stored
            // CustomerCallInfo.
            this.txtCustomerName.Text = customerCallInfo.CusName;
            if (string.IsNullOrEmpty(customerCallInfo.Sex))
            {
                rgSex.SelectedIndex = 0;
                return;
            }
            rgSex.SelectedIndex = customerCallInfo.Sex == "男" ? 0 : 1;
        }

        /// <summary>
        /// 设置客户电话
        /// </summary>
        /// <param name="customerCallInfo"></param>
        public void SetCustomerPhone(CustomerCallInfo customerCallInfo)
        {
            this.txtTelephone.Text = customerCallInfo.Mobilephone;
        }

        /// <summary>
        /// 设置接收的运单号
        /// </summary>
        /// <param name="customerCallInfo"></param>
        public void SetWayBillNo(CustomerCallInfo customerCallInfo)
        {
            // A null or blank number is shown as the "无运单" placeholder.
            if (string.IsNullOrEmpty((customerCallInfo.WaybillNo ?? string.Empty).Trim()))
            {              
                this.txtWaybillNo.Text = "无运单";
            }
            else
            {
                // A non-blank number is shown as received, without trimming.
                this.txtWaybillNo.Text = customerCallInfo.WaybillNo;
            }
        }


        /// <summary>
        /// 客户姓名确认
        /// </summary>
        public event Action DoGetCustomerName;

        /// <summary>
        /// 客户电话确认
        /// </summary>
        public event Action DoGetCustomerPhone;

        /// <summary>
        /// 确认运单
        /// </summary>
        public event Action DoGetWaybillNo;

        /// <summary>
        /// Each of these raisers does nothing when no handler is attached; the "+" buttons next to
        /// name, waybill and phone call them.
        /// </summary>
        private void OnDoGetCustomerName()
        {
            if (this.DoGetCustomerName != null)
            {
                this.DoGetCustomerName();
            }
        }

        private void OnDoGetWaybillNo()
        {
            if (this.DoGetWaybillNo != null)
            {
                this.DoGetWaybillNo();
            }
        }

        private void OnDoGetCustomerPhone()
        {
            if (this.DoGetCustomerPhone != null)
            {
                this.DoGetCustomerPhone();
            }
        }

        void cbbAcceptType_EditValueChanged(object sender, EventArgs e)
        {
            cmbBigProblem.ItemIndex = 0;
        }

        /// <summary>
        /// 大类
        /// </summary>
        void cmbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            // The small-type list is rebuilt from the big type only when EditValue holds an int.
            if (!(this.cmbBigProblem.EditValue is int))
            {
                // The designer's placeholder EditValue "大类" is a string, so nothing happens until
                // an item with an int value is selected.
                return;
            }
            CrmComboBoxHelper.InitSmallType(this.cmbSmallProblem, (int)this.cmbBigProblem.EditValue, false);
            // This picks the first entry of the small-type list.
            this.cmbSmallProblem.ItemIndex = 0;
        }

        /// <summary>
        /// The whole selected row is kept in Tag, and SaveWaybillNo reads its OrgCode column. Text
        /// typed without picking an item leaves Tag as it was. Triggers are turned off while Text
        /// is written and turned back on afterwards.
        /// </summary>
        void autotxtSendStation_ItemSelected(object obj)
        {
            var rowArg = obj as DataRowView;
            if (rowArg != null)
            {
                this.SetTriggersState(false);
                // Selections that are not a DataRowView are ignored.
                this.autotxtSendStation.Text = rowArg["Name"] as string;
                this.autotxtSendStation.Tag = rowArg;
                this.SetTriggersState(true);
            }
        }

        /// <summary>
        /// Same handling as the send station, but for the target station box with its own trigger
        /// switch.
        /// </summary>
        void autotxtCuipieceStation_ItemSelected(object obj)
        {
            var rowArg = obj as DataRowView;
            if (rowArg != null)
            {
                this.SetCuipieceTriggersState(false);
                this.autotxtCuipieceStation.Text = rowArg["Name"] as string;
                this.autotxtCuipieceStation.Tag = rowArg;
                this.SetCuipieceTriggersState(true);
            }
        }

        /// <summary>
        /// If the source text contains 微信, the number field is labelled "微信单号"; any other source
        /// restores "运单号". The label follows the selected text, not the Id.
        /// </summary>
        void cmbComplaintSource_EditValueChanged(object sender, EventArgs e)
        {      
            if (this.cmbComplaintSource.Text.Contains("微信"))
            {
                lblWaybillNo.Text = "微信单号";
                return;
            }

            lblWaybillNo.Text = "运单号";
        }
        /// <summary>
        /// Turns the target station box's triggers on or off; used around the Text write in
        /// autotxtCuipieceStation_ItemSelected.
        /// </summary>
        private void SetCuipieceTriggersState(bool state)
        {
            this.autotxtCuipieceStation.TriggersEnabled = state;
        }

        /// <summary>
        /// Same switch for the send station box.
        /// </summary>
        private void SetTriggersState(bool state)
        {
            this.autotxtSendStation.TriggersEnabled = state;
        }

        #region 点击时间

        /// <summary>
        /// 重置
        /// </summary>
        void Reset()
        {
            // Clears the entry fields and puts back the content template. ProductType,
            // OrderChannelCode and the two problem-type combos are not reset.
            this.txtWaybillNo.Text = string.Empty;
            this.txtCustomerName.Text = string.Empty;
            this.txtTelephone.Text = string.Empty;
            this.cmbComplaintSource.ItemIndex = 0;
            rgSex.SelectedIndex = 0;
            this.autotxtSendStation.Text = string.Empty;
            this.autotxtSendStation.Tag = null;
            // The same template is used by the designer default and by
            // DoSelectBillEventSendStation, so lookup text is always appended to it.
            this.txtComplaintContent.Text = "请选择查件单类型\r\n----------------\r\n预付费信封\r\n增值服务\r\n体验产品";
            this.btnComplain.Enabled = true;
            this.autotxtCuipieceStation.Text = string.Empty;
            this.autotxtCuipieceStation.Tag = null;
            this.cmbCustomerType.ItemIndex = 0;
            this.txtSendAddress.Text = string.Empty;
            this.txtReceiveAddress.Text = string.Empty;
            this.labRegisterNoticeInfo.Text = string.Empty;          
        }

        /// <summary>
        /// The text must be non-empty and must pass BarcodeHelper.Vaildate as a KUAIDI barcode
        /// after trimming and upper-casing; on failure the validator's message is shown and the
        /// field is focused and selected. The placeholder "无运单" is not empty, so it moves on to the
        /// barcode check.
        /// </summary>
        bool ValidateWaybillNo()
        {
            string msg = "";
            if (string.IsNullOrEmpty(this.txtWaybillNo.Text))
            {
                CommonUI.ShowNoticeMessageBox("运单号不能为空");
                this.txtWaybillNo.Focus();
                this.txtWaybillNo.SelectAll();
                return false;
            }
            if (!BarcodeHelper.Vaildate(this.txtWaybillNo.Text.Trim().ToUpper(), BarCodeType.KUAIDI, ref msg))
            {
                CommonUI.ShowNoticeMessageBox(msg);
                this.txtWaybillNo.Focus();
                this.txtWaybillNo.SelectAll();
                return false;
            }
            return true;
        }
        /// <summary>
        /// The host handler runs first and then the local station and address lookup, and both run
        /// only when DoSelectBillEvent has a handler.
        /// </summary>
        private void OnDoSelectBillEvent(string waybillNo)
        {
            if (DoSelectBillEvent != null)
            {
                this.DoSelectBillEvent(waybillNo);
                this.DoSelectBillEventSendStation(waybillNo);
            }
        }
        //查询寄件网点
        void DoSelectBillEventSendStation(string waybillNo)       
        {
            //快递运单
            var type = BarcodeHelper.GetBarCodeType(waybillNo);
            // Addresses and content are cleared before any lookup, so repeated loads replace the
            // appended order details instead of adding to them.
            this.txtSendAddress.Text = string.Empty;
            this.txtReceiveAddress.Text = string.Empty;
            this.txtComplaintContent.Text = "请选择查件单类型\r\n----------------\r\n预付费信封\r\n增值服务\r\n体验产品";

            // Numbers starting with YT (in any case), or recognised as JingGangWaybillNo, take the
            // order-service path and return from it. All other numbers go to the history-order
            // lookup and then the waybill-trace lookup.
            if (waybillNo != null && (waybillNo.ToUpper().StartsWith("YT") || type == BarCodeType.JingGangWaybillNo))
            {
                //查询当前运单
                IList<CalderenOrderInfo> orderList= ServiceInvoker.Invoke<ICalderenOrderService, IList<CalderenOrderInfo>>(service =>
                {
                    CalderenOrderCriterion criterion = new CalderenOrderCriterion();
                    criterion.OrderLogisticsCode = waybillNo;
                    return service.FindOrderList(criterion);
                }, ModuleName.CRM);
                // The target station comes from AcceptOrgCode when set and otherwise from
                // AssignOrgCode. For example, an empty accept code with assign code "B2" shows
                // B2's org name. An empty order list returns with the addresses already cleared.
                if (orderList != null && orderList.Count > 0)
                {
                    this.autotxtCuipieceStation.Text = null;
                    this.autotxtCuipieceStation.Tag = null;
                    if (!string.IsNullOrEmpty(orderList[0].AcceptOrgCode))
                    {
                        DataRowView orgInfo = OrgDataService.FindOrgByCode(orderList[0].AcceptOrgCode);
                        this.autotxtCuipieceStation.Text = orgInfo["Name"] as string;
                        this.autotxtCuipieceStation.Tag = orgInfo;
                    }
                    else if (!string.IsNullOrEmpty(orderList[0].AssignOrgCode))
                    {
                        DataRowView orgInfo = OrgDataService.FindOrgByCode(orderList[0].AssignOrgCode);
                        this.autotxtCuipieceStation.Text = orgInfo["Name"] as string;
                        this.autotxtCuipieceStation.Tag = orgInfo;
                    }
                    // Recipient and sender names and phones from the first order are appended
                    // below a separator line.
                    this.txtComplaintContent.Text = this.txtComplaintContent.Text + "\r\n----------------" + "\r\n收件人姓名:" + orderList[0].RecipientName + "\r\n收件人电话:" + orderList[0].RecipientMobile + "\r\n寄件人姓名" + orderList[0].SenderName + "\r\n寄件人电话:" + orderList[0].SenderMobile;
                    this.txtSendAddress.Text = orderList[0].SenderAddress;
                    this.txtReceiveAddress.Text = orderList[0].RecipientAddress;                  
                    this.labRegisterNoticeInfo.Text = orderList[0].OrderChannelName;
                    // Saved here so SaveOrderNo can copy the channel code into the record later.
                    OrderChannelCode = orderList[0].OrderChannelCode;
                    return;
                }
                return;
            }
            //查询历史运单
            string orderCode = string.IsNullOrWhiteSpace(this.txtWaybillNo.Text) ? null : this.txtWaybillNo.Text.Trim().ToUpper();
            // Uses the current text box contents, not the waybillNo argument; blank text searches
            // with a null code. Addresses and content are filled only when exactly one order
            // matches.
            OrderList = ServiceInvoker.Invoke<ICalderenOrderService, IList<CalderenOrderInfo>>(service =>
            {
                return service.FindOrderListByCode(orderCode);
            }, ModuleName.CRM);
            if (OrderList != null && OrderList.Count == 1)
            {
                this.txtSendAddress.Text = OrderList[0].SenderAddress;
                this.txtReceiveAddress.Text = OrderList[0].RecipientAddress;
                // Numbers starting with YD or JT leave out the recipient phone line; for example
                // "yd123" becomes "YD123" and matches.
                if (this.txtWaybillNo.Text.Trim().ToUpper().StartsWith("YD") || this.txtWaybillNo.Text.Trim().ToUpper().StartsWith("JT"))
                {
                    this.txtComplaintContent.Text = this.txtComplaintContent.Text + "\r\n----------------" + "\r\n收件人姓名:" + OrderList[0].RecipientName +  "\r\n寄件人姓名" + OrderList[0].SenderName + "\r\n寄件人电话:" + OrderList[0].SenderMobile;
                }
                else
                {
                    this.txtComplaintContent.Text = this.txtComplaintContent.Text + "\r\n----------------" + "\r\n收件人姓名:" + OrderList[0].RecipientName + "\r\n收件人电话:" + OrderList[0].RecipientMobile + "\r\n寄件人姓名" + OrderList[0].SenderName + "\r\n寄件人电话:" + OrderList[0].SenderMobile;
                }

            }

            //查询运单信息
            JgWaybillAllInfo jgWaybillallinfo = JsonConvert.DeserializeObject<JgWaybillAllInfo>(ServiceInvoker.Invoke<IInformationSearchService,string>(service => service.FindWaybillNo(waybillNo,2), ModuleName.CRM));
            // The first digest entry supplies the product label and ProductType.
            if (jgWaybillallinfo != null)
            {
                IList<JgExpWaybillDigestDisplayInfo> digestInfos = jgWaybillallinfo.ExpWaybillDigestDisplayInfo;
                if (digestInfos != null)
                {
                    labRegisterNoticeInfo.Text = digestInfos[0].EffectiveTypeName;
                    ProductType = digestInfos[0].EffectiveTypeCode;
                }

            }
            // Traces are null when the query returns nothing; FilterAddInfo then returns an empty
            // list, so the loop below does not run.
            var tracesInfos = jgWaybillallinfo != null ? jgWaybillallinfo.WaybillTraceQueryInfos : null;
            tracesInfos =FilterAddInfo(tracesInfos);
            if (tracesInfos != null && tracesInfos.Count > 0)
                {
                    for (int i = 0; i < tracesInfos.Count; i++)
                    {
                        // Every iteration overwrites both stations, so only the last filtered
                        // trace decides the result. A matching opcode sets the target from the
                        // last trace's org and the send station from the digest's SourceOrgCode;
                        // any other opcode clears the send station and puts the SourceOrgCode into
                        // the target. For example, opcodes [401, 146]: the 401 pass takes the else
                        // branch, then the 146 pass sets target = org of the 146 trace and send =
                        // source org.
                        if (tracesInfos[i].OpCode == "145" || tracesInfos[i].OpCode == "146" || tracesInfos[i].OpCode == "207" || tracesInfos[i].OpCode == "162" || tracesInfos[i].OpCode == "132")
                        {
                            this.autotxtCuipieceStation.Text = null;
                            this.autotxtCuipieceStation.Tag = null;
                            // This always uses the last trace in the list, not trace i.
                            DataRowView rowview = OrgDataService.FindOrgByCode(tracesInfos[tracesInfos.Count - 1].OpOrgCode);
                            if (rowview != null)
                            {
                                this.autotxtCuipieceStation.Text = rowview["Name"] as string;
                                this.autotxtCuipieceStation.Tag = rowview;
                            }
                            this.autotxtSendStation.Text = null;
                            this.autotxtSendStation.Tag = null;
                            if (jgWaybillallinfo.ExpWaybillDigestDisplayInfo != null)
                            {
                                DataRowView rowview1 = OrgDataService.FindOrgByCode(jgWaybillallinfo.ExpWaybillDigestDisplayInfo[0].SourceOrgCode);
                                if (rowview1 != null)
                                {
                                    this.autotxtSendStation.Text = rowview1["Name"] as string;
                                    this.autotxtSendStation.Tag = rowview1;
                                }
                            }
                            
                        }
                        else
                        {
                            // Here the send station is left empty and the order-creating source
                            // org goes into the target box.
                            this.autotxtSendStation.Text = null;
                            this.autotxtSendStation.Tag = null;
                           
                          
                            this.autotxtCuipieceStation.Text = null;
                            this.autotxtCuipieceStation.Tag = null;
                            
                            //下单网点
                            if (jgWaybillallinfo.ExpWaybillDigestDisplayInfo != null)
                            {
                                DataRowView rowview1 = OrgDataService.FindOrgByCode(jgWaybillallinfo.ExpWaybillDigestDisplayInfo[0].SourceOrgCode);
                                if (rowview1 != null)
                                {
                                    this.autotxtCuipieceStation.Text = rowview1["Name"] as string;
                                    this.autotxtCuipieceStation.Tag = rowview1;
                                }
                            }
                       
                            
                          
                        }
                    }
                }
        }

        /// <summary>
        /// 投诉
        /// </summary>
        void OnBtnSaveConsult()
        {
            // Raised only when subscribed; the save button has no other effect.
            if (BtnSaveConsult != null)
            {
                BtnSaveConsult();
            }
        }

        /// <summary>
        /// Shows the message, moves focus to the control, and selects its text when it is a text
        /// editor.
        /// </summary>
        void SetError(Control control, string error)
        {
            CommonUI.ShowNoticeMessageBox(error);
            control.Focus();
            if (control is AutoCompleteTextBox || control is TextEdit)
            {
                ((TextEdit)control).SelectAll();
            }
        }

        /// <summary>
        /// 效验数据
        /// </summary>
        /// <returns></returns>
        public bool ValidationData()
        {
            // Checks run in a fixed order (name, phone via ValidateTel, non-empty content, content
            // within 1000 characters by CheckCharLength) and stop at the first failure. The
            // content template is non-empty, so it passes the emptiness check unless it is
            // cleared.
            errorProvider1.Clear();
            string errorString = string.Empty;
            //客户姓名
            if (string.IsNullOrEmpty(this.txtCustomerName.Text.Trim()))
            {
                SetError(this.txtCustomerName, "客户姓名不能为空!");
                return false;
            }
            //电话号码
            if (!ValidationHelper.ValidateTel(this.txtTelephone.Text, ref errorString))
            {
                SetError(this.txtTelephone, errorString);
                return false;
            }            
            //投诉内容
            if (string.IsNullOrEmpty(this.txtComplaintContent.Text.Trim()))
            {
                SetError(this.txtComplaintContent, "投诉内容不能为空!");
                return false;
            }
            if (!UtilityHelper.CheckCharLength(this.txtComplaintContent.Text, 1000))
            {
                SetError(this.txtComplaintContent, "投诉内容最多不能超过1000个字符!");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Routes by the trimmed number. YT-prefixed or JingGang numbers use level 2 (SaveOrderNo)
        /// without barcode validation, and valid express numbers use level 1 (SaveWaybillNo).
        /// ValidateWaybillNo runs before the "无运单" comparison because of &amp;&amp; order, so a
        /// failing number shows both its own message and the final notice.
        /// </summary>
        public void btnSave()
        {
            var waybillNos = txtWaybillNo.Text.Trim();
            var type = BarcodeHelper.GetBarCodeType(waybillNos);
            var selectLevel = 0;
            //微信订单
            if (waybillNos.ToUpper().StartsWith("YT") || type == BarCodeType.JingGangWaybillNo)
            {
                selectLevel = 2;
                SaveLeve(waybillNos,selectLevel );
                return;
            }
            if (ValidateWaybillNo() && waybillNos != "无运单")
            {
                selectLevel = 1;
                SaveLeve(waybillNos, selectLevel);
                return;
            }
           CommonUI.ShowNoticeMessageBox("输入不正确的运单号！");
        }

        /// <summary>
        /// Empty numbers and levels other than 1 and 2 do nothing.
        /// </summary>
        void SaveLeve(string waybillNos,int selectLevel)
        {
            if (!string.IsNullOrEmpty(waybillNos))
            {
                switch (selectLevel)
                {
                    //运单投诉
                    case 1:
                        this.SaveWaybillNo(waybillNos);
                        break;
                    //订单投诉
                    case 2:
                        this.SaveOrderNo(waybillNos);
                        break;
                }
            }
        }

        /// <summary>
        /// Waybill path: it queries the trace, takes the first digest entry, grades the case from
        /// the first trace's product code and upload time, builds the record from the form and the
        /// station Tags, adds one notice per known station, and reports both lists as JSON. Reset
        /// runs only after the report call returns. HideProgress in finally runs on every exit,
        /// including the early returns before ShowProgress.
        /// </summary>
        void SaveWaybillNo(string WaybillNos)
        {
            try
            {
                //通知列表
                IList<NoticeInfo> noticeList = new List<NoticeInfo>();
                // One client-generated key is used as the record Id, its ComplaintId and every
                // notice's ComplaintId.
                string MID = ClientPrimaryKeyHelper.ClientId;
              
                JgWaybillAllInfo jgWaybillallinfo = JsonConvert.DeserializeObject<JgWaybillAllInfo>(ServiceInvoker.Invoke<IInformationSearchService, string>(service => service.FindWaybillNo(WaybillNos, 2), ModuleName.CRM));
                // A null reply means no trace data; the method stops with a message.
                if (jgWaybillallinfo == null)
                {
                    this.ShowMessage("sorry，没有运单轨迹！");
                    return;
                }
                var waybillTraceCollection = jgWaybillallinfo.WaybillTraceQueryInfos;
                var expWaybillInfo = jgWaybillallinfo.ExpWaybillDigestDisplayInfo;
                if (expWaybillInfo == null || expWaybillInfo.Count == 0)
                {
                    this.ShowMessage("没有获取到该运单对应的运单信息");
                    return;
                }
                // Only the first digest entry is used, for receiver codes and express status.
                JgExpWaybillDigestDisplayInfo jgexpWaybillStationInfo = expWaybillInfo[0];
                ////处罚时效
                if (waybillTraceCollection != null && waybillTraceCollection.Count > 0)
                {
                    // Product code and order time both come from the first trace; the product code
                    // decides which deadline rule below applies.
                    var productName = waybillTraceCollection[0].EffectiveTypeCode;
                    string strPrescriptionCode = string.Empty;
                    string strPrescriptionName = string.Empty;
                    var effectiveDate = DateTime.MinValue;
                    var orderTime = Convert.ToDateTime(waybillTraceCollection[0].UpLoadTime);
                    #region 时效
                    //预付费信封  
                    if (productName == "003" || productName == "002" || productName == "004" || productName == "033")
                    {
                        effectiveDate = DateTime.Parse(orderTime.ToString("yyyy-MM-dd"));

                    }
                    //云鸟慢件次日达  宅配慢件  电商专配 jingjiCEG
                    if (productName == "005" || productName == "006" || productName == "008")
                    {
                        effectiveDate = DateTime.Parse(orderTime.ToString("yyyy-MM-dd 18:00:00"));

                    }
                    //体验产品
                    if (productName == "111"|| productName == "020" || productName == "017" || productName == "018" || productName == "019" || productName == "021")
                    {
                        // AddHours then formatting to a date drops the time, so 24 hours after
                        // 15:30 becomes midnight of the following day.
                        effectiveDate = DateTime.Parse(orderTime.AddHours(24).ToString("yyyy-MM-dd"));
                    }
                    if (productName == "007")
                    {
                        effectiveDate = DateTime.Parse(orderTime.AddHours(72).ToString("yyyy-MM-dd"));

                    }
                    //经济区专递次日达 宅配特快 电商标快 宅配当日达
                    if (productName == "009" || productName == "010" || productName == "012" || productName == "101")
                    {
                        effectiveDate = DateTime.Parse(orderTime.AddHours(48).ToString("yyyy-MM-dd"));

                    }


                    #endregion
                    // A code that matches no group leaves MinValue, so both prescription strings
                    // stay empty. A deadline still ahead of now gives code "2" and 中投, and a
                    // deadline that has passed gives "1" and 重投.
                    if (effectiveDate != DateTime.MinValue)
                    {
                        var today = DateTime.Now;
                        if (DateTime.Compare(effectiveDate, today) > 0)
                        {
                            strPrescriptionCode = 2.ToString();
                            strPrescriptionName = "中投";
                        }
                        else
                        {
                            strPrescriptionCode = 1.ToString();
                            strPrescriptionName = "重投";
                        }
                    }

                    // From here on, the inner catch handles failures and the outer finally hides
                    // the progress.
                    ShowProgress("数据验证中...");

                    try
                    {                    
                        // GetComplaintProblemInfo casts the combo values to int, so a non-int
                        // EditValue throws here and goes to the inner catch.
                        ComplaintProblemInfo registService = GetComplaintProblemInfo(MID, WaybillNos, strPrescriptionName, strPrescriptionCode);
                        registService.ReceiverCityCode = jgexpWaybillStationInfo != null ? jgexpWaybillStationInfo.ReceiverCityCode : "";
                        registService.ReceiverProvinceCode = jgexpWaybillStationInfo != null ? jgexpWaybillStationInfo.ReceiverProvinceCode : "";
                        registService.ExpressStatusId = jgexpWaybillStationInfo != null ? jgexpWaybillStationInfo.Status : "";
                        registService.ExpressStatusName = jgexpWaybillStationInfo != null ? GetExpressStatus(jgexpWaybillStationInfo.Status) : "";
                        // When the first trace's opcode is 401 or 399, which ConvertOpcodeData
                        // labels as 揽件人, its upload time becomes the collection time.
                        if (waybillTraceCollection[0].OpCode == "401" || waybillTraceCollection[0].OpCode == "399")
                        {
                            //给揽件时间赋值
                            registService.CollectionTime = waybillTraceCollection[0].UpLoadTime;
                        }
                        // Station codes come from the OrgCode column of the rows held in Tag, and
                        // names from the box text; a box without a Tag row leaves both empty.
                        var sendStation = this.autotxtSendStation.Tag as DataRowView;
                        if (sendStation != null)
                        {
                            registService.SendStationCode = sendStation["OrgCode"] as string;
                            registService.SendStationName = this.autotxtSendStation.Text.Trim();
                        }

                        var objectStation = this.autotxtCuipieceStation.Tag as DataRowView;
                        if (objectStation != null)
                        {
                            registService.ObjectiveStationCode = objectStation["OrgCode"] as string;
                            registService.ObjectiveStationName = this.autotxtCuipieceStation.Text.Trim();
                        }

                        // Without any station name the case is rejected and nothing is sent.
                        if (string.IsNullOrEmpty(registService.SendStationName) && string.IsNullOrEmpty(registService.ObjectiveStationName))
                        {
                            this.ShowMessage("没有查到该运单的目的和到达网点，投诉失败");
                            return;
                        }

                        // Product code and name are taken from the first trace, not from the
                        // digest.
                        registService.EffectiveTypeCode = productName;
                        registService.EffectiveTypeName = waybillTraceCollection[0].EffectiveTypeName;
                        

                        //公告牌查件统计
                        if (!string.IsNullOrEmpty(registService.SendStationCode))
                        {
                            var notice = new NoticeInfo()
                            {
                                Id = Guid.NewGuid().ToString(),
                                ComplaintId = MID,
                                NoticePath = NoticePath.CheckThingStatisticsNotice,
                                StationCode = registService.SendStationCode,
                                ComplaintTime = registService.StatisticDate,
                                CompleteTime = DateTime.Now.AddHours(48),
                                WaybillNo = WaybillNos
                            };
                            noticeList.Add(notice);
                        }
                        if (!string.IsNullOrEmpty(registService.ObjectiveStationCode))
                        {
                            var notice = new NoticeInfo()
                            {
                                Id = Guid.NewGuid().ToString(),
                                ComplaintId = MID,
                                NoticePath = NoticePath.CheckThingStatisticsNotice,
                                StationCode = registService.ObjectiveStationCode,
                                ComplaintTime = registService.StatisticDate,
                                CompleteTime = DateTime.Now.AddHours(48),
                                WaybillNo = WaybillNos
                            };
                            noticeList.Add(notice);
                        }

                        string strComplaintProblemInfo = JsonConvert.SerializeObject(registService);
                        string noticeLists= JsonConvert.SerializeObject(noticeList);
                        // The record and its notices go to the service in one call.
                        ServiceInvoker.Invoke<IConsultQueryReminderService>(service => service.ReportConsultCheckingOrExpressQuery(strComplaintProblemInfo, noticeLists), ModuleName.CRM);

                        this.ShowMessage("查件成功");
                        // The form is reset only after a successful submit.
                        this.Reset();
                    }
                    catch (Exception ex)
                    {
                        ExceptionHelper.HandleException(ex, PolicyEmnu.CallEx);
                    }
                }
                else
                {
                    this.ShowMessage("sorry，没有运单轨迹！");
                    return;
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, PolicyEmnu.CallEx);
            }
            finally
            {
                HideProgress();
            }
        }

        /// <summary>
        /// Looks up the display name for a status in the cached status table with DataTable.Select.
        /// Single quotes are doubled so the value fits the filter string; for example O'K becomes
        /// O''K. It returns the first matching Name, or an empty string when nothing matches.
        /// </summary>
        private string GetExpressStatus(string status)
        {
            string safeStatus = status == null ? null : status.Replace("'", "''");
            DataRow[] rows = CrmBaseDataService.FindExpressStatus().Select("Status='" + safeStatus + "' and Controller='Tracking' and  Action='Index'");
            if (rows.Length > 0)
                return rows[0]["Name"].ToString();
            return "";												
        }

        /// <summary>
        /// Builds the waybill-path record from the form and the logged-in user. Big type, small
        /// type, source and customer type must each hold an int EditValue for the casts to succeed.
        /// The receiver codes start as null and are overwritten by the caller.
        /// </summary>
        private ComplaintProblemInfo GetComplaintProblemInfo(string MID,string WaybillNos,string strPrescriptionName,string strPrescriptionCode)
        {
            ComplaintProblemInfo registService = new ComplaintProblemInfo()
            {
                Id = MID,
                WaybillNo = WaybillNos,
                CustomerName = this.txtCustomerName.Text.Trim(),
                CustomerTel = this.txtTelephone.Text.Trim(),
                CustomerSex = Convert.ToInt32(rgSex.EditValue),
                TypeCode = 3,
                BigProblemId = (int)this.cmbBigProblem.EditValue,
                SmallProblemId = (int)this.cmbSmallProblem.EditValue,
                ComplaintSourceId = (int)this.cmbComplaintSource.EditValue,
                ComplaintSourceName = this.cmbComplaintSource.Text.Trim(),
                ComplaintContent = this.txtComplaintContent.Text.Trim(),
                DutyState = 30,
                StateId = 30,
                ComplaintId = MID,
                Prescription = strPrescriptionName,//时效名称 时效编码
                PrescriptionCode = strPrescriptionCode,
                ComplaintTime = DateTime.Now,
                StatisticDate = DateTime.Now,
                MicroMessageSource = string.Empty,
                CheckingType = 0,
                ReceiverProvinceCode = null,
                ReceiverCityCode = null,
                RegisterUserCode = AuthManager.AuthUserInfo.LoginName,
                RegisterUserName = AuthManager.AuthUserInfo.UserName,
                RegisterStationCode = AuthManager.AuthUserInfo.StationId,
                AcceptStationCode = AuthManager.AuthUserInfo.StationId,
                AcceptUserCode = AuthManager.AuthUserInfo.LoginName,
                AcceptUserName = AuthManager.AuthUserInfo.UserName,
                ComplaintUserType = (int)this.cmbCustomerType.EditValue,
                SendAddress = this.txtSendAddress.Text,
                ReceiveAddress = this.txtReceiveAddress.Text,
                ProductType = ProductType,
                ProductTypeName = labRegisterNoticeInfo.Text,
                 ComplaintCount=1
            };
            return registService;
        }

        /// <summary>
        /// Order path: the order is looked up by logistics code, graded by creation hour against
        /// accept or canvass time, and turned into a record with distribution stations from the
        /// order's org codes; then notices are added and both are reported. Failures go to the
        /// CallEx policy.
        /// </summary>
        void SaveOrderNo(string WaybillNos)
        {
            try
            {
                //通知列表
                IList<NoticeInfo> noticeList = new List<NoticeInfo>();
                //运单状态
                string waybillStatus = string.Empty;
                //电商订单
                CalderenOrderCriterion criterion = new CalderenOrderCriterion();
                criterion.OrderLogisticsCode = WaybillNos;
                IList<CalderenOrderInfo> orderList= ServiceInvoker.Invoke<ICalderenOrderService, IList<CalderenOrderInfo>>(service =>
                {              
                    return service.FindOrderList(criterion);
                }, ModuleName.CRM);


                // An empty result stops with a message and reports nothing.
                if (orderList != null && orderList.Count > 0)
                {
                    #region 处罚时效

                    //受理时间
                    //时效分类
                    
                string strPrescriptionName = string.Empty;
                string strPrescriptionCode = string.Empty;                    
                    DateTime createTime = DateTime.Now;
                    DateTime.Parse(createTime.ToString("yyyy-MM-dd"));
                // The creation time comes from the first order; the string round-trip below keeps
                // it to whole seconds.
                createTime = orderList[0].OrderCreateTime;
                
                DateTime CreateOrderTime = Convert.ToDateTime(createTime.ToString("yyyy-MM-dd HH:mm:ss"));                    
                    //受理时间
                    DateTime AcceptTime = DateTime.Now;
                    // A missing accept time or canvass time is replaced by the current time.
                    if (orderList[0].AcceptTime != null)
                    {
                        AcceptTime =DateTime.Parse(orderList[0].AcceptTime.ToString());
                    }

                    //未查到任何收件信息
                    DateTime CanvassTime = DateTime.Now;
                    if (orderList[0].CanvassTime != null)
                    {
                        CanvassTime = DateTime.Parse(orderList[0].CanvassTime.ToString());
                    }
                   
                    // Orders created from 08:00 to 16:59 are 中投 only when accepted within two
                    // hours. For example, created 09:00 and accepted 10:30 gives 11:00 > 10:30, so
                    // "2"/中投; accepted 11:30 gives "1"/重投.
                    if (CreateOrderTime.Hour >= 08 && CreateOrderTime.Hour < 17)
                    {
                        if (CreateOrderTime.AddHours(2) > AcceptTime)
                        {
                            strPrescriptionCode = 2.ToString();
                            strPrescriptionName = "中投";
                        }
                        else
                        {
                            strPrescriptionCode = 1.ToString();
                            strPrescriptionName = "重投";
                        }
                    }

                    // Orders created before 08:00 compare the creation day's midnight with the
                    // canvass time. For example, created 03:00 and canvassed 05:00 the same day:
                    // midnight is not later, so 重投.
                    if (CreateOrderTime.Hour >= 00 && CreateOrderTime.Hour < 08)
                    {
                        createTime = CreateOrderTime.Date;
                        if (Convert.ToDateTime(createTime.ToString("yyyy-MM-dd")) > CanvassTime)
                        {
                            strPrescriptionCode = 2.ToString();
                            strPrescriptionName = "中投";
                        }
                        else
                        {
                            strPrescriptionCode = 1.ToString();
                            strPrescriptionName = "重投";
                        }
                    }

                    // Orders created from 17:00 use the next day's midnight. For example, created
                    // 18:00 and canvassed 22:00 the same day: next midnight is later, so 中投. The
                    // three hour ranges together cover 0–23, so one grade is always set.
                    if (CreateOrderTime.Hour >= 17 && CreateOrderTime.Hour < 24)
                    {
                        createTime = CreateOrderTime.Date;
                        createTime = createTime.AddDays(1);

                        if (Convert.ToDateTime(createTime.ToString("yyyy-MM-dd")) > CanvassTime)
                        {
                            strPrescriptionCode = 2.ToString();
                            strPrescriptionName = "中投";
                        }
                        else
                        {
                            strPrescriptionCode = 1.ToString();
                            strPrescriptionName = "重投";
                        }
                    }
                    #endregion
                    try
                    {                  
                        string MID = ClientPrimaryKeyHelper.ClientId;
                        // An unknown creating org leaves the place station name empty.
                        DataRowView rowView = OrgDataService.FindOrgByCode(orderList[0].CreateOrgCode);
                        // Marked as an order inquiry with CheckingType 1 and source "微信订单"; the
                        // channel code comes from the last order lookup, and the channel name from
                        // the label.
                        ComplaintProblemInfo registService = new ComplaintProblemInfo()
                        {
                            Id = MID,
                            OrderNo = WaybillNos,//订单号
                            CustomerName = this.txtCustomerName.Text.Trim(),//所在姓名
                            CustomerTel = this.txtTelephone.Text.Trim(), //联系电话
                            CustomerSex = Convert.ToInt32(rgSex.EditValue),
                            TypeCode = 3,
                            BigProblemId = (int)this.cmbBigProblem.EditValue,
                            SmallProblemId = (int)this.cmbSmallProblem.EditValue,
                            ComplaintSourceId = (int)this.cmbComplaintSource.EditValue,
                            ComplaintSourceName = this.cmbComplaintSource.Text.Trim(),
                            ComplaintContent = this.txtComplaintContent.Text.Trim(),
                            DutyState = 30,
                            StateId = 30,
                            ComplaintId = MID,
                            Prescription = strPrescriptionName,//时效名称 时效编码
                            PrescriptionCode = strPrescriptionCode,
                            ComplaintTime = DateTime.Now,
                            StatisticDate = DateTime.Now,
                            PlaceStationCode = orderList[0].CreateOrgCode,
                            PlaceStationName = rowView != null ? rowView["Name"].ToString() : "",
                            MicroMessageSource = "微信订单",
                            CheckingType = 1,
                            RegisterUserCode = AuthManager.AuthUserInfo.LoginName,
                            RegisterUserName = AuthManager.AuthUserInfo.UserName,
                            RegisterStationCode = AuthManager.AuthUserInfo.StationId,
                            AcceptStationCode = AuthManager.AuthUserInfo.StationId,
                            AcceptUserCode = AuthManager.AuthUserInfo.LoginName,
                            AcceptUserName = AuthManager.AuthUserInfo.UserName,
                            PlaceOrderTime = orderList[0].OrderCreateTime,
                            OrderStatus = orderList[0].OrderStatus,
                            ComplaintUserType = (int)this.cmbCustomerType.EditValue,
                            SendAddress = this.txtSendAddress.Text,
                            ReceiveAddress = this.txtReceiveAddress.Text,
                            OrderChannelCode = OrderChannelCode,
                            OrderChannelName = labRegisterNoticeInfo.Text,
                            ComplaintCount = 1
                        };
                        // The accept org fills both the distribution and send codes, and the
                        // assign org fills the Y distribution and objective codes; all names are
                        // taken from the target station box text.
                        if (!string.IsNullOrEmpty(orderList[0].AcceptOrgCode))
                        {
                            registService.DistributionStationCode = orderList[0].AcceptOrgCode;
                            registService.DistributionStationName = this.autotxtCuipieceStation.Text.Trim();
                            registService.SendStationCode = orderList[0].AcceptOrgCode;
                            registService.SendStationName = this.autotxtCuipieceStation.Text.Trim();
                        }
                        //如果指派网点存在
                        if (!string.IsNullOrEmpty(orderList[0].AssignOrgCode))
                        {
                            registService.YDistributionStationCode = orderList[0].AssignOrgCode;
                            registService.YDistributionStationName = this.autotxtCuipieceStation.Text.Trim();
                            registService.ObjectiveStationCode = orderList[0].AssignOrgCode;
                            registService.ObjectiveStationName = this.autotxtCuipieceStation.Text.Trim();
                        }
                        // Without either distribution code nothing is sent, and the user is asked
                        // to finish signing first.
                        if (string.IsNullOrWhiteSpace(registService.YDistributionStationCode) && string.IsNullOrWhiteSpace(registService.DistributionStationCode))
                        {
                        CommonUI.ShowMessageBox("该单对应的派送网点为空，请先完成签收操作！！！");
                            return;
                        }
                        // A notice is made for each non-empty distribution code except the literal
                        // 0231793048.
                        if (!string.IsNullOrEmpty(registService.DistributionStationCode) && (registService.DistributionStationCode != "0231793048"))
                        {
                            var notice = new NoticeInfo()
                            {
                                Id = Guid.NewGuid().ToString(),
                                ComplaintId = MID,
                                NoticePath = NoticePath.CheckThingStatisticsNotice,
                                StationCode = registService.DistributionStationCode,
                                ComplaintTime = registService.StatisticDate,
                                CompleteTime = DateTime.Now.AddHours(48),
                                WaybillNo = WaybillNos
                            };
                            noticeList.Add(notice);
                        }
                        if (!string.IsNullOrEmpty(registService.YDistributionStationCode) && (registService.YDistributionStationCode != "0231793048"))
                        {
                            var notice = new NoticeInfo()
                            {
                                Id = Guid.NewGuid().ToString(),
                                ComplaintId = MID,
                                NoticePath = NoticePath.CheckThingStatisticsNotice,
                                StationCode = registService.YDistributionStationCode,
                                ComplaintTime = registService.StatisticDate,
                                CompleteTime = DateTime.Now.AddHours(48),
                                WaybillNo = WaybillNos
                            };
                            noticeList.Add(notice);
                        }
                        string strComplaintProblemInfo = JsonConvert.SerializeObject(registService);
                        string noticeLists = JsonConvert.SerializeObject(noticeList);
                        ServiceInvoker.Invoke<IConsultQueryReminderService>(service => service.ReportConsultCheckingOrExpressQuery(strComplaintProblemInfo, noticeLists), ModuleName.CRM);

                        this.ShowMessage("查件成功");
                        Reset();
                    }
                    catch (Exception ex)
                    {
                        ExceptionHelper.HandleException(ex, PolicyEmnu.CallEx);
                    }                   
                }
                else
                {
                    this.ShowMessage("没有该订单对应的信息，请核对订单号后重新查询");
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, PolicyEmnu.CallEx);
            }
        }


        #region 4.4修改
        /// <summary>
        /// Keeps traces whose DirectOperation is not "拣货出库" and whose OpCode is non-empty, in their
        /// original order, and writes OtherInfo onto those same objects. The result is a new list
        /// and is never null; for example, a null input returns an empty list.
        /// </summary>
        public IList<JgServiceTraceResponceInfo> FilterAddInfo(IList<JgServiceTraceResponceInfo> traces)
        {
            List<JgServiceTraceResponceInfo> traceList = new List<JgServiceTraceResponceInfo>();
            if (traces != null && traces.Count > 0)
            {
                // i holds the count and len walks from 0 up to it.
                for (int i = traces.Count, len = 0; len < i; len++)
                {
                    if (traces[len].DirectOperation != "拣货出库" && !string.IsNullOrEmpty(traces[len].OpCode))
                    {
                        traces[len].OtherInfo = ConvertOpcodeData(traces[len].OpCode.ToString(), traces[len]);
                        traceList.Add(traces[len]);
                    }
                }
            }
            return traceList;
        }

        /// <summary>
        /// Maps an opcode to a label plus a name: 145 gives "操作人:" with EmpName, 401 and 399 give
        /// "揽件人:" with EmpName, 146 and 162 give "签收人:" with RevName, and any other code gives an
        /// empty string.
        /// </summary>
        public string ConvertOpcodeData(string opCode, JgServiceTraceResponceInfo info)
        {
                
            switch (opCode)
            {
                case "145":
                    return string.Format("操作人:" + info.EmpName);

                case "401"://揽件
                    return string.Format("揽件人:" + info.EmpName);
                    
                case "399":
                    return string.Format("揽件人:" + info.EmpName);
                    
                case "146"://签收人
                    return string.Format("签收人:" + info.RevName);
                    
                case "162":
                    return string.Format("签收人:" + info.RevName);
                    
                default:
                    return "";

            }
            

        }
        #endregion


        /// <summary>
        /// Subscriptions are combined into the ringing delegate and removed from it;
        /// OnEventsRinging invokes whatever is attached.
        /// </summary>
        public event Action<PhoneCallResponse> EventsRinging
        {
            add
            {
                this.ringing = this.ringing + value;
            }
            remove
            {
                this.ringing = this.ringing - value;
            }
        }

        public void OnEventsRinging(PhoneCallResponse obj)
        {
            if (this.ringing != null)
            {
                this.ringing(obj);
            }
        }

        /// <summary>
        /// Accepts KUAIDI, XinFeng, ZiLiaoYe, ScanTwo and ZiYou numbers; any other type shows a
        /// notice and leaves the form unchanged. Only accepted numbers fill the phone and waybill
        /// fields.
        /// </summary>
        public void UcCheckingRinging(PhoneCallResponse obj)
        {
            //快递运单
            BarCodeType wayBilType = BarcodeHelper.GetBarCodeType(obj.WaybillNo);
            switch (wayBilType)
            {
                case BarCodeType.KUAIDI:
                    break;
                case BarCodeType.XinFeng:
                    break;
                default:
                    if (wayBilType != BarCodeType.ZiLiaoYe &&
                        wayBilType != BarCodeType.ScanTwo &&
                        wayBilType != BarCodeType.ZiYou)
                    {
                        CommonUI.ShowNoticeMessageBox("无效的运单 / 订单号");
                        return;
                    }
                    break;
            }

            this.txtTelephone.Text = obj.CallTel;
            this.txtWaybillNo.Text = obj.WaybillNo;
        }


        /// <summary>
        /// All notices from the save paths go through this wrapper.
        /// </summary>
        private void ShowMessage(string msg)
        {
            CommonUI.ShowNoticeMessageBox(msg);
        }
        /// <summary>
        /// 填充运单数据
        /// </summary>
        /// <param name="queryInfo"></param>
        public void SetCheckingSendStation(JgServiceTraceResponceInfo queryInfo)
        {
            // Fills the send station from a trace's OpOrgCode, clearing text and Tag first.
            this.autotxtSendStation.Text = null;
            this.autotxtSendStation.Tag = null;
           
            DataRowView rowView = OrgDataService.FindOrgByCode(queryInfo.OpOrgCode);
            // An unknown org code leaves the send station empty.
            if (rowView != null)
            {
                this.autotxtSendStation.Text = rowView["Name"] as string;
                this.autotxtSendStation.Tag = rowView;
            }
        }
        /// <summary>
        /// 客户姓名确认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddName_Click(object sender, EventArgs e)
        {
            this.OnDoGetCustomerName();   //点击获取客户姓名
        }

        /// <summary>
        /// 确认运单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddWaybill_Click(object sender, EventArgs e)
        {
            this.OnDoGetWaybillNo();  //点击获取运单
        }

        /// <summary>
        /// 客户电话确认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddPhone_Click(object sender, EventArgs e)
        {
            this.OnDoGetCustomerPhone();  //点击获取客户的电话 
        }

        /// <summary>
        /// The form is reset only when the user confirms.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            if (CommonUI.ShowQuestionMessageBox("确认要重置填写的信息吗？") == DialogResult.Yes)
            {
                this.Reset();
            }
        }

        /// <summary>
        /// When the source mentions 微信, the typed code is first looked up as an order: no match
        /// stops with a notice, and a single match fills name and phone from the sender, using
        /// SenderPhone when SenderMobile is null. YT and JingGang numbers then skip barcode
        /// validation; all others must pass ValidateWaybillNo before the lookup event is raised.
        /// </summary>
        private void btnLoadBill_Click(object sender, EventArgs e)
        {
            var waybillNo = this.txtWaybillNo.Text.Trim();
            if (this.cmbComplaintSource.Text.Contains("微信"))
            {
                // This local shadows the OrderList property, so the property keeps its previous
                // value.
                IList<CalderenOrderInfo> OrderList= ServiceInvoker.Invoke<ICalderenOrderService, IList<CalderenOrderInfo>>(service =>
                {
                    string orderCode = string.IsNullOrWhiteSpace(this.txtWaybillNo.Text) ? null : this.txtWaybillNo.Text.Trim().ToUpper();
                    return service.FindOrderListByCode(orderCode);
                }, ModuleName.CRM);
                if (OrderList==null||OrderList.Count<1)
                {
                    CommonUI.ShowNoticeMessageBox("没有该单号信息！");
                    this.txtWaybillNo.Focus();
                    this.txtWaybillNo.SelectAll();
                    return;
                }
                if (OrderList[0] != null && OrderList.Count == 1)
                {
                    txtCustomerName.Text = OrderList[0].SenderName;
                    txtTelephone.Text = OrderList[0].SenderMobile ?? OrderList[0].SenderPhone;
                }
            }
            var type = BarcodeHelper.GetBarCodeType(waybillNo);
            //微信运单 
            if (waybillNo.ToUpper().StartsWith("YT") || type == BarCodeType.JingGangWaybillNo)
            {
                // A blank field is passed as null; DoSelectBillEventSendStation accepts null and
                // takes the history path.
                this.OnDoSelectBillEvent(string.IsNullOrWhiteSpace(this.txtWaybillNo.Text) ? null : this.txtWaybillNo.Text.Trim().ToUpper());
                return;
            }
            if (!this.ValidateWaybillNo())
            {
                return;
            }
            this.OnDoSelectBillEvent(string.IsNullOrWhiteSpace(this.txtWaybillNo.Text) ? null : this.txtWaybillNo.Text.Trim().ToUpper());
        }

        private void btnComplain_Click(object sender, EventArgs e)
        {
            OnBtnSaveConsult();
        }

        #endregion

        #region 问题件

        /// <summary>
        /// Sets the number and the target station from an org code; an unknown code leaves the
        /// station empty.
        /// </summary>
        public void SetOderInfo(string orderno, string orgcode)
        {
            this.txtWaybillNo.Text = orderno;
            this.autotxtCuipieceStation.Text = null;
            this.autotxtCuipieceStation.Tag = null;

            DataRowView rowView = OrgDataService.FindOrgByCode(orgcode);
            if (rowView != null)
            {
                this.autotxtCuipieceStation.Text = rowView["Name"] as string;
                this.autotxtCuipieceStation.Tag = rowView;
            }
        }
        #endregion

        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// Container for non-visual components such as the language and error providers; Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the container's components only on explicit disposal, then lets the base
        /// control clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out all controls. The placeholder EditValues set here ("大类", "小类", "0",
        /// "无运单" and the content template) stay in place until Load or the user replaces them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.autotxtSendStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.cmbSmallProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbBigProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbComplaintSource = new DevExpress.XtraEditors.LookUpEdit();
            this.lblComplaintCode = new DevExpress.XtraEditors.LabelControl();
            this.btnComplain = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl60 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
            this.lblWaybillNo = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl123 = new DevExpress.XtraEditors.LabelControl();
            this.txtWaybillNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.btnLoadBill = new DevExpress.XtraEditors.SimpleButton();
            this.txtComplaintContent = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl138 = new DevExpress.XtraEditors.LabelControl();
            this.lblComplaint = new DevExpress.XtraEditors.LabelControl();
            this.rgSex = new DevExpress.XtraEditors.RadioGroup();
            this.languageProvider1 = new NORRAREL.Framework.Client.CoreManager.LanguageProvider(this.components);
            this.autotxtCuipieceStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.txtCustomerName = new DevExpress.XtraEditors.TextEdit();
            this.txtTelephone = new DevExpress.XtraEditors.TextEdit();
            this.cmbCustomerType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtSendAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtReceiveAddress = new DevExpress.XtraEditors.TextEdit();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnAddName = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddPhone = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddWaybill = new DevExpress.XtraEditors.SimpleButton();
            this.lblCustomerType = new DevExpress.XtraEditors.LabelControl();
            this.labSendAddress = new DevExpress.XtraEditors.LabelControl();
            this.labReceiveAddress = new DevExpress.XtraEditors.LabelControl();
            this.labRegisterNoticeInfo = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.autotxtSendStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSmallProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBigProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplaintContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autotxtCuipieceStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomerType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // autotxtSendStation
            // 
            this.autotxtSendStation.ItemCount = 0;
            this.languageProvider1.SetLanguage(this.autotxtSendStation, "中文(简体，中国)");
            this.autotxtSendStation.Location = new System.Drawing.Point(252, 74);
            this.autotxtSendStation.Name = "autotxtSendStation";
            this.autotxtSendStation.PopupOffset = new System.Drawing.Point(12, 0);
            this.autotxtSendStation.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autotxtSendStation.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autotxtSendStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.autotxtSendStation.SelectAll = false;
            this.autotxtSendStation.SelectItem = null;
            this.autotxtSendStation.SelectValue = null;
            this.autotxtSendStation.Size = new System.Drawing.Size(125, 20);
            this.autotxtSendStation.TabIndex = 298;
            this.autotxtSendStation.TriggersEnabled = true;
            // 
            // cmbSmallProblem
            // 
            this.cmbSmallProblem.EditValue = "小类";
            this.languageProvider1.SetLanguage(this.cmbSmallProblem, "中文(简体，中国)");
            this.cmbSmallProblem.Location = new System.Drawing.Point(252, 50);
            this.cmbSmallProblem.Name = "cmbSmallProblem";
            this.cmbSmallProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSmallProblem.Properties.NullText = "";
            this.cmbSmallProblem.Properties.PopupSizeable = false;
            this.cmbSmallProblem.Size = new System.Drawing.Size(125, 20);
            this.cmbSmallProblem.TabIndex = 296;
            // 
            // cmbBigProblem
            // 
            this.cmbBigProblem.EditValue = "大类";
            this.languageProvider1.SetLanguage(this.cmbBigProblem, "中文(简体，中国)");
            this.cmbBigProblem.Location = new System.Drawing.Point(59, 50);
            this.cmbBigProblem.Name = "cmbBigProblem";
            this.cmbBigProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBigProblem.Properties.NullText = "";
            this.cmbBigProblem.Properties.PopupSizeable = false;
            this.cmbBigProblem.Size = new System.Drawing.Size(125, 20);
            this.cmbBigProblem.TabIndex = 295;
            this.cmbBigProblem.EditValueChanged += new System.EventHandler(this.cmbBigProblem_EditValueChanged);
            // 
            // cmbComplaintSource
            // 
            this.cmbComplaintSource.EditValue = "0";
            this.languageProvider1.SetLanguage(this.cmbComplaintSource, "中文(简体，中国)");
            this.cmbComplaintSource.Location = new System.Drawing.Point(446, 50);
            this.cmbComplaintSource.Name = "cmbComplaintSource";
            this.cmbComplaintSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbComplaintSource.Properties.NullText = "";
            this.cmbComplaintSource.Properties.PopupSizeable = false;
            this.cmbComplaintSource.Size = new System.Drawing.Size(125, 20);
            this.cmbComplaintSource.TabIndex = 299;
            // 
            // lblComplaintCode
            // 
            this.lblComplaintCode.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblComplaintCode.Location = new System.Drawing.Point(200, 77);
            this.lblComplaintCode.Name = "lblComplaintCode";
            this.lblComplaintCode.Size = new System.Drawing.Size(48, 14);
            this.lblComplaintCode.TabIndex = 312;
            this.lblComplaintCode.Text = "寄件网点";
            // 
            // btnComplain
            // 
            this.btnComplain.Location = new System.Drawing.Point(173, 256);
            this.btnComplain.Name = "btnComplain";
            this.btnComplain.Size = new System.Drawing.Size(72, 27);
            this.btnComplain.TabIndex = 301;
            this.btnComplain.Text = "保存";
            this.btnComplain.Click += new System.EventHandler(this.btnComplain_Click);
            // 
            // labelControl60
            // 
            this.labelControl60.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl60.Location = new System.Drawing.Point(200, 53);
            this.labelControl60.Name = "labelControl60";
            this.labelControl60.Size = new System.Drawing.Size(48, 14);
            this.labelControl60.TabIndex = 304;
            this.labelControl60.Text = "问题小类";
            // 
            // labelControl55
            // 
            this.labelControl55.Location = new System.Drawing.Point(393, 29);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(48, 14);
            this.labelControl55.TabIndex = 311;
            this.labelControl55.Text = "客户性别";
            // 
            // lblWaybillNo
            // 
            this.lblWaybillNo.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblWaybillNo.Location = new System.Drawing.Point(2, 77);
            this.lblWaybillNo.Name = "lblWaybillNo";
            this.lblWaybillNo.Size = new System.Drawing.Size(52, 14);
            this.lblWaybillNo.TabIndex = 305;
            this.lblWaybillNo.Text = "运单号";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(59, 256);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(72, 27);
            this.btnReset.TabIndex = 302;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // labelControl123
            // 
            this.labelControl123.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl123.Location = new System.Drawing.Point(7, 29);
            this.labelControl123.Name = "labelControl123";
            this.labelControl123.Size = new System.Drawing.Size(48, 14);
            this.labelControl123.TabIndex = 310;
            this.labelControl123.Text = "客户姓名";
            // 
            // txtWaybillNo
            // 
            this.txtWaybillNo.EditValue = "无运单";
            this.languageProvider1.SetLanguage(this.txtWaybillNo, "中文(简体，中国)");
            this.txtWaybillNo.Location = new System.Drawing.Point(59, 74);
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.txtWaybillNo.Size = new System.Drawing.Size(85, 20);
            this.txtWaybillNo.TabIndex = 297;
            // 
            // labelControl45
            // 
            this.labelControl45.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl45.Location = new System.Drawing.Point(200, 29);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(48, 14);
            this.labelControl45.TabIndex = 309;
            this.labelControl45.Text = "联系电话";
            // 
            // btnLoadBill
            // 
            this.btnLoadBill.Location = new System.Drawing.Point(164, 74);
            this.btnLoadBill.Name = "btnLoadBill";
            this.btnLoadBill.Size = new System.Drawing.Size(20, 20);
            this.btnLoadBill.TabIndex = 306;
            this.btnLoadBill.TabStop = false;
            this.btnLoadBill.Text = "...";
            this.btnLoadBill.Click += new System.EventHandler(this.btnLoadBill_Click);
            // 
            // txtComplaintContent
            // 
            this.txtComplaintContent.EditValue = "请选择查件单类型\r\n----------------\r\n预付费信封\r\n增值服务\r\n体验产品";
            this.languageProvider1.SetLanguage(this.txtComplaintContent, "中文(简体，中国)");
            this.txtComplaintContent.Location = new System.Drawing.Point(59, 146);
            this.txtComplaintContent.Name = "txtComplaintContent";
            this.txtComplaintContent.Size = new System.Drawing.Size(512, 103);
            this.txtComplaintContent.TabIndex = 300;
            // 
            // labelControl43
            // 
            this.labelControl43.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl43.Location = new System.Drawing.Point(393, 53);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(48, 14);
            this.labelControl43.TabIndex = 308;
            this.labelControl43.Text = "查件来源";
            // 
            // labelControl138
            // 
            this.labelControl138.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl138.Location = new System.Drawing.Point(7, 53);
            this.labelControl138.Name = "labelControl138";
            this.labelControl138.Size = new System.Drawing.Size(48, 14);
            this.labelControl138.TabIndex = 307;
            this.labelControl138.Text = "问题大类";
            // 
            // lblComplaint
            // 
            this.lblComplaint.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblComplaint.Location = new System.Drawing.Point(7, 200);
            this.lblComplaint.Name = "lblComplaint";
            this.lblComplaint.Size = new System.Drawing.Size(48, 14);
            this.lblComplaint.TabIndex = 313;
            this.lblComplaint.Text = "查件内容";
            // 
            // rgSex
            // 
            this.languageProvider1.SetLanguage(this.rgSex, "中文(简体，中国)");
            this.rgSex.Location = new System.Drawing.Point(446, 21);
            this.rgSex.Name = "rgSex";
            this.rgSex.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgSex.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgSex.Properties.Appearance.Options.UseBackColor = true;
            this.rgSex.Properties.Appearance.Options.UseFont = true;
            this.rgSex.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgSex.Size = new System.Drawing.Size(125, 29);
            this.rgSex.TabIndex = 293;
            // 
            // autotxtCuipieceStation
            // 
            this.autotxtCuipieceStation.ItemCount = 0;
            this.languageProvider1.SetLanguage(this.autotxtCuipieceStation, "中文(简体，中国)");
            this.autotxtCuipieceStation.Location = new System.Drawing.Point(446, 74);
            this.autotxtCuipieceStation.Name = "autotxtCuipieceStation";
            this.autotxtCuipieceStation.PopupOffset = new System.Drawing.Point(12, 0);
            this.autotxtCuipieceStation.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autotxtCuipieceStation.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autotxtCuipieceStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.autotxtCuipieceStation.SelectAll = false;
            this.autotxtCuipieceStation.SelectItem = null;
            this.autotxtCuipieceStation.SelectValue = null;
            this.autotxtCuipieceStation.Size = new System.Drawing.Size(125, 20);
            this.autotxtCuipieceStation.TabIndex = 316;
            this.autotxtCuipieceStation.TriggersEnabled = true;
            // 
            // txtCustomerName
            // 
            this.languageProvider1.SetLanguage(this.txtCustomerName, "中文(简体，中国)");
            this.txtCustomerName.Location = new System.Drawing.Point(59, 26);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Size = new System.Drawing.Size(100, 20);
            this.txtCustomerName.TabIndex = 318;
            // 
            // txtTelephone
            // 
            this.languageProvider1.SetLanguage(this.txtTelephone, "中文(简体，中国)");
            this.txtTelephone.Location = new System.Drawing.Point(252, 26);
            this.txtTelephone.Name = "txtTelephone";
            this.txtTelephone.Size = new System.Drawing.Size(100, 20);
            this.txtTelephone.TabIndex = 320;
            // 
            // cmbCustomerType
            // 
            this.cmbCustomerType.EditValue = "0";
            this.languageProvider1.SetLanguage(this.cmbCustomerType, "中文(简体，中国)");
            this.cmbCustomerType.Location = new System.Drawing.Point(59, 98);
            this.cmbCustomerType.Name = "cmbCustomerType";
            this.cmbCustomerType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCustomerType.Properties.NullText = "";
            this.cmbCustomerType.Properties.PopupSizeable = false;
            this.cmbCustomerType.Size = new System.Drawing.Size(125, 20);
            this.cmbCustomerType.TabIndex = 323;
            // 
            // txtSendAddress
            // 
            this.languageProvider1.SetLanguage(this.txtSendAddress, "中文(简体，中国)");
            this.txtSendAddress.Location = new System.Drawing.Point(59, 122);
            this.txtSendAddress.Name = "txtSendAddress";
            this.txtSendAddress.Size = new System.Drawing.Size(212, 20);
            this.txtSendAddress.TabIndex = 345;
            // 
            // txtReceiveAddress
            // 
            this.languageProvider1.SetLanguage(this.txtReceiveAddress, "中文(简体，中国)");
            this.txtReceiveAddress.Location = new System.Drawing.Point(359, 122);
            this.txtReceiveAddress.Name = "txtReceiveAddress";
            this.txtReceiveAddress.Size = new System.Drawing.Size(212, 20);
            this.txtReceiveAddress.TabIndex = 347;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Location = new System.Drawing.Point(393, 77);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 317;
            this.labelControl1.Text = "催件网点";
            // 
            // btnAddName
            // 
            this.btnAddName.Location = new System.Drawing.Point(159, 26);
            this.btnAddName.Name = "btnAddName";
            this.btnAddName.Size = new System.Drawing.Size(25, 20);
            this.btnAddName.TabIndex = 319;
            this.btnAddName.TabStop = false;
            this.btnAddName.Text = "+";
            this.btnAddName.Click += new System.EventHandler(this.btnAddName_Click);
            // 
            // btnAddPhone
            // 
            this.btnAddPhone.Location = new System.Drawing.Point(352, 26);
            this.btnAddPhone.Name = "btnAddPhone";
            this.btnAddPhone.Size = new System.Drawing.Size(25, 20);
            this.btnAddPhone.TabIndex = 321;
            this.btnAddPhone.TabStop = false;
            this.btnAddPhone.Text = "+";
            this.btnAddPhone.Click += new System.EventHandler(this.btnAddPhone_Click);
            // 
            // btnAddWaybill
            // 
            this.btnAddWaybill.Location = new System.Drawing.Point(144, 74);
            this.btnAddWaybill.Name = "btnAddWaybill";
            this.btnAddWaybill.Size = new System.Drawing.Size(20, 20);
            this.btnAddWaybill.TabIndex = 322;
            this.btnAddWaybill.Text = "+";
            this.btnAddWaybill.Click += new System.EventHandler(this.btnAddWaybill_Click);
            // 
            // lblCustomerType
            // 
            this.lblCustomerType.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCustomerType.Location = new System.Drawing.Point(7, 101);
            this.lblCustomerType.Name = "lblCustomerType";
            this.lblCustomerType.Size = new System.Drawing.Size(48, 14);
            this.lblCustomerType.TabIndex = 324;
            this.lblCustomerType.Text = "客户类型";
            // 
            // labSendAddress
            // 
            this.labSendAddress.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labSendAddress.Location = new System.Drawing.Point(7, 125);
            this.labSendAddress.Name = "labSendAddress";
            this.labSendAddress.Size = new System.Drawing.Size(48, 14);
            this.labSendAddress.TabIndex = 344;
            this.labSendAddress.Text = "寄件地址";
            // 
            // labReceiveAddress
            // 
            this.labReceiveAddress.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labReceiveAddress.Location = new System.Drawing.Point(307, 125);
            this.labReceiveAddress.Name = "labReceiveAddress";
            this.labReceiveAddress.Size = new System.Drawing.Size(48, 14);
            this.labReceiveAddress.TabIndex = 346;
            this.labReceiveAddress.Text = "收件地址";
            // 
            // labRegisterNoticeInfo
            // 
            this.labRegisterNoticeInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labRegisterNoticeInfo.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labRegisterNoticeInfo.Location = new System.Drawing.Point(59, 6);
            this.labRegisterNoticeInfo.Name = "labRegisterNoticeInfo";
            this.labRegisterNoticeInfo.Size = new System.Drawing.Size(0, 14);
            this.labRegisterNoticeInfo.TabIndex = 348;
            // 
            // UcCheckThing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.labRegisterNoticeInfo);
            this.Controls.Add(this.txtReceiveAddress);
            this.Controls.Add(this.labReceiveAddress);
            this.Controls.Add(this.txtSendAddress);
            this.Controls.Add(this.labSendAddress);
            this.Controls.Add(this.cmbCustomerType);
            this.Controls.Add(this.lblCustomerType);
            this.Controls.Add(this.btnAddWaybill);
            this.Controls.Add(this.btnAddPhone);
            this.Controls.Add(this.txtTelephone);
            this.Controls.Add(this.btnAddName);
            this.Controls.Add(this.txtCustomerName);
            this.Controls.Add(this.autotxtCuipieceStation);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.autotxtSendStation);
            this.Controls.Add(this.cmbSmallProblem);
            this.Controls.Add(this.cmbBigProblem);
            this.Controls.Add(this.cmbComplaintSource);
            this.Controls.Add(this.lblComplaintCode);
            this.Controls.Add(this.btnComplain);
            this.Controls.Add(this.labelControl60);
            this.Controls.Add(this.labelControl55);
            this.Controls.Add(this.lblWaybillNo);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.labelControl123);
            this.Controls.Add(this.txtWaybillNo);
            this.Controls.Add(this.labelControl45);
            this.Controls.Add(this.btnLoadBill);
            this.Controls.Add(this.txtComplaintContent);
            this.Controls.Add(this.labelControl43);
            this.Controls.Add(this.labelControl138);
            this.Controls.Add(this.lblComplaint);
            this.Controls.Add(this.rgSex);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "UcCheckThing";
            this.Size = new System.Drawing.Size(580, 290);
            this.Load += new System.EventHandler(this.UcCheckThing_Load);
            ((System.ComponentModel.ISupportInitialize)(this.autotxtSendStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSmallProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBigProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplaintContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autotxtCuipieceStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomerType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Send station box; its Tag holds the selected org row, whose OrgCode column SaveWaybillNo
        /// reads.
        /// </summary>
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autotxtSendStation;
        private DevExpress.XtraEditors.LookUpEdit cmbSmallProblem;
        private DevExpress.XtraEditors.LookUpEdit cmbBigProblem;
        private DevExpress.XtraEditors.LookUpEdit cmbComplaintSource;
        private DevExpress.XtraEditors.LabelControl lblComplaintCode;
        private DevExpress.XtraEditors.SimpleButton btnComplain;
        private DevExpress.XtraEditors.LabelControl labelControl60;
        private DevExpress.XtraEditors.LabelControl labelControl55;
        private DevExpress.XtraEditors.LabelControl lblWaybillNo;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.LabelControl labelControl123;
        private DevExpress.XtraEditors.TextEdit txtWaybillNo;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.SimpleButton btnLoadBill;
        /// <summary>
        /// Free-text content; lookups append order details to its template, and ValidationData
        /// limits it to 1000 characters.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txtComplaintContent;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.LabelControl labelControl138;
        private DevExpress.XtraEditors.LabelControl lblComplaint;
        private DevExpress.XtraEditors.RadioGroup rgSex;
        private NORRAREL.Framework.Client.CoreManager.LanguageProvider languageProvider1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        /// <summary>
        /// Target station box; the order path copies its text into the distribution and objective
        /// station names.
        /// </summary>
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autotxtCuipieceStation;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// These protected members can be reached from derived controls.
        /// </summary>
        protected DevExpress.XtraEditors.SimpleButton btnAddName;
        protected DevExpress.XtraEditors.TextEdit txtCustomerName;
        protected DevExpress.XtraEditors.SimpleButton btnAddPhone;
        protected DevExpress.XtraEditors.TextEdit txtTelephone;
        private DevExpress.XtraEditors.SimpleButton btnAddWaybill;
        private DevExpress.XtraEditors.LookUpEdit cmbCustomerType;
        private DevExpress.XtraEditors.LabelControl lblCustomerType;
        protected DevExpress.XtraEditors.TextEdit txtReceiveAddress;
        private DevExpress.XtraEditors.LabelControl labReceiveAddress;
        protected DevExpress.XtraEditors.TextEdit txtSendAddress;
        private DevExpress.XtraEditors.LabelControl labSendAddress;
        /// <summary>
        /// Shows the product or channel name from the last lookup; the save paths copy its text
        /// into the record.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labRegisterNoticeInfo;

        #endregion
    }
}
