/*
 * Fetches waybill data from the waybill HTTP service and turns it into HTML table fragments for an
 * embedded page. It also serves the follow-up actions those fragments trigger: viewing and copying
 * phone numbers, looking up stations and staff, and opening image and web views. Requests go
 * through EncryptHttpHelper.OpenHttpRequest, and callers here treat status "0" as success. Buttons
 * and links carry keys such as the issue id and waybill number joined by '|', and these keys come
 * back into GetAddProblemBatchTel and ShowImageForm. ProblemSearch fills dictMobileList, so it
 * must run on the same instance before GetAddProblemBatchTel can find an issue's numbers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using C5.Common.Client;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;

namespace NORRAREL.WDGJ.Client.CommonBusiness
{
    /// <summary>
    /// 运单基础信息查询业务类：查询运单、拼接走件页面、查看电话与图片。
    /// ProblemSearch 记录的问题件电话供同一实例的 GetAddProblemBatchTel 查看。
    /// </summary>
    public class WaybillNoBiz
    {
        /// <summary>
        /// 问题件编号 - 问题件电话
        /// </summary>
        private readonly Dictionary<string, List<string>> dictMobileList = new Dictionary<string, List<string>>();

        #region 查询运单

        /// <summary>
        /// 查询运单全部信息；失败时提示并返回空对象
        /// </summary>
        /// <param name="isDisplay">是否显示间接操作</param>
        /// <param name="selectLevel">查询级别</param>
        public JgWaybillAllInfo NewWaybillBaseInfo(string waybillNo, bool isDisplay, int selectLevel = 3)
        {
            // A failed response shows its message and a null response shows nothing. Both return
            // an empty JgWaybillAllInfo rather than null.
            var resp = FindAll(waybillNo, isDisplay, selectLevel);
            if (resp != null && resp.status == "0")
                return resp.Data;
            if (resp != null)
                CommonUI.ShowNoticeMessageBox(resp.message);
            return new JgWaybillAllInfo();
        }

        /// <summary>
        /// 查询运单全部信息，返回原始响应（-40301 表示需要短信验证）
        /// </summary>
        public BodyResponse<JgWaybillAllInfo> NewWaybillBaseInfoVerify(string waybillNos, bool isDisplay)
        {
            // Always uses query level 3 and shows no message, leaving the caller to inspect
            // status, for instance before calling ShowVerifyForm.
            return FindAll(waybillNos, isDisplay, 3);
        }

        private BodyResponse<JgWaybillAllInfo> FindAll(string waybillNos, bool isDisplay, int selectLevel)
        {
            // isDisplay travels as the text "1" or "0", not as a boolean, while selectLevel stays
            // a number.
            var para = new JObject();
            para["waybillNos"] = waybillNos;
            para["selectLevel"] = selectLevel;
            para["isDisplay"] = isDisplay ? "1" : "0";
            return EncryptHttpHelper.OpenHttpRequest<JgWaybillAllInfo, JObject>(Address("/v1/express/findAll"), para);
        }

        /// <summary>
        /// 短信验证：向登录用户发送验证码，输入后校验
        /// </summary>
        public void ShowVerifyForm()
        {
            // With no logged-in user the user code is null and is still sent.
            string userCode = AuthManager.AuthUserInfo?.UserCode;
            var send = Post<object>("/v1/express/sendVerifyCode", new Dictionary<string, string> { { "userCode", userCode } });
            if (send == null || send.status != "0")
            {
                CommonUI.ShowErrorMessageBox("验证码发送失败" + (send == null ? "" : ":" + send.message));
                return;
            }
            string code = CommonUI.DiaShowMessageBox("验证码已发送至您的手机，请输入验证码：");
            // Closing the dialog gives null and a blank entry gives whitespace; both end the flow
            // before the verify call. The code is trimmed before it is sent.
            if (string.IsNullOrWhiteSpace(code))
                return;
            var resp = Post<object>("/v1/express/verifyCode", new Dictionary<string, string> { { "userCode", userCode }, { "code", code.Trim() } });
            // Success does not re-run the query; it only tells the user to search again.
            if (resp != null && resp.status == "0")
                CommonUI.ShowMessageBox("验证成功，请重新查询");
            else
                CommonUI.ShowErrorMessageBox("验证失败" + (resp == null ? "" : ":" + resp.message));
        }

        #endregion

        #region 走件页面

        /// <summary>
        /// 运单简版信息；带回派件员姓名和工号供走件流程使用
        /// </summary>
        public string ExpWaybillDigestDisplay(JgWaybillAllInfo billInfo, string jobNo, ref string deliveryEmpName, ref string deliveryEmpCode)
        {
            // Takes the first digest whose WaybillNo equals jobNo. If there is none, the method
            // returns an empty string and leaves both ref arguments unchanged.
            var digest = billInfo?.ExpWaybillDigestDisplayInfo?.FirstOrDefault(x => x.WaybillNo == jobNo);
            if (digest == null)
                return "";
            deliveryEmpName = digest.DeliveryEmpName;
            deliveryEmpCode = digest.DeliveryEmpCode;
            // Every cell is HTML-encoded through H. Province, city and detail address are joined
            // with no separator, and the collecting station cell also gets an online icon for its
            // org code.
            return Table(jobNo, "运单信息", new[] { "寄件人", "寄件地址", "收件人", "收件地址", "快件类型", "揽件网点", "揽件员", "派件员", "状态" },
                new[] { new[] { H(digest.SenderName), H(digest.SenderProvName + digest.SenderCityName + digest.SenderDetailAddress), H(digest.ReceiverName),
                    H(digest.DesProvName + digest.DesCityName + digest.ReceiverDetailAddress), H(digest.ExpTypeName), H(digest.SourceOrgName) + Online("StationCustomerService", jobNo, digest.SourceOrgCode),
                    H(digest.TakingEmpName), H(digest.DeliveryEmpName), H(digest.StatusName) } });
        }

        /// <summary>
        /// 走件流程
        /// </summary>
        public string WaybillTraceQuery(JgWaybillAllInfo waybillAllInfo, string jobNo, string deliveryEmpName, string deliveryEmpCode)
        {
            // A missing info object or trace list gives null here, and TraceTable turns that into
            // an empty string.
            var traces = waybillAllInfo?.WaybillTraceQueryInfos?.Where(t => t.WaybillNo == jobNo);
            return TraceTable(jobNo, "走件流程", traces, deliveryEmpName, deliveryEmpCode);
        }

        /// <summary>
        /// 异常件轨迹
        /// </summary>
        public string ExceptWaybillTraceQuery(string jobNo)
        {
            var resp = Post<List<JgServiceTraceResponceInfo>>("/v1/express/exceptTrace", new Dictionary<string, string> { { "waybillNo", jobNo } });
            return resp != null && resp.status == "0" ? TraceTable(jobNo, "异常件轨迹", resp.Data, null, null) : "";
        }

        private string TraceTable(string jobNo, string title, IEnumerable<JgServiceTraceResponceInfo> traces, string deliveryEmpName, string deliveryEmpCode)
        {
            // Empty input produces no table at all rather than a table with only headers.
            if (traces == null || !traces.Any())
                return "";
            // Rows are sorted by OpTime ascending and built lazily, then enumerated once by Table.
            // A trace whose EmpCode matches deliveryEmpCode shows deliveryEmpName with a phone
            // button named by that code; the exception trace passes null, so it never shows this
            // button. The last column is the previous org, then an arrow and the next org if there
            // is one, then FailDesc appended directly.
            var rows = traces.OrderBy(t => t.OpTime).Select(t => new[]
            {
                H(t.OpTime), H(t.OpOrgName) + Online("StationCustomerService", jobNo, t.OpOrgCode), H(t.OpName),
                !string.IsNullOrEmpty(deliveryEmpCode) && t.EmpCode == deliveryEmpCode
                    ? H(deliveryEmpName) + "<input type='button' id='GetWorkerTel' class='mediumbutton' value='电话' name='" + H(deliveryEmpCode) + "'/>"
                    : H(t.OpEmpName),
                H(t.PreviousOrgName) + (string.IsNullOrEmpty(t.NextOrgName) ? "" : " → " + H(t.NextOrgName)) + H(t.FailDesc)
            });
            return Table(jobNo, title, new[] { "时间", "操作网点", "操作", "操作人", "说明" }, rows);
        }

        /// <summary>
        /// 问题件信息；问题件上报人和处理人的工号加入 userCodeList，供查询在线状态
        /// </summary>
        public string ProblemSearch(JgWaybillAllInfo waybillAllInfo, string jobNo, ref List<string> userCodeList)
        {
            var issues = waybillAllInfo?.ExpIssueInfos?.Where(i => i.WaybillNo == jobNo).ToList();
            if (issues == null || issues.Count == 0)
                return "";
            // A null caller list is replaced by a new one. It is written back to the ref argument
            // only at the end, so when no issues match, the argument keeps its old value, null
            // included.
            var codes = userCodeList ?? new List<string>();
            var rows = new List<string[]>();
            foreach (var info in issues)
            {
                var users = new[] { info.CreateUserCode }.Concat((info.DealList ?? new List<WaybillIssueDeal>()).Select(d => d.CreateUserCode));
                // Empty codes and codes already in the list are skipped, and Distinct drops
                // repeats within one issue. For example, with codes A and users A, B, B, only one
                // B is added.
                codes.AddRange(users.Where(u => !string.IsNullOrEmpty(u) && !codes.Contains(u)).Distinct());
                var mobiles = new[] { info.Mobile, info.Mobile2, info.Mobile3, info.Mobile4 }.Where(m => !string.IsNullOrWhiteSpace(m)).ToList();
                // Only issues with at least one non-blank number are stored. The first list stored
                // for an issue id is kept, so a later search does not replace it.
                if (mobiles.Count > 0 && !dictMobileList.ContainsKey(info.Id))
                    dictMobileList.Add(info.Id, mobiles);
                // This key, issue id and waybill number joined by '|', becomes the rel of the
                // phone link and the name of the image and process buttons.
                string key = H(info.Id + "|" + info.WaybillNo);
                bool hasImage = new[] { info.ImgUrl1, info.ImgUrl2, info.ImgUrl3, info.ImgUrl4 }.Any(u => !string.IsNullOrEmpty(u));
                rows.Add(new[]
                {
                    H(info.Sn), H(info.IssueTypeName ?? info.IssueType), H(info.IssueDesc),
                    mobiles.Count > 0 ? "<a class='tip6' rel='" + key + "'>查看手机号码</a>" : "",
                    H(info.CreateTime), H(info.CreateOrgName), H(info.CreateUserName) + Online("online", jobNo, info.CreateUserCode),
                    H(info.RecOrgName), H(info.StatusName),
                    hasImage ? "<input type='button' id='ShowImageForm' class='mediumbutton' value='查看图片' name='" + key + "'/>" : "",
                    "<input type='button' id='issueProcess' class='mediumbutton' value='处理问题件' name='" + key + "'/>"
                });
            }
            userCodeList = codes;
            return Table(jobNo, "问题件信息", new[] { "序号", "问题种类", "问题描述", "手机号码", "上报时间", "上报网点", "上报人", "接收网点", "状态", "图片", "操作" }, rows);
        }

        /// <summary>
        /// 揽件超区信息
        /// </summary>
        public string ExpuzSearch(JgWaybillAllInfo billInfo, string jobNo)
        {
            var infos = billInfo?.ExpuzInfos?.Where(u => u.WaybillNo == jobNo).ToList();
            if (infos == null || infos.Count == 0)
                return "";
            return Table(jobNo, "超区信息", new[] { "上报时间", "上报网点", "上报人", "目的网点", "超区点", "超区费用", "状态", "最后处理网点" },
                infos.Select(u => new[] { H(u.ReportTime), H(u.SourceOrgName), H(u.Reporter), H(u.DestOrgName), H(u.UzPoint), H(u.DestAmt), H(u.StatusName), H(u.LastDealOrgName) }));
        }

        /// <summary>
        /// Only jobNo is encoded here. Title, headers and row cells are inserted unchanged, because
        /// callers pass literal text or cells they have already encoded or built as markup.
        /// </summary>
        private static string Table(string jobNo, string title, string[] heads, IEnumerable<string[]> rows)
        {
            var sb = new StringBuilder("<div class='table-question-div'><p>【" + H(jobNo) + "】" + title + "</p><table class='table-question'><tr class='font-color-hui table-question-first-tr'>");
            foreach (string head in heads)
                sb.Append("<td>" + head + "</td>");
            sb.Append("</tr>");
            foreach (string[] row in rows)
                sb.Append("<tr><td>" + string.Join("</td><td>", row) + "</td></tr>");
            return sb.Append("</table></div>").ToString();
        }

        private static string Online(string id, string waybillNo, string code)
        {
            // The image input carries the waybill as its value and the code as its name, so the
            // page can tell which person or station was clicked. An empty code yields no markup.
            return string.IsNullOrEmpty(code) ? "" : "<input type='image' style='vertical-align:middle;' id='" + id + "' value='" + H(waybillNo) + "' name='" + H(code) + "' src='" + ShowIMBiz.FullPath("online") + "'/>";
        }

        private static string H(object value)
        {
            // Null becomes an empty string. Other values go through ToString and HTML encoding, so
            // "<b>" shows as text instead of becoming a tag.
            return value == null ? "" : WebUtility.HtmlEncode(value.ToString());
        }

        #endregion

        #region 电话

        /// <summary>
        /// 查看问题件电话；mobileId 为“问题件编号|单号”，copyMobileId 带回可复制的号码
        /// </summary>
        public string GetAddProblemBatchTel(string mobileId, ref string copyMobileId)
        {
            string[] ids = (mobileId ?? "").Split('|');
            List<string> mobiles;
            // A key with fewer than two parts, or an issue id this instance has not stored,
            // returns an empty string.
            if (ids.Length < 2 || !dictMobileList.TryGetValue(ids[0], out mobiles))
                return "";
            return ViewMobiles(ids[1], mobiles, ref copyMobileId);
        }

        /// <summary>
        /// 问题件处理中查看电话；mobile 为“电话|单号”
        /// </summary>
        public string GetIssueDealTel(string mobile, ref string copyMobileId)
        {
            string[] info = (mobile ?? "").Split('|');
            // The first part here is the phone number itself, so no stored list is needed.
            return info.Length < 2 ? "" : ViewMobiles(info[1], new List<string> { info[0] }, ref copyMobileId);
        }

        /// <summary>
        /// 查看号码须经服务端授权（记录查看次数）；号码以图片返回
        /// </summary>
        private string ViewMobiles(string waybillNo, List<string> mobiles, ref string copyMobileId)
        {
            // The numbers go to the issue service at its own configured address, together with the
            // waybill and user code. Only the numbers in its reply are shown: a reply of 111, a
            // blank and 222 gives copyMobileId "111,222" and image text "111  222". Any failure
            // returns an empty string and leaves copyMobileId unchanged.
            var para = new Dictionary<string, object> { { "waybillNo", waybillNo }, { "mobileList", mobiles }, { "userCode", AuthManager.AuthUserInfo?.UserCode } };
            string url = ServiceConfigs.GetServiceElement("IssueServiceAddress").ServiceAddress + "/v1/issue/mobile/view";
            var resp = EncryptHttpHelper.OpenHttpRequest<List<string>, Dictionary<string, object>>(url, para);
            if (resp == null || resp.status != "0")
            {
                if (resp != null)
                    CommonUI.ShowMessageBox(resp.message);
                return "";
            }
            var shown = (resp.Data ?? new List<string>()).Where(m => !string.IsNullOrWhiteSpace(m)).ToList();
            if (shown.Count == 0)
                return "";
            copyMobileId = string.Join(",", shown);
            return CreateValidateGraphic(string.Join("  ", shown));
        }

        /// <summary>
        /// 复制查看过的全部电话
        /// </summary>
        public bool CopyTelContent(string id, string copyMobileId)
        {
            // Clipboard.SetText rejects empty text, so the method returns first. Commas become
            // spaces, so "111,222" is copied as "111 222".
            if (string.IsNullOrEmpty(copyMobileId))
                return false;
            Clipboard.SetText(copyMobileId.Replace(",", " "));
            return true;
        }

        /// <summary>
        /// 复制查看过的第 id 个电话（从 0 起）
        /// </summary>
        public bool CopyOneTelContent(string id, string copyMobileId)
        {
            string[] mobiles = (copyMobileId ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            int index;
            // With copyMobileId "111,222", id "1" copies "222". A non-numeric or out-of-range id
            // copies nothing and returns false.
            if (!int.TryParse(id, out index) || index < 0 || index >= mobiles.Length)
                return false;
            Clipboard.SetText(mobiles[index]);
            return true;
        }

        /// <summary>
        /// 加盟网点显示电话：当前登录网点是上报网点或接收网点
        /// </summary>
        public bool ShowTel(string creatOrg, string reciveOrg)
        {
            string stationCode = AuthManager.AuthUserInfo?.StationCode;
            // Compares the logged-in station code for plain equality with either org. With no user
            // or no station code, the result is false.
            return !string.IsNullOrEmpty(stationCode) && (stationCode == creatOrg || stationCode == reciveOrg);
        }

        /// <summary>
        /// 走件流程呼叫电话
        /// </summary>
        public string GetTel(string id, string waybillNo, string time)
        {
            var resp = Post<string>("/v1/express/findTel", new Dictionary<string, string> { { "id", id }, { "waybillNo", waybillNo }, { "time", time } });
            // Returns an empty string on failure, whereas GetReceiveInfo and GetWorkerTel return
            // null.
            return resp != null && resp.status == "0" ? resp.Data : "";
        }

        /// <summary>
        /// 收件人信息（Info 为“单号|当前网点|派件网点”）
        /// </summary>
        public string GetReceiveInfo(string Info)
        {
            try
            {
                // The address is two settings joined together. Info needs at least three '|'
                // parts. A shorter or null Info, or a success reply without Data, throws inside
                // the try; the exception is logged and the method returns null.
                string httpAddress = BaseRegularSettings.Instance().GetString("HttpServiceAddress") + BaseRegularSettings.Instance().GetString("HttpReceiveService");
                string[] infos = Info.Split('|');
                var para = new HttpReceiverQueryReqsInfo { WayBillNo = infos[0], NowStationId = infos[1], PJStationId = infos[2] };
                var resp = EncryptHttpHelper.OpenHttpRequest<HttpReceiverQueryRespInfo, HttpReceiverQueryReqsInfo>(httpAddress, para);
                return resp != null && resp.status == "0" ? resp.Data.Image : null;
            }
            catch (Exception ex)
            {
                Logger.Write("走件流程查询收件人信息失败:" + ex);
                return null;
            }
        }

        /// <summary>
        /// 按工号查询员工电话
        /// </summary>
        public string GetWorkerTel(string workercode)
        {
            try
            {
                // Same pattern as GetReceiveInfo: any exception, including a null Data on success,
                // is logged and gives null.
                string httpAddress = BaseRegularSettings.Instance().GetString("HttpServiceAddress") + BaseRegularSettings.Instance().GetString("HttpTelService");
                var resp = EncryptHttpHelper.OpenHttpRequest<HttpTelQueryRespInfo, HttpTelQueryReqsInfo>(httpAddress, new HttpTelQueryReqsInfo { Usercode = workercode });
                return resp != null && resp.status == "0" ? resp.Data.Telnum : null;
            }
            catch (Exception ex)
            {
                Logger.Write("走件流程通过工号查询电话失败:" + ex);
                return null;
            }
        }

        /// <summary>
        /// 网点查询电话（多个以 ; 分隔）
        /// </summary>
        public string GetOrgDetailInfo(string stationCode)
        {
            var station = FindStation(stationCode);
            // QueryTel separates numbers with "<br/>", and these become ";", so "a<br/>b" returns
            // "a;b". A missing station or QueryTel returns null.
            return station == null || station.QueryTel == null ? null : station.QueryTel.Replace("<br/>", ";");
        }

        /// <summary>
        /// 网点名称
        /// </summary>
        public string FindStationName(string stationCode)
        {
            var station = FindStation(stationCode);
            return station == null ? "" : station.StationName;
        }

        private StationDataInfo FindStation(string stationCode)
        {
            try
            {
                // The CRM service returns the station as JSON text. Any exception is logged and
                // returns null, which both callers handle.
                var str = ServiceInvoker.Invoke<IInformationSearchService, string>(service => service.FindStationByCode(stationCode), global::C5.Common.ModuleName.CRM);
                var info = JsonConvert.DeserializeObject<StationDataAbnormalInfo>(str ?? "");
                return info?.StationDataInfos?.FirstOrDefault();
            }
            catch (Exception ex)
            {
                Logger.Write("查询网点失败" + ex);
                return null;
            }
        }

        #endregion

        #region 其它信息

        /// <summary>
        /// 用户在线状态（JSON）
        /// </summary>
        public string GetOnlineStatusAsync(List<string> userCodeList)
        {
            return JsonConvert.SerializeObject(ShowIMBiz.GetOnlineStatus(userCodeList));
        }

        /// <summary>
        /// 三段码
        /// </summary>
        public string GetSDMHtml(string waybillNo)
        {
            return Query("/v1/express/threeSegmentCode", waybillNo);
        }

        /// <summary>
        /// 定位信息
        /// </summary>
        public string GetGPSInfo(string Info)
        {
            return Query("/v1/express/gps", Info);
        }

        /// <summary>
        /// 异常件信息
        /// </summary>
        public string GetExceptInfo(string Info)
        {
            return Query("/v1/express/exceptInfo", Info);
        }

        private string Query(string path, string info)
        {
            // Posts a single "info" field and returns the service's text, or an empty string on
            // failure. The three lookups above differ only in their path.
            var resp = Post<string>(path, new Dictionary<string, string> { { "info", info } });
            return resp != null && resp.status == "0" ? resp.Data : "";
        }

        #endregion

        #region 图片

        /// <summary>
        /// 问题件图片；id 为“问题件编号|单号”
        /// </summary>
        public void ShowImageForm(string id, Dictionary<string, JgWaybillAllInfo> waybillInfos, FrmIssueImage imageForm)
        {
            string[] ids = id.Split('|');
            JgWaybillAllInfo info;
            // id is "issueId|waybillNo": the waybill part selects the entry in the caller's
            // dictionary, and the issue part selects the issue within it. A miss at any step
            // returns without touching the existing form.
            var issue = ids.Length > 1 && waybillInfos.TryGetValue(ids[1], out info) && info?.ExpIssueInfos != null
                ? info.ExpIssueInfos.FirstOrDefault(i => i.Id == ids[0]) : null;
            if (issue == null)
                return;
            // The passed form is closed only once an issue has been found. A new form then shows
            // the non-empty image URLs.
            if (imageForm != null && !imageForm.IsDisposed)
                imageForm.Close();
            var form = new FrmIssueImage();
            form.ShowImages("问题件图片【" + issue.WaybillNo + "】", new[] { issue.ImgUrl1, issue.ImgUrl2, issue.ImgUrl3, issue.ImgUrl4 }.Where(u => !string.IsNullOrEmpty(u)));
            form.Show();
        }

        /// <summary>
        /// OSS 图片
        /// </summary>
        public void ShowOssImage(string waybillNo, ref FrmIssueImage imageForm, Form owner)
        {
            ShowImages("/v1/express/ossImage", "OSS图片【" + waybillNo + "】", waybillNo, ref imageForm, owner);
        }

        /// <summary>
        /// 快件拍照图片
        /// </summary>
        public void ShowExpressImage(string waybillNo, ref FrmIssueImage imageForm, Form owner)
        {
            ShowImages("/v1/express/expressImage", "快件拍照【" + waybillNo + "】", waybillNo, ref imageForm, owner);
        }

        private void ShowImages(string path, string title, string waybillNo, ref FrmIssueImage imageForm, Form owner)
        {
            var resp = Post<List<string>>(path, new Dictionary<string, string> { { "waybillNo", waybillNo } });
            // A service error shows the service's message, while a null reply or an empty list
            // shows the no-picture notice.
            if (resp == null || resp.status != "0" || resp.Data == null || resp.Data.Count == 0)
            {
                CommonUI.ShowNoticeMessageBox(resp != null && resp.status != "0" ? resp.message : "没有图片");
                return;
            }
            // The ref form is reused while it is open and replaced when it is null or disposed, so
            // repeated calls refresh one window. Show with owner runs only while the form is
            // hidden, and Activate brings it to the front.
            if (imageForm == null || imageForm.IsDisposed)
                imageForm = new FrmIssueImage();
            imageForm.ShowImages(title, resp.Data);
            if (!imageForm.Visible)
                imageForm.Show(owner);
            imageForm.Activate();
        }

        /// <summary>
        /// 生成电话图片（Base64 的 JPEG），宽度按默认编码的字节数每字节 10 像素
        /// </summary>
        public string CreateValidateGraphic(string validateCode)
        {
            // The width is ten pixels per byte in Encoding.Default: "111  222" is 8 bytes and
            // gives 80 pixels. Math.Max keeps the width at least 1, because a zero-width Bitmap
            // cannot be created.
            int width = Encoding.Default.GetBytes(validateCode).Length * 10;
            using (var image = new Bitmap(Math.Max(width, 1), 27))
            using (var g = Graphics.FromImage(image))
            using (var ms = new MemoryStream())
            {
                // Drawing happens in layers: 25 silver lines, then the text in a blue to dark red
                // gradient, then 100 random-colour pixels. A new Random on each call makes each
                // image different.
                var random = new Random();
                g.Clear(Color.White);
                for (int i = 0; i < 25; i++)
                    g.DrawLine(Pens.Silver, random.Next(image.Width), random.Next(image.Height), random.Next(image.Width), random.Next(image.Height));
                using (var font = new Font("Arial", 13, FontStyle.Bold | FontStyle.Italic))
                using (var brush = new LinearGradientBrush(new Rectangle(0, 0, image.Width, image.Height), Color.Blue, Color.DarkRed, 1.2f, true))
                    g.DrawString(validateCode, font, brush, 3, 2);
                for (int i = 0; i < 100; i++)
                    image.SetPixel(random.Next(image.Width), random.Next(image.Height), Color.FromArgb(random.Next()));
                // Width - 1 and Height - 1 keep the border inside the last column and row of the
                // bitmap.
                g.DrawRectangle(Pens.Silver, 0, 0, image.Width - 1, image.Height - 1);
                image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        /// <summary>
        /// 图片转 Base64（PNG）
        /// </summary>
        public string ImgToBase64String(Bitmap bmp)
        {
            // A null bitmap returns null; unlike CreateValidateGraphic, this encodes the image as
            // PNG.
            if (bmp == null)
                return null;
            using (var ms = new MemoryStream())
            {
                bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        #endregion

        #region 打开页面

        /// <summary>
        /// 无着件：打开认领无着件页面并带入运单信息
        /// </summary>
        public void ShowHeadLess(string waybillNo, JgWaybillAllInfo waybillInfo)
        {
            string url = ServiceConfigs.GetServiceElement("HeadlessPackageUrl").ServiceAddress;
            // The payload is sent only when the web view opened, and only if CurrentView is not
            // null. The anonymous object serializes to JSON with the keys waybillNo and
            // waybillInfo.
            if (OpenWebView(url, "认领无着件"))
                FrmMainParent.GetFrmMain.CurrentView?.OnRedirect(url, JsonConvert.SerializeObject(new { waybillNo, waybillInfo }));
        }

        /// <summary>
        /// 无忧网点赔件上报
        /// </summary>
        public void ShowReportClaim(string waybillNo)
        {
            OpenWebView(ServiceConfigs.GetServiceElement("WorriedReportAddress").ServiceAddress + "?NoSecret&waybillNo=" + Uri.EscapeDataString(waybillNo), "无忧赔付");
        }

        private static bool OpenWebView(string url, string title)
        {
            // The browser form is created by name from an assembly loaded by path from the
            // application folder, with url as its only constructor argument. If the result is not
            // a FrmBase, nothing opens and the method returns false.
            var asm = Assembly.LoadFrom(AppDomain.CurrentDomain.BaseDirectory + "NORRAREL.Framework.Cef.Core.dll");
            var view = asm.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp", true, BindingFlags.Default, null, new object[] { url }, null, null) as FrmBase;
            if (view == null)
                return false;
            FrmMainParent.GetFrmMain.LoadView(view, title, url);
            return true;
        }

        #endregion

        private static BodyResponse<T> Post<T>(string path, Dictionary<string, string> para)
        {
            // Each express endpoint here posts a dictionary of text fields to the waybill service
            // address.
            return EncryptHttpHelper.OpenHttpRequest<T, Dictionary<string, string>>(Address(path), para);
        }

        private static string Address(string path)
        {
            // For example, the path "/v1/express/gps" is appended to the configured
            // WayBillNoServiceAddress.
            return ServiceConfigs.GetServiceElement("WayBillNoServiceAddress").ServiceAddress + path;
        }
    }
}
