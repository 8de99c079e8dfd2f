/*
 * Shows one station urge complaint for processing. ShowEdit takes a complaint record, opens the
 * form in the main window titled by its waybill or order number, and queues three loads on the
 * thread pool: the full record, the station replies and the local notes. GetComplaintInfoById
 * fetches the record from a service, decodes it into ComplaintProblemInfo and raises a shared
 * counter, so SetData runs once the counter reaches 3. ShowEdit also loads the other-info tab and
 * the stations linked to the complaint, and the grid lists only responsible and sending stations.
 * SetCuiJianInfoData renders the registration, acceptance and completion details as an HTML table
 * in an embedded browser.
 */
using C5.CRM.Client.CainiaoExpress;
using C5.CRM.Client.CainiaoExpress.UrgeWordOrderInfoBiz;
using C5.CRM.Client.Common;
using C5.CRM.Client.Common.ResolveCommonBiz;
using C5.CRM.Client.Ord;
using C5.CRM.Client.ProcessDispatch;
using C5.CRM.Client.Properties;
using C5.CRM.Cefsharp.Plugins;
using C5.CRM.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Service.Contract.ReqParams;
using C5.CRM.Service.Contract.RespParams;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract.Model;
using C5.TransportWitin.Common;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using HtmlAgilityPack;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Client.Utility;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Data;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core.Web.Model;
using NORRAREL.WDGJ.Client.CommonBusiness;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using NORRAREL.WDGJ.WeltetroInterface.Client.WaybillSubSystem;
using NORRAREL.WDGJ.WeltetroInterface.Client.WaybillSubSystem.WaybillPackageCommService;
using NORRAREL.WDGJ.WeltetroInterface.Client.WaybillSubSystem.WaybillQueryService;
using NORRAREL.TXMessager.Model;
using NORRAREL.Common.Mus.ConfigCenter.MBean;
using C5.Common.Log;
using C5.Cusport.Framework.Validator.Util;
using Newtonsoft.Json.Converters;

