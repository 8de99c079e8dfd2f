/*
 * Backs a WinForms user control for entering an arbitration problem-item report; the constructor
 * fills the complaint-type, goods-type and first goods big-type lookups, and the Load handler does
 * the rest of the setup. Load runs only outside the designer. It decides the visibility of one
 * layout item, runs the setup helpers in a fixed order and wires the responsible-station
 * autocomplete. It then disables submission for users whose station type is not allowed, and for a
 * "fromMe" query fills the account fields from applyInfo. Load reads sQueryType, sQueryWeb,
 * queryType, AddType and applyInfo once, so values set after the control has loaded do not change
 * this setup.
 */
using CefSharp.WinForms;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using NPOI.HSSF.UserModel;
using System.Runtime.InteropServices;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Data;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;
using Newtonsoft.Json;

namespace CRM.Client.ArbitrationOffice.UI
{
    public partial class UcArbitrationOfficeAdd : UcBaseControl
    {
        /// <summary>
        /// Nullable, so it holds no time until a value is assigned.
        /// </summary>
        private System.Nullable<DateTime> SingleTime;
        DataValidation dataValidation;
        private string historyId;
        private bool isUpdate;
        private bool isUpdateAllowAddPicture;
        private string _applyInfoId;
        private ProblemApplyInfo applyInfo;
        private ArbitrationWorrySearch _worryInfo;
        public string AddType;
        private ProblemApplyInfo applyInfoFaJian;
        private ProblemApplyInfo applyInfoToLost;//运用状态为部分赔偿获完全赔偿 点查询时会为实例化一个新的运用状态查询带到查询页面用的。
        public int queryType;
        public string formUrl;
        private List<imageInfo> imageLst;
        private ProblemApplyInfo fastProblemApplyInfo;
        private ReplyContentInsert replyInfo;
        /// <summary>
        /// P/Invoke binding to the Win32 SetProcessWorkingSetSize call in kernel32, which sets the
        /// minimum and maximum working-set size of the process handle passed in.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern int SetProcessWorkingSetSize(
        IntPtr process, int minSize, int maxSize);
        public event Action DoArbitrationUpdateEvent;//定义委托事件，用于单据添加成功后刷新页面
        #region 属性及变量定义
        private int m_Retval = -1;
        private List<ImageCollectionInfo> imageList = new List<ImageCollectionInfo>();
        private Dictionary<string, ImageCollectionInfo> m_WaybillImage = new Dictionary<string, ImageCollectionInfo>();
        List<PictureInfo> PicDatas;
        List<string> PicList;
        private int state = 0;
        private IList<StationAccountTypeInfo> stationAccountTypeInfo;
        /// <summary>
        /// 会车指定时效
        /// </summary>
        private bool IsHuiche = false;
        private int IsCuiBan = 0;
        private int customerStarLevel;
        private List<HpGoodsInfo> goodsInfoOld;
        /// <summary>
        /// Static, so one list is shared by every instance of this control and keeps its contents
        /// when a new instance is opened.
        /// </summary>
        private static List<HpGoodsInfo> goodsList;
        private string sPerfect = string.Empty;
        /// <summary>
        /// 查价和问题件查询传值标识
        /// </summary>
        public string sQueryType = string.Empty;
        /// <summary>
        /// 货物信息
        /// </summary>
        private Dictionary<string, string> dGoodsMap = new Dictionary<string, string>();
        /// <summary>
        /// Keyed by an int rather than by the string keys that dGoodsMap uses.
        /// </summary>
        private Dictionary<int, HpGoodsInfo> goodsSelect = new Dictionary<int, HpGoodsInfo>();
        private OrderGoodsInfoResponse orderGoodsInfo = null;
        private string issueType = string.Empty;//问题件类型
        private string ChannelType = string.Empty;//渠道
        
