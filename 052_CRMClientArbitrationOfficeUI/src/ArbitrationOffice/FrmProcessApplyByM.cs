/*
 * Runs the WinForms screen where an arbitration application that has already been allocated is
 * handled, and links its child user controls to service calls. When the user may handle cases, the
 * load handler connects the child controls' events to this form. Those events cover handle, reject
 * and add, and urge, charge, group and price. Urging opens a dialog whose save callback posts the
 * record; the urge grid is then reloaded from the service for the application held in
 * problemApplyInfo. Charging builds two customer-maintenance fee records, passes each to
 * InsertWeiGuiPrice, and then reloads the charge list. SetValueNew pushes the lists cached in
 * fields into the child controls, so those fields must be filled before it is called.
 */
using ArbitrationOffice;
using C5.Common.Client;
using C5.CRM.Client.Common;
using CefSharp;
using CefSharp.WinForms;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOffice;
using CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOfficeNew;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;

namespace CRM.Client.ArbitrationOffice.UI.ArbitrationOffice
{
    /// <summary>
    /// 仲裁处理界面(经分拨操作后)
    /// </summary>
    [View("ArbitrationProblem/FrmProcessApplyByM")]
    public partial class FrmProcessApplyByM : FrmBase
    {

        public event Action<object, EventArgs> HandleRefreshForm;
        /// <summary>
        /// Header colour of the first tab page, saved by the load handler before any header is
        /// turned red.
        /// </summary>
        Color backColor;
        /// <summary>
        /// Static, so one preview image is shared by every instance of this form; the constructor
        /// passes it to InitPicture.
        /// </summary>
        static Image m_preImage;
        Int32 count = 0;
        Int32 threadCount = 7;
        /// <summary>
        /// Base address of the ArbitrationOfficeService entry, read once when the form is created;
        /// UrgeSave appends its endpoint path to it.
        /// </summary>
        String strUrl = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
        /// <summary>
        /// Application whose urge records initUgerInfo loads; Urge sets it to the urged item, and
        /// Charge reads its Id to reload fees.
        /// </summary>
        public CRM.Service.ArbitrationOffice.Contract.A_ProblemApply problemApplyInfo;
        /// <summary>
        /// Only its first element is read, by Charge, which takes every fee field from it rather
        /// than from the item it is passed.
        /// </summary>
        private IList<CRM.Service.ArbitrationOffice.Contract.A_ProblemApply> A_ProblemApplyInfo = null;
        private Form m_parent;
        private ProblemApplyInfo applyInfo;
        private IList<LiabilitysInfo> liabilitysInfos;
        private IList<AoUrgeInfo> aoUrgeInfos = null;
        private Int32 threadCountNew = 6;
        Action<object, EventArgs> handle = null;
        bool isReporting = false;
        bool haveComplaint = false;
        bool hasAccusation = false;
        private IList<ReplyContentInfo> ReplyContentInfo = null;
        /// <summary>
        /// Passed to the base-info control's SetFlag by SetValueNew.
        /// </summary>
        IList<A_ProblemApply> applyInfoList = null;
        List<ReplyContentInfo> ConsultReplyContentInfo = null;
        /// <summary>
        /// Existing fee records; SetValueNew binds them to the charge grid only when the list has
        /// at least one entry.
        /// </summary>
        List<ServiceChargeInfo> ServiceChargeInfoList = null;
        /// <summary>
        /// Passed, together with hasAccusation and goodsList, to the base-info control by
        /// SetValueNew.
        /// </summary>
        IList<ArbitrationWorrySearch> Worrylist;
        bool isAbnormal = false;
        bool isHavaClaim = false;
        private Stopwatch st = null;
        private string sType = "";
        private List<AoGoodsInfo> goodsList = null;