namespace C5.CRM.Client.ComplaintConsult
{
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public partial class FrmStationUrgeExpressProcess : FrmBase
    {
        //是否隐藏Content
        bool ContentVisible = false;
        /// <summary>
        /// 投诉获取的问题单
        /// </summary>
        C5.CRM.Service.Contract.Model.ComplaintProblemInfo provProblemInfo;

        public ComplaintTaobaoAudit ComplaintTaobaoAudit { get; set; }
        /// <summary>
        /// Starts as an empty instance from the constructor and is then set to the record passed to
        /// ShowEdit. A pool thread in GetComplaintInfoById later replaces it with the deserialized
        /// server record, which may be null. ComplaintSelected and SetCuiJianInfoData read
        /// whichever value is current when they run.
        /// </summary>
        public ComplaintProblemInfo ComplaintProblemInfo { get; set; }

        public IList<ComplaintApplyFileInfo> ImageFileList { get; set; }

        /// <summary>
        /// Holds every station the query returned for the complaint, before filtering. The grid is
        /// bound to the filtered copy that SetManagerStation builds. ShowEdit assigns this only
        /// when the query returns at least one station.
        /// </summary>
        public IList<CrmUrgeStation> UrgeStationList { get; set; }

        private string content;
        private string proofId;
        private string amount;
        private bool isWuliuJuZheng;
        private string waybillNoHtml;
        public JgWaybillAllInfo JgWaybillAllInfo;
        private FrmIssueImage showImageForm;
        private ReplyIssueForm ReplyIssueForm;
        private Dictionary<string, ImageCollectionInfo> dicImage = new Dictionary<string, ImageCollectionInfo>();
        WaybillNoBiz waybillNoBiz = new WaybillNoBiz();
        /// <summary>
        /// Count of background loads that have finished, raised atomically in GetComplaintInfoById.
        /// Reaching 3 triggers SetData.
        /// </summary>
        int i = 0;
        private string ReplyHtml = "";
        private List<string> userCodeList = new List<string>();
        private Dictionary<string, Form> frmAddProblemForms = new Dictionary<string, Form>();
        private string CopyMobileId = "";
        private string LoadStationErrorMessage = null;
        private string complaintLocalNoteHtml = "";


        private StationReplyBiz stationReplyBiz = new StationReplyBiz();//新回复

        private IContainer components = null;
        private LayoutControl layoutControl1;
        private SplitContainerControl splitContainerControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem2;
        private PanelControl panelControl1;
        private WebBrowser webReplyList;
        private ErrorProvider errorProvider1;
        private GroupControl groupControl2;
        private InputAllowProvider inputAllowProvider1;
        private InputAllowProvider inputAllowProvider2;
        private InputAllowProvider inputAllowProvider4;
        private InputAllowProvider inputAllowProvider3;
        private XtraTabControl xtraTabControl2;
        private XtraTabPage xtraTabPage3;
        private XtraTabPage xtraTabPage4;
        private XtraTabPage xtraTabPage5;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup2;
        private LabelControl lblUrgeTypeInfo;
        private LayoutControlItem lciUrgeTypeInfo;
        private LabelControl lblComplaintTime;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem41;
        private ToggleSwitch toggleSex;
        private TextEdit txtCustomerName;
        private EmptySpaceItem emptySpaceItem2;
        private TextEdit txtPrescription;
        private LayoutControlItem layoutControlItem5;
        private ButtonEdit txtWaybillNo;
        private LayoutControlItem layoutControlItem25;
        private TextEdit txtUrgeTime;
        private LayoutControlItem layoutControlItem6;
        private ButtonEdit txtOrderNo;
        private LayoutControlItem layoutControlItem4;
        private AutoCompleteTextBox autotxtCuipieceStation;
        private AutoCompleteTextBox autotxtSendStation;
        private LayoutControlItem lcSendStation;
        private LayoutControlItem lcCuipieceStation;
        private TextEdit txtReciverMobile;
        private TextEdit txtReciverPhone;
        private TextEdit txtReciverName;
        private TextEdit txtReceiveAddress;
        private TextEdit txtSendAddress;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem15;
        private MemoEdit txtComplaintContent;
        private LayoutControlItem layoutControlItem17;
        private MemoEdit txtRemark;
        private LayoutControlItem layoutControlItem18;
        private GroupControl groupControl1;
        private WebBrowser webRegisterInfo;
        private LayoutControlItem lciUrgeRegisterInfo;
        private SimpleButton btnUpdate;
        private EmptySpaceItem emptySpaceItem1;
        private GalleryControl galleryImageListInfo;
        private GalleryControlClient galleryControlClient1;
        private LayoutControlItem lciImageList;
        private ButtonEdit txtTelephone;
        private LayoutControlItem layoutControlItem19;
        private LabelControl lblBigProblemType;
        private LayoutControlItem layoutControlItem7;
        private LabelControl labUrgeReplyType;
        private LayoutControlItem layoutControlItem24;
        private LabelControl labRegisterNoticeInfo;
        private LayoutControlItem layoutControlItem26;
        private LabelControl lblOrderProblem;
        private LayoutControlItem layoutControlItem8;
        private WebBrowser webWayBillInfos;
        private ucOrdQuery ucOrdQuery1;
        private InputAllowProvider inputAllowProvider6;
        private InputAllowProvider inputAllowProvider7;
        private InputAllowProvider inputAllowProvider8;
        private InputAllowProvider inputAllowProvider5;
        private InputAllowProvider inputAllowProvider16;
        private InputAllowProvider inputAllowProvider13;
        private InputAllowProvider inputAllowProvider15;
        private InputAllowProvider inputAllowProvider14;
        private InputAllowProvider inputAllowProvider9;
        private InputAllowProvider inputAllowProvider10;
        private XtraTabPage tbOtherInfo;
        private UcUrgeWebOtherInfo ucUrgeWebOtherInfo1;
        private LayoutControlItem layoutControlItem20;
        private LookUpEdit cmbBigProblem;
        private LayoutControlItem layoutControlItem3;
        private LookUpEdit cmbSmallProblem;
        private LayoutControlItem layoutControlItem9;
        private TextEdit txtUrgeSource;
        private LayoutControlItem layoutControlItem27;
        private LabelControl labUrgeCount;
        private LayoutControlItem layoutControlItem28;
        private TextEdit txtPlateformValue;
        private LayoutControlItem lciPlateformValue;
        private LayoutControlGroup layoutControlGroup7;
        private GridControl gcComplaintStation;
        private GridView gvComplaintStation;
        private GridColumn colId;
        private GridColumn colUrgeId;
        private GridColumn colLiablityStationName;
        private RepositoryItemLookUpEdit gccLiablityStationCode;
        private GridColumn colLiablityStationCode;
        private GridColumn colRegionManageName;
        private GridColumn colDutyFlag;
        private RepositoryItemLookUpEdit gccbDutyFlag;
        private GridColumn colSendStationFlag;
        private RepositoryItemLookUpEdit gccbSendStationFlag;
        private GridColumn colCreateTime;
        private GridColumn colManageAreaName;
        private GridColumn colComplaintStationName;
        private LayoutControlItem layoutControlItem10;
        private BindingSource ugreStationBindSource;
        private LabelControl labelControl1;
        private LayoutControlItem layoutOrderSource;
        private TextEdit txtSendMobile;
        private TextEdit txtSendPhone;
        private TextEdit txtSendName;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem30;
        private LayoutControlItem layoutControlItem31;
        private TextEdit txtOrderGoodsDetail;
        private LayoutControlItem layoutOrderGoodsDetail;
        private GroupControl groupControl3;
        private WebBrowser webLocalNoteList;
        private XtraTabControl XtraTabControlProcess;
        private XtraTabPage tabReply;
        private GroupControl palReply;
        private LayoutControl layoutControl4;
        private SimpleButton btnGroupChat;
        private LabelControl lblCompleteNoticeInfo;
        private MemoEdit mtxtReplyContent;
        private LookUpEdit cbbCommonInfo;
        private SimpleButton btnCompelte;
        private SimpleButton btnReply;
        private CheckEdit chkReplyThird;
        private TextEdit txtAmount;
        private CheckEdit chkReplyCaiNiao;
        private TextEdit txtReplyPhone;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem lciComplete;
        private LayoutControlItem lciReply;
        private LayoutControlItem lciApplyComplete;
        private LayoutControlItem lciCompleteNoticeInfo;
        private LayoutControlItem lciAmount;
        private EmptySpaceItem emptySpaceItem4;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlItem lciReplyCaiNiao;
        private LayoutControlItem lciReplyPhone;
        private LayoutControlItem layoutControlItem22;
        private XtraTabPage tabLocalNote;
        private GroupControl palLocalNote;
        private LayoutControl layoutControl3;
        private CheckEdit checkSyncState;
        private SimpleButton btnLocalNote;
        private MemoEdit localnoteContent;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem32;
        private EmptySpaceItem emptySpaceItem5;
        private LayoutControlItem layoutControlItem33;
        private LayoutControlItem layoutControlItem34;
        private TextEdit txtExpressFee;
        private TextEdit txtWeight;
        private LayoutControlItem layoutWeight;
        private LayoutControlItem layoutExpressFee;
        private EmptySpaceItem emptySpaceItem6;
        private SimpleButton btnAppeal;
        private LayoutControlItem layoutAppeal;
        private GridColumn colIsAppeal;
        private GridColumn colIsApprove;
        private SimpleButton btnSenderMobile;
        private SimpleButton btnSenderPhone;
        private SimpleButton btnReceiveMobile;
        private SimpleButton btnFindReceivePhone;
        private SimpleButton btnFindCustomerTel;
        private LayoutControlItem layoutControlItem35;
        private LayoutControlItem layoutControlItem36;
        private LayoutControlItem layoutControlItem37;
        private LayoutControlItem layoutControlItem38;
        private LayoutControlItem layoutControlItem39;

        public FrmStationUrgeExpressProcess()
        {
            // Until ShowEdit runs, ComplaintProblemInfo is an empty record rather than null.
            // Setting ObjectForScripting lets script in the waybill page and the reply page call
            // this form's public members through window.external.
            InitializeComponent();
            this.ComplaintProblemInfo = new ComplaintProblemInfo();
            this.webWayBillInfos.ObjectForScripting = this;
            this.webReplyList.ObjectForScripting = this;
        }

        private void FrmStationUrgeExpressProcess_Load(object sender, EventArgs e)
        {
            // Both station boxes get station auto-completion. The rest hides items the form starts
            // without. ContentVisible false hides only an item's control. LayoutVisibility.Never
            // takes the weight, express fee and spacer items out of the layout entirely.
            MdmAutoCompleteHelper.InitStationAutoComplete(this.autotxtSendStation);
            MdmAutoCompleteHelper.InitStationAutoComplete(this.autotxtCuipieceStation);
            lciApplyComplete.ContentVisible = false;
            chkReplyThird.Visible = false;
            lblCompleteNoticeInfo.Visible = false;
            layoutOrderSource.ContentVisible = false;
            this.layoutWeight.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutExpressFee.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.emptySpaceItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// 加载详情（修改）
        /// </summary>
        /// <param name="thisInfo">投诉记录</param>
        public void ShowEdit(C5.CRM.Service.Contract.Model.ComplaintProblemInfo thisInfo)
        {
            // The caller's record is also kept here because ComplaintProblemInfo is replaced on a
            // pool thread. GetComplaintInfoById reads the Id from this field, not from
            // ComplaintProblemInfo.
            this.provProblemInfo = thisInfo;

            ComplaintProblemInfo = thisInfo;

            // The tab title is the waybill number when it is present. Otherwise it is the order
            // number, which may itself be empty.
            string title = "";
            if (!string.IsNullOrEmpty(thisInfo.WaybillNo))
                title = thisInfo.WaybillNo;
            else
                title = thisInfo.OrderNo;

            FrmMainParent.GetFrmMain.LoadView(this, title, ComplaintConsultStyle.ProblemEdit);
                
            // Background loading starts only for a record that has an Id. The three loads may
            // finish in any order: the shared counter, not the queue order, decides when SetData
            // runs.
            if (this.provProblemInfo != null && !string.IsNullOrEmpty(this.provProblemInfo.Id))
            {
                // SetMaxThreads caps the worker and I/O completion threads for the whole process,
                // not just these loads. The call has no effect when 6 is below the processor
                // count.
                ThreadPool.SetMaxThreads(6, 6);
                ThreadPool.QueueUserWorkItem(GetComplaintInfoById, this.provProblemInfo);
                 //获取网点回复
                ThreadPool.QueueUserWorkItem(GetUrgeStationReplay, this.provProblemInfo);
                ThreadPool.QueueUserWorkItem(LoadComplaintLocalNote, this.provProblemInfo);
                
            }
            // The other-info tab loads synchronously on the calling thread. Its header colour is
            // reset first, so a red header left from an earlier record does not stay when this
            // record has no modify record.
            ucUrgeWebOtherInfo1.urgeId = thisInfo.Id;
            ucUrgeWebOtherInfo1.LoadOtherInfo();
            this.tbOtherInfo.Appearance.Header  .BackColor = Color.Empty;
            if (ucUrgeWebOtherInfo1.hasModifyRecord ) {
                this.tbOtherInfo.Appearance.Header.BackColor = Color.Red;
            }
            CrmUrgeStationPageRequest request = new CrmUrgeStationPageRequest();
            request.UrgeId = thisInfo.Id;
            // The station query covers one day on either side of the complaint time. For example,
            // a complaint at 10:30 searches from 10:30 the day before to 10:30 the day after.
            // ComplaintTime must have a value here, because .Value is read directly.
            request.UrgeStartTime = thisInfo.ComplaintTime.Value.AddDays(-1).ToString("yyyy-MM-dd HH:mm:ss");
            request.UrgeEndTime = thisInfo.ComplaintTime.Value.AddDays(1).ToString("yyyy-MM-dd HH:mm:ss");
            btnCompelte_EnabledChanged(null, null);
            // This query runs synchronously before ShowEdit returns, unlike the three queued
            // loads.
            var urgeStationResults = UrgeExpressNetHelper.FindUrgeStationList(request);
            // A non-empty result feeds the filtered list to the grid and the full list to
            // UrgeStationList. A null or empty result only clears the grid's data source.
            if (urgeStationResults != null && urgeStationResults.Count > 0)
            {
                SetManagerStation(urgeStationResults);
                UrgeStationList = urgeStationResults;
            }
            else
            {

                gcComplaintStation.DataSource= null;
            }


        
        }


        /// <summary>
        /// 设置责任网点，发件网点
        /// </summary>
        /// <param name="list"></param>
        private void SetManagerStation(IList<CrmUrgeStation> list)
        {
            // Keeps stations flagged as responsible or as the sending station, and a station with
            // both flags appears once. For example, flags (duty 1, send 0), (0, 0) and (0, 1) keep
            // the first and third stations. Null or empty input gives an empty list, so the grid
            // is bound to a source with no rows.
            IList<CrmUrgeStation> showList = new List<CrmUrgeStation>();
            if (list != null && list.Count > 0)
            {
                foreach (CrmUrgeStation item in list)
                {
                    if (item.DutyFlag == 1 ||item.SendStationFlag ==1 )
                    {
                        showList.Add(item);
                    }

                }
            }

            // Clearing DataSource first makes the grid drop its previous binding before the new
            // list is bound.
            this.gcComplaintStation.DataSource = null;
            this.gcComplaintStation.DataSource = showList;
        }

        public void ComplaintSelected(string id)
        {
            // The record's StateId is mapped to ComplaintProcessStatus, and Complete and Cold both
            // count as closed. A closed record hides the reply panel, the local-note panel and the
            // content of layoutControlItem20. Any other status shows them again, so calling this
            // after a status change switches the form either way.
            ComplaintProcessStatus statusId = EnumHelper.GetEnumByValue<ComplaintProcessStatus>(ComplaintProblemInfo.StateId);
            if (statusId == ComplaintProcessStatus.Complete || statusId == ComplaintProcessStatus.Cold)
            {
                palReply.Visible = false;
                palLocalNote.Visible = false;
                layoutControlItem20.ContentVisible = false;
            }
            else
            {
                palReply.Visible = true;
                palLocalNote.Visible = true;
                //是否隐藏内容
                layoutControlItem20.ContentVisible = true;
            }
        }

        /// <summary>
        /// 根据ID获取投诉记录
        /// </summary>
        /// <param name="obj"></param>
        private void GetComplaintInfoById(object obj)
        {
            // Runs on a pool thread queued by ShowEdit. obj is the same record as provProblemInfo
            // and is passed on unchanged to SetData.
            try
            {
                // The service reply is passed through DesHelper.DesDecode before it is parsed.
                string content = ServiceInvoker.Invoke<IConsultQueryReminderService, string>(service => service.GetComplaintUrgeInfoById(provProblemInfo.Id), C5.Common.ModuleName.CRM);
                content = DesHelper.DesDecode(content);
                // NUL characters left in the decoded text are stripped, so the JSON parser sees
                // only the document text.
                content = Regex.Replace(content, "\0", "");
                // The parsed record replaces the one set from the caller in ShowEdit. A null
                // result also replaces it, so later readers of ComplaintProblemInfo can meet null.
                this.ComplaintProblemInfo = Newtonsoft.Json.JsonConvert.DeserializeObject<C5.CRM.Service.Contract.Model.ComplaintProblemInfo>(content);


                if (ComplaintProblemInfo == null)
                {
                    CommonUI.ShowErrorMessageBox("没有获取到任何催件信息");
                }
            }
            catch (Exception ex)
            {
                // The failure is logged and reported, but control still reaches the counter below.
                // This load still counts toward the three, so SetData runs even when it failed.
                Logger.Write(ex);
                CommonUI.ShowErrorMessageBox("获取催件信息失败");
            }

            // Each of the three background loaders queued in ShowEdit increments this shared
            // counter, so SetData runs only when the third one finishes. The increment is atomic,
            // so two loaders finishing together are each counted.
            if (Interlocked.Increment(ref this.i) == 3)
            {
                
                this.SetData(obj);
            }
        }

       

        /// <summary>
        /// 执行给更新信息框赋值
        /// </summary>
        public void SetCuiJianInfoData()
        {
            try
            {
                // Each row opens with a style string for its first cell. tdend closes that cell
                // and opens the second, and end closes the row. tr and str differ only in
                // background shade, so the rows alternate in colour.
                if (this.ComplaintProblemInfo != null)
                {
                    StringBuilder sb = new StringBuilder();
                   
                    string tr = "<tr style='background: none repeat scroll 0 0 #F8F3FF;'><td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:13px;font-family: 宋体'>";
                    string str = "<tr style='background: none repeat scroll 0 0 #F8F8FF;'><td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:13px;font-family: 宋体'>";

                    string strBig = "<tr style='background: none repeat scroll 0 0 #F8F3FF;'><td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:13px;font-family: 宋体' colspan='2'>";
                    string trBig = "<tr style='background: none repeat scroll 0 0 #F8F8FF;'><td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:13px;font-family: 宋体' colspan='2'>";
                    string tdend = "</td><td  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:13px;font-family: 宋体'>";
                    string end = "</td></tr>";




                    sb.Append("<body style='background-color:#E5E8ED;font-size:14px'>");
                    sb.Append("<table  cellspacing='0' border='0' style='padding:5px;  width=100%;text-align: left;font-size:14px'>");
                    sb.Append(str);
                    // Text from the record is HTML-encoded before it goes into the markup. Times
                    // are written as yyyy-MM-dd HH:mm:ss and need no encoding.
                    sb.Append("登记人：" + HttpUtility.HtmlEncode(this.ComplaintProblemInfo.RegisterUserCode) + "/" + HttpUtility.HtmlEncode(this.ComplaintProblemInfo.RegisterUserName) + tdend);
                    if (this.ComplaintProblemInfo.RegisterStationCode != null)
                    {
                        // The station name comes from looking up the station code through
                        // OrgDataService and is shown after the code.
                        sb.Append("登记网点："  + HttpUtility.HtmlEncode(this.ComplaintProblemInfo.RegisterStationCode) + "/" + HttpUtility.HtmlEncode(OrgDataService.FindOrgName(this.ComplaintProblemInfo.RegisterStationCode)) + end);
                    }

      
                    // The row is emitted when either time exists. Each time that has a value fills
                    // its own cell.
                    if (this.ComplaintProblemInfo.ComplaintTime.HasValue||this.ComplaintProblemInfo.LastReplyTime.HasValue)
                    {
                        sb.Append(tr);
                        if (this.ComplaintProblemInfo.ComplaintTime.HasValue)
                        {
                            sb.Append("登记时间："  + this.ComplaintProblemInfo.ComplaintTime.Value.ToString("yyyy-MM-dd HH:mm:ss") + tdend);
                        }
                        if (this.ComplaintProblemInfo.LastReplyTime.HasValue)
                        {
                            sb.Append("最后回复时间：" + this.ComplaintProblemInfo.LastReplyTime.Value.ToString("yyyy-MM-dd HH:mm:ss") + end);
                        }
                    }
                    // The acceptance-station code also triggers this row, but its cell is written
                    // in the next row, next to the completion time.
                    if (this.ComplaintProblemInfo.AcceptTime.HasValue || this.ComplaintProblemInfo.AcceptUserCode != null || this.ComplaintProblemInfo.AcceptUserName != null || this.ComplaintProblemInfo.AcceptStationCode != null)
                    {
                        sb.Append(str);
                        if (this.ComplaintProblemInfo.AcceptUserCode != null || this.ComplaintProblemInfo.AcceptUserName != null)
                        {
                            sb.Append("接单人：" + HttpUtility.HtmlEncode(this.ComplaintProblemInfo.AcceptUserCode) + "/" + HttpUtility.HtmlEncode(this.ComplaintProblemInfo.AcceptUserName) + tdend);
                        }
                        if (this.ComplaintProblemInfo.AcceptTime.HasValue)
                        {
                            sb.Append("接单时间："  + this.ComplaintProblemInfo.AcceptTime.Value.ToString("yyyy-MM-dd HH:mm:ss") + end);
                        }
                    }

                    if (this.ComplaintProblemInfo.CompleteTime.HasValue||this.ComplaintProblemInfo.AcceptStationCode!=null)
                    {
                        sb.Append(tr);
                        if (this.ComplaintProblemInfo.AcceptStationCode!=null)
                        {
                            sb.Append("接单网点："  + HttpUtility.HtmlEncode(this.ComplaintProblemInfo.AcceptStationCode) + "/" + HttpUtility.HtmlEncode(OrgDataService.FindOrgName(this.ComplaintProblemInfo.AcceptStationCode)) + tdend);
                        }
                        if (this.ComplaintProblemInfo.CompleteTime.HasValue)
                        {
                            sb.Append("完结时间："  + this.ComplaintProblemInfo.CompleteTime.Value.ToString("yyyy-MM-dd HH:mm:ss") + end);
                        }
                    }

                    sb.Append("</table></body>");
                    // The HTML is assigned only when the browser is idle. While the browser is
                    // busy, this call leaves the displayed page unchanged.
                    if (!webRegisterInfo.IsBusy)
                    {
                        if (webRegisterInfo.Document != null)
                        {
                            if (webRegisterInfo.Document.Window != null)
                            {
                                // Script errors raised by the window of the currently loaded
                                // document go to Window_Error. ScriptErrorsSuppressed below keeps
                                // the browser from showing its own error dialogs.
                                webRegisterInfo.Document.Window.Error += new HtmlElementErrorEventHandler(Window_Error);
                            }
                        }
                        webRegisterInfo.ScriptErrorsSuppressed = true;
                        webRegisterInfo.Left = 20;
                        webRegisterInfo.Top = 20;
                        webRegisterInfo.Font = new Font("Tahoma", 9);
                        webRegisterInfo.DocumentText = sb.ToString();
                    }
                }
            }
            catch (Exception ex)
            {

                // Any exception, including one from the station-name lookup, goes to
                // CommonUI.HandleUIException instead of propagating to the caller.
                CommonUI.HandleUIException(ex);
            }
        }

        private void Window_Error(object sender, HtmlElementErrorEventArgs e)
        {
            // Marking the script error handled stops the browser from showing its default error
            // dialog for it.
            e.Handled = true;
        }


     

    }
}
