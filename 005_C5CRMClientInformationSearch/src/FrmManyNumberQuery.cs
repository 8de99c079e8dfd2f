/*
 * Looks up waybills in bulk and shows the results as HTML pages in browser tabs. btnSelect_Click
 * validates the numbers in the memo box and picks or creates a tab. WaybillBaseInfo makes one
 * service call for all the numbers. BillBaseInfors then builds a page with one section per number
 * from ExpWaybillDigestDisplay, WaybillTraceQuery and ProblemSearch. Queried numbers are also
 * logged in a history grid in an auto-hide dock panel, and the form is exposed to page script so
 * the page can call its public methods, such as ShowAddProblemForms. State shared across calls is
 * the page CSS, the reusable main tab and its browser, and the pickup-statement windows keyed by
 * waybill number.
 */
using C5.CRM.Client.Common;
using C5.CRM.Client.InternationalComplaintConsult;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using static C5.CRM.Client.InformationSearch.NORRAREL_AirListCheckIn;

namespace C5.CRM.Client.InformationSearch
{
    /// <summary>
    /// 批量查单
    /// </summary>
    [ComVisible(true)]
    [NORRAREL.Framework.Client.CoreManager.View("/InformationSearch/FrmManyNumberQueryTest")]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public partial class FrmManyNumberQuery : NORRAREL.Framework.Client.CoreManager.FrmBase
    {
        /// <summary>
        /// CSS text inserted into every page that is built. It starts as Extjs, is replaced by the
        /// saved "WebBrowseStyle" setting in the constructor, and is changed by the three style
        /// buttons. A change only affects pages rendered afterwards.
        /// </summary>
        private string queryStyle = NORRAREL.Framework.Client.CoreManager.WebBrowseStyleHelper.Extjs;
        //保存主Tab页
        DevExpress.XtraTab.XtraTabPage mainTabPage;
        /// <summary>
        /// Browser hosted in mainTabPage. Queries made without the new-page box checked render into
        /// it again, as long as mainTabPage is still in the tab control.
        /// </summary>
        System.Windows.Forms.WebBrowser mainWebBrowser;

        /// <summary>
        // 保存当前弹出并新建的窗体（里面加入运单号，全局变量字典）
        // 使用Dictionary原因：tab右侧关闭的时候，删除会造成字典里窗口的丢失，所以释放时先从字典里判断，从字典里删除，从form释放
        // 使用场景：当用户没有维护提货声明的时候，需要维护，弹出窗口。
        /// </summary>
        Dictionary<string, Form> frmAddProblemForms = new Dictionary<string, Form>();

        /// <summary>
        /// 构造查单页面
        /// </summary>
        public FrmManyNumberQuery()
        {
            // Must run first because the lines below change dockPanel1 and btnNoClear, which it
            // creates.
            InitializeComponent();

            // An empty or missing setting keeps the Extjs default set on the field.
            string tempStyle = C5.Common.Client.BaseRegularSettings.Instance().GetString("WebBrowseStyle");
            if (!string.IsNullOrEmpty(tempStyle))
            {
                queryStyle = tempStyle;
            }
            // In the C5 system the history panel and the button that clears it are hidden.
            // ShowAddProblemForms and the rendered page also drop the pickup-statement feature in
            // that system.
            if (ChooseSystem.SystemName == ChooseSystem.C5System)
            {
                dockPanel1.Visible = false;
                btnNoClear.Visible = false;
            }
        }

        /// <summary>
        /// 查询按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Any exception raised during validation, the service call or tab handling hides the
            // progress indicator before it is reported.
            try
            {
                // Whitespace-only input is rejected here, before any splitting.
                if (this.txtWaybillNo.Text.Trim().Equals(""))
                {
                    CommonUI.ShowNoticeMessageBox("请输入运单号！");
                    return;
                }
                // Every kind of line break becomes "-", so a typed hyphen also separates numbers,
                // and empty pieces are dropped by the split. Upper-casing makes case-only
                // differences count as duplicates. For example, "yt1\r\n\r\n25" becomes "YT1--25"
                // and then ["YT1", "25"]. The joined string, not the array, is what is sent to the
                // service.
                string wayBillNums = this.txtWaybillNo.Text.Trim().ToUpper().Replace("\r\n", "-").Replace("\r", "-").Replace("\n", "-");
                string[] waybillNumbers = wayBillNums.Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries);

                // The input is already upper-cased, so the two-letter prefix is always capitals.
                // Accepted shapes are two letters plus 13 digits (15 characters), "25" plus 10
                // digits (12), or 13 digits.
                string regEx = @"^([A-Za-z]{2}\d{13}|YT\d{13}|25\d{10}|\d{13})$";
                System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(regEx);
                // The first invalid or duplicated number stops the whole query with a message, so
                // nothing is rendered for a partly valid list.
                foreach (string j in waybillNumbers)
                {
                    if (!reg.IsMatch(j))
                    {
                        CommonUI.ShowNoticeMessageBox("运单：“" + j + "”不是有效的运单号！");
                        return;
                    }
                    if (j.Length > 18 || j.Length < 9)
                    {
                        CommonUI.ShowNoticeMessageBox("运单：“" + j + "”不是有效的运单号！");
                        return;
                    }
                    // Each number is compared with every entry, itself included. The first match
                    // is the number itself and only raises count to 1; a second match means the
                    // same number appears twice. For ["A", "B", "A"], checking "A" matches at
                    // index 0 (count 1) and again at index 2, which stops the query.
                    int count = 0;
                    foreach (string i in waybillNumbers)
                    {
                        if (j == i)
                        {
                            if (count == 0)
                            {
                                count = count + 1;
                            }
                            else
                            {
                                CommonUI.ShowNoticeMessageBox("运单：“" + j + "”运单号重复,不可查询！");
                                return;
                            }
                        }
                    }
                }

                //当用户在不同的标签页里查询过多的运单的时候
                int tabCount = this.xtraTabControl1.TabPages.Count;
                // The query is refused only when more than 20 pages are already open. A query may
                // then add one more page.
                if (tabCount > 20)
                {
                    CommonUI.ShowNoticeMessageBox("查询结果标签页数过多，请先关闭不用的标签页！");
                    return;
                }

                // Paired with the HideProgress calls below and in the catch block.
                this.ShowProgress();
                if (waybillNumbers.Length != 0)
                {
                    System.Windows.Forms.WebBrowser tempWebBrowser;
                    // A checked new-page box gives a closable tab with its own browser. That tab
                    // is not stored in mainTabPage, so it is never reused by later queries.
                    if (chkNewPage.Checked)
                    {
                        tempWebBrowser = new System.Windows.Forms.WebBrowser();
                        tempWebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
                        // The tab is titled and named after the first number of the batch.
                        DevExpress.XtraTab.XtraTabPage tempTabPage = new DevExpress.XtraTab.XtraTabPage() { Text = waybillNumbers[0], Name = waybillNumbers[0] };
                        tempTabPage.ShowCloseButton = DevExpress.Utils.DefaultBoolean.True;
                        tempTabPage.Controls.Add(tempWebBrowser);
                        xtraTabControl1.TabPages.Add(tempTabPage);
                        xtraTabControl1.SelectedTabPage = tempTabPage;
                    }
                    else if (mainTabPage != null && xtraTabControl1.TabPages.Contains(mainTabPage))//替换xtraTabPage的Text内容
                    {
                        tempWebBrowser = mainWebBrowser;
                        mainTabPage.Text = waybillNumbers[0];
                        mainTabPage.Name = waybillNumbers[0];
                        xtraTabControl1.SelectedTabPage = mainTabPage;
                    }
                    else
                    {
                        // Creates the main tab and browser and stores them in the fields, so the
                        // next query without the new-page box reuses them.
                        NewXtraTabPage(waybillNumbers[0]);
                        tempWebBrowser = mainWebBrowser;
                    }

                    // At most 20 numbers per query. The tab chosen above has already been created
                    // or retitled when this limit turns the query away.
                    if (waybillNumbers.Length < 21)
                    {
                        // One call returns the data for every number in the batch. Each section
                        // builder later filters it by waybill number.
                        JgWaybillAllInfo oneInfo = WaybillBaseInfo(string.IsNullOrWhiteSpace(wayBillNums) ? null : wayBillNums);
                        this.BillBaseInfors(oneInfo, waybillNumbers, tempWebBrowser);
                    }
                    else
                    {
                        this.HideProgress();
                        CommonUI.ShowNoticeMessageBox("一次请查询不要超过20单!");
                    }
                }
                this.HideProgress();
            }
            catch (Exception ex)
            {
                this.HideProgress();
                //异常处理
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 添加tab页
        /// </summary>
        /// <param name="wabyillNo"></param>
        private void NewXtraTabPage(string wabyillNo)
        {
            // Replaces the stored main tab and browser. An earlier main page that is still open
            // stays in the control but is no longer reused.
            mainWebBrowser = new System.Windows.Forms.WebBrowser();
            mainWebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            mainTabPage = new DevExpress.XtraTab.XtraTabPage() { Text = wabyillNo, Name = wabyillNo };
            mainTabPage.Text = wabyillNo;
            mainTabPage.Controls.Add(mainWebBrowser);
            xtraTabControl1.TabPages.Add(mainTabPage);
            xtraTabControl1.SelectedTabPage = mainTabPage;
        }

        /// <summary>
        /// 双击查询列表的单号添加到多运单查询框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            // The event also fires without mouse arguments. Only mouse-driven double-clicks are
            // handled.
            if (e is MouseEventArgs)//判断是否双击
            {
                // A negative handle means no data row is focused, for example a group row or an
                // empty grid.
                int rowHandle = gridView1.FocusedRowHandle;
                if (rowHandle >= 0)
                {
                    // Column 0 of the bound table is "waybillno". The appended "\r" becomes a
                    // separator when btnSelect_Click splits the text, so repeated double-clicks
                    // build a list one number per line.
                    string wayBillo = gridView1.GetDataRow(rowHandle).ItemArray[0].ToString();
                    this.txtWaybillNo.Text = this.txtWaybillNo.Text + wayBillo + "\r";
                }
            }
        }