        /// <summary>
        /// Designer-created container and controls; xtraTabPage2 with gridControl1 shows fees, and
        /// xtraTabPage13 with gridControl3 shows urge records.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnRevoke;
        public DevExpress.XtraEditors.MemoEdit txtRevokeReason;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOffice.UcRemark ucRemark1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        public CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOffice.UcStationReport ucStationReport1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private UcArbitrationInformation ucArbitrationInformation1;
        private UcHistoricalInformation ucHistoricalInformation1;
        public CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOffice.UcArbitrationHandleNew ucArbitrationHandle1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.MemoEdit txtRemarks;
        public DevExpress.XtraEditors.SimpleButton btnUpdate;
        private System.Windows.Forms.Label label2;
        public DevExpress.XtraEditors.SimpleButton btnConfirm;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnAddRenarks;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        public UcRewardPunishmentNew ucRewardPunishmentNew1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.LookUpEdit LpRevokeType;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage10;
        private UcReplyContentConsult ucReplyContentConsult1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage11;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage12;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnAgreeFinish;
        public DevExpress.XtraEditors.MemoEdit txtAgreeRemark;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnAccusation;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage13;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOfficeNew.UcArbitrationOfficeBaseInfoSearchbyM ucArbitrationOfficeBaseInfoSearchbyM1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit6;
        private System.Windows.Forms.CheckBox checkBox1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.MemoEdit meEvaluateText;
        private System.Windows.Forms.CheckBox cbEvaluate;
        private System.Windows.Forms.Label label1;
        public DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.Label label4;
        public DevExpress.XtraEditors.LookUpEdit LpMarkTypeEdit;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;

        /// <summary>构造函数
        /// </summary>
        public FrmProcessApplyByM()
        {
            // Takes the first form in the application's open-forms collection, before the designer
            // controls are built.
            m_parent = System.Windows.Forms.Application.OpenForms[0];
            InitializeComponent();
            // Turns the shared static image into this form's preview picture through
            // BaseCommon.InitPicture.
            this.PreviewImage = new BaseCommon().InitPicture(m_preImage);
            // Both information controls raise the same chat request, so both are routed to
            // ShowChatForm.
            ucHistoricalInformation1.CreateChatFormByUserCode += ShowChatForm;
            ucArbitrationInformation1.CreateChatFormByUserCode += ShowChatForm;
        }

