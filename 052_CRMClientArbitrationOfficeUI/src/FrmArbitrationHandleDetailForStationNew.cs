/*
 * Provides a DevExpress WinForms form for viewing and handling one problem item (问题件) on the
 * station side. The constructor builds the designer controls and prepares an image preview. It
 * keeps the first tab's header colour, routes chat requests from two embedded user controls to one
 * handler, and sets two grids to read-only multi-cell selection. SetStatusValue writes one status
 * string to three labels and colours one of them by status. GetProblemApplyInfoById sends an id to
 * the arbitration service, whose base address is read from configuration when the form is created,
 * and returns the matching items or null. The remaining fields hold per-item state, such as keyed
 * image stores, upload file lists, liability and goods data, and counters.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using C5.CRM.Client.Common;
using C5.CRM.Common;
using C5.CRM.Service.Contract;
using C5.Mdm.Client;
using C5.Mdm.Service.Contract;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Utility;
using System.Drawing;
using CRM.Client.ArbitrationOffice.Business.UserInfo;
using C5.CRM.Service.Contract.CRM;
using NORRAREL.SecurityCenter.Core;
using CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOfficeNew;
using NORRAREL.Framework.Client.FileHelper;
using NORRAREL.Framework.Data;
using CRM.Client.ArbitrationOffice.UI.TabpageForms;
using DevExpress.XtraLayout;
using NORRAREL.WDGJ.Client.CommonBusiness;
using CefSharp;
using CRM.Client.ArbitrationOffice.UI.UserControls;

namespace CRM.Client.ArbitrationOffice.UI
{
    /// <summary>
    /// 编辑问题件
    /// </summary>
    [View("/ArbitrationProblem/FrmArbitrationHandleDetailForStationNew")]
    public partial class FrmArbitrationHandleDetailForStationNew : FrmBase
    {
        #region Init

        /// <summary>
        /// Every later step reads controls that InitializeComponent creates, so it must stay the
        /// first call; moving anything above it would hit null control fields.
        /// </summary>
        public FrmArbitrationHandleDetailForStationNew()
        {
            InitializeComponent();
            // The preview is built from m_preImage, which is static, so every instance of this
            // form passes the same image field to InitPicture.
            PreviewImage = new BaseCommon().InitPicture(m_preImage);
            // This is read after InitializeComponent, so it captures the header colour the
            // designer applied to the first tab, kept in backColor.
            backColor = xtraTabPage1.Appearance.Header.BackColor;

            #region 订阅事件
            // Both user controls raise CreateChatFormByUserCode, and both are wired to the one
            // ShowChatForm handler, so a chat request from either tab opens the same kind of
            // window.
            ucHistoricalInformation1.CreateChatFormByUserCode += ShowChatForm;
            ucArbitrationInformation1.CreateChatFormByUserCode += ShowChatForm;
            #endregion
            // SettingStyle and SettingStyle1 apply the same settings to two different grids
            // (gridView3 and gridView4); each call is independent, so their order does not matter.
            SettingStyle();
            SettingStyle1();
        }

        #region 私有方法
        /// <summary>
        /// Static, so one value is shared by all instances of the form rather than held per window.
        /// </summary>
        private static Image m_preImage;
        /// <summary>
        /// Set once in the constructor from the first tab's header appearance.
        /// </summary>
        private Color backColor; //表头颜色
        private ProblemApplyInfo applyInfo;
        private LiabilitysInfo liabilitys;
        private AoUrgeInfo aoUrgeInfo;
        private bool isDetails;

        /// <summary>
        /// Holds the response type for a waybill-number change; it starts null.
        /// </summary>
        ChangeWaybillNoResponse changeWayInfo;
        private LiabilitysInfo rebotliabilitysInfo;//存储造回退的责任人
        private IList<AoGoodsInfo> iGoodsList;//存储货品信息
        private IList<ProblemApplyPicInfo> PicList;//存储图片信息
        private ProblemApplyResponseInfo problemApplyResponseInfo;
        /// <summary>
        /// Kept separately from the single liabilitys field and from the public LiabilitysInfo
        /// property; the three can hold different values.
        /// </summary>
        IList<LiabilitysInfo> LiabilitysInfos;
        private bool isTuiHui;
        IList<VoiceTransferResponse> voiceList;

        #endregion

        /// <summary>
        /// Makes gridView3 display-only while still letting the user pick several cells at once.
        /// </summary>
        private void SettingStyle()
        {

            gridView3.OptionsBehavior.ReadOnly = true;
            gridView3.OptionsSelection.MultiSelect = true;
            // CellSelect only has an effect because MultiSelect was switched on just above; with
            // MultiSelect off the grid would allow one row at a time.
            gridView3.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            // The setting is reached through gridColumn23.View, the view that owns that column,
            // and EditorShowMode is a view-level option, so it applies to the whole view and not
            // only to gridColumn23.
            gridColumn23.View.OptionsBehavior.EditorShowMode = EditorShowMode.MouseDown;

        }

        /// <summary>
        /// Same configuration as SettingStyle, applied to gridView4 and reached through
        /// gridColumn25's owning view.
        /// </summary>
        private void SettingStyle1()
        {

            gridView4.OptionsBehavior.ReadOnly = true;
            gridView4.OptionsSelection.MultiSelect = true;
            gridView4.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            gridColumn25.View.OptionsBehavior.EditorShowMode = EditorShowMode.MouseDown;

        }
        #endregion


        #region 提供给公共方法调用
        /// <summary>
        /// A public settable property, separate from the private liabilitys and rebotliabilitysInfo
        /// fields; assigning one does not change the others.
        /// </summary>
        public LiabilitysInfo LiabilitysInfo { get; set; }

        /// <summary>
        /// 问题件原始信息
        /// </summary>
        public ProblemApplyInfo ProblemApplyInfo { get; set; }

        /// <summary>
        /// 最后一次流程跟踪信息
        /// </summary>
        IList<A_ProblemApply> A_ProblemApplyInfo { get; set; }

        /// <summary>
        /// 刷新界面
        /// </summary>
        public event Action<object, EventArgs> HandleRefreshForm;

        /// <summary>
        /// 设置状态信息
        /// </summary>
        /// <param name="status"></param>
        public void SetStatusValue(string status)
        {
            // The same status text goes to three labels, on the header and on two tab pages, but
            // only labelControl4 is recoloured below.
            labelControl4.Text = status;
            lblStateName.Text = status; //基本信息
            lblStataName.Text = status;
            // Matching is by exact string. For example, "申诉" gives red, while "等待网点确认", "驳回申诉" and
            // "等待仲裁确认" give blue. "已确认", "撤销", "超期确认" and any other text, including an empty
            // string or null (which reach default), give green.
            switch (status)
            {
                case "已确认":
                    labelControl4.ForeColor = Color.Green;
                    break;
                case "申诉":
                    labelControl4.ForeColor = Color.Red;
                    break;
                case "等待网点确认":
                    labelControl4.ForeColor = Color.Blue;
                    break;
                case "撤销":
                    labelControl4.ForeColor = Color.Green;
                    break;
                case "超期确认":
                    labelControl4.ForeColor = Color.Green;
                    break;
                case "驳回申诉":
                    labelControl4.ForeColor = Color.Blue;
                    break;
                case "等待仲裁确认":
                    labelControl4.ForeColor = Color.Blue;
                    break;
                // Any status not listed, including one with a stray space or different wording,
                // lands here and shows green like a settled state.
                default:
                    labelControl4.ForeColor = Color.Green;
                    break;
            }
        }

        /// <summary>
        /// 图片信息
        /// </summary>
        List<ImageCollectionInfo> imageList = new List<ImageCollectionInfo>();
        /// <summary>
        /// Kept apart from imageList so urge images and the main item images do not mix.
        /// </summary>
        List<ImageCollectionInfo> urgeImageList = new List<ImageCollectionInfo>();
        #endregion

        #region 其他
        /// <summary>
        /// 处理情况说明
        /// </summary>

        IList<LiabilityReplyInfo> liaReplyList = null;
        /// <summary>
        /// Starts as an empty reply object rather than null, unlike liaReplyList above, which
        /// starts null.
        /// </summary>
        LiabilityReplyInfo lbreplyInfo = new LiabilityReplyInfo();
        /// <summary>
        /// Four separate string-keyed image stores. A key can appear only once per dictionary, so
        /// adding the same key twice with Add would throw, and the four stores never share entries.
        /// </summary>
        Dictionary<string, ImageCollectionInfo> m_Image = new Dictionary<string, ImageCollectionInfo>();
        Dictionary<string, ImageCollectionInfo> u_Image = new Dictionary<string, ImageCollectionInfo>();
        Dictionary<string, ImageCollectionInfo> f_Image = new Dictionary<string, ImageCollectionInfo>();//服务统计上传图片
        Dictionary<string, ImageCollectionInfo> s_Image = new Dictionary<string, ImageCollectionInfo>(); //抄告单上传图片
        /// <summary>
        /// Evaluated as a field initializer, so the configuration lookup runs each time a form is
        /// constructed, before the constructor body. Request paths are appended with no separator,
        /// so the configured address must already end with one.
        /// </summary>
        string strUrl = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
        /// <summary>
        /// Counter that starts at zero for each new form.
        /// </summary>
        int iJiangFaYiZhi = 0;
        #endregion

        /// <summary>
        /// Public and initialized to an empty string, so readers get "" rather than null until
        /// something assigns it.
        /// </summary>
        public string sRemind = "";
        /// <summary>
        /// Private counter that starts at zero for each new form instance.
        /// </summary>
        private int iCheck = 0;

 #region 问题件详情

        #region 根据id获取详情
        /// <summary>
        /// 根据id获取详情
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        IList<A_ProblemApply> GetProblemApplyInfoById(string id)
        {
            // All failures come back as null: no response, a status other than "0", or any
            // exception. A successful call returns the service's item list, so callers must tell
            // null apart from an empty list.
            try
            {
                // This empty list is replaced by the service's list on success, so it is only
                // returned when that assignment is skipped.
                IList<A_ProblemApply> list=new List<A_ProblemApply>();
                // The endpoint is the configured base address plus a fixed relative path, joined
                // by plain concatenation.
                string url = strUrl + "arbitrageConsult/searchArbitrageById";
                A_ProblemApplyCriterion criterion = new A_ProblemApplyCriterion();
                // Only Id is filled in; every other criterion field keeps its default value when
                // sent.
                criterion.Id = id;
                // The generic arguments fix the request body type (A_ProblemApplyCriterion) and
                // the type the reply is read into (DataBody<A_ProblemApply>).
                BodyResponse<DataBody<A_ProblemApply>> info =
                        EncryptHttpHelper.OpenHttpRequest<DataBody<A_ProblemApply>, A_ProblemApplyCriterion>(url,
                            criterion);
                // Status "0" is the only value treated as success. For example, a reply with
                // status "1" returns null here even if it carries data, and a reply with status
                // "0" and two items returns a list of two.
                if (info == null || (info != null && info.status != "0"))
                {
                    return null;
                }
                if (info !=null)
                {
                    // If the reply has status "0" but no Data, this dereference throws, and the
                    // catch below turns it into a handled error and a null result.
                    list = info.Data.items;
                }
                return list;
            }
            catch (Exception exception)
            {
                // The exception is passed to the shared UI handler instead of being rethrown, so
                // the caller sees only the null return and the call never throws.
                CommonUI.HandleUIException(exception);
                return null;
            }

        }
        #endregion

        #region 图片上传相关
        /// <summary>
        /// Upload staging list for image files, separate from the two audio lists below.
        /// </summary>
        List<CRM.Service.ArbitrationOffice.Contract.FileInfos> imageFileList = new List<CRM.Service.ArbitrationOffice.Contract.FileInfos>();

        /// <summary>
        /// One of two audio file lists; it is a distinct instance from audioList, so entries added
        /// to one are not seen in the other.
        /// </summary>
        List<CRM.Service.ArbitrationOffice.Contract.FileInfos> audioFileList = new List<CRM.Service.ArbitrationOffice.Contract.FileInfos>();

        List<CRM.Service.ArbitrationOffice.Contract.FileInfos> audioList = new List<CRM.Service.ArbitrationOffice.Contract.FileInfos>();
        /// <summary>
        /// Counter that starts at zero for each form instance.
        /// </summary>
        int iCount = 0;

        #endregion

        #endregion

        #region 控件
        /// <summary>
        /// Designer container for non-visual components; it starts null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private UcArbitrationResults ucArbitrationResults1;
        private GroupControl groupControl1;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private UcHistoricalInformation ucHistoricalInformation1;
        private XtraTabPage xtraTabPage2;
        private UcArbitrationInformation ucArbitrationInformation1;
        private XtraTabPage xtraTabPage3;
        private CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOffice.UcStationReport ucStationReport1;
        /// <summary>
        /// Public, unlike most controls here, so code holding the form can reach the reward and
        /// punishment control directly.
        /// </summary>
        public UcRewardPunishmentNew ucRewardPunishmentNew2;
        private XtraTabPage xtraTabPage7;
        private GroupControl groupControl2;
        private UcArbitrationOfficeBaseInfoSearch ucArbitrationOfficeBaseInfoSearch1;
        private XtraTabPage xtraTabPage5;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private XtraTabControl xtraTabControl2;
        private XtraTabPage xtraTabPage6;
        private PanelControl panelControl1;
        private SimpleButton btnToLost;
        private TextEdit txtAmount;
        private SimpleButton btnChangeType;
        private SimpleButton btnAppeal;
        private SimpleButton btnGiveUp;
        private SimpleButton btnEvaluate;
        private SimpleButton btnSave;
        private LabelControl labelControl3;
        private LabelControl lblAmount;
        /// <summary>
        /// Public status label, the only one of the three that SetStatusValue recolours.
        /// </summary>
        public LabelControl labelControl4;
        private SimpleButton btnClose;
        private DevExpress.XtraBars.Ribbon.GalleryControl galleryControl1;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient1;
        private SimpleButton btnBrowse;
        private LabelControl labelControl10;
        private SimpleButton btnAgree;
        private LabelControl labelControl2;
        /// <summary>
        /// Public, so the selected processing option can be read or set from outside the form.
        /// </summary>
        public RadioGroup radioProcessing;
        public MemoEdit txtAgree;
        private LabelControl labelControl1;
        private XtraTabPage xtraTabPage8;
        private PanelControl panelControl2;
        private SimpleButton btnUrgeReply;
        private SimpleButton btnUrgeClose;
        private DevExpress.XtraBars.Ribbon.GalleryControl galleryControl2;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient2;
        private SimpleButton btnOpen;
        private LabelControl labelControl9;
        /// <summary>
        /// Public memo editors for urge content and reply, readable from outside the form like
        /// txtAgree.
        /// </summary>
        public MemoEdit txtReplyContent;
        private LabelControl labelControl11;
        public MemoEdit txtContent;
        private LabelControl labelControl5;
        private XtraTabPage xtraTabPage9;
        private GridControl gridControl2;
        private GridView gridView2;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private GridColumn gridColumn19;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private XtraTabPage xtraTabPage10;
        private UcReplyContentConsult ucReplyContentConsult1;
        private XtraTabPage xtraTabPage11;
        private LayoutControl layoutControl1;
        private SimpleButton simpleButton1;
        private LabelControl labelControl15;
        private LabelControl labelControl18;
        /// <summary>
        /// Public memo editors for handling descriptions on two tabs (meHandleDesc here,
        /// meHandleDescSend further down).
        /// </summary>
        public MemoEdit meHandleDesc;
        private LabelControl labelControl14;
        private LabelControl lblStateName;
        private LabelControl labelControl16;
        private TextEdit textEdit2;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private EmptySpaceItem emptySpaceItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem10;
        private PanelControl panelControl3;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient3;
        private SimpleButton simpleButton3;
        private SimpleButton simpleButton2;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private XtraTabPage xtraTabPage12;
        private PanelControl panelControl4;
        private LayoutControl layoutControl2;
        private SimpleButton BtnRevokeToType;
        private SimpleButton btnHandleSend;
        private LabelControl lblStataName;
        private LabelControl labelControl8;
        private LabelControl labelControl7;
        private LabelControl labelControl6;
        public MemoEdit meHandleDescSend;
        private RadioGroup rgHandleTypeSend;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem21;
        private SimpleButton simpleButton4;
        private LayoutControlItem layoutControlItem22;
        private SimpleButton simpleButton5;
        private LayoutControlItem layoutControlItem23;
        private SimpleButton btnAddLiabilityUser;
        private SimpleButton btnLiabilityUser;
        private LayoutControlItem layoutControlItem24;
        private SimpleButton btnLiabilityUserSend;
        private LayoutControlItem layoutControlItem25;
        private LabelControl labelControl12;
        private LabelControl labelControl13;
        private LayoutControlItem layoutControlItem26;
        private LabelControl labelControl17;
        private LayoutControlItem layoutControlItem27;
        private LabelControl labelControl19;
        private LabelControl labelControl20;
        private LayoutControlItem layoutControlItem28;
        private LabelControl labelControl21;
        private LayoutControlItem layoutControlItem29;
        private LabelControl labelControl22;
        /// <summary>
        /// Public payment-status label, while the two similar payment labels below are private and
        /// protected.
        /// </summary>
        public LabelControl lblPayStatusName;
        private LabelControl lblPayStateNameS;
        private LabelControl labelControl23;
        private LayoutControlItem layoutControlItem30;
        private LayoutControlItem layoutControlItem31;
        protected LabelControl lblPayStateNameL;
        private LabelControl labelControl24;
        private LayoutControlItem layoutControlItem32;
        private LayoutControlItem layoutControlItem33;
        private XtraTabPage xtraTabPage13;
        private UcFastClaimInfo ucFastClaimInfo1;
        private LabelControl labelControl25;
        private LayoutControlItem layoutControlItem34;
        private GridColumn gridColumn22;
        private LookUpEdit lpMyDecision;
        private LayoutControlItem layoutControlItem35;
        /// <summary>
        /// Autocomplete text boxes for liability input, one on the handling tab and one on the send
        /// tab (txtLiability_Send).
        /// </summary>
        private AutoCompleteTextBox txtLiability;
        private LayoutControlItem layoutControlItem37;
        private EmptySpaceItem emptySpaceItem12;
        private LabelControl labelControl29;
        private LabelControl labelControl28;
        private LabelControl labelControl27;
        private LabelControl labelControl26;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem36;
        private LayoutControlItem layoutControlItem38;
        private LayoutControlItem layoutControlItem39;
        private EmptySpaceItem emptySpaceItem7;
        private AutoCompleteTextBox txtLiability_Send;
        private LayoutControlItem layoutControlItem40;
        private EmptySpaceItem emptySpaceItem14;
        private SimpleButton simpleButton6;
        private LayoutControlItem layoutControlItem15;
        private SimpleButton simpleButton7;
        private LayoutControlItem layoutControlItem42;
        private DevExpress.XtraBars.Ribbon.GalleryControl galleryControl4;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient5;
        private LayoutControlItem layoutControlItem43;
        private SimpleButton btnUpdateFile;
        private GridControl gridControl3;
        private GridView gridView3;
        private LayoutControlItem layoutControlItem44;
        private LayoutControlItem layoutControlItem41;
        private EmptySpaceItem emptySpaceItem3;
        private GridColumn gridColumn23;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraBars.Ribbon.GalleryControl galleryControl5;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient6;
        private LayoutControlItem layoutControlItem45;
        private SimpleButton simpleButton8;
        private GridControl gridControl4;
        private GridView gridView4;
        private GridColumn gridColumn25;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem46;
        private EmptySpaceItem emptySpaceItem6;
        private EmptySpaceItem emptySpaceItem13;
        private GridColumn gridColumn27;
        private GridColumn gridColumn28;
        private GridColumn gridColumn29;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit5;
        private GridColumn gridColumn24;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit6;
        private EmptySpaceItem emptySpaceItem8;
        private EmptySpaceItem emptySpaceItem9;
        private EmptySpaceItem emptySpaceItem10;
        private EmptySpaceItem emptySpaceItem5;
        private XtraScrollableControl xtraScrollableControl1;
        private LayoutControlItem layoutControlItem47;
        private XtraScrollableControl xtraScrollableControl2;
        private LayoutControlItem layoutControlItem48;
        /// <summary>
        /// Check box placed through its own layout item (layoutPromise).
        /// </summary>
        private CheckEdit chkPromise;
        private LayoutControlItem layoutPromise;
        /// <summary>
        /// Button placed through its own layout item (lcSendUpLevel).
        /// </summary>
        private SimpleButton btn_UpLevel;
        private LayoutControlItem lcSendUpLevel;
        private GridColumn gridColumn26;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit7;
        private GridControl gridControl5;
        private GridView gridView5;
        private GridColumn gridColumn30;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit8;
        private GridColumn gridColumn31;
        private GridColumn gridColumn32;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit9;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit4;
        private SimpleButton simpleButton9;
        private GridColumn gridColumn33;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit10;
        private SimpleButton simpleButton10;
        private GridControl gridControl6;
        private GridView gridView6;
        private GridColumn gridColumn34;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit11;
        private GridColumn gridColumn35;
        private GridColumn gridColumn36;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit12;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit5;
        private LabelControl labelControl30;
        private RadioGroup radioGroup2;
        private LayoutControlItem layoutControlItem49;
        private LayoutControlItem layoutControlItem50;
        private TextEdit textEdit1;
        private LayoutControlItem layoutControlItem51;
        private LookUpEdit lookUpEdit1;
        private LayoutControlItem layoutControlItem52;
        private EmptySpaceItem emptySpaceItem2;
        private LookUpEdit lookUpEdit2;
        private LayoutControlItem layoutControlItem53;
        private EmptySpaceItem emptySpaceItem11;
        private SimpleButton simpleButton12;
        private SimpleButton simpleButton11;
        private EmptySpaceItem emptySpaceItem16;
        private LayoutControlItem layoutControlItem54;
        private LayoutControlItem layoutControlItem55;
        private EmptySpaceItem emptySpaceItem17;
        private SimpleButton simpleButton13;
        private LayoutControlItem layoutControlItem56;
        private LabelControl labelControl31;
        private LayoutControlItem layoutControlItem57;
        private SimpleButton simpleButton15;
        private SimpleButton simpleButton14;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem18;
        private LayoutControlItem layoutControlItem58;
        private LayoutControlItem layoutControlItem59;
        private EmptySpaceItem emptySpaceItem15;
        private EmptySpaceItem emptySpaceItem19;
        private SimpleButton simpleButton17;
        private SimpleButton simpleButton16;
        #endregion

    }
}