        /// <summary>
        /// 运单基本信息
        /// </summary>
        /// <param name="waybillNo"></param>
        public JgWaybillAllInfo WaybillBaseInfo(string waybillNo)
        {
            // "1" asks the service to include pictures and "0" leaves them out, following the
            // show-pictures check box.
            string _isDisplay = "0";//默认不显示图片
            if (this.chkDisplay.Checked)
            {
                _isDisplay = "1";
            }
            // The service is passed the hyphen-joined numbers, the constant 3 and the picture
            // flag, and it returns JSON. That JSON is deserialized straight into the combined
            // result model.
            var data = ServiceInvoker.Invoke<IInformationSearchService, string>((service) => { return service.NewFindWaybillNo(waybillNo, 3, _isDisplay); }, C5.Common.ModuleName.CRM);
            JgWaybillAllInfo jgWaybillAllInfo = JsonConvert.DeserializeObject<JgWaybillAllInfo>(data);

            return jgWaybillAllInfo;
        }

        /// <summary>
        /// Records queried numbers in the history grid with the time of the query. The first call
        /// builds a two-column table and binds its default view. Later calls add to that same table
        /// through the bound DataView.
        /// </summary>
        private void AddFindList(string[] waybillNumbers)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            // A null data source means either the first query or that btnNoClear has emptied the
            // history. In both cases the else branch builds a new table.
            if (this.gridControl1.DataSource != null)
            {
                DataView dv = (DataView)this.gridControl1.DataSource;
                //去重
                foreach (string item in waybillNumbers)
                {
                    //删除重复项
                    for (int i = 0; i < dv.Table.Rows.Count; i++)
                    {
                        // The rows were added by this code and never accepted, so Delete takes
                        // them out of the table at once. A number queried again therefore moves to
                        // the end with a new time.
                        if (dv.Table.Rows[i].ItemArray[0].ToString() == item)
                        {
                            dv.Table.Rows[i].Delete();
                        }
                    }
                    //新增行
                    System.Data.DataRow dr = dv.Table.NewRow();
                    dr["waybillno"] = item;
                    // A 24-hour clock time with no date, for example 14:05:09.
                    dr["time"] = DateTime.Now.ToString("HH:mm:ss");
                    dv.Table.Rows.Add(dr);
                }
            }
            else
            {
                dt.Columns.Add("waybillno");
                dt.Columns.Add("time");
                foreach (string item in waybillNumbers)
                {
                    System.Data.DataRow dr = dt.NewRow();
                    dr["waybillno"] = item;
                    dr["time"] = DateTime.Now.ToString("HH:mm:ss");
                    dt.Rows.Add(dr);
                }
                this.gridControl1.DataSource = dt.DefaultView;
            }
        }

        /// <summary>
        /// 多运单查询
        /// </summary>
        /// <param name="billInfo"></param>
        /// <param name="waybillNumbers"></param>
        /// <param name="webBrowser1"></param>
        public void BillBaseInfors(JgWaybillAllInfo billInfo, string[] waybillNumbers, WebBrowser webBrowser1)
        {
            // Exceptions raised while building the page are reported here and do not reach
            // btnSelect_Click.
            try
            {
                // A null result leaves the input box, the history grid and the browser untouched.
                if (billInfo == null)
                {
                    return;
                }
                //清空输入框
                txtWaybillNo.Text = "";
                // If the browser is still loading, that load is stopped so this result replaces
                // it.
                if (webBrowser1.IsBusy)
                    webBrowser1.Stop();
                {
                    // Script errors from the generated page are not shown to the user as dialogs.
                    webBrowser1.ScriptErrorsSuppressed = true;
                    webBrowser1.Left = 0;
                    webBrowser1.Top = 0;
                    webBrowser1.BackColor = System.Drawing.Color.Gainsboro;
                    // History is recorded only after the service has returned a result.
                    AddFindList(waybillNumbers);
                    System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
                    // The page header is built from the shared helper's head and style blocks.
                    // Then the currently chosen theme CSS is added, so the same data can look
                    // different depending on queryStyle.
                    List<string> headMess = new List<string>() { WebBrowseStyleHelper.Base64 };
                    List<string> styleMess = new List<string>() { WebBrowseStyleHelper.StyleCss3, WebBrowseStyleHelper.WaybillDetailStyle, WebBrowseStyleHelper.StyleCss3Patch };
                    strBuilder.Append(NORRAREL.Framework.Client.CoreManager.WebBrowseStyleHelper.GetHtmlHead(headMess, styleMess));
                    strBuilder.Append("<style type='text/css'>" + queryStyle + "</style>");
                    foreach (string waybill in waybillNumbers)
                    {
                        //添加整运单查询
                        string stationMessage = "";
                        if (billInfo.LHMaterielInfo != null)
                        {

                            // Only the first matching site record is shown. Its fields are
                            // HTML-encoded because they come from service data.
                            List<LHMaterielInfo> lhMaterielInfos = billInfo.LHMaterielInfo.Where(l => l.waybillno == waybill).ToList<LHMaterielInfo>();
                            if (lhMaterielInfos != null && lhMaterielInfos.Count > 0)
                            {
                                stationMessage = "当前网点：" + HtmlText(lhMaterielInfos[0].orgCode) +
                                   "/" + HtmlText(lhMaterielInfos[0].orgName) +
                                   "  员工：" + HtmlText(lhMaterielInfos[0].empCode) +
                                   "/" + HtmlText(lhMaterielInfos[0].empName);
                                //寄件人编码存在时，显示寄件人编码名称
                                if (lhMaterielInfos[0].customerCode != null)
                                {
                                    stationMessage += "  寄件人：" + HtmlText(lhMaterielInfos[0].customerCode) +
                                    "/" + HtmlText(lhMaterielInfos[0].customerName);
                                }
                                //当运单号为18位时，显示收件人编码
                                if (waybill.Length == 18 && !string.IsNullOrEmpty(lhMaterielInfos[0].sellerId))
                                {
                                    stationMessage += "  收件人：" + HtmlText(lhMaterielInfos[0].sellerId) +
                                    "/" + HtmlText(lhMaterielInfos[0].sellerName);
                                }
                            }
                        }
                        // The waybill number is written unencoded. It has already passed the regex
                        // in btnSelect_Click, so it holds only letters and digits.
                        strBuilder.Append("<h1 style='padding-left: 15px;'>运单号：" + waybill +
                                        "  " + stationMessage + "</h1>");
                        if (NORRAREL.Framework.Client.CoreManager.ChooseSystem.SystemName != NORRAREL.Framework.Client.CoreManager.ChooseSystem.C5System)
                        {
                            // The button calls the page function CallButton with this number. The
                            // page can reach back into this form because of ObjectForScripting
                            // below.
                            strBuilder.Append("<div class='postscript'><input name='button' type='button' value='添加提货声明' onclick='CallButton(\"" + waybill + "\");'/></div>");
                        }
                        strBuilder.Append("<div class='yd-detail-box'>");
                        // The three sections are added in this order inside each number's detail
                        // box. Each builder filters the shared billInfo by the number it is given.
                        strBuilder.Append(ExpWaybillDigestDisplay(billInfo, waybill));
                        strBuilder.Append(WaybillTraceQuery(billInfo, waybill));
                        strBuilder.Append(this.ProblemSearch(billInfo, waybill));
                        strBuilder.Append("</div>");
                    }
                    strBuilder.Append("<script>" + NORRAREL.Framework.Client.CoreManager.WebBrowseStyleHelper.GetHtmlEnd());
                    // Setting this form as ObjectForScripting lets page script call its public
                    // members. That is why the class is marked ComVisible.
                    webBrowser1.ObjectForScripting = this;//传this对象给WebBrowser，就可以在前台页面使用后台C#代码中的方法
                    // Setting DocumentText starts an asynchronous load of the generated HTML. It
                    // replaces whatever the browser showed before.
                    webBrowser1.DocumentText = strBuilder.ToString();
                }
            }
            catch (Exception ex)
            {
                //异常处理
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 将文本编码为HTML文本
        /// </summary>
        /// <param name="value">要显示的值</param>
        /// <returns>编码后的字符串</returns>
        private static string HtmlText(object value)
        {
            // Convert.ToString turns a null object into an empty string, so missing fields render
            // as blank cells. HtmlEncode escapes characters such as <, > and & so service text
            // cannot add markup.
            return System.Net.WebUtility.HtmlEncode(Convert.ToString(value));
        }

        /// <summary>
        /// 获取问题件标签的头
        /// </summary>
        /// <param name="jobNo">运单号</param>
        /// <returns>小头字符串</returns>
        private string GetProblemHead(string jobNo)
        {
            // Opens a "yd-detail" div that ProblemSearch closes with its final "</table></div>".
            // The job number makes the menu target id unique per waybill.
            return "<div class='yd-detail-tab'><a class='yd-detail-on' onmouseover='MM_showMenu(window.MM_menu_0908111550_1,0,26,null,\"detail_" + jobNo + "\")' onmouseout='MM_startTimeout();'>问题件跟踪</a></div><div style='display:block;' class='yd-detail'>";
        }

        /// <summary>
        /// 问题件跟踪查询及组装方法
        /// </summary>
        /// <param name="waybillAllInfo">查询的信息</param>
        /// <param name="jobNo">运单号</param>
        /// <returns>返回HTML字符串</returns>
        public string ProblemSearch(JgWaybillAllInfo waybillAllInfo, string jobNo)
        {
            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();

            // With no issue data at all, a hidden placeholder is returned in place of the table.
            if (waybillAllInfo == null || waybillAllInfo.ExpIssueInfos == null || waybillAllInfo.ExpIssueInfos.Count == 0)
            {
                strBuilder.Append("<div style='display:none;' class='yd-detail' id='detail_" + jobNo + "'>没有该运单的问题件跟踪信息</div>");
                strBuilder.Append("</div>");
                return strBuilder.ToString();
            }

            IList<JgExpIssueInfo> expIssueInfos = waybillAllInfo.ExpIssueInfos;
            // The counter counts only the issues for this waybill. It goes up at the end of each
            // matching issue, so the rows are numbered 1, 2, 3 even when other waybills' issues
            // come between them.
            int count = 1;
            string tdLineTag = "<tr class=\"yd-detail-line\">", tdOne = "<td colspan='2'>", tdTwo = "</td>", tabMess = "<td>";
            strBuilder.Append(GetProblemHead(jobNo));
            strBuilder.Append("<table>");
            foreach (JgExpIssueInfo i in expIssueInfos)
            {
                if (i.WaybillNo != jobNo)
                {
                    continue;
                }
                strBuilder.Append(tdLineTag);
                strBuilder.Append("<td colspan='2'>第" + count + tdTwo);
                // "1" selects readable type and status names. Any other value shows the raw type
                // and status fields.
                if (waybillAllInfo.IsUseExpIssueService == "1")
                {
                    strBuilder.Append(tabMess + HtmlText(i.IssueTypeName) + tdTwo);
                }
                else
                {
                    strBuilder.Append(tabMess + HtmlText(i.IssueType) + tdTwo);
                }
                strBuilder.Append("<td colspan='4'>" + HtmlText(i.IssueDesc) + tdTwo);
                strBuilder.Append(tdOne + UtilityHelper.FormatTime(i.CreateTime) + "</td>");
                strBuilder.Append(tabMess + "提交网点：" + HtmlText(i.OrgCode) + "(" + HtmlText(i.OrgName) + ")" + tdTwo);
                strBuilder.Append(tdOne + HtmlText(i.CreateUserName) + tdTwo);
                strBuilder.Append(tabMess + "提交网点：" + HtmlText(i.RecOrgCode) + "(" + HtmlText(i.RecOrgName) + ")" + tdTwo);
                strBuilder.Append(tabMess + "责任网点：" + HtmlText(i.SourceOrgCode) + "(" + HtmlText(i.SourceOrgName) + ")" + tdTwo);
                if (waybillAllInfo.IsUseExpIssueService == "1")
                {
                    strBuilder.Append(tdOne + HtmlText(i.StatusName) + tdTwo);
                }
                else
                {
                    strBuilder.Append(tdOne + HtmlText(i.Status) + tdTwo);
                }
                IList<JgExpIssueMedia> mediaList = i.MediaList;
                strBuilder.Append(tdOne);
                if (mediaList != null && mediaList.Count > 0)
                {
                    string urlTag = "<a class=\"operate\" href=\"";
                    // Each attachment adds two links to the same address. The second link also
                    // carries the encoded Key as its name attribute.
                    foreach (JgExpIssueMedia m in mediaList)
                    {
                        strBuilder.Append("<div style='display:block;' class='yd-detail'>" + urlTag + HtmlText(m.ContentAddress) + "\" target=\"_blank\">查看附件一</a>" + urlTag + HtmlText(m.ContentAddress) + "\" target=\"_blank\" name='" + HtmlText(m.Key) + "'>查看附件二</a></div>");
                    }
                }
                strBuilder.Append(tdTwo);
                strBuilder.Append("</tr>");
                IList<WaybillIssueDeal> dealList = i.DealList;
                // Handling steps go into a nested table after the issue's row. The creating site
                // is shown through OrgManagerInfo, whose output is inserted without encoding.
                if (dealList != null && dealList.Count > 0)//问题处理信息不为空
                {
                    strBuilder.Append("<td colspan='6'><table  cellspacing='0'>");
                    foreach (WaybillIssueDeal j in dealList)
                    {
                        strBuilder.Append("<tr>");
                        strBuilder.Append("<td>处理步骤：" + HtmlText(j.DealContent) + tdTwo);
                        strBuilder.Append("<td>" + WaybillDetailHtmlTag.OrgManagerInfo(j.CreateOrgCode) + "(" + HtmlText(j.CreateOrgName) + ")</td>");
                        strBuilder.Append(tdOne + HtmlText(j.CreateUserName) + tdTwo);
                        strBuilder.Append("<td colspan='2'>" + UtilityHelper.FormatTime(j.CreateTime) + "</td>");
                        strBuilder.Append("<td colspan='2'></td>");
                        strBuilder.Append("</tr>");
                    }
                }
                count++;
            }
            strBuilder.Append("</table></div>");
            return strBuilder.ToString();
        }

        /// <summary>
        /// 方法-获得td风格控制
        /// </summary>
        /// <param name="width"></param>
        /// <returns></returns>
        private string GetTdStyle(double width)
        {
            // The width is a percentage. For example, 17 gives <Td style="Width:17%;">. Only whole
            // numbers are passed here, so no culture decimal separator appears.
            return "<Td style=\"Width:" + width + "%;\">";
        }


        /// <summary>
        /// 方法-获得td风格控制
        /// </summary>
        /// <returns></returns>
        private string GetTdStyle()
        {
            return "<Td>";
        }

        /// <summary>
        /// 快件摘要显示查询及组装方法
        /// </summary>
        /// <param name="billInfo">查询的信息</param>
        /// <param name="jobNo">运单号</param>
        /// <returns>返回HTML字符串</returns>
        public string ExpWaybillDigestDisplay(JgWaybillAllInfo billInfo, string jobNo)
        {
            // Expects a non-null billInfo. BillBaseInfors checks for null before it calls this
            // method.
            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
            JgExpWaybillDigestDisplayInfo expFind = null;//快件摘要

            #region 处理查询的信息
            if (billInfo.ExpWaybillDigestDisplayInfo != null && billInfo.ExpWaybillDigestDisplayInfo.Count > 0)
            {
                // The loop does not stop at the first match, so if several digests share the
                // number, the last one is shown.
                foreach (JgExpWaybillDigestDisplayInfo i in billInfo.ExpWaybillDigestDisplayInfo)
                {
                    if (i.WaybillNo == jobNo)
                    {
                        expFind = i;
                    }
                }
            }
            // The menu id is the fixed "ps_", unlike the problem and trace sections, which add the
            // waybill number to theirs.
            string menuId = "ps_", tdSplit = "</td><td colspan='2'>";
            strBuilder.Append("<div class='yd-detail-tab'><a  class='yd-detail-on' onmouseover='MM_showMenu(window.MM_menu_5553444899,0,26,null,\"" + menuId + "\")' onmouseout='MM_startTimeout();'>运单信息</a></div><div style='display:block;' class='yd-detail'>");
            #region 处理查询快件摘要
            // With no digest for this number, the same grid of labels is emitted with empty value
            // cells, so the layout stays the same.
            if (expFind == null)
            {
                strBuilder.Append("<table><tr class=\"yd-detail-line\"><td>快件种类</td>");
                strBuilder.Append(GetTdStyle() + "</td>");
                strBuilder.Append("<td>&nbsp;</td>");
                strBuilder.Append(GetTdStyle(10) + "</td>");
                strBuilder.Append("<td>&nbsp;</td>");
                strBuilder.Append(GetTdStyle(17) + "</td>");
                strBuilder.Append("<td>揽件编号</td>");
                strBuilder.Append(GetTdStyle(17) + "</td>");
                strBuilder.Append("<td>货物价值</td>");
                strBuilder.Append("<td colspan='2'>&nbsp;</td>");
                strBuilder.Append("</tr><tr class=\"yd-detail-line\">");
                strBuilder.Append("<td>快件内容" + tdSplit + "</td>");
                strBuilder.Append("<td>交件网点" + tdSplit + "</td>");
                strBuilder.Append("<td>寄件人" + tdSplit + "</td>");
                strBuilder.Append("<td>收件客户" + tdSplit + "</td>");
                strBuilder.Append("<td>到付费" + tdSplit + "</td>");
                strBuilder.Append("</tr><tr class=\"yd-detail-line\">");
                strBuilder.Append("<td>有效类型" + tdSplit + "</td>");
                strBuilder.Append("<td>派件网点" + tdSplit + "</td>");
                strBuilder.Append("<td>寄件客户编码" + tdSplit + "</td>");
                strBuilder.Append("<td>收件客户编码" + tdSplit + "</td>");
                strBuilder.Append("<td>中转费" + tdSplit + "</td>");
                strBuilder.Append("</tr><tr class=\"yd-detail-line\">");
                strBuilder.Append("<td>实收重量" + tdSplit + "</td>");
                strBuilder.Append("<td>开单网点" + tdSplit + "</td>");
                strBuilder.Append("<td>寄件人固定电话" + tdSplit + "</td>");
                strBuilder.Append("<td>收件人固定电话" + tdSplit + "</td>");
                strBuilder.Append("<td>代收货款" + tdSplit + "</td>");
                strBuilder.Append("</tr><tr class=\"yd-detail-line\">");
                strBuilder.Append("<td>禁航类型" + tdSplit + "</td>");
                strBuilder.Append("<td>电子运单" + tdSplit + "</td>");
                strBuilder.Append("<td>寄件人地址" + tdSplit + "</td>");
                strBuilder.Append("<td>收件人固定电话" + tdSplit + "</td>");
                strBuilder.Append("<td>收件人地址" + tdSplit + "</td>");
            }
            else
            {
                // Mobile and fixed numbers are joined with a carriage return. Each part is encoded
                // on its own, so the separator is kept as it is.
                string addressSend = HtmlText(expFind.SenderMobilePhone) + "\r" + HtmlText(expFind.SenderTel);
                string addressSendDesc = HtmlText(expFind.SenderDetailAddress);
                string addressRev = HtmlText(expFind.ReceiverMobilePhone) + "\r" + HtmlText(expFind.ReceiverTel);
                string addressRevDesc = HtmlText(expFind.DesProvName) + "/" + HtmlText(expFind.DesCityName) + "/" + HtmlText(expFind.DesCountryName) + "/" + HtmlText(expFind.ReceiverDetailAddress);
                string airForbiddenIsYesOrNo = "否";
                // Only "0" gives "能". Every other value, null included, shows "否".
                if (expFind.AirForbidden == "0")
                {
                    airForbiddenIsYesOrNo = "能";
                }

                strBuilder.Append("<table><tr class=\"yd-detail-line\"><td>快件种类</td>");
                strBuilder.Append(GetTdStyle() + HtmlText(expFind.ExpTypeName) + "</td>");//快件种类
                strBuilder.Append("<td>&nbsp;</td>");
                strBuilder.Append(GetTdStyle(10) + HtmlText(expFind.ReturnWaybillNo) + "</td>");//电子面单单号
                strBuilder.Append("<td>&nbsp;</td>");
                strBuilder.Append(GetTdStyle(17) + HtmlText(expFind.TakingEmpName) + "</td>");//揽件人
                strBuilder.Append("<td>揽件编号</td>");
                strBuilder.Append(GetTdStyle(17) + HtmlText(expFind.DeliveryEmpName) + "</td>");//派件人
                strBuilder.Append("<td>货物价值</td>");
                strBuilder.Append("<td colspan='2'>" + HtmlText(expFind.GoodsValue) + "</td>");//货物价值
                strBuilder.Append("</tr><tr class=\"yd-detail-line\">");
                strBuilder.Append("<td>快件内容" + tdSplit + HtmlText(expFind.ExpressContentName) + "</td>");//快件内容
                strBuilder.Append("<td>交件网点" + tdSplit + HtmlText(expFind.SourceOrgName) + "</td>");//交件网点
                strBuilder.Append("<td>寄件人" + tdSplit + HtmlText(expFind.SenderName) + "</td>");//寄件人
                strBuilder.Append("<td>收件客户" + tdSplit + HtmlText(expFind.ReceiverCustomerName) + "</td>");//收件客户
                strBuilder.Append("<td>到付费" + tdSplit + HtmlText(expFind.DfFee) + "</td>");//到付费
                strBuilder.Append("</tr><tr class=\"yd-detail-line\">");
                strBuilder.Append("<td>有效类型" + tdSplit + HtmlText(expFind.EffectiveTypeName) + "</td>");//有效类型
                strBuilder.Append("<td>派件网点" + tdSplit + HtmlText(expFind.DesOrgName) + "</td>");//派件网点
                strBuilder.Append("<td>寄件客户编码" + tdSplit + HtmlText(expFind.SenderCustomerCode) + "</td>");//寄件客户编码
                strBuilder.Append("<td>收件客户编码" + tdSplit + HtmlText(expFind.ReceiverCustomerCode) + "</td>");//收件客户编码
                strBuilder.Append("<td>中转费" + tdSplit + HtmlText(expFind.CustomerTransferFee) + "</td>");//中转费
                strBuilder.Append("</tr><tr class=\"yd-detail-line\">");
                strBuilder.Append("<td>实收重量" + tdSplit + HtmlText(expFind.CollectWeight) + "</td>");//实收重量
                strBuilder.Append("<td>开单网点" + tdSplit + HtmlText(expFind.BillSourceOrgName) + "</td>");//开单网点
                strBuilder.Append("<td>寄件人固定电话" + tdSplit + addressSend + "</td>");//寄件人固定电话
                strBuilder.Append("<td>收件人固定电话" + tdSplit + addressRev + "</td>");//收件人固定电话
                strBuilder.Append("<td>代收货款" + tdSplit + HtmlText(expFind.DsAmt) + "</td>");//代收货款
                strBuilder.Append("</tr><tr class=\"yd-detail-line\">");
                strBuilder.Append("<td>禁航类型" + tdSplit + airForbiddenIsYesOrNo + "</td>");//禁航类型
                strBuilder.Append("<td>电子运单" + tdSplit + HtmlText(expFind.LimitTime) + "</td>");//电子运单
                strBuilder.Append("<td>寄件人地址" + tdSplit + addressSendDesc + "</td>");//寄件人地址
                strBuilder.Append("<td>收件人地址" + tdSplit + addressRevDesc + "</td>");//收件人地址
                strBuilder.Append("<td>当前状态" + tdSplit + HtmlText(expFind.StatusName) + "</td>");//当前状态
            }
            strBuilder.Append("</tr></table></div>");
            #endregion 处理查询快件摘要
            #endregion 处理查询的信息
            return strBuilder.ToString();
        }

        /// <summary>
        /// 运单跟踪查询及组装方法
        /// </summary>
        /// <param name="waybillAllInfo">查询的信息</param>
        /// <param name="jobNo">运单号</param>
        /// <returns>返回HTML字符串</returns>
        public string WaybillTraceQuery(JgWaybillAllInfo waybillAllInfo, string jobNo)
        {
            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
            #region 处理查询的信息
            // Builds the header for the transit-history section. Its menu target id uses the job
            // number.
            strBuilder.Append("<div class='yd-detail-tab'><a class='yd-detail-off' onmouseover='MM_showMenu(window.MM_menu_3795196656,0,26,null,\"way_" + jobNo + "\")' onmouseout='MM_startTimeout();'>运单流转</a></div>");
            strBuilder.Append("<div style='display:block;' class='yd-detail'>");
            #region 处理查询运单跟踪
            string tdTwo = "</td>";

            // Without trace records, only the header and the opening div are returned.
            if (waybillAllInfo.WaybillTraceQueryInfos != null && waybillAllInfo.WaybillTraceQueryInfos.Count > 0)
            {
                strBuilder.Append("<tr><th>操作时间</td><td>操作组织</td><td>操作人员</td><td>上一站组织</td><td>下一站组织</td><td>运单号</td><td>操作员工</td><td>IO类型</td><td>操作备注</td><td>集装箱号</td><td>上传时间</td><td>时效类型</td><td>班次</td><td>重量</td><td>数据来源</td></tr></tr>");
                // Counts only the rows for this waybill, so even and odd row styles alternate
                // within this waybill's rows alone.
                int i = 0;
                strBuilder.Append("<table>");
                foreach (JgServiceTraceResponceInfo j in waybillAllInfo.WaybillTraceQueryInfos)
                {
                    if (j.WaybillNo != jobNo)
                    {
                        continue;
                    }

                    if (i % 2 == 0)
                    {
                        // DetailHeadEven and DetailHeadOdd come from the statically imported
                        // NORRAREL_AirListCheckIn.
                        strBuilder.Append(DetailHeadEven);
                    }
                    else
                    {
                        strBuilder.Append(DetailHeadOdd);
                    }

                    strBuilder.Append("<td>" + HtmlText(j.OpTime) + tdTwo);
                    strBuilder.Append("<td>" + HtmlText(j.OpOrgCode) + "(" + HtmlText(j.OpOrgName) + ")" + tdTwo);
                    strBuilder.Append("<td>" + HtmlText(j.OpName) + tdTwo);
                    strBuilder.Append("<td>" + HtmlText(j.PreviousOrgCode) + "(" + HtmlText(j.PreviousOrgName) + ")" + tdTwo);
                    strBuilder.Append("<td>" + HtmlText(j.NextOrgCode) + "(" + HtmlText(j.NextOrgName) + ")" + tdTwo);
                    strBuilder.Append("<td>" + HtmlText(j.WaybillNo) + tdTwo);
                    strBuilder.Append("<td>" + HtmlText(j.OpEmpName) + tdTwo);
                    strBuilder.Append("<td>" + HtmlText(j.IoType) + tdTwo);

                    // A null or non-numeric code gives 0, which falls to the default case.
                    int opCodeValue;
                    int.TryParse(j.OpCode, out opCodeValue);
                    // Codes 310 and 311 share one label built from EmpName, 710 uses EmpName with
                    // another label, and 740 and 745 use RevName. The trace object is changed in
                    // place, so the new text stays in billInfo after this method returns.
                    switch (opCodeValue)
                    {
                        case 311:
                            j.OtherInfo = "揽件员：" + j.EmpName;
                            break;
                        case 310:
                            j.OtherInfo = "揽件员：" + j.EmpName;
                            break;
                        case 710:
                            j.OtherInfo = "上一站发车员：" + j.EmpName;
                            break;
                        case 745:
                            j.OtherInfo = "签收人：" + j.RevName;
                            break;
                        case 740:
                            j.OtherInfo = "签收人：" + j.RevName;
                            break;
                        default:
                            break;
                    }

                    strBuilder.Append("<td>" + HtmlText(j.OrderInfo) + HtmlText(j.DirectOperation) + tdTwo);
                    strBuilder.Append("<td>" + HtmlText(j.ContainerNo) + tdTwo);
                    strBuilder.Append("<td>" + HtmlText(j.UpLoadTime) + tdTwo);
                    strBuilder.Append("<td>" + HtmlText(j.EffectiveTypeName) + tdTwo);
                    strBuilder.Append("<td>" + HtmlText(j.FrequencyNo) + tdTwo);
                    strBuilder.Append("<td>" + HtmlText(j.Weight) + tdTwo);
                    strBuilder.Append("</tr>");
                    i++;
                }
                strBuilder.Append("</table></div>");
            }
            #endregion 处理查询运单跟踪
            #endregion 处理查询的信息

            return strBuilder.ToString();
        }

        /// <summary>
        /// gridview设置行号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Row numbers in the grid's indicator column are drawn by the shared helper.
            NORRAREL.Framework.Client.CoreManager.GridViewHelper.AddRowNumber(gridView1, e);
        }

        private void btnNoClear_Click(object sender, EventArgs e)
        {
            // Drops the history binding. The next AddFindList call then builds a new table.
            this.gridControl1.DataSource = null;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Removes every result page. mainTabPage no longer passes the Contains check in
            // btnSelect_Click, so the next query creates a new main page.
            this.xtraTabControl1.TabPages?.Clear();
        }

        private void btnDanLv_Click(object sender, EventArgs e)
        {
            // Stores the choice in the local settings, so the constructor uses it next time. Pages
            // that are already open keep their style.
            queryStyle = NORRAREL.Framework.Client.CoreManager.WebBrowseStyleHelper.Extjs;
            C5.Common.Client.BaseRegularSettings.Instance().SetValue("WebBrowseStyle", NORRAREL.Framework.Client.CoreManager.WebBrowseStyleHelper.Extjs);
        }

        private void btnTianLan_Click(object sender, EventArgs e)
        {
            queryStyle = NORRAREL.Framework.Client.CoreManager.WebBrowseStyleHelper.Blue;
            C5.Common.Client.BaseRegularSettings.Instance().SetValue("WebBrowseStyle", NORRAREL.Framework.Client.CoreManager.WebBrowseStyleHelper.Blue);
        }

        private void btnCalderen_Click(object sender, EventArgs e)
        {
            queryStyle = NORRAREL.Framework.Client.CoreManager.WebBrowseStyleHelper.Lime;
            C5.Common.Client.BaseRegularSettings.Instance().SetValue("WebBrowseStyle", NORRAREL.Framework.Client.CoreManager.WebBrowseStyleHelper.Lime);
        }

        /// <summary>
        /// 删除添加问题件窗体
        /// </summary>
        /// <param name="waybillNo"></param>
        public void DeleteAddProblemForms(string waybillNo)
        {
            // Only forgets the window. It does not close or dispose it.
            if (frmAddProblemForms.ContainsKey(waybillNo))
            {
                frmAddProblemForms.Remove(waybillNo);
            }
        }

        /// <summary>
        /// gridview编辑框按钮的点击事件，添加提货声明窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemButtonEdit1_Click(object sender, EventArgs e)
        {
            // The grid is bound to a DataView, so the focused row is a DataRowView. It is null
            // when no row is focused.
            DataRowView dr = (DataRowView)gridView1.GetFocusedRow();
            if (dr != null)
            {
                string waybillNo = Convert.ToString(dr["waybillno"]);
                ShowAddProblemForms(waybillNo);
            }
        }

        private void XtraTabControl1_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 关闭页面按钮
        /// </summary>
        private void xtraTabControl1_CloseButtonClick(object sender, EventArgs e)
        {
            // The tab control raises this event with ClosePageButtonEventArgs, so these casts hold
            // for its close buttons.
            DevExpress.XtraTab.ViewInfo.ClosePageButtonEventArgs arg = (DevExpress.XtraTab.ViewInfo.ClosePageButtonEventArgs)e;
            DevExpress.XtraTab.XtraTabPage page = (DevExpress.XtraTab.XtraTabPage)arg.Page;
            // The controls are copied to a list first, because disposing a control removes it from
            // page.Controls while the loop runs. Disposing the page's WebBrowser frees it along
            // with the tab.
            foreach (Control control in page.Controls.Cast<Control>().ToList())
            {
                control.Dispose();
            }
            page.Controls.Clear();
            xtraTabControl1.TabPages.Remove(page);
            page.Dispose();
        }

        /// <summary>
        /// 根据网点编码返回网点相关信息
        /// </summary>
        /// <param name="stationCode">网点编码</param>
        /// <returns></returns>
        public string ShowStationMessage(string stationCode)
        {
            // Public so page script can reach it through ObjectForScripting. It returns the site
            // details as HTML from OrgManagerInfo.
            return WaybillDetailHtmlTag.OrgManagerInfo(stationCode);
        }

        /// <summary>
        /// 通过运单号弹出提货声明窗口和JS交互
        /// </summary>
        /// <param name="wabyillNo"></param>
        public void ShowAddProblemForms(string wabyillNo)
        {
            // Does nothing in the C5 system, where the page also leaves out the add button.
            if (ChooseSystem.SystemName != ChooseSystem.C5System)
            {
                if (frmAddProblemForms.ContainsKey(wabyillNo))
                {
                    Form tempfrmAddProblemForm = frmAddProblemForms[wabyillNo];
                    // A window the user closed is disposed but still listed, so it is replaced
                    // with a new window for the same number.
                    if (tempfrmAddProblemForm.IsDisposed)
                    {
                        DeleteAddProblemForms(wabyillNo);
                        AddNewProblemForms(wabyillNo);
                        return;
                    }
                    else
                    {
                        // A window that is still live is shown again, so repeated clicks do not
                        // open a second one for the same number.
                        tempfrmAddProblemForm.BringToFront();
                        tempfrmAddProblemForm.Show();
                        return;
                    }
                }
                else
                {
                    AddNewProblemForms(wabyillNo);
                }
            }
        }

        /// <summary>
        /// 添加添加提货声明窗体
        /// </summary>
        /// <param name="wabyillNo"></param>
        private void AddNewProblemForms(string wabyillNo)
        {
            FrmAddProblem tempfrmAddProblemForm = new FrmAddProblem();
            tempfrmAddProblemForm.txtWaybillNo.Text = wabyillNo;
            // The window is placed 600 by 250 pixels in from the far corner of the working area's
            // width and height. For a 1920 x 1040 area this gives (1320, 790).
            Rectangle workingRectangle = System.Windows.Forms.Screen.GetWorkingArea(this);
            System.Drawing.Point p2 = new System.Drawing.Point(workingRectangle.Width, workingRectangle.Height);
            tempfrmAddProblemForm.StartPosition = FormStartPosition.Manual;
            tempfrmAddProblemForm.Location = new Point(p2.X - 600, p2.Y - 250);
            tempfrmAddProblemForm.Show();
            // ShowAddProblemForms removes a disposed entry before calling this method, so the key
            // is not already present here.
            frmAddProblemForms.Add(wabyillNo, (Form)tempfrmAddProblemForm);
            //保存窗体数量过多的时候，关闭最早窗体
            if (frmAddProblemForms.Count > 10)
            {
                // Once more than 10 windows are tracked, the first key the dictionary yields is
                // dropped. That window stays open but is no longer reused. The check against the
                // new key keeps the window just added.
                string TopKey = frmAddProblemForms.First().Key;
                if (wabyillNo != TopKey)
                {
                    frmAddProblemForms.Remove(TopKey);
                }
            }
        }
    }
}