        private string BusinessId = string.Empty;
        //不管有没有签单图片都可以上报问题件
        private int IsCustomerOrder = 0;
        public string ComplaintTime = string.Empty;//客户投诉时间
        private List<string> comImglist = null;//投诉单图片
        private string spackType=string.Empty;//是否投诉
        #endregion
        private string actualWeight = "";//实际重量
        private string CustomerName = string.Empty;//投诉人姓名
        private string CustomerCode = "0";//投诉人编码
        private string sWorryTo = "";//问题件到哪去了
        private string sQueryWeb = "";//扬网查询

        private bool IsAddLook = false;//查询赞扬
        private bool IsLook = false; //查询赞扬
        /// <summary>
        /// 获取或设置是否修改理赔金额（未修改会发送审核并发短信）
        /// </summary>
        private bool updateClaimAmount = true;
        /// <summary>
        /// 货物被添加次数（默认为0）
        /// </summary>
        private int iGoodsCount = 0;
        /// <summary>
        /// Starts as null, so code reading it must handle the case where no station information was
        /// loaded.
        /// </summary>
        private AbnormalStationResponseInfo abnormalStationInfo = null;//异常件服务站信息
        /// <summary>
        /// Created here rather than left null, so readers get an empty ProblemApplyInfo object
        /// before any data is assigned.
        /// </summary>
        private ProblemApplyInfo proInfo = new ProblemApplyInfo();
        /// <summary>
        /// Its null or non-null state is the flag: null means no VIP customer-service information
        /// is present.
        /// </summary>
        private VipFlagResponse VipResponse = null;//不为空说明有vip客服信息,
        private string isHKJ = string.Empty;//判断是否是好快近

