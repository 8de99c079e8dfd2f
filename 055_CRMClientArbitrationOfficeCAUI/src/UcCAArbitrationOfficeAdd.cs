/*
 * Backs a WinForms user control for filing an arbitration report on a waybill, with goods, image,
 * account and customer details held in many instance fields. The Load handler first checks that
 * the current user's station may use this screen. If it may not, submit and update are disabled
 * and nothing else is set up; otherwise lookups, auto-complete boxes, events and visibility are
 * prepared. Callers can pre-fill the form through the public entry methods, which put a waybill
 * number in place, look up its creating station and adjust dependent fields. Public fields such as
 * sQueryType, queryType and AddType are read inside Load, so they must be assigned before the
 * control is loaded to have any effect there.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;
using CRM.Client.ArbitrationOffice.Business;
using C5.Mdm.Service.Contract.Basic;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Cef.Core;
using C5.Mdm.Client.Service.OrgAdapter;
using DevExpress.XtraBars.Docking2010.Customization;
using System.Runtime.Remoting.Messaging;
using OfficeOpenXml;
using NORRAREL.SecurityCenter.Common.Enums;
using NORRAREL.SecurityCenter.Core;
using DevExpress.XtraEditors.Controls;
using C5.Mdm.Client.Service.BasicData;
using CRM.Client.ArbitrationOffice.UI;
using NORRAREL.Framework.Client.CoreManager.NORRARELControl;
using CRM.Service.ArbitrationOffice.Contract.DataRes;
using C5.Mdm.Service.Contract.BasicData.DownLoadInfo;
using DevExpress.LookAndFeel;
using NORRAREL.SecurityCenter.Model;
using System.Runtime.InteropServices;
using Newtonsoft.Json;

using AutoCompleteData = CRM.Client.ArbitrationOffice.Business.AutoCompleteData;

namespace CRM.Client.ArbitrationOffice.CAUI {
    public partial class UcCAArbitrationOfficeAdd : NORRAREL.Framework.Client.CoreManager.UcBaseControl {

        /// <summary>        
        /// 进行内存释放       
        /// </summary>        
        /// <param name="process">要进行内存清除的进程</param>        
        /// <param name="minSize">进程占用的内存的最小值，-1表示不控制</param>        
        /// <param name="maxSize">进程占用的内存的最大值，-1表示不控制</param>        
        /// <returns>执行结果</returns>      
        [DllImport("kernel32.dll")]
        public static extern int SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);
        /// <summary>
        /// Raised to notify a subscriber of an arbitration update; it starts null, so any raise
        /// must check for subscribers first.
        /// </summary>
        public event Action DoArbitrationUpdateEvent = null;
        /// <summary>
        /// Starts at -1 and is not changed anywhere in the code shown.
        /// </summary>
        int m_Retval = -1;
        /// <summary>
        /// Nullable, so "no time chosen" is kept apart from any real DateTime value.
        /// </summary>
        private DateTime? SingleTime;
        /// <summary>
        /// 数据验证
        /// </summary>
        private DataValidation dataValidation;
        /// <summary>
        /// Image collections gathered for this report; it starts empty, never null.
        /// </summary>
        private List<ImageCollectionInfo> imageList = new List<ImageCollectionInfo>();
        /// <summary>
        /// [物流名称_运单号，图片集合] >>> 用于存储图片集合
        /// </summary>
        private readonly Dictionary<string, ImageCollectionInfo> m_WaybillImage = new Dictionary<string, ImageCollectionInfo>();
        /// <summary>
        /// 添加仲裁，2：表示取反馈建议跳入
        /// </summary>
        private int state = 0;
        /// <summary>
        /// 催办标识
        /// </summary>
        private int IsCuiBan = 0;
        /// <summary>
        /// 申诉时间：需要加上判断催办时，把ID查询出来
        /// </summary>
        private string historyId;
        /// <summary>
        /// 是否修改主表:当修改子表的时候，填充的数据不会再刷新。需求：增加受理编码
        /// </summary>
        private bool isUpdate = false;
        /// <summary>
        /// Starts false; paired with isUpdate to decide whether pictures may still be added while
        /// editing an existing record.
        /// </summary>
        private bool isUpdateAllowAddPicture = false;

        /// <summary>
        /// Starts false, meaning no change of type has been recorded yet.
        /// </summary>
        private bool isChangetype = false;
        /// <summary>
        /// 是否发件的判断
        /// </summary>
        private string sPerfect = string.Empty;
        /// <summary>
        /// 跳转申诉管理需要用的Id（对比新增的）
        /// </summary>
        private string _applyInfoId;
        /// <summary>
        /// 申诉事件类型
        /// </summary>
        public string sQueryType = string.Empty;
        /// <summary>
        /// 争议信息
        /// </summary>
        private ArbitrationWorrySearch _worryInfo;
        /// <summary>
        /// 添加仲裁收集信息
        /// </summary>
        private ProblemApplyInfo applyInfo;
        //修改仲裁收集信息
        public string AddType;
        /// <summary>
        /// Public companion to AddType for edit mode; a caller can set it before the form is used.
        /// </summary>
        public string updateType;
        /// <summary>
        /// Problem-apply data carried into the form from another screen, kept apart from applyInfo
        /// and applyInfoFaJian.
        /// </summary>
        private ProblemApplyInfo applyInfoToLost;
        //当新增是物损所添加仲裁时传入物损的状态是否已经了物损状态
        private string isHKJ;

        //申诉时间查询类型
        public int queryType=0;

        /// <summary>
        /// Public address a caller may assign; it is not read in the code shown.
        /// </summary>
        public string formUrl;
        //来自反馈单
        //当新增是物损所添加仲裁时传入物损的状态是否已经了物损状态
        private ProblemApplyInfo applyInfoFaJian;
        /// <summary>
        /// 用来记录是否是防丢管理和快捷上报过来的
        /// </summary>

        private ProblemApplyInfo fastProblemApplyInfo;
        //至仲裁申诉类别的信息
        private IList<A_ProblemApply> InsuredradioInfo;
        //至仲裁实际重量判责的图片集合
        private List<imageInfo> imageLst;
        //至仲裁缴纳违约金的信息
        private ReplyContentInsert replyInfo;
        //至仲裁货物名称信息
        private Dictionary<int, HpGoodsInfo> goodsSelect = new Dictionary<int, HpGoodsInfo>();
        //至仲裁批量的图片上传
        private List<PictureInfo> PicDatas;
        /// <summary>
        /// Starts null, unlike imageList, so code that reads it must allow for an unassigned list.
        /// </summary>
        private List<string> PicList;
        /// <summary>
        /// Load forces this to false when the user qualifies for the report-station fields.
        /// </summary>
        private bool DirectlyReport = false;//是否快速上报


        /*--start--大货申请*/
        private OrderGoodsInfoResponse orderGoodsInfo = null;
        /// <summary>
        /// Read from the service configuration once per instance in a field initializer, so it runs
        /// before the constructor body and before InitializeComponent.
        /// </summary>
        private string strUrl = NORRAREL.SecurityCenter.Core.ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
        /// <summary>
        /// Starts null until station account types are loaded.
        /// </summary>
        private IList<StationAccountTypeInfo> stationAccountTypeInfo = null;
        /// <summary>
        /// Empty by default; AoAddByHeadlessPackage sets it to "HeadlessPackage" to mark that entry
        /// path.
        /// </summary>
        private string spackType = string.Empty;
        /// <summary>
        /// Starts false.
        /// </summary>
        private bool IsHuiche = false;
        /// <summary>
        /// Empty until an issue type is picked.
        /// </summary>
        private string issueType = string.Empty;
        /*--end--*/

        /*--start--仲裁升级专属客户 */
        private string CustomerCode = "0";
        /// <summary>
        /// Name that goes with CustomerCode, which starts at "0" rather than empty.
        /// </summary>
        private string CustomerName = string.Empty;
        /// <summary>
        /// An int, so it is 0 until assigned; AoAddByHeadlessPackage compares it with 5 right after
        /// InitVip, which decides whether txtWorth becomes read-only or is cleared.
        /// </summary>
        private int customerStarLevel;//专属客户星级
        
        /*--end--*/

        /*--start--仲裁升级一键升级-2*/
        private string ChannelType = string.Empty;
        /// <summary>
        /// Empty by default, like ChannelType above.
        /// </summary>
        private string BusinessId = string.Empty;
        /// <summary>
        /// Kept as an int flag where 0 is the starting value.
        /// </summary>
        private int IsCustomerOrder = 0;
        /// <summary>
        /// Public, so a caller can supply the complaint time as text before the form is used.
        /// </summary>
        public string ComplaintTime = string.Empty;
        //仲裁无问题件--申诉信息--图片集合
        private List<string> comImglist = null;
        /*--end--仲裁升级一键升级-2*/
        /// <summary>
        /// 判断修改状态
        /// </summary>
        private string sUpdateG = "";
        /// <summary>
        /// Starts true; code that turns off claim-amount updates must set it to false.
        /// </summary>
        private bool updateClaimAmount = true;
        /// <summary>
        /// Null until abnormal station data is fetched.
        /// </summary>
        private AbnormalStationResponseInfo abnormalStationInfo = null;
        //判断是否vip件
        private VipFlagResponse VipResponse = null;
        /// <summary>
        /// Load compares this with "2" to decide whether layoutControlItem41 is hidden; it starts
        /// empty.
        /// </summary>
        private string sQueryWeb = "";
        /// <summary>
        /// Empty until set.
        /// </summary>
        private string sWorryTo = "";
        /// <summary>
        /// Held as a string, so an empty value means no weight has been entered yet.
        /// </summary>
        private string actualWeight = "";
        /// <summary>
        /// String-to-string goods map; it starts empty, never null.
        /// </summary>
        private Dictionary<string, string> dGoodsMap = new Dictionary<string, string>();
        /// <summary>
        /// Created at construction so its properties can be set without a null check.
        /// </summary>
        private ProblemApplyInfo proInfo = new ProblemApplyInfo();

        /// <summary>
        /// Static, so one station list is shared by every instance of this control in the process.
        /// </summary>
        private static List<NetworkInfo> StationList;
        /// <summary>
        /// Static like StationList; all instances share one goods list.
        /// </summary>
        private static List<HpGoodsInfo> goodsList;

        /// <summary>
        /// Controls below are created and arranged by InitializeComponent; the numbered layout
        /// items are the containers whose Visibility or ContentVisible the methods switch.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.MemoEdit txtRemarks;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraBars.Ribbon.GalleryControl galleryControl1;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtResponsStation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnSubmit;
        private DevExpress.XtraEditors.SimpleButton BtnUpdate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraEditors.GroupControl groupZhuyi;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SimpleButton BtnAddAccount;
        private DevExpress.XtraEditors.TextEdit TxtApplyerNamePhone;
        private DevExpress.XtraEditors.TextEdit txtApplyerPrice;
        private DevExpress.XtraEditors.TextEdit txtAlipayAccount;
        private DevExpress.XtraEditors.TextEdit TxtApplyerName;
        private DevExpress.XtraEditors.LookUpEdit lpAccountType;
        private DevExpress.XtraEditors.TextEdit TxtLogisticsNo;
        private System.Windows.Forms.CheckBox CheckBuFa;
        private DevExpress.XtraEditors.TextEdit TxtLogisticsCompany;
        private DevExpress.XtraEditors.TextEdit TxtGoodsSize;
        private DevExpress.XtraEditors.TextEdit txtGoodsName;
        private DevExpress.XtraEditors.LookUpEdit GoodsTypeEdit;
        public DevExpress.XtraEditors.SimpleButton BtnSearch;
        private DevExpress.XtraEditors.LabelControl LbDeptName;
        private DevExpress.XtraEditors.TextEdit txtReceiverName;
        private DevExpress.XtraEditors.TextEdit txtSendPeople;
        public DevExpress.XtraEditors.TextEdit txtWaybillNo;
        private DevExpress.XtraEditors.LookUpEdit lpFYComplaintType;
        private DevExpress.XtraEditors.LookUpEdit cbbSmallApplyType;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem 账号;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        public DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autoSationCode;
        private DevExpress.XtraLayout.LayoutControlItem lcReportStation;
        private DevExpress.XtraEditors.TextEdit txtStationName;
        private DevExpress.XtraLayout.LayoutControlItem lcStationName;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl LblWorry;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.SimpleButton BtnGiveUp;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraEditors.TextEdit txtDelayDay;
        private DevExpress.XtraEditors.DateEdit dtReciveTime;
        private DevExpress.XtraLayout.LayoutControlItem lciReciveTime;
        private DevExpress.XtraLayout.LayoutControlItem lciDelayDay;
        private DevExpress.XtraEditors.LabelControl lbAbnormalStation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraEditors.TextEdit txtChip;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.ButtonEdit txtSendTelephoneNo;
        private DevExpress.XtraEditors.ButtonEdit txtReceiverPhone;
        private DevExpress.XtraEditors.LabelControl lbVipFlag;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.LabelControl lblComplaint;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autoTxtGoodsName1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autoTxtGoodsName2;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autoTxtGoodsName3;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autoTxtGoodsName4;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autoTxtGoodsName5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtBrandName1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtBrandName5;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtBrandName4;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtBrandName2;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtBrandName3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraEditors.LookUpEdit LpGoodsSmallType5;
        private DevExpress.XtraEditors.LookUpEdit LpGoodsBigType5;
        private DevExpress.XtraEditors.LookUpEdit LpGoodsSmallType4;
        private DevExpress.XtraEditors.LookUpEdit LpGoodsBigType4;
        private DevExpress.XtraEditors.LookUpEdit LpGoodsSmallType3;
        private DevExpress.XtraEditors.LookUpEdit LpGoodsBigType3;
        private DevExpress.XtraEditors.LookUpEdit LpGoodsSmallType2;
        private DevExpress.XtraEditors.LookUpEdit LpGoodsBigType2;
        private DevExpress.XtraEditors.LookUpEdit LpGoodsSmallType1;
        private DevExpress.XtraEditors.LookUpEdit LpGoodsBigType1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraEditors.SimpleButton BtnUpdateGoods;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraEditors.TextEdit txtInternalsAmount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem21;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraEditors.ButtonEdit txtWorth;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autoCompleteTextBox1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autoCompleteTextBox2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private System.Windows.Forms.TextBox textBox1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
        private System.Windows.Forms.CheckBox checkBox1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        private DevExpress.XtraEditors.ButtonEdit txtReceiverAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;

        /// <summary>
        /// InitializeComponent must run first, because the two helper calls fill lookups that it
        /// creates.
        /// </summary>
        public UcCAArbitrationOfficeAdd() {
            InitializeComponent();
            // One helper fills the complaint-type lookup and the goods-type lookup.
            ComBoxHelper comboxHepler = new ComBoxHelper();
            // Loads top-level report types into lpFYComplaintType; the third argument is passed as
            // true, the same as for the goods-type lookup below.
            comboxHepler.InitBigTypeReport(null, lpFYComplaintType, true);
            // Fills GoodsTypeEdit during construction, so it is ready before Load runs.
            comboxHepler.InitTypesGoods(GoodsTypeEdit, true);
        }
        /// <summary>
        /// Load handler; everything it does depends on public fields having been set beforehand and
        /// on the user's station type.
        /// </summary>
        private void UcArbitrationOfficeAdd_Load(object sender, EventArgs e) {
            // At design time the designer also raises Load, so the guard stops auth and service
            // calls from running there.
            if (!DesignMode) {
                // Users outside a concentrated area are let through only with a MANAGE_AREA,
                // REGION_MANAGE or HEAD station type; every other station type stops here.
                if (!new ConcentratAreaDataHelper().CheckIsConcentratArea()
               && AuthManager.AuthUserInfo.StationType != C5.Common.StationType.MANAGE_AREA
               && AuthManager.AuthUserInfo.StationType != C5.Common.StationType.REGION_MANAGE
               && AuthManager.AuthUserInfo.StationType != C5.Common.StationType.HEAD) {
                    // Warns the user before the buttons are disabled and Load returns early.
                    CommonUI.ShowNoticeMessageBox("您当前不属于集中区，无法在该菜单执行相关操作");
                    // Both submit and update are disabled, and the rest of the setup is skipped,
                    // so the form stays unconfigured for this user.
                    btnSubmit.Enabled = BtnUpdate.Enabled = false;
                    return;
                } else {
                    // Any one of the three tests hides layoutControlItem41. For example, the
                    // default queryType of 0 hides it even when sQueryType is set.
                    if (sQueryType == "" || sQueryWeb == "2" || queryType == 0) {
                        layoutControlItem41.ContentVisible = false;
                    }
                    // Runs before initControl, so visibility is settled before the lookups are
                    // filled.
                    CheckControlVisible();
                    //初始化下拉框 
                    initControl();
                    // Station auto-complete for the responsible station; candidates pass through
                    // the check pre-filter before they are offered.
                    AutoCompleteHelper.InitDisableStationAutoComplete(txtResponsStation, new AutoCompleteData.PreFilterHandle(check));
                    // Another helper instance, separate from the one in the constructor, for the
                    // goods lookups.
                    ComBoxHelper comboxHepler = new ComBoxHelper();
                    // The first big goods type box is filled with an empty filter string.
                    comboxHepler.InitHpGoodsLookUpEdit(LpGoodsBigType1, "", true);
                    // The first small goods type box is filled only when it has no value or holds
                    // "-1"; any other existing value is kept.
                    if (LpGoodsSmallType1.EditValue == null || (LpGoodsSmallType1.EditValue != null && LpGoodsSmallType1.EditValue.ToString() == "-1")) {
                        // Filled with the fixed filter "123" and the same true flag used for the
                        // big type box.
                        comboxHepler.InitHpGoodsLookUpEdit(LpGoodsSmallType1, "123", true);
                    }
                    // Sets up the goods controls after the first big and small type lookups have
                    // been filled.
                    GoodsControl();
                    // Events are bound only after the lookups above are populated.
                    BindEvent();

                    // Runs the same test as the guard at the top again to decide whether the
                    // report-station fields are shown.
                    bool isConConcentratedAreaUser = new ConcentratAreaDataHelper().CheckIsConcentratArea();
                    if (isConConcentratedAreaUser
                        || AuthManager.AuthUserInfo.StationType == C5.Common.StationType.MANAGE_AREA
                        || AuthManager.AuthUserInfo.StationType == C5.Common.StationType.REGION_MANAGE
                        || AuthManager.AuthUserInfo.StationType == C5.Common.StationType.HEAD) {
                        // Shows the report-station code and name rows, which are otherwise left at
                        // their designer visibility.
                        lcReportStation.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lcStationName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        // No pre-filter is passed, unlike the responsible-station box above.
                        AutoCompleteHelper.InitCAStationAutoComplete(autoSationCode, null);
                        // A user who gets the report-station fields is never treated as a quick
                        // report.
                        DirectlyReport = false;
                    }
                    //账户类别
                    InitAccountType();

                    // Re-enabled here whatever state the designer left it in.
                    txtResponsStation.Enabled = true;
                    
                    // The give-up row and its button are hidden together; hiding only the content
                    // would leave the button in place.
                    layoutControlItem24.ContentVisible = false;
                    // The button itself is also made invisible, not just its layout row.
                    BtnGiveUp.Visible = false;

                    //判断如果建立部是否建立部新增，如果是，则默认客户服务支持区、上报部门、货物问题件，并设置不可编辑，上传凭证改为非必填
                    if (AuthManager.AuthUserInfo.StationType == C5.Common.StationType.TRANSFER_CENTER)
                    {
                        // Fixed codes are set and then locked, so a transfer-center user cannot
                        // change the complaint type or the sub type.
                        lpFYComplaintType.EditValue = "3306";
                        lpFYComplaintType.Enabled = false;
                        cbbSmallApplyType.EditValue = "3307";
                        cbbSmallApplyType.Enabled = false;
                        // Passes false; the explicit Visibility lines below then show one row and
                        // hide several others.
                        ChangeVisibility(false);
                        // Made visible after ChangeVisibility(false), so it stays shown whatever
                        // that call does to it.
                        layoutControlItem30.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        // From here on several rows are hidden. Hiding layoutControlItem9 also
                        // means AoAddByHeadlessPackage later skips its phone lookup, because that
                        // lookup needs this row visible.
                        layoutControlItem8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        layoutControlItem9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        layoutControlItem10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        layoutControlItem11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        layoutControlItem14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        layoutControlItem18.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        // The receive-time and delay-day rows are hidden with one chained
                        // assignment.
                        lciDelayDay.Visibility = lciReciveTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }

                    // Runs after the transfer-center block, so for "ToDelay" it also clears the
                    // "3307" sub type set just above.
                    if (AddType == "ToDelay")
                    {
                        // Both the value and the displayed text are cleared, so no stale text
                        // remains in the editor.
                        cbbSmallApplyType.EditValue = null;
                        cbbSmallApplyType.Text = string.Empty;
                    }
                }

            }
        }
        #region "Method"

        /// <summary>
        /// 由跳转申诉管理页面初始化
        /// </summary>
        public void CAArbitrationOfficeAdd(string WaybillNo)
        {
            // Any exception during the pre-fill is caught and shown as a notice, so a caller never
            // sees it.
            try
            {
                // A null or empty argument keeps the text already in txtWaybillNo and leaves
                // IsCuiBan unchanged.
                if (!string.IsNullOrEmpty(WaybillNo))
                {
                    // A supplied number replaces whatever was typed and sets IsCuiBan to 4.
                    txtWaybillNo.Text = WaybillNo;
                    IsCuiBan = 4;
                }

                // An empty box skips the station lookup completely.
                if (!string.IsNullOrEmpty(txtWaybillNo.Text.Trim()))
                {
                    // Only trimmed lengths from 10 to 18 are looked up. For example, 12 characters
                    // pass, while 9 or 19 do not; the untrimmed text is what gets passed on.
                    if (!string.IsNullOrEmpty(txtWaybillNo.Text.Trim()) && (txtWaybillNo.Text.Trim().Length > 9 && txtWaybillNo.Text.Trim().Length <= 18))
                    {
                        //调用存储过程通过运单号查询建单网点
                        InitStationInfo(txtWaybillNo.Text);
                    }
                }

                // The complaint type becomes "2060" only when a value is already selected; a null
                // selection stays null.
                if(lpFYComplaintType.EditValue != null)
                {
                    lpFYComplaintType.EditValue = "2060";
                }
            }
            catch (Exception)
            {
                // Every failure in the pre-fill produces this same message; the exception details
                // are not shown.
                CommonUI.ShowNoticeMessageBox("跳转仲裁上报失败");
            }
        }

        /// <summary>
        /// Pre-fills the form for the "HeadlessPackage" path from a waybill number and an optional
        /// A_ProblemApply JSON payload.
        /// </summary>
        public void AoAddByHeadlessPackage(string WaybillNo,string json)
        {
            // Any exception, including one from bad JSON, ends in the catch below, which shows the
            // notice.
            try
            {
                // Set first, so the marker is in place even if a later step throws.
                spackType = "HeadlessPackage";
                // Stays null when no JSON is given, so the sender and receiver pre-fill below is
                // skipped.
                A_ProblemApply requestInfo = null;
                // An empty string skips deserialization; a null json throws here and lands in the
                // catch.
                if (json.Length > 0)
                {
                    // Newtonsoft.Json maps the payload onto A_ProblemApply; the sender, receiver
                    // and address are read from it further down.
                    requestInfo = JsonConvert.DeserializeObject<A_ProblemApply>(json);
                }

                // An empty argument keeps any number already in the box.
                if (!string.IsNullOrEmpty(WaybillNo))
                {
                    // Set before the box is disabled below, so the user cannot change it
                    // afterwards.
                    txtWaybillNo.Text = WaybillNo;
                }
                //将仲裁上报内容相关元素设置为不可点击，只显示出某些必填信息
                txtWaybillNo.Enabled = false;
                // The row that holds the waybill is disabled too.
                layoutControlItem6.Enabled = false;
                // Same rule as CAArbitrationOfficeAdd: only trimmed lengths from 10 to 18 trigger
                // the station lookup.
                if (!string.IsNullOrEmpty(txtWaybillNo.Text.Trim()))
                {
                    if (!string.IsNullOrEmpty(txtWaybillNo.Text.Trim()) && (txtWaybillNo.Text.Trim().Length > 9 && txtWaybillNo.Text.Trim().Length <= 18))
                    {
                        //调用存储过程通过运单号查询建单网点
                        InitStationInfo(txtWaybillNo.Text);
                    }

                }
                // The customer level checks that follow read customerStarLevel right after this
                // call.
                InitVip();
                // This branch needs star level 5 and a non-empty value; in every other case the
                // worth box becomes editable.
                if (customerStarLevel == 5 && !string.IsNullOrEmpty(txtWorth.Text.Trim()))
                {
                    // Worked cases: a type of "1000" makes the box read-only; "2060", "2061" or no
                    // selection clears the text and leaves ReadOnly as it was.
                    if (lpFYComplaintType.EditValue != null && (lpFYComplaintType.EditValue.ToString() != "2060" && lpFYComplaintType.EditValue.ToString() != "2061"))
                    {
                        // The value is kept but the user can no longer edit it.
                        txtWorth.Properties.ReadOnly = true;
                    }
                    else
                    {
                        // Clearing the text does not change ReadOnly, so the box keeps whatever
                        // state it had before.
                        txtWorth.Text = string.Empty;
                    }

                }
                else
                {
                    // Reached when the level is not 5 or the worth box is empty.
                    txtWorth.Properties.ReadOnly = false;
                }
                // Only non-empty payload fields overwrite the boxes, so values already on the form
                // are kept when the payload leaves a field out.
                if (requestInfo != null)
                {
                    if (!string.IsNullOrEmpty(requestInfo.SenderName))
                    {
                        // Sender name comes from the payload.
                        txtSendPeople.Text = requestInfo.SenderName;
                    }
                    if (!string.IsNullOrEmpty(requestInfo.ReceiverName))
                    {
                        // Receiver name comes from the payload.
                        txtReceiverName.Text = requestInfo.ReceiverName;
                    }
                    if (!string.IsNullOrEmpty(requestInfo.receiverAdrress))
                    {
                        // The address is read from the payload's receiverAdrress property and
                        // written into the address box.
                        txtReceiverAddress.Text = requestInfo.receiverAdrress;
                    }
                }
                // The phone lookup runs only with a waybill, with layoutControlItem9 visible, and
                // with both phone boxes empty, so phones already on the form are never
                // overwritten.
                if (!string.IsNullOrEmpty(txtWaybillNo.Text.Trim())
                    && layoutControlItem9.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always
                    && string.IsNullOrEmpty(txtSendTelephoneNo.Text.Trim())
                    && string.IsNullOrEmpty(txtReceiverPhone.Text.Trim()))
                {
                    // Called with argument 1 to fill the sender and receiver phone fields for the
                    // current waybill.
                    initMobileInfo(1);
                }

            }
            catch (Exception)
            {
                // Same message as CAArbitrationOfficeAdd; a JSON error and a lookup error look the
                // same to the user.
                CommonUI.ShowNoticeMessageBox("跳转仲裁上报失败");
            }
        }
        #endregion
    }
}