        /// <summary>
        /// 初始化各个界面控件，并对应赋值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmProcessApplyByM_Load(object sender, EventArgs e)
        {
            try
            {
                // The action handlers are wired only when CanHandle returns true. Otherwise the
                // save, reject, add, urge, charge, group and price actions of the child controls
                // get no handler from this form.
                if (new AoCommonHelper().CanHandle())
                {
                    ucArbitrationHandle1.DoHandleSave += Save;
                    ucArbitrationHandle1.DoHandleReject += Reject;
                    ucArbitrationHandle1.DoHandleAdd += Add;
                    ucArbitrationOfficeBaseInfoSearchbyM1.HandleUrge += Urge;
                    ucArbitrationOfficeBaseInfoSearchbyM1.HandleCharge += ChargeNew;
                    ucArbitrationOfficeBaseInfoSearchbyM1.HandleGroup += Group;
                    ucArbitrationOfficeBaseInfoSearchbyM1.DoClickEvent_Price += AddWeiGuiPrice;

                }
                // Saved before any tab header is coloured red, so the original colour can still be
                // read later.
                backColor = this.xtraTabPage1.Appearance.Header.BackColor;
                //绑定督办状态选项
                EnumBindHelper.InitRepositoryItemLookUpEdit(repositoryItemLookUpEdit1, typeof(UrgeState));


            }
            catch (Exception ex)
            {
                // Any failure during loading is shown through the common UI handler instead of
                // stopping the form from opening.
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 事件处理:创建聊天窗口
        /// </summary>
        /// <param name="userCodes"></param>
        /// <param name="waybillNo"></param>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ShowChatForm(string userCodes, string waybillNo, object sender, EventArgs e)
        {
            // This requires the form to be shown as an MDI child of a FrmMainBase. If the parent
            // is missing or of another type, the cast or the next call throws.
            FrmMainBase frm = (FrmMainBase)this.MdiParent;//父窗口
            // The chat key joins user codes and waybill number with "@". For example, userCodes
            // "A01" and waybillNo "123" give "A01@123".
            frm.CreateChatForm(userCodes + "@" + waybillNo);
        }


        /// <summary>
        /// 督办处理
        /// </summary>
        /// <param name="item"></param>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Urge(CRM.Service.ArbitrationOffice.Contract.A_ProblemApply item, object sender, EventArgs e)
        {
            try
            {
                // A null item is ignored, with no message.
                if (item != null)
                {
                    // Two urges is the limit: UrgeTimes 0 or 1 may go on, while 2 or more is
                    // refused with a message.
                    if (item.UrgeTimes >= 2)
                    {
                        CommonUI.ShowErrorMessageBox("当前责任网点无法再督办");
                        return;
                    }
                    // An item whose UrgeState is 2 cannot be urged again, whatever its count.
                    if (item.UrgeState == 2)
                    {
                        CommonUI.ShowErrorMessageBox("当前责任网点督办状态下不能再次督办");
                        return;
                    }

                    // The dialog receives the item and calls back into UrgeSave when the user
                    // saves; UrgeSave's bool tells the dialog whether the post succeeded.
                    var f = new FrmUrgeNew(null, item);
                    f.UrgeSave += UrgeSave;
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // problemApplyInfo must be assigned before initUgerInfo runs, because that
                        // method fetches urge records by problemApplyInfo.Id.
                        problemApplyInfo = item;
                        initUgerInfo();
                        // After a confirmed urge, the urge tab is selected and made visible so the
                        // new record can be seen at once.
                        xtraTabControl2.SelectedTabPage = xtraTabPage13;
                        xtraTabPage13.PageVisible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 收费处理
        /// </summary>
        /// <param name="item"></param>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ChargeNew(CRM.Service.ArbitrationOffice.Contract.ProblemApplyInfo item, object sender, EventArgs e)
        {
            // The charge button stays disabled while the two fee records are posted. Both the
            // normal path and the catch path enable it again.
            ucArbitrationOfficeBaseInfoSearchbyM1.btnCharge.Enabled = false;
            try
            {
                if (item != null)
                {
                    // Only application sources "1", "2" and "7" create fee records. Any other
                    // source skips to reloading the fee list.
                    if (item != null && ((item.ApplySource == "1" || item.ApplySource == "2") || item.ApplySource == "7"))
                    {
                        // The first record charges the fee to the liability station of the
                        // application.
                        CRM.Service.ArbitrationOffice.Contract.ServiceChargeInfo serviceChargeInfo = new CRM.Service.ArbitrationOffice.Contract.ServiceChargeInfo();
                        serviceChargeInfo.ApplyId = item.Id;//违规申请ID
                        serviceChargeInfo.waybillno = item.WaybillNo;//运单号
                        // The date and type are turned into text with ToString, so the date text
                        // follows the current culture's format.
                        serviceChargeInfo.ApplyerDate = item.ApplyDate.ToString();//申请日期
                        serviceChargeInfo.ApplyType = item.ApplyType.ToString();//违规类型
                        serviceChargeInfo.ApplyStationCode = item.ApplyerStationId; //申请网点编码
                        serviceChargeInfo.ApplyStationName = item.ApplyerStationName;//申请网点名称
                        serviceChargeInfo.irregularitiesStationCode = item.LiabilityStationCode; //责任网点编码
                        serviceChargeInfo.irregularitiesStationName = item.LiabilityStationName;//责任网点名称
                        // The amount is read from the CUSTOMER_MAINTENANCE_EXPENSES setting, and
                        // "30" is used when the setting has no value.
                        serviceChargeInfo.price = SystemData.GetStringValue("CUSTOMER_MAINTENANCE_EXPENSES", "30");  //经分费用从配置表获取，默认30元
                        serviceChargeInfo.CollectionMethod = "人工收取";
                        serviceChargeInfo.priceType = "客户维护经费";

                        // The department code comes from the handle control's application. "遗失组"
                        // gives "001", "延误组" gives "004", "费用组" gives "003", and any other name
                        // gives null. When that control holds no application, "001" is used.
                        if (ucArbitrationHandle1.aProblemApply != null)
                        {
                            if (ucArbitrationHandle1.aProblemApply.DeptName == "遗失组") serviceChargeInfo.DepartmentId = "001";
                            else if (ucArbitrationHandle1.aProblemApply.DeptName == "延误组") serviceChargeInfo.DepartmentId = "004";
                            else if (ucArbitrationHandle1.aProblemApply.DeptName == "费用组") serviceChargeInfo.DepartmentId = "003";
                            else serviceChargeInfo.DepartmentId = null;
                        }
                        else
                        {
                            serviceChargeInfo.DepartmentId = "001";
                        }


                        // A State other than "0" counts as failure and shows the service's
                        // message. The second insert is still attempted afterwards.
                        BodyResponse<ProblemAReportResponseInfo> responseInfo = InsertWeiGuiPrice(serviceChargeInfo);
                        if (responseInfo.Data.value.State != "0")
                        {
                            CommonUI.ShowNoticeMessageBox(responseInfo.Data.value.Message);
                        }
                        //添加客户维护经费数据给申请网点（有举报网点时给举报网点）
                        ServiceChargeInfo serviceChargeInfoA = new CRM.Service.ArbitrationOffice.Contract.ServiceChargeInfo();
                        serviceChargeInfoA.ApplyId = item.Id;//违规申请ID
                        serviceChargeInfoA.waybillno = item.WaybillNo;//运单号
                        serviceChargeInfoA.ApplyerDate = item.ApplyDate.ToString();//申请日期
                        serviceChargeInfoA.ApplyType = item.ApplyType.ToString();//违规类型
                        serviceChargeInfoA.ApplyStationCode = item.ApplyerStationId; //申请网点编码
                        serviceChargeInfoA.ApplyStationName = item.ApplyerStationName;//申请网点名称
                        serviceChargeInfoA.irregularitiesStationCode = item.ApplyerStationId; //责任网点编码
                        serviceChargeInfoA.irregularitiesStationName = item.ApplyerStationName;//责任网点名称
                        if (!string.IsNullOrEmpty(item.ReportStationCode))
                        {
                            serviceChargeInfoA.irregularitiesStationCode = item.ReportStationCode; //举报网点编码
                            serviceChargeInfoA.irregularitiesStationName = item.ReportStationName;//举报网点名称
                        }


                        serviceChargeInfoA.price = SystemData.GetStringValue("CUSTOMER_MAINTENANCE_EXPENSES", "30");  //经分费用从配置表获取，默认30元
                        serviceChargeInfoA.CollectionMethod = "人工收取";
                        serviceChargeInfoA.priceType = "客户维护经费";
                        // IsReward "Y" is the only field that sets this record apart from the
                        // first, apart from the receiving station.
                        serviceChargeInfoA.IsReward = "Y"; //对网点收取费用
                        if (ucArbitrationHandle1.aProblemApply != null)
                        {
                            if (ucArbitrationHandle1.aProblemApply.DeptName == "遗失组") serviceChargeInfoA.DepartmentId = "001";
                            else if (ucArbitrationHandle1.aProblemApply.DeptName == "延误组") serviceChargeInfoA.DepartmentId = "004";
                            else if (ucArbitrationHandle1.aProblemApply.DeptName == "费用组") serviceChargeInfoA.DepartmentId = "003";
                            else serviceChargeInfoA.DepartmentId = null;
                        }
                        else
                        {
                            serviceChargeInfoA.DepartmentId = "001";
                        }
                        BodyResponse<ProblemAReportResponseInfo> responseInfo2 = InsertWeiGuiPrice(serviceChargeInfoA);
                        if (responseInfo2.Data.value.State != "0")
                        {
                            CommonUI.ShowNoticeMessageBox(responseInfo2.Data.value.Message);
                        }
                        // The success notice appears only when both inserts return State "0". With
                        // one failure, the user sees that failure's message and no success notice.
                        if (responseInfo.Data.value.State == "0" && responseInfo2.Data.value.State == "0")
                        {
                            CommonUI.ShowMessageBox("添加客户维护经费成功");
                        }
                    }
                    // The fee list is reloaded by the application Id whether or not records were
                    // added, and then the fee tab is brought forward.
                    GetWeiGuiPriceInfo(item.Id);
                    xtraTabControl1.SelectedTabPage = xtraTabPage2;
                }
            }
            catch (Exception ex)
            {
                // The button is enabled here too, because a caught exception skips the rest of the
                // try block.
                ucArbitrationOfficeBaseInfoSearchbyM1.btnCharge.Enabled = true;
                CommonUI.HandleUIException(ex);
            }
            ucArbitrationOfficeBaseInfoSearchbyM1.btnCharge.Enabled = true;
        }

        /// <summary>
        /// This works like ChargeNew, except that every fee field comes from the first entry of
        /// A_ProblemApplyInfo. The item argument is only checked for null, and the list is reloaded
        /// by problemApplyInfo.Id.
        /// </summary>
        public void Charge(CRM.Service.ArbitrationOffice.Contract.A_ProblemApply item, object sender, EventArgs e)
        {
            ucArbitrationOfficeBaseInfoSearchbyM1.btnCharge.Enabled = false;
            try
            {
                if (item != null)
                {
                    // This unbraced if covers the whole source check below, so both fee records
                    // sit under both conditions.
                    if (item != null && A_ProblemApplyInfo[0] != null)
                        if ((A_ProblemApplyInfo[0].ApplySource == "1" || A_ProblemApplyInfo[0].ApplySource == "2")||A_ProblemApplyInfo[0].ApplySource=="7")
                        {
                            CRM.Service.ArbitrationOffice.Contract.ServiceChargeInfo serviceChargeInfo = new CRM.Service.ArbitrationOffice.Contract.ServiceChargeInfo();
                            serviceChargeInfo.ApplyId = A_ProblemApplyInfo[0].Id;//违规申请ID
                            serviceChargeInfo.waybillno = A_ProblemApplyInfo[0].WaybillNo;//运单号
                            // ApplyerDate and ApplyType are assigned with no conversion, unlike
                            // the ToString calls in ChargeNew.
                            serviceChargeInfo.ApplyerDate = A_ProblemApplyInfo[0].ApplyerDate;//申请日期
                            serviceChargeInfo.ApplyType = A_ProblemApplyInfo[0].ApplyType;//违规类型
                            serviceChargeInfo.ApplyStationCode = A_ProblemApplyInfo[0].ApplyerStationId; //申请网点编码
                            serviceChargeInfo.ApplyStationName = A_ProblemApplyInfo[0].ApplyerStationName;//申请网点名称
                            serviceChargeInfo.irregularitiesStationCode = A_ProblemApplyInfo[0].LiabilityStationCode; //责任网点编码
                            serviceChargeInfo.irregularitiesStationName = A_ProblemApplyInfo[0].LiabilityStationName;//责任网点名称
                            serviceChargeInfo.price = SystemData.GetStringValue("CUSTOMER_MAINTENANCE_EXPENSES", "30");  //经分费用从配置表获取，默认30元
                            serviceChargeInfo.CollectionMethod = "人工收取";
                            serviceChargeInfo.priceType = "客户维护经费";
                            // The department code follows the same mapping as ChargeNew: "001",
                            // "004" or "003" by group name, null for other names, and "001" when
                            // the handle control holds no application.
                            if (ucArbitrationHandle1.aProblemApply != null)
                            {
                                if (ucArbitrationHandle1.aProblemApply.DeptName == "遗失组") serviceChargeInfo.DepartmentId = "001";
                                else if (ucArbitrationHandle1.aProblemApply.DeptName == "延误组") serviceChargeInfo.DepartmentId = "004";
                                else if (ucArbitrationHandle1.aProblemApply.DeptName == "费用组") serviceChargeInfo.DepartmentId = "003";
                                else serviceChargeInfo.DepartmentId = null;
                            }
                            else
                            {
                                serviceChargeInfo.DepartmentId = "001";
                            }


                        // A State other than "0" shows the service's message, and the reward
                        // record is still attempted.
                        BodyResponse<ProblemAReportResponseInfo> responseInfo = InsertWeiGuiPrice(serviceChargeInfo);
                        if (responseInfo.Data.value.State != "0")
                        {
                            CommonUI.ShowNoticeMessageBox(responseInfo.Data.value.Message);
                        }
                        //添加客户维护经费数据给申请网点（有举报网点时给举报网点）
                        ServiceChargeInfo serviceChargeInfoA = new CRM.Service.ArbitrationOffice.Contract.ServiceChargeInfo();
                            serviceChargeInfoA.ApplyId = A_ProblemApplyInfo[0].Id;//违规申请ID
                            serviceChargeInfoA.waybillno = A_ProblemApplyInfo[0].WaybillNo;//运单号
                            serviceChargeInfoA.ApplyerDate = A_ProblemApplyInfo[0].ApplyerDate;//申请日期
                            serviceChargeInfoA.ApplyType = A_ProblemApplyInfo[0].ApplyType;//违规类型
                            serviceChargeInfoA.ApplyStationCode = A_ProblemApplyInfo[0].ApplyerStationId; //申请网点编码
                            serviceChargeInfoA.ApplyStationName = A_ProblemApplyInfo[0].ApplyerStationName;//申请网点名称
                            // The reward goes to the applicant station unless the lower-case
                            // reportStationCode field has a value.
                            serviceChargeInfoA.irregularitiesStationCode = A_ProblemApplyInfo[0].ApplyerStationId; //责任网点编码
                            serviceChargeInfoA.irregularitiesStationName = A_ProblemApplyInfo[0].ApplyerStationName;//责任网点名称
                            if (!string.IsNullOrEmpty(A_ProblemApplyInfo[0].reportStationCode))
                            {
                            serviceChargeInfoA.irregularitiesStationCode = A_ProblemApplyInfo[0].reportStationCode; //举报网点编码
                            serviceChargeInfoA.irregularitiesStationName = A_ProblemApplyInfo[0].reportStationName;//举报网点名称
                            }


                            serviceChargeInfoA.price = SystemData.GetStringValue("CUSTOMER_MAINTENANCE_EXPENSES", "30");  //经分费用从配置表获取，默认30元
                            serviceChargeInfoA.CollectionMethod = "人工收取";
                            serviceChargeInfoA.priceType = "客户维护经费";
                            if (ucArbitrationHandle1.aProblemApply != null)
                            {
                                if (ucArbitrationHandle1.aProblemApply.DeptName == "遗失组") serviceChargeInfoA.DepartmentId = "001";
                                else if (ucArbitrationHandle1.aProblemApply.DeptName == "延误组") serviceChargeInfoA.DepartmentId = "004";
                                else if (ucArbitrationHandle1.aProblemApply.DeptName == "费用组") serviceChargeInfoA.DepartmentId = "003";
                                else serviceChargeInfoA.DepartmentId = null;
                            }
                            else
                            {
                                serviceChargeInfoA.DepartmentId = "001";
                            }
                            // The reward flag is set after the department here, which gives the
                            // same record as ChargeNew.
                            serviceChargeInfoA.IsReward = "Y"; //对网点收取费用
                        BodyResponse<ProblemAReportResponseInfo> responseInfo2 = InsertWeiGuiPrice(serviceChargeInfoA);
                        if (responseInfo2.Data.value.State != "0")
                        {
                            CommonUI.ShowNoticeMessageBox(responseInfo2.Data.value.Message);
                        }
                        // Success is reported only when both inserts return State "0".
                        if (responseInfo.Data.value.State == "0" && responseInfo2.Data.value.State == "0")
                        {
                            CommonUI.ShowMessageBox("添加客户维护经费成功");
                        }

                        }
                  
                    // The reload uses problemApplyInfo rather than the item or the list entry, so
                    // it shows fees for the application last set on the form.
                    GetWeiGuiPriceInfo(problemApplyInfo.Id);
                    xtraTabControl1.SelectedTabPage = xtraTabPage2;
                }
            }
            catch (Exception ex)
            {
                // The button is enabled again before the exception is reported, since the final
                // enable after the catch also runs.
                ucArbitrationOfficeBaseInfoSearchbyM1.btnCharge.Enabled = true;
                CommonUI.HandleUIException(ex);
            }
            ucArbitrationOfficeBaseInfoSearchbyM1.btnCharge.Enabled = true;
        }

        /// <summary>
        /// 初始化督办信息
        /// </summary>
        private void initUgerInfo()
        {
            // The first argument is passed as null, so the lookup is driven only by the
            // application Id.
            aoUrgeInfos = new AoCommonHelper().GetUrgeInfosByLiaId(null, problemApplyInfo.Id);
            // When the lookup returns null, the tab, its colour and the grid all stay as they
            // were.
            if (aoUrgeInfos != null)
            {
                xtraTabPage13.PageVisible = true;
                // An empty list still makes the tab visible, but only a list with at least one
                // record turns its header red.
                if (aoUrgeInfos.Count > 0)
                {
                    xtraTabPage13.Appearance.Header.BackColor = Color.Red;
                }
                gridControl3.DataSource = aoUrgeInfos;
                // The grid's existing tooltip controller is reused, and a new one is created only
                // when there is none.
                ToolTipController t = gridControl3.ToolTipController;
                if (t == null) t = new DevExpress.Utils.ToolTipController();
                // AutoPopDelay is in milliseconds, so 3000000 keeps a tooltip open for 50 minutes
                // and long urge texts can be read.
                t.AutoPopDelay = 3000000;
                gridControl3.ToolTipController = t;
            }
        }

        /// <summary>
        /// 督办保存
        /// </summary>
        /// <param name="info"></param>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public bool UrgeSave(AoUrgeInfo info, object sender, EventArgs e)
        {
            try
            {
                // A null record returns false without a message.
                if (info != null)
                {
                    // A new Guid is given to the record before each post, so every save is sent as
                    // a new record Id.
                    info.Id = Guid.NewGuid().ToString();
                    try
                    {
                        string reqUrl = strUrl + "arbitrageUrge/insert";
                        BodyResponse<object> result = EncryptHttpHelper.OpenHttpRequest<object, AoUrgeInfo>(reqUrl, info);
                        // Success requires a non-null response whose message is exactly "success".
                        // Any other response shows the failure notice and returns false.
                        if (result != null && result.message == "success")
                        {
                            CommonUI.ShowNoticeMessageBox("保存督办成功");
                            return true;
                        }
                        else
                        {
                            CommonUI.ShowNoticeMessageBox("保存督办失败");
                            return false;
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            return false;
        }
        /// <summary>
        /// Public auto-property; none of the shown methods read it, as they use their parameters
        /// and fields instead.
        /// </summary>
        public ProblemApplyInfo ProblemApplyInfo { get; set; }

        /// <summary>
        /// 服务端查询仲裁信息
        /// </summary>
        private IList<CRM.Service.ArbitrationOffice.Contract.A_ProblemApply> GetProblemApplyInfoById(string id)
        {
            try
            {
                IList<CRM.Service.ArbitrationOffice.Contract.A_ProblemApply> resultDataList = new List<CRM.Service.ArbitrationOffice.Contract.A_ProblemApply>();

                // This local shadows the field of the same name, and reads the same configured
                // service address again.
                string strUrl = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress; ;
                string reqUrl = strUrl + "arbitrageConsult/searchArbitrageById";
                CRM.Service.ArbitrationOffice.Contract.A_ProblemApplyCriterion plant = new CRM.Service.ArbitrationOffice.Contract.A_ProblemApplyCriterion();
                plant.Id = id;
                // The criterion carries only the Id and is posted to the
                // arbitrageConsult/searchArbitrageById endpoint.
                BodyResponse<DataBody<CRM.Service.ArbitrationOffice.Contract.A_ProblemApply>> result = EncryptHttpHelper.OpenHttpRequest<DataBody<CRM.Service.ArbitrationOffice.Contract.A_ProblemApply>, CRM.Service.ArbitrationOffice.Contract.A_ProblemApplyCriterion >(reqUrl, plant);
                // A missing response, or a status other than "0", returns null rather than an
                // empty list, so callers must handle null.
                if (result == null || (result != null && result.status != "0"))
                {
                    return null;
                }
                else
                {
                    if (result != null)
                    {
                        // On success, the empty list created above is replaced by the items from
                        // the response body.
                        resultDataList = result.Data.items;
                    }
                    return resultDataList;
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged, and null is returned, so no message reaches the user.
                Logger.Write("处理界面根据ID查询仲裁信息报错：" + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// 设置控件的值
        /// </summary>
        public void SetValueNew(ProblemApplyInfo applyInfo)
        {
            // The parameter shadows the applyInfo field, so this method uses only the argument and
            // leaves the field unchanged.
            try
            {
                // A null argument leaves every control unchanged.
                if (applyInfo != null)
                {
                    // When there are no fee records, the grid keeps its earlier data source and
                    // the tab header keeps its colour.
                    if (ServiceChargeInfoList != null && ServiceChargeInfoList.Count > 0)
                    {
                        xtraTabPage2.Appearance.Header.BackColor = Color.Red;
                        gridControl1.DataSource = ServiceChargeInfoList;
                    }

                    // The base-info control receives the application together with the worry list,
                    // accusation flag and goods list held in this form's fields.
                    ucArbitrationOfficeBaseInfoSearchbyM1.SetValuesNew(applyInfo, Worrylist, hasAccusation, goodsList);
                    // The query type is set to 3 and the form name is passed, so the control knows
                    // which screen it is serving.
                    ucArbitrationOfficeBaseInfoSearchbyM1.queryType = 3;
                    ucArbitrationOfficeBaseInfoSearchbyM1.formUrl = "FrmProcessApplyByM";
                    ucArbitrationOfficeBaseInfoSearchbyM1.SetFlag(applyInfoList);
                    // The consult reply control is given the application Id, waybill number and
                    // the cached consult replies.
                    ucReplyContentConsult1.SetValue(applyInfo.Id, applyInfo.WaybillNo, ConsultReplyContentInfo);
                }
            }
            catch (Exception ex)
            {
                // Errors while filling the controls are shown through the common UI handler.
                CommonUI.HandleUIException(ex);
            }
        }
    }
}