        private LayoutControl layoutControl3;
        private LayoutControlGroup layoutControlGroup3;
        private MemoEdit txtRemarks;
        private LayoutControlItem layoutControlItem26;
        private EmptySpaceItem emptySpaceItem3;
        private GalleryControl galleryControl1;
        private GalleryControlClient galleryControlClient1;
        private LayoutControlItem layoutControlItem28;
        private AutoCompleteTextBox txtResponsStation;
        private LayoutControlItem layoutControlItem37;
        private EmptySpaceItem emptySpaceItem9;
        private EmptySpaceItem emptySpaceItem16;
        private SimpleButton btnReset;
        private SimpleButton btnSubmit;
        private SimpleButton BtnUpdate;
        private LayoutControlItem layoutControlItem41;
        private LayoutControlItem layoutControlItem42;
        private LayoutControlItem layoutControlItem43;
        private GroupControl groupControl4;
        private LayoutControl layoutControl2;
        private SimpleButton BtnAddAccount;
        private TextEdit TxtApplyerNamePhone;
        private TextEdit txtApplyerPrice;
        private TextEdit txtAlipayAccount;
        private TextEdit TxtApplyerName;
        private LookUpEdit lpAccountType;
        private TextEdit TxtLogisticsNo;
        private System.Windows.Forms.CheckBox CheckBuFa;
        private TextEdit TxtLogisticsCompany;
        private TextEdit TxtGoodsSize;
        private TextEdit txtGoodsName;
        private LookUpEdit GoodsTypeEdit;
        public SimpleButton BtnSearch;
        private LabelControl LbDeptName;
        private TextEdit txtReceiverName;
        private TextEdit txtSendPeople;
        public TextEdit txtWaybillNo;
        private LookUpEdit lpFYComplaintType;
        private LookUpEdit cbbSmallApplyType;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem11;
        private EmptySpaceItem emptySpaceItem15;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem35;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem25;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem40;
        private LayoutControlItem LayoutControlItem45;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem20;
        private GroupControl groupControl3;
        public LabelControl labelControl7;
        private LayoutControlItem layoutControlItem22;
        private GroupControl groupZhuyi;
        private LabelControl labelControl8;
        private LabelControl lblWorry;
        private LayoutControlItem layoutControlItem23;
        private EmptySpaceItem emptySpaceItem12;
        private EmptySpaceItem emptySpaceItem1;
        private LabelControl lbAbnormalStation;
        private LayoutControlItem layoutControlItem24;
        private SimpleButton BtnGiveUp;
        private LayoutControlItem layoutControlItem27;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem7;
        private EmptySpaceItem emptySpaceItem11;
        private EmptySpaceItem emptySpaceItem13;
        private DateEdit dtReciveTime;
        private LayoutControlItem lciReciveTime;
        private TextEdit txtDelayDay;
        private LayoutControlItem lciDelayDay;
        private TextEdit txtChip;
        private LayoutControlItem layoutControlItem30;
        private ButtonEdit txtSendTelephoneNo;
        private ButtonEdit txtReceiverPhone;
        private LabelControl lbVipFlag;
        private LayoutControlItem layoutControlItem31;
        private LabelControl lblComplaint;
        private LayoutControlItem layoutControlItem32;
        private PanelControl panelControl1;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem33;
        private AutoCompleteTextBox autoTxtGoodsName1;
        private LayoutControlItem layoutControlItem34;
        private AutoCompleteTextBox autoTxtGoodsName2;
        private LayoutControlItem layoutControlItem36;
        private AutoCompleteTextBox autoTxtGoodsName3;
        private AutoCompleteTextBox autoTxtGoodsName4;
        private LayoutControlItem layoutControlItem38;
        private LayoutControlItem layoutControlItem39;
        private TextEdit txtBrandName1;
        private AutoCompleteTextBox autoTxtGoodsName5;
        private LayoutControlItem layoutControlItem44;
        private LayoutControlItem layoutControlItem46;
        private LookUpEdit LpGoodsSmallType5;
        private LookUpEdit LpGoodsBigType5;
        private TextEdit txtBrandName5;
        private LookUpEdit LpGoodsSmallType4;
        private LookUpEdit LpGoodsBigType4;
        private TextEdit txtBrandName4;
        private LookUpEdit LpGoodsSmallType3;
        private LookUpEdit LpGoodsBigType3;
        private TextEdit txtBrandName3;
        private LookUpEdit LpGoodsSmallType2;
        private LookUpEdit LpGoodsBigType2;
        private TextEdit txtBrandName2;
        private LookUpEdit LpGoodsSmallType1;
        private LookUpEdit LpGoodsBigType1;
        private LayoutControlItem layoutControlItem47;
        private LayoutControlItem layoutControlItem48;
        private LayoutControlItem layoutControlItem49;
        private LayoutControlItem layoutControlItem50;
        private LayoutControlItem layoutControlItem51;
        private LayoutControlItem layoutControlItem52;
        private LayoutControlItem layoutControlItem53;
        private LayoutControlItem layoutControlItem54;
        private LayoutControlItem layoutControlItem55;
        private LayoutControlItem layoutControlItem56;
        private LayoutControlItem layoutControlItem57;
        private LayoutControlItem layoutControlItem58;
        private LayoutControlItem layoutControlItem59;
        private LayoutControlItem layoutControlItem60;
        private SimpleButton BtnUpdateGoods;
        private SimpleButton BtnAddGoods;
        private LayoutControlItem layoutControlItem61;
        private LayoutControlItem layoutControlItem62;
        private TextEdit txtInternalsAmount;
        private LayoutControlItem layoutControlItem63;
        private SimpleButton simpleButton4;
        private SimpleButton simpleButton3;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton1;
        private LayoutControlItem layoutControlItem64;
        private LayoutControlItem layoutControlItem65;
        private LayoutControlItem layoutControlItem66;
        private LayoutControlItem layoutControlItem67;
        private EmptySpaceItem emptySpaceItem4;
        private LabelControl labelControl1;
        private LayoutControlItem layoutControlItem68;
        private EmptySpaceItem emptySpaceItem5;
        private EmptySpaceItem emptySpaceItem8;
        private ButtonEdit txtWorth;
        private TextEdit textEdit2;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem19;
        private TextEdit textEdit5;
        private LayoutControlItem layoutControlItem70;
        private LabelControl labelControl2;
        private SimpleButton simpleButton5;
        private LayoutControlItem layoutControlItem71;
        private LayoutControlItem layoutControlItem72;
        private AutoCompleteTextBox autoCompleteTextBox1;
        private LayoutControlItem layoutControlItem73;
        private AutoCompleteTextBox autoCompleteTextBox2;
        private LayoutControlItem layoutControlItem74;
        public TextEdit textEdit3;
        private LabelControl labelControl3;
        private LayoutControlItem layoutControlItem3;
        private EmptySpaceItem emptySpaceItem6;
        private System.Windows.Forms.CheckBox checkBox1;
        private TextEdit txtShortWeightAmount;
        private LayoutControlItem layoutControlItem69;
        private LayoutControlItem layoutControlItem75;
        private RadioGroup radioGroup1;
        private LayoutControlItem layoutControlItem76;
        private ButtonEdit txtReceiverAddress;
        private LayoutControlItem layoutControlItem14;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the layout and fills the lookups that exist before Load. Each ComBoxHelper call
        /// uses its own new helper instance.
        /// </summary>
        public UcArbitrationOfficeAdd()
        {
            // Must come first, because the lookup edits passed to ComBoxHelper below are the
            // designer-created controls.
            this.InitializeComponent();
            // Fills the complaint-type lookup. Passing null as the first argument means no other
            // control is passed in with it.
            new ComBoxHelper().InitBigTypeReport(null, lpFYComplaintType, true);
            new ComBoxHelper().InitTypesGoods(GoodsTypeEdit, true);
            // Only the first of the five goods big-type lookups is filled here. Its small-type
            // partner is handled in Load.
            new ComBoxHelper().InitHpGoodsLookUpEdit(LpGoodsBigType1, "", true);
            // Starts hidden. Nothing in this file shows it again, so the panel stays hidden unless
            // some other code makes it visible.
            this.panelControl1.Visible = false;
        }
       
