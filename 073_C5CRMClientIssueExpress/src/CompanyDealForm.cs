/*
 * Shows one waybill-change record in read-only editors, lets the user open a change dialog, and
 * displays waybill details in an embedded browser. On load, the caller-supplied role string and
 * the record's status decide which action button appears; then the record's fields are copied into
 * the editors. The query button loads the waybill data and caches it in a static dictionary keyed
 * by waybill number. It then builds an HTML page and makes this form the browser's scripting
 * object, so the public methods below serve as callbacks from that page's script. Several
 * callbacks read the cached entry, the collected user codes or the contact-id string that earlier
 * calls filled. Both action buttons open the same change dialog and close this form when it
 * returns OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Text;
using System.Windows.Forms;
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service.MdmClientBll;
using C5.Mdm.Service.Contract.Data;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Utility;
using NORRAREL.WDGJ.Client.CommonBusiness;
using NORRAREL.WDGJ.Client.CommonBusiness.TransEntity.Dto;
using NORRAREL.WDGJ.Client.CommonBusiness.TransEntity.Input;
using NORRAREL.WDGJ.Client.CommonBusiness.TransEntity.Pojo;
using NORRAREL.WDGJ.Client.CommonBusiness.TransEntity.Vo;

namespace C5.CRM.Client.IssueExpress
{
    [ComVisible(true)]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public partial class CompanyDealForm : FrmBase
    {
        /// <summary>
        /// The record shown by the form. It stays null with the parameterless constructor, in which
        /// case SetData fills nothing and Load leaves the button visibility as the designer set it.
        /// </summary>
        public SuperAreaInfo SuperAreaInfo;
        /// <summary>
        /// Role string that Load compares against "SuperiorArea" and "lowerArea". Any other
        /// non-empty value, with a record present, leaves both action buttons hidden.
        /// </summary>
        public string StatusInName;
        /// <summary>
        /// Appended after the page head, together with fontSize and FrmPalletBiz.layoutQuery, each
        /// time btnQuery_Click builds the page.
        /// </summary>
        private string queryStyle = "<link rel=stylesheet>";
        private string fontSize = "<link href=\"css/main.css\" type=\"text/css\" rel=\"stylesheet\">";
        /// <summary>
        /// Filled through ref by ExpWaybillDigestDisplay and then passed to WaybillTraceQuery, so
        /// the digest call has to run first.
        /// </summary>
        private string deliveryEmpName = string.Empty;
        private string deliveryEmpCode = string.Empty;
        /// <summary>
        /// Refilled through ref by ProblemSearch on each query. GetOnlineStatusAsync reads it later
        /// when the page script asks for online status.
        /// </summary>
        private List<string> userCodeList = new List<string>();
        /// <summary>
        /// Static, so every instance of this form shares one cache. Each query clears it first, so
        /// afterwards it holds only the entry for the number just loaded.
        /// </summary>
        public static Dictionary<string, JgWaybillAllInfo> JgWaybillAllInfos = new Dictionary<string, JgWaybillAllInfo>();
        /// <summary>
        /// Instance used by the script callbacks; btnQuery_Click creates its own local instance for
        /// building the page.
        /// </summary>
        private WaybillNoBiz waybillNoBiz = new WaybillNoBiz();
        private Dictionary<string, Form> frmAddProblemForms = new Dictionary<string, Form>();
        /// <summary>
        /// Written through ref by GetAddProblemBatchTel and GetIssueDealTel, and read by the two
        /// copy methods, so a copy sees whatever id the last of those calls left.
        /// </summary>
        private string CopyMobileId = "";
        private FrmIssueImage showImageForm;
        private ReplyIssueForm ReplyIssueForm;
        

        /// <summary>
        /// Leaves SuperAreaInfo and StatusInName null, which skips the role and status checks in
        /// Load.
        /// </summary>
        public CompanyDealForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the record and the role; the Load handler reads both later, when the form is
        /// first shown.
        /// </summary>
        public CompanyDealForm(SuperAreaInfo info, string statusInName)
        {
            InitializeComponent();
            this.SuperAreaInfo = info;
            this.StatusInName = statusInName;
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        public void SetData()
        {
            // Without a record, every editor keeps its empty designer value.
            if (SuperAreaInfo!=null)
            {
              txtAddress.Text =SuperAreaInfo.ReceiverAddr;
              txtDestContent.Text = SuperAreaInfo.DestContent;
              txtDestWeight.Text = SuperAreaInfo.DestWeight;
              txtVenderName.Text = SuperAreaInfo.VenderName;
              txtWaybillNo.Text = SuperAreaInfo.WaybillNo;
              txtStatusName.Text = SuperAreaInfo.StatusName;
              txtPiontName.Text = SuperAreaInfo.UzPoint;
              txtSourceStationCode.Text = SuperAreaInfo.SourceOrgCode;
              txtSourceStationName.Text = SuperAreaInfo.SourceOrgName;
              txtCreateStationCode.Text = SuperAreaInfo.DestOrgCode;
              txtCreateStationName.Text = SuperAreaInfo.DestOrgName;
              txtCreateUserName.Text = SuperAreaInfo.Reporter;
              txtFinalAmt.Text = SuperAreaInfo.FinalAmt;
              txtJudgeAmt.Text = SuperAreaInfo.JudgeAmt;
              txtJudgeWeight.Text = SuperAreaInfo.JudgeWeight;
              txtExchWaybillNo.Text = SuperAreaInfo.ExchWaybillNo;
              txtDestAmt.Text = SuperAreaInfo.DestAmt;
            }
        }

        /// <summary>
        /// 供表头显示信息用
        /// </summary>
        /// <param name="info">数据信息</param>
        public void ShowEdit(SuperAreaInfo info)
        {
            // Only info.WaybillNo is used, to build the view caption. The data displayed still
            // comes from the SuperAreaInfo field set by the constructor.
            FrmMainBase mainForm = FrmMainParent.GetFrmMain;
            mainForm.LoadView(this, "改单"+info.WaybillNo, 5);
        }

        /// <summary>
        /// 页面初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CompanyDealForm_Load(object sender, EventArgs e)
        {
          // Loads the local page first; btnQuery_Click later replaces the content through
          // DocumentText.
          this.webWaybillNo.Navigate("waybillInfo.html");
            if (!string.IsNullOrEmpty(StatusInName) && SuperAreaInfo!=null)
            {
                // Both actions are hidden first and then re-enabled case by case, so a role and
                // status pair that matches neither branch shows no action.
                lcSave.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lcUpdate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                btnExchSave.Visible = false;
                btnExchUpdate.Visible = false;

                // The superior role with this one status gets only the update button.
                if (StatusInName == "SuperiorArea"&& SuperAreaInfo.StatusName == "业务员发起改单")
                {
                    btnExchSave.Visible = false;
                    lcUpdate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    btnExchUpdate.Visible = true;
                }
                // The lower role with any of these three statuses gets only the save button.
                if (StatusInName == "lowerArea" && (SuperAreaInfo.StatusName == "发起"|| SuperAreaInfo.StatusName == "问题件撤回" || SuperAreaInfo.StatusName == "不受理"))
                {
                    lcSave.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    btnExchSave.Visible = true;
                    btnExchUpdate.Visible = false;
                }
            }
            // Runs after the visibility rules and whether or not a branch matched.
            SetData();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                //运单数据
                  string jobNo = txtWaybillNo.Text.Trim();//单号             
                // Clearing before Add keeps Add from throwing on a repeated number, and leaves
                // lookups by any other number without an entry.
                JgWaybillAllInfos.Clear();
                WaybillNoBiz waybillNoBiz = new WaybillNoBiz();
                // An empty or whitespace-only number is passed as null rather than as an empty
                // string.
                JgWaybillAllInfo jgWaybillAllInfo = waybillNoBiz.NewWaybillBaseInfo(string.IsNullOrWhiteSpace(txtWaybillNo.Text.Trim()) ? null : txtWaybillNo.Text.Trim(), false);
                JgWaybillAllInfos.Add(txtWaybillNo.Text.Trim(), jgWaybillAllInfo);

                StringBuilder stringBuilder = new StringBuilder();
                List<string> jsList = new List<string> { "js/jquery.min.js" };
                List<string> linkList = new List<string> { "css/main.css", "css/reset.css", "css/invoice.css" };
                stringBuilder.Append(WebBrowseStyleHelper.GetHtmlHead(jsList, linkList));
                stringBuilder.Append(fontSize + FrmPalletBiz.layoutQuery + queryStyle);
                //运单数据
                stringBuilder.Append("<body>" + "<div class=\"warp-main\">");
                string senderInfo = "";

                // senderInfo stays empty unless material rows exist for this exact number; only
                // the first matching row is used.
                if (jgWaybillAllInfo.LHMaterielInfo != null)
                {
                    var LHMaterielInfo = jgWaybillAllInfo.LHMaterielInfo.Where(l => l.waybillno == jobNo).ToList();
                    if (LHMaterielInfo != null && LHMaterielInfo.Count > 0)
                    {
                        senderInfo =
                                             " <li class=\"first\">" +
                                             "               <span>"
                                             + HtmlText(LHMaterielInfo[0].orgCode) + "</span>-<span>"
                                             + HtmlText(LHMaterielInfo[0].orgName) + "</span>&nbsp;&nbsp;&nbsp;&nbsp;" +
                                          "<span>"
                                             + HtmlText(LHMaterielInfo[0].empCode) + "</span>-<span>"
                                             + HtmlText(LHMaterielInfo[0].empName) + "</span></li>";
                        // The customer pair is appended whenever customerCode is non-null. A null
                        // customerName then shows as empty, because HtmlText maps null to "".
                        if (LHMaterielInfo[0].customerCode != null)
                        {
                            senderInfo = senderInfo + "&nbsp;&nbsp;&nbsp;&nbsp(<span>" +
                                              HtmlText(LHMaterielInfo[0].customerCode) + "</span>-<span>"
                                              + HtmlText(LHMaterielInfo[0].customerName) + "</span>)";
                        }
                            // The seller pair is added only when the number is exactly 18
                            // characters long and sellerId is non-empty. A 12-character number,
                            // for example, never shows it.
                            if (jobNo.Length == 18 && !string.IsNullOrEmpty(LHMaterielInfo[0].sellerId))
                        {
                            senderInfo = senderInfo + "&nbsp;&nbsp;&nbsp;&nbsp(<span>" +
                                             HtmlText(LHMaterielInfo[0].sellerId) +"</span>-<span>"
                                             + HtmlText(LHMaterielInfo[0].sellerName) + "</span>)";
                        }
                        }
                }
                // Tab header showing the counts of MaterielInfo and WaybillPathInfo. The onclick
                // handlers call script functions expected from the page head.
                stringBuilder.Append("<div class=\"invoice-title\">" +
               "<ul>" +
               "<li class=\"first-title\">" +
               "运单号:" +
               "<span id=\"invoiceCode\">  " + HtmlText(jobNo) + "</span>" +
               "</li>" +
               "<li class=\"second-title\">" +
               "<a id=\"timeLineTotal\"  onclick=\"pageCtrl.switchPage(1)\" onmouseover=WaybillDigestDisplay.mouseoverTag(this) onmouseout=\"WaybillDigestDisplay.mouseoutTag(this)\" onmousedown=\"WaybillDigestDisplay.mousedownTag(this)\" onmouseup=\"WaybillDigestDisplay.mouseupTag(this)\">" +
               "物料申购" + "&nbsp;&nbsp;&nbsp;&nbsp;" + senderInfo + "(<span>" +jgWaybillAllInfo.MaterielInfo.Count + "</span>)" +
               "</li>" +
               "<li class=\"third-title\">" +
               "<a id=\"waybillBasic\"   onclick=\"pageCtrl.switchPage(2)\" onmouseover=WaybillDigestDisplay.mouseoverTag(this) onmouseout=\"WaybillDigestDisplay.mouseoutTag(this)\" onmousedown=\"WaybillDigestDisplay.mousedownTag(this)\" onmouseup=\"WaybillDigestDisplay.mouseupTag(this)\">" + "电子运单" + "</a>" +
               "</li>" +
               "<li class=\"fourth-title\">" +
               "<a id=\"deliverCodeTotal\" onclick=\"pageCtrl.switchPage(3)\" onmouseover=WaybillDigestDisplay.mouseoverTag(this) onmouseout=\"WaybillDigestDisplay.mouseoutTag(this)\" onmousedown=\"WaybillDigestDisplay.mousedownTag(this)\" onmouseup=\"WaybillDigestDisplay.mouseupTag(this)\">" + "运单轨迹" + "(<span id=\"deliverCode\">" + jgWaybillAllInfo.WaybillPathInfo.Count + "</span>)" + "</a>" + "</li>" + "</ul>" + "</div>");


                    // C# evaluates operands left to right, so ExpWaybillDigestDisplay fills
                    // deliveryEmpName and deliveryEmpCode before WaybillTraceQuery receives them.
                    stringBuilder.Append("<div class=\"invoice-detail\">" +
                                        
                                        waybillNoBiz.ExpWaybillDigestDisplay(jgWaybillAllInfo, jobNo, ref deliveryEmpName,
                                             ref deliveryEmpCode) + waybillNoBiz.WaybillTraceQuery(
                            jgWaybillAllInfo, jobNo, deliveryEmpName, deliveryEmpCode));

                // Also refreshes userCodeList through ref, for later online-status requests.
                stringBuilder.Append(waybillNoBiz.ProblemSearch(jgWaybillAllInfo,jobNo,ref userCodeList));

                // Closes the table and the nested divs opened by the markup that
                // ExpWaybillDigestDisplay, WaybillTraceQuery and ProblemSearch return.
                stringBuilder.Append("   </table></div></div></div>" );
                stringBuilder.Append("</body>");
                stringBuilder.Append(WebBrowseStyleHelper.GetHtmlEnd());

                // Set before DocumentText so that script in the new page can call this form's
                // public methods through window.external. This needs the ComVisible attribute on
                // the class.
                webWaybillNo.ObjectForScripting = this;
                webWaybillNo.DocumentText = stringBuilder.ToString();
            }
            catch
            {
                // Any exception while loading or building the page replaces the content with a
                // small page showing a loading message.
                webWaybillNo.DocumentText = "<html><head><title>Loading</title><meta http-equiv=\"pragma\" content=\"no-cache\">" + "<meta http-equiv=\"cache-control\" content=\"no-cache\">" + "<meta http-equiv=\"expires\" content=\"0\"></head>" + "<body><span style=\"font-size: 14px\">加载中</span></body></html>";
            }
        }

        /// <summary>
        /// Returns "" for null, otherwise the HTML-encoded ToString value; for example, "A&lt;B"
        /// becomes "A&amp;lt;B".
        /// </summary>
        private static string HtmlText(object value)
        {
            return value == null ? string.Empty : System.Net.WebUtility.HtmlEncode(value.ToString());
        }

        /// <summary>
        /// 上级录入保存方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExchSave_Click(object sender, EventArgs e)
        {
            // Both action buttons run the same dialog with the same record and role. This form
            // closes only when the dialog returns OK and otherwise stays open.
            ChangeWaybillNoForm changeWaybillNoForm = new ChangeWaybillNoForm(SuperAreaInfo, StatusInName);
            if (changeWaybillNoForm.ShowDialog() == DialogResult.OK)
            {
                this.Close();
            }
        }

        /// <summary>
        /// 下级发起改单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExchUpdate_Click(object sender, EventArgs e)
        {
            ChangeWaybillNoForm changeWaybillNoForm = new ChangeWaybillNoForm(SuperAreaInfo, StatusInName);
            if (changeWaybillNoForm.ShowDialog() == DialogResult.OK)
            {
                this.Close();
            }  
        }

        /// <summary>
        /// From here on, the public members are called from the page script, because btnQuery_Click
        /// registered this form as its ObjectForScripting.
        /// </summary>
        public string CreateValidateGraphic(string validateCode)
        {
            return waybillNoBiz.CreateValidateGraphic(validateCode);
        }

        public void WabillNoSub(string billNo)
        {
            SubscribeHelper.WabillNoSub(billNo);
        }

        public bool ShowTel(string creatOrg, string reciveOrg)
        {
           return waybillNoBiz.ShowTel(creatOrg, reciveOrg);
        }

        public void ShowSelectHeadless(string wayBillNo)
        {
            // wayBillNo must be the number from the last query; any other key makes the dictionary
            // indexer throw KeyNotFoundException.
            waybillNoBiz.ShowHeadLess(wayBillNo,JgWaybillAllInfos[wayBillNo]);
        }

        public void ShowChatForm(string userCodes,string waybillNo)
        {
            // Casts MdiParent, so it expects this form to be an MDI child of a FrmMainBase. The
            // chat key joins the arguments; for example, "u1,u2" and "123" give "u1,u2,IP:123".
            FrmMainBase frmMain = (FrmMainBase)this.MdiParent;
            frmMain.CreateChatForm(userCodes + ",IP:" + waybillNo);
        }

        /// <summary>
        /// api方式电话复制方法
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool CopyTelContent(string id)
        {
            // Passes the contact id stored by the most recent GetAddProblemBatchTel or
            // GetIssueDealTel call.
            return waybillNoBiz.CopyTelContent(id, CopyMobileId);
        }

        public bool CopyOneTelContent(string id)
        {
            return waybillNoBiz.CopyOneTelContent(id, CopyMobileId);
        }

        public string GetAddProblemBatchTel(string mobileId)
        {
            // Returns the helper's result and also replaces CopyMobileId for the copy methods.
            return waybillNoBiz.GetAddProblemBatchTel(mobileId, ref CopyMobileId);
        }

        public string GetIssueDealTel(string mobile)
        {
            return waybillNoBiz.GetIssueDealTel(mobile, ref CopyMobileId);
        }
        /// <summary>
        /// 提交图片显示
        /// </summary>
        /// <param name="id"></param>
        public void ShowImageForm(string id)
        {
            // Passes the whole cache together with the current showImageForm field value.
            waybillNoBiz.ShowImageForm(id, JgWaybillAllInfos, showImageForm);
        }

        public void IssueProcessForm(string id)
        {
            IssueProccessBiz issueProccessBiz = new IssueProccessBiz();
            // Working area of the screen that holds this form, passed to the helper along with the
            // cache.
            Rectangle r = Screen.GetWorkingArea(this);
            issueProccessBiz.IssueProcessForm(id, ReplyIssueForm, JgWaybillAllInfos, r);
        }

        public string GetHtmlCloseBtn()
        {
            // Resource base name resolved against the assembly that contains FrmChatList.
            const string file = "NORRAREL.WDGJ.Client.CommonBusiness.Properties.Resources";
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(file, typeof(FrmChatList).Assembly);
            // The close icon is converted to a base64 string for the page to embed.
            return waybillNoBiz.ImgToBase64String((Bitmap)resources.GetObject("close.png"));
        }

        public string GetOnlineStatusAsync()
        {
            // When ProblemSearch collected no user codes, this returns "" without calling the
            // helper.
            if (userCodeList != null && userCodeList.Count > 0)
            {
                return waybillNoBiz.GetOnlineStatusAsync(userCodeList);
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 获取“联系他”按钮右上角小图标信息
        /// </summary>
        /// <returns></returns>
        public string GetHtmlTelBtn()
        {
            return ShowIMBiz.FullPath("tel.png");
        }

        public string ShowStationMessage(string stationCode)
        {
            return WaybillDetailHtmlTag.OrgManagerInfo(stationCode);
        }

        public void ShowAlertMessage(string Alert) 
        {
            CommonUI.ShowAlertSurcess(this,Alert);
        }

        public string GetOrgDetailInfo(string stationCode)
        {
            return waybillNoBiz.GetOrgDetailInfo(stationCode);
        }

        public string GetWorkerTel(string workercode)
        {
            return waybillNoBiz.GetWorkerTel(workercode);
        }

        public void GallWorkerTel(string Tel)
        {
            // The number goes into both the dialog's text box and PhoneNum before the shared phone
            // control starts the outgoing call.
            FrmOutCall frm = FrmOutCall.Instance();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.txtCallNumber.Text = Tel;
            frm.PhoneNum = Tel;
            UcJustPhone.Instance().CallOutForAll();
        }

        public void ShowStationOnlineForm(string stationCodes, string waybillNo) 
        {
            ShowIMBiz.ShowStationOnlineForm(stationCodes, waybillNo);
        }

        public string GetTel(string id, string waybillNo, string time)
        {
            return waybillNoBiz.GetTel(id, waybillNo, time);
        }

        public void CopyContent(string copyContent)
        {
            // Clipboard.SetText throws ArgumentNullException when copyContent is null or empty.
            Clipboard.SetText(copyContent);
        }

        public string GetReceiveInfo(string Info)
        {
            return waybillNoBiz.GetReceiveInfo(Info);
        }

        public string GetGPSInfo(string Info)
        {
            return waybillNoBiz.GetGPSInfo(Info);
        }

        public string GetExceptInfo(string Info)
        {
            return waybillNoBiz.GetExceptInfo(Info);
        }

        public void ShowAddProblemForms(string wabyillNo)
        {
            // Passes the shared cache and this form's dictionary of add-problem forms to a new
            // helper instance.
            IssueProccessBiz issueProccessBiz = new IssueProccessBiz();
            issueProccessBiz.ShowAddProblemForms(wabyillNo, JgWaybillAllInfos,frmAddProblemForms);
        }

        public void ShowReportOverRange(string wayBillNo)
        {
            IssueProccessBiz issueProccessBiz = new IssueProccessBiz();
            issueProccessBiz.ShowReportOverRange(wayBillNo);
        }

        /// <summary>
        /// Same path helper that GetHtmlTelBtn uses for the telephone icon.
        /// </summary>
        public string FullPath(string state)
        {
            return ShowIMBiz.FullPath(state);
        }
    }
}
