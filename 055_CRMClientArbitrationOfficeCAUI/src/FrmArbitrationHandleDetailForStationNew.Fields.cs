/*
 * Holds the state and helpers of a WinForms detail form for an arbitration problem item handled by
 * a station. The constructor builds the controls, then routes the chat requests of two embedded
 * user controls to one handler. The fields keep the loaded apply, liability, goods, picture and
 * voice data, along with string-keyed image sets for each source and index lists for downloads.
 * SetStatusValue mirrors one status string into three labels and colours one of them.
 * GetProblemApplyInfoById queries the arbitration service by id and returns null on any failure.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

namespace CRM.Client.ArbitrationOffice.CAUI
{
    public partial class FrmArbitrationHandleDetailForStationNew : FrmBase
    {
        public FrmArbitrationHandleDetailForStationNew()
        {
            InitializeComponent();
            InitPicture();
            // Both user controls are created inside InitializeComponent, so these subscriptions
            // must come after it or they would dereference null fields.
            ucHistoricalInformation1.CreateChatFormByUserCode += ShowChatForm;
            ucArbitrationInformation1.CreateChatFormByUserCode += ShowChatForm;
        }

        /// <summary>
        /// Static, so one image is shared by every open instance of this form rather than kept per
        /// window.
        /// </summary>
        private static Image m_preImage;
        private ProblemApplyInfo applyInfo;
        private LiabilitysInfo liabilitys;
        private AoUrgeInfo aoUrgeInfo;
        private bool isDetails;
        private ChangeWaybillNoResponse changeWayInfo;
        private LiabilitysInfo rebotliabilitysInfo;//存储造回退的责任人
        private List<AoGoodsInfo> iGoodsList;//存储货品信息
        private IList<ProblemApplyPicInfo> PicList;//存储图片信息
        private ProblemApplyResponseInfo problemApplyResponseInfo;
        private IList<LiabilitysInfo> LiabilitysInfos;
        private bool isTuiHui;
        private IList<VoiceTransferResponse> voiceList;
        private IList<LiabilityReplyInfo> liaReplyList;
        private LiabilityReplyInfo lbreplyInfo = new LiabilityReplyInfo();
        private List<ImageCollectionInfo> imageList = new List<ImageCollectionInfo>();
        private List<ImageCollectionInfo> urgeImageList = new List<ImageCollectionInfo>();
        private Dictionary<string, ImageCollectionInfo> m_Image = new Dictionary<string, ImageCollectionInfo>();//申诉图片
        private Dictionary<string, ImageCollectionInfo> u_Image = new Dictionary<string, ImageCollectionInfo>();//督办回复图片
        private Dictionary<string, ImageCollectionInfo> f_Image = new Dictionary<string, ImageCollectionInfo>();//责任方凭证图片
        private Dictionary<string, ImageCollectionInfo> s_Image = new Dictionary<string, ImageCollectionInfo>();//收件方凭证图片
        private List<FileInfos> audioFileList = new List<FileInfos>();
        private List<FileInfos> audioList = new List<FileInfos>();
        private List<int> downImg = new List<int>();
        private List<int> downAudio = new List<int>();
        private List<int> downOther = new List<int>();
        /// <summary>
        /// Read once per instance, before the constructor body runs. Request paths are appended
        /// without a leading slash, so the configured address must end with one to form a valid
        /// URL.
        /// </summary>
        private string strUrl = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
        private int iJiangFaYiZhi = 0;
        private int iCheck = 0;
        private int iCount = 0;

        /// <summary>
        /// 责任信息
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
        /// 设置状态信息：各处理页的状态标签，申诉为红色，等待确认与驳回为蓝色，其余为绿色
        /// </summary>
        public void SetStatusValue(string status)
        {
            // The chained assignment gives all three labels the same text, but only labelControl4
            // is recoloured below.
            labelControl4.Text = lblStateName.Text = lblStataName.Text = status;
            // For example, "驳回申诉" turns the label blue. Any unlisted text, including an empty
            // string or null, falls to default and turns it green.
            switch (status)
            {
                case "申诉":
                    labelControl4.ForeColor = Color.Red;
                    break;
                case "等待网点确认":
                case "驳回申诉":
                case "等待仲裁确认":
                    labelControl4.ForeColor = Color.Blue;
                    break;
                default:
                    labelControl4.ForeColor = Color.Green;
                    break;
            }
        }

        /// <summary>
        /// 根据id获取详情
        /// </summary>
        IList<A_ProblemApply> GetProblemApplyInfoById(string id)
        {
            try
            {
                A_ProblemApplyCriterion criterion = new A_ProblemApplyCriterion();
                criterion.Id = id;
                BodyResponse<DataBody<A_ProblemApply>> info = EncryptHttpHelper.OpenHttpRequest<DataBody<A_ProblemApply>, A_ProblemApplyCriterion>(strUrl + "arbitrageConsult/searchArbitrageById", criterion);
                // Only status "0" counts as success. A missing response or any other status
                // returns null, which is the same result as the exception path, so callers see one
                // failure signal.
                if (info == null || info.status != "0")
                {
                    return null;
                }
                // If Data is null, the throw is caught below and the method also ends in null.
                return info.Data.items;
            }
            catch (Exception ex)
            {
                // The exception is reported to the user before null is returned, so callers only
                // need to check for null.
                CommonUI.HandleUIException(ex);
                return null;
            }
        }
    }
}