        /// <summary>
        /// Any exception thrown anywhere in the setup stops the remaining steps and goes to the
        /// outer catch. Once submission has been disabled for a user, the later steps still run.
        /// </summary>
        private void UcArbitrationOfficeAdd_Load(object sender, EventArgs e)
        {
            try
            {
                // The designer also raises Load when the control is shown in design view. Without
                // this check, design view would run the auth lookups and the data-binding helpers.
                if (!this.DesignMode)
                {
                    //问题件查询过来查询修改
                    if ((sQueryType == "" || sQueryWeb == "2") 
                        || queryType == 0)
                    {
                        this.layoutControlItem41.ContentVisible = false;
                    }

                    // These helpers run in this order. BindEvent comes after the lookups and the
                    // autocomplete have been set up.
                    CheckControlVisible();
                    initControl();
                   //获取异常件服务站并绑定数据
                    AutoCompleteHelper.InitDisableStationAutoComplete(this.txtResponsStation, check);
                    // The small-type list is reset only when the big type has no real value. That
                    // covers null, "-1" or an empty string. Example: EditValue "-1" resets
                    // LpGoodsSmallType1, while any other code leaves it as it is.
                    if (LpGoodsBigType1.EditValue == null || (LpGoodsBigType1.EditValue != null && (LpGoodsBigType1.EditValue.ToString() == "-1" || LpGoodsBigType1.EditValue.ToString() == "")))
                    {
                        //不将空和-1类型置空时一级选择为“请选择”，二级仍以“---”显示，切一级选择其他选项时，二级仍显示“---”。
                        new ComBoxHelper().InitHpGoodsLookUpEdit(LpGoodsSmallType1, null, true);
                    }
                    GoodsControl();

                    BindEvent();

                    // HEAD stations pass the outer test, and BRANCH, SUB_DEPARTMENT and
                    // TRANSFER_CENTER pass the inner one. Any other station type gets the submit
                    // button, the waybill number box and the complaint-type lookup disabled, and a
                    // notice is shown.
                    if ((NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType != C5.Common.StationType.HEAD))
                    {
                        if ((NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType != C5.Common.StationType.BRANCH) && (NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType != C5.Common.StationType.SUB_DEPARTMENT) && (NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType != C5.Common.StationType.TRANSFER_CENTER))
                        {
                            // The controls are disabled rather than the control being closed, so
                            // the rest of Load still runs and the form stays readable.
                            this.btnSubmit.Enabled = false;
                            this.txtWaybillNo.Enabled = false;
                            this.lpFYComplaintType.Enabled = false;
                            CommonUI.ShowNoticeMessageBox("当前用户不属于分公司、分部、转运中心!只有分公司、分部、转运中心才能进行仲裁问题件上报!");
                        }
                    }
                    // Hidden unconditionally on every load. Any code that shows this item or the
                    // give-up button has to run after Load has finished.
                    this.layoutControlItem27.ContentVisible = false;
                    this.BtnGiveUp.Visible = false;
                    // Runs before the "fromMe" branch. That branch clears the account-type columns
                    // and replaces the data source, so what is bound here is discarded in that
                    // case.
                    InitAccountType();
                    // A "ToDelay" add clears both the value and the displayed text of the small
                    // apply type, so no preselected sub-type is carried over.
                    if (AddType == "ToDelay")
                    {
                        cbbSmallApplyType.EditValue = null;
                        cbbSmallApplyType.Text = string.Empty;
                    }
                    if (!(string.IsNullOrEmpty(sQueryType)))
                    {
                        // Applies only when the caller passed "fromMe" and applyInfo is already
                        // set. In every other case the account fields keep what InitAccountType
                        // and the designer gave them.
                        if (sQueryType == "fromMe" && applyInfo != null)
                        {
                            try
                            {
                                // The old columns are cleared first, so the single column added
                                // below is not appended to the columns already present.
                                this.lpAccountType.Properties.Columns.Clear();
                                // A one-row, one-column table restricts the lookup to the record's
                                // own account type. If applyInfo.AccountType is "A", the list has
                                // the single row "A".
                                System.Data.DataTable data = new System.Data.DataTable();
                                data.Columns.Add("AccountType");
                                DataRow dr = data.NewRow();
                                dr["AccountType"] = applyInfo.AccountType;
                                data.Rows.Add(dr);
                                this.lpAccountType.Properties.DataSource = data;
                                // Value and display use the same column, so the stored value and
                                // the shown text are the same string.
                                this.lpAccountType.Properties.ValueMember = "AccountType";
                                this.lpAccountType.Properties.DisplayMember = "AccountType";
                                // The caption is a single space, which gives the drop-down column
                                // an effectively blank header.
                                this.lpAccountType.Properties.Columns.Add(new LookUpColumnInfo("AccountType", " "));
                                if (data != null && data.Rows.Count > 0)
                                {
                                    this.lpAccountType.EditValue = data.Rows[0]["AccountType"];//保险编辑控件值
                                }

                            }
                            catch (System.Exception ex)
                            {
                                // Rebinding errors are reported here and not passed up. The
                                // account name, Alipay account and phone below are still copied
                                // when the lookup fails.
                                CommonUI.HandleUIException(ex);
                            }
                            // Assigned again outside the try, so the edit value is set from
                            // applyInfo even when the rebinding above threw.
                            this.lpAccountType.EditValue = applyInfo.AccountType;//保险编辑控件值
                            // Copies the account holder's name, the Alipay account and the
                            // applicant phone from applyInfo into the text boxes.
                            this.TxtApplyerName.Text = applyInfo.AccountName;
                            this.txtAlipayAccount.Text = applyInfo.AlipayAccount;
                            this.TxtApplyerNamePhone.Text = applyInfo.ApplyerPhone;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Reports the exception through the shared UI handler. Steps after the failing one
                // are skipped, and the control stays open in a partly initialised state.
                CommonUI.HandleUIException(ex);
            }
        }
    }
}
