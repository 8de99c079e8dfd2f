/*
 * Windows Forms screen that queries up to 50 waybill numbers at once and renders each result as
 * generated HTML inside a WebBrowser on a DevExpress tab page. Input comes from the memo box, from
 * the two OnNotify overloads or from OutSelect, and all of them end in btnSelect_Click. That
 * handler normalizes and validates the numbers, picks or creates a tab, makes one
 * NewWaybillBaseInfoVerify call for the batch and passes the result to BillBaseInfors. The page
 * gets this form as its ObjectForScripting, so the public methods in the JavaScript region are
 * callable from page script. Several of those callbacks read state filled while rendering: the
 * static JgWaybillAllInfos cache, userCodeList and CopyMobileId. Theme, font size and the
 * auto-clear option persist through CRMSettings, and a docked grid keeps a history of queried
 * numbers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using NORRAREL.WDGJ.Client.CommonBusiness;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using System.Runtime.InteropServices;
using C5.CRM.Service.Contract;
using C5.CRM.Service.Contract.Model;
using Newtonsoft.Json;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Core;
using System.Diagnostics;
using C5.CRM.Client.Common;
using System.Security.Permissions;
using C5.CRM.Client.Config;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars.Docking;
using System.Text.RegularExpressions;
using DevExpress.XtraGrid.Columns;

namespace C5.CRM.Client.InformationSearch
{
    /// <summary>
    /// 多单号查询测试
    /// </summary>
    [View("/InformationSearch/FrmManyNumberQueryNew")]
    [ComVisible(true)]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public class FrmManyNumberQueryNew : FrmBase
    {
        /// <summary>
        /// 用户绑定的问题件处理组信息
        /// </summary>
        System.Data.DataTable DownStations = null;

        #region 定义对象及成员变量


        /// <summary>
        /// 令牌
        /// </summary>
        string jwtToken;

        string BranchStationCode;
        // 接收JS方法传递的单号查询对象列表
        Dictionary<String, List<String>> dictMobileList { get; set; }

        // 运单信息对象集合变量
        private static Dictionary<string, JgWaybillAllInfo> JgWaybillAllInfos = new Dictionary<string, JgWaybillAllInfo>();

        /// <summary>
        /// 查询样式
        /// </summary>
        private string queryStyle = "main yellowish";

        /// <summary>
        /// 字体大小
        /// </summary>
        string fontSize = "12";

        // 运单查询中获取网点文本数据保存属性
        private Dictionary<string, string> stationList = new Dictionary<string, string>();

        /// <summary>
        /// 加号复制电话编号
        /// </summary>
        private string CopyMobileId = "";

        /// <summary>
        /// 派件员名字
        /// </summary>
        private string deliveryEmpName = string.Empty;
        /// <summary>
        /// 派件员编号
        /// </summary>
        private string deliveryEmpCode = string.Empty;

        /// <summary>
        /// 在线状态记录
        /// </summary>
        List<string> userCodeList = new List<string>();

        /// <summary>
        /// Cleared together with userCodeList at the start of each search.
        /// </summary>
        Dictionary<string, string> userStateList = new Dictionary<string, string>();

        /// <summary>
        /// 运单号
        /// </summary>
        private string sJobNo = string.Empty;

        /// <summary>
        /// 运单基础信息查询业务类
        /// </summary>
        WaybillNoBiz waybillNoBiz = new WaybillNoBiz();


        /// <summary>
        /// 图片展示窗体
        /// </summary>
        FrmIssueImage showImageForm = null;

        /// <summary>
        /// 问题件快捷回复窗体
        /// </summary>
        ReplyIssueForm ReplyIssueForm = null;

        /// <summary>
        /// 新增问题件窗体
        /// </summary>
        Dictionary<string, Form> frmAddProblemForms = new Dictionary<string, Form>();

        #endregion

        /// <summary>
        /// 主查询标签页
        /// </summary>
        XtraTabPage mainTabPage;
        /// <summary>
        /// 主查询标签页中的webBrowser控件
        /// </summary>
        WebBrowser mainWebBrowser;


        /// <summary>
        /// 窗体构造函数
        /// </summary>
        public FrmManyNumberQueryNew()
        {
            // The designer code wires stxtFontSize.TextChanged before the settings below are
            // loaded. Setting stxtFontSize.Text here therefore writes the same value back through
            // stxtFontSize_TextChanged.
            InitializeComponent();

            dictMobileList = new Dictionary<string, List<string>>();

            try
            {
                // An empty or missing stored style keeps the default "main yellowish".
                string queryStyleString = CRMSettings.Instance().GetString("QueryStyle");
                if (!string.IsNullOrEmpty(queryStyleString))
                {
                    queryStyle = queryStyleString;
                }
                string queryFontSizeString = CRMSettings.Instance().GetString("QueryFontSize");
                if (!string.IsNullOrEmpty(queryFontSizeString))
                {
                    fontSize = queryFontSizeString;
                    stxtFontSize.Text = queryFontSizeString;
                }
              // The stored value "0" means checked; this matches what
              // chkClearWaybillNo_CheckedChanged writes.
              string queryClearWaybillNo = CRMSettings.Instance().GetString("QueryClearWaybillNo");
              if (string.IsNullOrEmpty(queryFontSizeString)|| queryClearWaybillNo == "0")
              {
                  chkClearWaybillNo.Checked = true;
              }

              // Subscribed only after the initial Checked value is applied, so loading the setting
              // does not immediately save it again.
              chkClearWaybillNo.CheckedChanged += chkClearWaybillNo_CheckedChanged;
            }
            catch (Exception error)
            {
                // A settings failure is reported, but the form still opens with whatever defaults
                // were set before the exception.
                CommonUI.HandleUIException(error);
            }
        }


        /// <summary>
        /// 清空Dictionary
        ///  <typeparam name="TKey">字典的关键字类型</typeparam>
        ///  <typeparam name="TValue">字典的值类型</typeparam>
        /// <param name="dic">要清空的字典</param>
        public void ClearDictionary<TKey, TValue>(Dictionary<TKey, TValue> dic) where TKey : class where TValue : class
        {
            try
            {
                // A null dictionary is left untouched.
                if (dic != null) //Dictionary对象不为空的情况下
                {
                    // Keys are copied to a list first because removing entries while enumerating
                    // dic.Keys would invalidate the enumerator.
                    List<TKey> lstTK = dic.Keys.ToList<TKey>();//匹配的key,lst可能需要消息处理
                    foreach (var tkobj in lstTK)
                    {
                        // Each value is set to null before its key is removed, and Clear
                        // afterwards empties whatever is left.
                        dic[tkobj] = null;
                        //第二步，通过指定的关键字删除字典的属性
                        dic.Remove(tkobj);
                    }
                    //第三步，清除字典中所有的关键字，清空字典
                    dic.Clear();
                }
            }
            catch (Exception)
            {
                // On any exception the dictionary is still emptied with Clear.
                dic.Clear();
            }
        }

        /// <summary>
        /// 重写基类方法 在运单打印窗体点击查询时触发
        /// </summary>
        /// <param name="jobNo">运单号</param>
        public override void OnNotify(string jobNo)
        {
            try
            {
                // The box is emptied before the new number is assigned, so the value is replaced,
                // not appended.
                txtWaybillNo.Text = "";
                txtWaybillNo.Text = jobNo;
                txtWaybillNo.Focus();
                // Runs the same path as the query button, with null sender and event args.
                btnSelect_Click(null, null);
            }
            catch (Exception error)
            {
                CommonUI.HandleUIException(error);
            }
        }

        /// <summary>
        /// 重写基类方法 在网点端查询一票多件时触发
        /// </summary>
        /// <param name="append"></param>
        /// <param name="msgtype"></param>
        public override void OnNotify(object[] append, string msgtype)
        {
            try
            {
                //一票多件
                string sJobNo = "";
                // Each element's ToString is parsed as JSON into an IssueHtmlInfo. Entries without
                // a waybillNo are skipped, and the rest are joined with CRLF, for example "A", "",
                // "B" becomes "A\r\nB". This local sJobNo hides the field of the same name.
                foreach (var itemJob in append)
                {
                    IssueHtmlInfo pagetemp = DataConvert.JsonToType<IssueHtmlInfo>(itemJob.ToString());
                    if (!string.IsNullOrEmpty(pagetemp.waybillNo))
                    {
                        if (sJobNo == "")
                        {
                            sJobNo = pagetemp.waybillNo;
                        }
                        else
                        {
                            sJobNo += "\r\n" + pagetemp.waybillNo;
                        }
                    }
                }

                txtWaybillNo.Text = "";
                txtWaybillNo.Text = sJobNo;
                txtWaybillNo.Focus();
                btnSelect_Click(null, null);
            }
            catch (Exception error)
            {
                CommonUI.HandleUIException(error);
            }
        }

        /// <summary>
        /// 运单查询按钮(异步请求版)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                // Forces a full collection and waits for finalizers before each search. In the
                // Win32 call of the same name, passing -1 for both sizes asks Windows to trim the
                // process working set.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                if (System.Environment.OSVersion.Platform == PlatformID.Win32NT)
                {
                    FrmBase.SetProcessWorkingSetSize(System.Diagnostics.Process.GetCurrentProcess().Handle, -1, -1);
                }
                userCodeList.Clear();
                userStateList.Clear();
                // An empty or whitespace-only input shows a notice and stops before any tab or
                // request is created.
                if (txtWaybillNo.Text.Trim().Equals(""))
                {
                    CommonUI.ShowNoticeMessageBox("请输入运单号码");
                    return;
                }
                //重置所有属性值,表示重新查询
                dictMobileList.Clear();

                // Upper-casing makes "yt…" and "YT…" the same number for the duplicate check and
                // the request.
                string jobNo = txtWaybillNo.Text.Trim().ToUpper();


                //换行替换成逗号
                string arrstr = sJobNo = jobNo.Replace("\r", ",").Replace(" ", "");
                sJobNo = arrstr = arrstr.Replace("\r\n", ",").Replace(" ", "");
                if (arrstr.Contains("\n"))
                {
                    sJobNo = arrstr = arrstr.Replace("\n", ",").Replace(" ", "");
                }
                string[] waybillNumbers = arrstr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                List<string> newWaybillNumbers = new List<string>();
                arrstr = "";
                Regex reg = new Regex("^[A-Za-z0-9]+$");//英文字母加数字

                Regex reg2 = new Regex("^[0-9]+$");

                // The first entry that is not purely letters and digits, or whose length is
                // outside 9 to 18 inclusive, stops the whole query with a notice naming that
                // entry. None of the numbers are sent in that case.
                foreach (string item in waybillNumbers)
                {
                    if (string.IsNullOrEmpty(item))
                    {
                        continue;
                    }
                    if (!reg.IsMatch(item))
                    {
                        CommonUI.ShowNoticeMessageBox($"运单号【{item}】格式错误！");
                        return;
                    }
                    if (item.Length > 18 || item.Length < 9)
                    {
                        CommonUI.ShowNoticeMessageBox($"运单号【{item}】格式错误！");
                        return;
                    }
                    // An entry equal to one already accepted is skipped, so repeated numbers are
                    // queried once.
                    if (newWaybillNumbers.Contains(item))
                        continue;
                    var tempItem = item;
                    // A purely numeric 13-digit entry gets the "YT" prefix. For example,
                    // 1234567890123 becomes YT1234567890123, and it is sent and shown in that
                    // form.
                    if (reg2.IsMatch(tempItem) && tempItem.Length == 13)
                    {
                        tempItem = "YT" + tempItem;
                    }
                    newWaybillNumbers.Add(tempItem);
                    // arrstr is rebuilt as the comma-joined list of accepted numbers; this is the
                    // string sent to the service.
                    if (newWaybillNumbers.Count == 1)
                    {
                        arrstr += tempItem;
                    }
                    else
                    {
                        arrstr = arrstr + "," + tempItem;
                    }
                }
                // With 11 or more tabs already open, the query is refused before the progress
                // indicator appears.
                if (xtraTabControl1.TabPages.Count > 10)
                {
                    CommonUI.ShowNoticeMessageBox("您当前打开的查件窗体已经超过10个,请关闭一些再查询,以免造成系统卡顿！");
                    return;
                }
                waybillNumbers = newWaybillNumbers.ToArray();
                ShowProgress();
                if (waybillNumbers.Length > 0)
                {
                    WebBrowser webBrowser1;
                    // With "new page" checked, each query gets its own closable tab named after
                    // its first number, and earlier tabs are kept.
                    if (chkNewPage.Checked)
                    {

                        webBrowser1 = new WebBrowser();
                        webBrowser1.Dock = DockStyle.Fill;

                        XtraTabPage xtp = new XtraTabPage
                        {
                            Text = waybillNumbers[0],
                            Name = waybillNumbers[0]
                        };
                        xtp.ShowCloseButton = DefaultBoolean.True;
                        xtp.Controls.Add(webBrowser1);
                        xtraTabControl1.TabPages.Add(xtp);
                        xtraTabControl1.SelectedTabPage = xtp;
                    }
                    else
                    {
                        // Otherwise all tabs are disposed and removed first. After that,
                        // mainTabPage is no longer in TabPages, so NewXtraTabPage builds a fresh
                        // tab and browser.
                        btnClear_Click(null, null);
                        if (mainWebBrowser == null)
                        {
                            mainWebBrowser = new WebBrowser();
                            mainWebBrowser.Dock = DockStyle.Fill;
                        }

                        if (mainTabPage != null && xtraTabControl1.TabPages.Contains(mainTabPage))
                        {
                            webBrowser1 = mainWebBrowser;
                            mainTabPage.Text = waybillNumbers[0];
                            mainTabPage.Name = waybillNumbers[0];
                            xtraTabControl1.SelectedTabPage = mainTabPage;
                        }
                        else
                        {
                            NewXtraTabPage(waybillNumbers[0]);
                            webBrowser1 = mainWebBrowser;
                        }
                    }

                    // At most 50 numbers may be sent. With 51 or more, the tab chosen above
                    // remains and the request is not made.
                    if (waybillNumbers.Length < 51)
                    {
                        // All numbers go out in one request as the comma-joined arrstr, and
                        // chkDisplay decides whether indirect operations are included. A null
                        // result, or a status other than "0" or "-40301", leaves jgWaybillAllInfo
                        // null.
                        BodyResponse<JgWaybillAllInfo> result = waybillNoBiz.NewWaybillBaseInfoVerify(
                              string.IsNullOrWhiteSpace(arrstr) ? null : arrstr, chkDisplay.Checked);
                        JgWaybillAllInfo jgWaybillAllInfo = null;
                        if (result == null)
                        {
                            HideProgress();
                        }
                        if (result != null)
                        {
                            if (result.status != "0" && result.status != "-40301")
                            {
                                HideProgress();
                                if (result != null)
                                    CommonUI.ShowNoticeMessageBox(result.message);
                            }
                        }
                        // Status "-40301" asks the user whether to continue with SMS verification.
                        // Answering Yes only opens the verification form; the query is not
                        // repeated here.
                        if (result != null && result.status == "-40301")
                        {
                            HideProgress();
                            string message = result.message + ",继续查询走件需要短信验证,是否继续？";
                            if (CommonUI.ShowQuestionMessageBox(message) == DialogResult.Yes)
                            {
                                waybillNoBiz.ShowVerifyForm();
                            }
                        }
                        if (result != null && result.status == "0")
                        {
                            jgWaybillAllInfo = result.Data;
                        }

                        // Called even when no data came back; BillBaseInfors returns immediately
                        // on null, leaving the new tab empty.
                        BillBaseInfors(jgWaybillAllInfo, waybillNumbers, webBrowser1, true);
                    }
                    else
                    {
                        HideProgress();
                        CommonUI.ShowNoticeMessageBox("最多输入50个运单号！");
                    }

                }
                // Hidden again on every path, because only some of the branches above hide it
                // themselves.
                HideProgress();
            }
            catch (Exception error)
            {
                HideProgress();
                CommonUI.HandleUIException(error);
            }
        }


        /// <summary>
        /// 清空面板之后 直接设置一个新的标签给主窗口号
        /// </summary>
        private void NewXtraTabPage(string wabyillNo)
        {
            // Replaces both the main browser and the main tab. The previous ones are not removed
            // here; btnClear_Click has already disposed them when this runs from btnSelect_Click.
            mainWebBrowser = new WebBrowser();
            mainWebBrowser.Dock = DockStyle.Fill;

            mainTabPage = new XtraTabPage
            {
                Text = wabyillNo,
                Name = wabyillNo
            };
            mainTabPage.Text = wabyillNo;
            mainTabPage.Controls.Add(mainWebBrowser);
            xtraTabControl1.TabPages.Add(mainTabPage);
            xtraTabControl1.SelectedTabPage = mainTabPage;
        }


        /// <summary>
        /// 双击空查询记录提取数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void gridView_DoubleClick(object sender, EventArgs e)
        {
            // Only mouse double-clicks count. The first column of the focused row, the waybill
            // number, is appended to the input with a trailing comma, so several rows can be
            // collected before querying.
            MouseEventArgs me = e as MouseEventArgs;
            if (me != null)
            {
                int queryId = gridView1.FocusedRowHandle;
                DataRow focusedRow = gridView1.GetDataRow(queryId);
                if (focusedRow != null)
                {
                    string queryInfo = focusedRow.ItemArray[0].ToString();
                    txtWaybillNo.Text += queryInfo + ",";
                }
            }

        }


        /// <summary>
        /// 加载空查询的历史记录
        /// </summary>
        /// <param name="waybillNumbers"></param>
        void AddFindList(string[] waybillNumbers)
        {

            DataTable currentQueryTable = new DataTable();
            // When the grid already has data, its DataSource is cast to DataView. This holds
            // because the else branch below only ever assigns a table's DefaultView.
            if (gridControl1.DataSource != null)
            {
                DataView dv = (DataView)gridControl1.DataSource;
                foreach (string itemNo in waybillNumbers)
                {
                    // An older row with the same number is deleted before a new one is added, so a
                    // requeried number moves to the end with the new time.
                    for (int iRow = 0; iRow < dv.Table.Rows.Count; iRow++)
                    {
                        string rowWaybillNo = dv.Table.Rows[iRow].ItemArray[0].ToString();
                        if (rowWaybillNo == itemNo)
                        {
                            dv.Table.Rows[iRow].Delete();
                        }
                    }
                    DataRow dr = dv.Table.NewRow();
                    dr["运单号"] = itemNo;
                    // Only the time of day is stored, for example 14:05:09, not the date.
                    dr["查询时间"] = DateTime.Now.ToString("HH:mm:ss");
                    dv.Table.Rows.Add(dr);
                }
            }
            else
            {

                // First use, or use after btnNoClear_Click set DataSource to null: a new
                // two-column table is built whose column names match the grid columns' FieldName
                // values.
                currentQueryTable.Columns.Add("运单号");
                currentQueryTable.Columns.Add("查询时间");
                foreach (string itemNo in waybillNumbers)
                {
                    DataRow dr = currentQueryTable.NewRow();
                    dr["运单号"] = itemNo;
                    dr["查询时间"] = DateTime.Now.ToString("HH:mm:ss");
                    currentQueryTable.Rows.Add(dr);
                }
                gridControl1.DataSource = currentQueryTable.DefaultView;
            }

        }

        /**
        * 查询运单部分的基础信息
        */
        public void BillBaseInfors(JgWaybillAllInfo billInfo, string[] waybillNumbers, WebBrowser webBrowser1, bool bClearJgInfo)
        {
            try
            {
                // A failed or refused query passes null here, and nothing is rendered or recorded.
                if (billInfo == null)
                    return;
                // When the auto-clear option is on, the input box is emptied only after a
                // successful response.
                if (chkClearWaybillNo.Checked)
                {
                    txtWaybillNo.Text = string.Empty;
                }
                // A browser that is still loading a previous document is skipped entirely,
                // including the history grid and the cache update below.
                if (!webBrowser1.IsBusy)
                {
                    webBrowser1.ScriptErrorsSuppressed = true;
                    webBrowser1.Left = 0;
                    webBrowser1.Top = 0;
                    webBrowser1.BackColor = Color.Gainsboro;
                    this.AddFindList(waybillNumbers);
                    StringBuilder sbHtml = new StringBuilder();
                    //获取查询手机的样式和查询后显示信息的样式
                    List<string> htmlCssList = new List<string>
                     {
                         "QueryWaybill.css"
                     };
                    List<string> htmlJsList = new List<string>
                     {
                         "jquery-1.9.1.min.js",
                         "jquery.qtip-1.0.min.js",
                         "Trace.js"

                     };
                    // The page loads QueryWaybill.css, jQuery, qTip and Trace.js through the
                    // shared head helper, and the div applies the current theme class and font
                    // size.
                    sbHtml.Append(WebBrowseStyleHelper.GetHtmlHead(htmlCssList, htmlJsList));
                    sbHtml.Append($"<div id='divFrom' style='font-size:{fontSize}px;' class='{queryStyle}'>");
                    // The shared cache is emptied only when results replace the main tab and the
                    // caller asks for it. New-page queries and QueryContain, which passes false,
                    // keep earlier entries so callbacks from other open tabs can still find them.
                    if (!chkNewPage.Checked & bClearJgInfo)
                    {
                        ClearDictionary(JgWaybillAllInfos);
                    }
                    foreach (string jobNo in waybillNumbers)
                    {
                        if (JgWaybillAllInfos.Keys.Contains(jobNo))
                            JgWaybillAllInfos.Remove(jobNo);
                        // Every number in the batch is mapped to the same response object, which
                        // holds the data for all of them; per-number sections are selected from it
                        // by jobNo.
                        JgWaybillAllInfos.Add(jobNo, billInfo);
                        List<LHMaterielInfo> LMatInfo = null;
                        if (billInfo.LHMaterielInfo != null)
                        {
                            // Only the first material record whose waybillno matches this number
                            // is shown.
                            LMatInfo = billInfo.LHMaterielInfo.Where(l => l.waybillno == jobNo).ToList();
                        }

                        string sMatInfo = "";
                        if (LMatInfo != null && LMatInfo.Count > 0)
                        {
                            sMatInfo = GetMatHtml(LMatInfo[0]);
                        }
                        // The number is HTML-encoded before being placed in the id, name and text,
                        // so characters like < or & cannot break the markup.
                        string htmlJobNo = HtmlText(jobNo);
                        sbHtml.Append($"<span> &nbsp;</span><p id='{htmlJobNo}' class='first-p'>单号【{htmlJobNo}】基本信息&nbsp;&nbsp;&nbsp;物料信息：{sMatInfo}");
                        // Each button's name carries the waybill number. WabillNoSub and
                        // CancelWabillNoSub match the public methods of the same names on this
                        // form.
                        sbHtml.Append($"<input type='button' id='QuerySDM' class='mediumbutton' value='查看三段码' name='{htmlJobNo}' ></input> <input type='button' id='WabillNoSub' class='mediumbutton' value='单号订阅' name='{htmlJobNo}' ></input>" +
                            $"<input type='button' id='CancelWabillNoSub' class='mediumbutton' value='取消订阅' name='{htmlJobNo}' ></input>");
                        sbHtml.Append("</p>");
                        // The sections are appended in a fixed order: digest, trace, exception
                        // trace, problem records and then the last section. The digest call sets
                        // the delivery employee fields that the trace call reads, and
                        // ProblemSearch adds to userCodeList.
                        sbHtml.Append(waybillNoBiz.ExpWaybillDigestDisplay(billInfo, jobNo, ref deliveryEmpName, ref deliveryEmpCode));
                        sbHtml.Append(waybillNoBiz.WaybillTraceQuery(billInfo, jobNo, deliveryEmpName, deliveryEmpCode));
                        sbHtml.Append(waybillNoBiz.ExceptWaybillTraceQuery(jobNo));
                        sbHtml.Append(waybillNoBiz.ProblemSearch(billInfo,jobNo, ref userCodeList));
                        sbHtml.Append(waybillNoBiz.ExpuzSearch(billInfo,jobNo));
                        //左右布局分割线
                        sbHtml.Append("</br><HR SIZE=1 color='red'>");
                    }
                    sbHtml.Append($"</div>{WebBrowseStyleHelper.GetHtmlEnd()}");
                    // The scripting object is set before DocumentText so script on the new page
                    // can call this form as soon as it loads.
                    webBrowser1.ObjectForScripting = this;
                    webBrowser1.DocumentText = sbHtml.ToString();
                }
            }
            catch (Exception error)
            {
                CommonUI.HandleUIException(error);
            }

        }


        /// <summary>
        /// 将文本转换为HTML显示内容
        /// </summary>
        private static string HtmlText(string value)
        {
            // Encodes characters that are special in HTML, such as <, >, & and quotes.
            return System.Net.WebUtility.HtmlEncode(value);
        }

        /// <summary>
        /// 获取物料界面
        /// </summary>
        /// <param name="matInfo"></param>
        /// <returns></returns>
        public string GetMatHtml(LHMaterielInfo matInfo)
        {
            #region 物料信息
            StringBuilder sbHtml = new StringBuilder();
            // With no site code, the organization code and name are used instead. This changes the
            // passed LHMaterielInfo object itself.
            if (string.IsNullOrEmpty(matInfo.siteCode))
            {
                matInfo.siteCode = matInfo.orgCode;
                matInfo.siteName = matInfo.orgName;
            }
            if (matInfo != null)
            {
                if (!string.IsNullOrEmpty(matInfo.marketDepartmentFlag))
                {
                    // Flag "B" shows the allot site as the material site and the own site as the
                    // contract site. Every other flag, and an empty flag, shows the own site only.
                    switch (matInfo.marketDepartmentFlag)
                    {
                        case "not":
                            sbHtml.Append("  物料网点：" + HtmlText(matInfo.siteCode) + "-" + HtmlText(matInfo.siteName));
                            break;
                        case "noBind":
                            sbHtml.Append("  物料网点：" + HtmlText(matInfo.siteCode) + "-" + HtmlText(matInfo.siteName));
                            break;
                        case "A":
                            sbHtml.Append("  物料网点：" + HtmlText(matInfo.siteCode) + "-" + HtmlText(matInfo.siteName));
                            break;
                        case "B":
                            sbHtml.Append("  物料网点：" + HtmlText(matInfo.allotSiteCode) + "-" + HtmlText(matInfo.allotSiteName) + "&nbsp;&nbsp;合同网点：" + HtmlText(matInfo.siteCode) + "-" + HtmlText(matInfo.siteName));
                            break;
                        default:
                            sbHtml.Append("  物料网点：" + HtmlText(matInfo.siteCode) + "-" + HtmlText(matInfo.siteName));
                            break;
                    }
                }
                else
                {
                    sbHtml.Append("  物料网点：" + HtmlText(matInfo.siteCode) + "-" + HtmlText(matInfo.siteName));
                }

                sbHtml.Append(" &nbsp;&nbsp;发放业务员:" + HtmlText(matInfo.empCode) + "-" + HtmlText(matInfo.empName));
                // The customer part is added whenever customerCode is not null, even if it is
                // empty. The seller part needs a non-empty sellerId.
                if (matInfo.customerCode != null)
                {
                    sbHtml.Append("&nbsp;&nbsp;发放客户:" + HtmlText(matInfo.customerCode) + "-" + HtmlText(matInfo.customerName));
                }
                if (!string.IsNullOrEmpty(matInfo.sellerId))
                {
                    sbHtml.Append("&nbsp;&nbsp;商家编号:" + HtmlText(matInfo.sellerId) + "-" + HtmlText(matInfo.sellerName));
                }

                return sbHtml.ToString();
            }
            return "";

            #endregion
        }

        #region 清空查询   gridColumn1_CustomDrawRowIndicator

        /// <summary>
        /// 绘制查询记录的行号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            GridViewHelper.AddRowNumber(gridView1, e);
        }

        private void btnNoClear_Click(object sender, EventArgs e)
        {
            // Empties both the input and the history grid. The next AddFindList then starts a
            // fresh table.
            txtWaybillNo.Text = null;
            gridControl1.DataSource = null;
        }
        #endregion

        /// <summary>
        /// 清空面板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            if (xtraTabControl1.TabPages.Count > 0)
            {
                // Each child control of each tab, which includes its WebBrowser, is disposed
                // before all pages are removed.
                foreach (XtraTabPage item in xtraTabControl1.TabPages)
                {
                    foreach (Control control in item.Controls)
                    {
                        control.Dispose();
                    }
                }
            }
            //清空所有的控件
            xtraTabControl1.TabPages?.Clear();
        }


        #region 状态变更件

        /// <summary>
        /// 淡绿
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDanLv_Click(object sender, EventArgs e)
        {
            // Each theme button stores a class name for the result div and persists it. The
            // visible page changes only on the next query.
            queryStyle = "main yellowish";
            CRMSettings.Instance().SetValue("QueryStyle", "main yellowish");
        }

        /// <summary>
        /// 天蓝
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTianLan_Click(object sender, EventArgs e)
        {
            queryStyle = "main green";
            CRMSettings.Instance().SetValue("QueryStyle", "main green");
        }

        /// <summary>
        /// 金刚紫
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCalderen_Click(object sender, EventArgs e)
        {
            queryStyle = "main violet";
            CRMSettings.Instance().SetValue("QueryStyle", "main violet");
        }

        /// <summary>
        /// 打开问题件研判保存后 将 窗体从集合中删除
        /// </summary>
        /// <param name="waybillNo"></param>
        public void DeleteAddProblemForms(string waybillNo)
        {
            // Removes the entry registered for this waybill number, if any.
            if (frmAddProblemForms.ContainsKey(waybillNo))
            {
                frmAddProblemForms.Remove(waybillNo);
            }
        }

        #endregion

        /// <summary>
        /// 点击运单表格中列的问题件按钮   显示新增问题件按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemButtonEdit1_Click(object sender, EventArgs e)
        {
            // The focused row's number is taken from the grid's "运单号" column and passed to
            // ShowAddProblemForms.
            DataRowView datarow = (DataRowView)gridView1.GetFocusedRow();
            if (datarow != null)
            {
                string arrString = Convert.ToString(datarow["运单号"]);
                ShowAddProblemForms(arrString);
            }
        }


        #region 新窗口查询

        /// <summary>
        /// 关闭页面按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xtraTabControl1_CloseButtonClick(object sender, EventArgs e)
        {
            // The page is found again by Text. With two tabs for the same number, the first one in
            // TabPages is the one closed.
            DevExpress.XtraTab.ViewInfo.ClosePageButtonEventArgs arg = (DevExpress.XtraTab.ViewInfo.ClosePageButtonEventArgs)e;
            string pText = arg.Page.Text;
            foreach (XtraTabPage item in xtraTabControl1.TabPages)
            {
                if (item.Text == pText)
                {
                    // The controls are copied to a list before disposing, because disposing a
                    // control removes it from its parent's Controls collection during the loop.
                    foreach (Control control in item.Controls.Cast<Control>().ToList())
                    {
                        control.Dispose();
                    }
                    item.Controls.Clear();
                    xtraTabControl1.TabPages.Remove(item);
                    item.Dispose();
                    return;
                }
            }
        }

        /// <summary>
        /// 关闭查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmManyNumberQuery_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The static cache is replaced rather than cleared, so a dictionary another instance
            // still holds keeps its entries.
            JgWaybillAllInfos = new Dictionary<string, JgWaybillAllInfo>();
            // Child windows opened from this screen are closed with it, unless they are already
            // disposed.
            if (showImageForm != null)
            {
                if (!showImageForm.IsDisposed)
                {
                    showImageForm.Close();
                }
            }
            if (frmAddProblemForms.Count > 0)
            {
                foreach (Form value in frmAddProblemForms.Values)
                {
                    if (!value.IsDisposed)
                    {
                        value.Close();
                    }
                }
            }
            if (ReplyIssueForm != null)
            {
                if (!ReplyIssueForm.IsDisposed)
                {
                    ReplyIssueForm.Close();
                }
            }
        }
        #endregion

        #region 页面功能

        private void stxtFontSize_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Saved on every text change; the spin editor limits input to integers from 8 to
                // 32.
                fontSize = stxtFontSize.Text.ToString();
                CRMSettings.Instance().SetValue("QueryFontSize", fontSize);
            }
            catch (Exception ex)
            {

                CommonUI.ShowErrorMessageBox("设置字体大小失败");
                Logger.Write("设置字体大小失败" + ex.Message);
            }
        }

        private void chkClearWaybillNo_CheckedChanged(object sender, EventArgs e)
        {

            try
            {
                // Checked is stored as "0" and unchecked as "1", which is the convention the
                // constructor reads back.
                if(chkClearWaybillNo.Checked)
                {
                    CRMSettings.Instance().SetValue("QueryClearWaybillNo", "0");
                }
                else
                {
                    CRMSettings.Instance().SetValue("QueryClearWaybillNo", "1");
                }
            }
            catch (Exception w)
            {
                // A failed save is only logged, and the checkbox keeps its new state.
                Logger.Write("设置是否自动清空单号失败" + w.Message);
            }
        }
        /// <summary>
        /// 提供给小助手的接口
        /// </summary>
        /// <param name="lWaybillNo"></param>
        public void OutSelect(Object[] lWaybillNo)
        {
            // Joins the given objects with commas, for example {"A","B"} becomes "A,B". The result
            // is placed in the input and queried as usual; null or empty input does nothing.
            if (lWaybillNo != null && lWaybillNo.Length > 0)
            {
                txtWaybillNo.Text = (string)lWaybillNo.Aggregate((a, b) => a.ToString() + "," + b.ToString());
                btnSelect_Click(null, null);
            }
        }

        #endregion


        #region JavaScript 调用方法
        /// <summary>
        /// 生成验证图片
        /// </summary>
        /// <param name="validateCode"></param>
        public string CreateValidateGraphic(string validateCode)
        {
            // The methods in this region are public so that the HTML page can reach them through
            // ObjectForScripting. Most of them forward directly to WaybillNoBiz, IssueProccessBiz
            // or ShowIMBiz.
            return waybillNoBiz.CreateValidateGraphic(validateCode);
        }

        public void WabillNoSub(string billNo)
        {
            NORRAREL.WDGJ.Client.CommonBusiness.SubscribeHelper.WabillNoSub(billNo);
        }

        public void CancelWabillNoSub(string billNo)
        {
            // An empty number is ignored. Otherwise the outcome is shown as a success alert or an
            // error box.
            if (!string.IsNullOrEmpty(billNo))
            {
                if (NORRAREL.WDGJ.Client.CommonBusiness.SubscribeHelper.CancelSubscribe(billNo))
                {
                    CommonUI.ShowAlertSurcess(FindForm(), "单号" + billNo + "取消订阅成功");
                }
                else
                {
                    CommonUI.ShowErrorMessageBox("单号" + billNo + "取消订阅失败");
                }
            }
        }


        /// <summary>
        /// 加盟网点显示电话
        /// </summary>
        public bool ShowTel(string creatOrg, string reciveOrg)
        {
            return waybillNoBiz.ShowTel(creatOrg, reciveOrg);
        }

        /// <summary>
        /// 打开无头件操作窗口
        /// </summary>
        /// <param name="wayBillNo"></param>
        public void ShowSelectHeadless(string wayBillNo)
        {
            // The number must already be a key in JgWaybillAllInfos, meaning it was rendered and
            // its cache entry is still present; otherwise the indexer throws KeyNotFoundException.
            waybillNoBiz.ShowHeadLess(wayBillNo, JgWaybillAllInfos[wayBillNo]);
        }

        /// <summary>
        /// 打开聊天窗口
        /// </summary>
        /// <param name="userCodes">用户工号</param>
        public void ShowChatForm(string userCodes, string waybillNo)
        {
            // Assumes the form is hosted in an MDI parent of type FrmMainBase. The chat target is
            // passed as user codes and waybill number joined by "@".
            FrmMainBase frmMain = ((FrmMainBase)this.MdiParent);
            frmMain.CreateChatForm(userCodes + "@" + waybillNo);
        }

        /// <summary>
        /// 查询页面复制电话信息
        /// </summary>
        /// <param name="id"></param>
        public bool CopyTelContent(string id)
        {
            // Uses the mobile id stored by the last GetAddProblemBatchTel or GetIssueDealTel call.
            return waybillNoBiz.CopyTelContent(id, CopyMobileId);
        }

        /// <summary>
        /// 批量问题件复制单个电话
        /// </summary>
        /// <param name="id"></param>
        public bool CopyOneTelContent(string id)
        {
            return waybillNoBiz.CopyOneTelContent(id, CopyMobileId);
        }

        /// <summary>
        /// 获取新增问题件页面的电话
        /// </summary>
        /// <param name="mobileId"></param>
        public string GetAddProblemBatchTel(string mobileId)
        {
            // Also replaces CopyMobileId through ref, so later copy calls use this id.
            return waybillNoBiz.GetAddProblemBatchTel(mobileId, ref CopyMobileId);
        }

        public string GetIssueDealTel(string mobile)
        {
            return waybillNoBiz.GetIssueDealTel(mobile, ref CopyMobileId);
        }

        /// <summary>
        /// 查询快件拍照界面的图片
        /// </summary>
        /// <param name="id"></param>
        public void ShowImageForm(string id)
        {
            // Receives the shared cache and the current image form field.
            waybillNoBiz.ShowImageForm(id, JgWaybillAllInfos, showImageForm);
        }

        #region 问题件窗体

        /// <summary>
        /// 新建问题件回复界面
        /// </summary>
        /// <param name="id"></param>
        public void IssueProcessForm(string id)
        {
            // A new IssueProccessBiz is created for each call. The working area of the screen
            // showing this form is passed for placing the reply window.
            IssueProccessBiz issueProccessBiz = new IssueProccessBiz();
            Rectangle workingArea = Screen.GetWorkingArea(this);
            issueProccessBiz.IssueProcessForm(id, ReplyIssueForm, JgWaybillAllInfos, workingArea);
        }

        #endregion

        /// <summary>
        /// 返回关闭层的按钮
        /// </summary>
        /// <returns></returns>
        public string GetHtmlCloseBtn()
        {
            // Loads the "Cancel" bitmap from the resources of the assembly that contains
            // FrmChatList and returns it as a Base64 string for use in the page.
            string resourceName = "NORRAREL.WDGJ.Client.CommonBusiness.Properties.Resources";
            System.Resources.ResourceManager resourceManager = new System.Resources.ResourceManager(resourceName, typeof(FrmChatList).Assembly);
            return waybillNoBiz.ImgToBase64String((Bitmap)resourceManager.GetObject("Cancel"));
        }

        /// <summary>
        /// 异步获取当前网点客户端在线状态  
        /// </summary>
        /// <returns></returns>
        public string GetOnlineStatusAsync()
        {
            // The user codes are those ProblemSearch collected during the last render. Before any
            // render, or after a new search starts, the result is an empty string.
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
        /// 返回拨打网点电话的按钮按钮
        /// </summary>
        /// <returns></returns>
        public string GetHtmlTelBtn()
        {
            return ShowIMBiz.FullPath("phone3");
        }

        /// <summary>
        /// 客户端中加盟网点显示
        /// </summary>
        /// <param name="stationCode">站点CODE</param>
        public string ShowStationMessage(string stationCode)
        {
            return WaybillDetailHtmlTag.OrgManagerInfo(stationCode);
        }

        /// <summary>
        /// 提示信息
        /// </summary>
        /// <param name="Alert">提示信息</param>
        public void ShowAlertMessage(string Alert)
        {
            CommonUI.ShowAlertSurcess(this, Alert);
        }

        /// <summary>
        ///网点显示
        /// </summary>
        /// <param name="stationCode">站点CODE</param>
        public string GetOrgDetailInfo(string stationCode)
        {
            return waybillNoBiz.GetOrgDetailInfo(stationCode);
        }

        /// <summary>
        /// 查询页电话号码呼叫
        /// </summary>
        /// <param name="workercode">员工code</param>
        public string GetWorkerTel(string workercode)
        {
            return waybillNoBiz.GetWorkerTel(workercode);
        }

        /// <summary>
        /// 客户端中呼叫员工电话
        /// </summary>
        /// <param name="Tel">电话号码</param>
        public void GallWorkerTel(string Tel)
        {
            // Fills the number into the shared out-call form and then starts the call through the
            // shared phone control.
            FrmOutCall frmOutCall = FrmOutCall.Instance();
            frmOutCall.StartPosition = FormStartPosition.CenterScreen;
            frmOutCall.txtCallNumber.Text = Tel;
            frmOutCall.PhoneNum = Tel;
            UcJustPhone.Instance().CallOutForAll();
        }

        /// <summary>
        /// 显示网点介绍在线提交
        /// </summary>
        /// <param name="stationCodes"></param>
        public void ShowStationOnlineForm(string stationCodes,string waybillNo)
        {
            ShowIMBiz.ShowStationOnlineForm(stationCodes, waybillNo);
        }

        /// <summary>
        /// 呼叫电话
        /// </summary>
        /// <param name="id"></param>
        /// <param name="waybillNo"></param>
        /// <param name="time"></param>
        /// <returns></returns>
        public string GetTel(string id, string waybillNo, string time)
        {
            return waybillNoBiz.GetTel(id, waybillNo, time);
        }

        /// <summary>
        /// 复制内容
        /// </summary>
        /// <param name="copyContent">复制内容</param>
        /// <returns></returns>
        public void CopyContent(string copyContent)
        {
            // Clipboard.SetText throws when the text is null or empty, and this method has no
            // handler for that.
            Clipboard.SetText(copyContent);
        }

        /// <summary>
        /// 运单查询页获取收件人信息
        /// </summary>
        /// <param name="Info"></param>
        public string GetReceiveInfo(string Info)
        {
            return waybillNoBiz.GetReceiveInfo(Info);
        }

        /// <summary>
        /// 运单查询页获取当前单号的三段码信息
        /// </summary>
        /// <param name="waybillNo"></param>
        public string GetSDMHtml(string waybillNo)
        {
            return waybillNoBiz.GetSDMHtml(waybillNo);
        }

        /// <summary>
        /// 查看OSS图片
        /// </summary>
        /// <param name="waybillNo"></param>
        public void ShowOssImage(string waybillNo)
        {
            // showImageForm is passed by reference, so the helper can store the window it opens,
            // and FormClosing can close it later.
            waybillNoBiz.ShowOssImage(waybillNo, ref showImageForm, this);
        }

        /// <summary>
        /// 查看OSS图片
        /// </summary>
        /// <param name="waybillNo"></param>
        public void ShowExpressImage(string waybillNo)
        {
            waybillNoBiz.ShowExpressImage(waybillNo, ref showImageForm, this);
        }

        #region 新增问题件窗体

        /// <summary>
        /// 显示新增问题件按钮
        /// </summary>
        public void ShowAddProblemForms(string wabyillNo)
        {
            // The helper receives the shared cache and frmAddProblemForms, so it can register the
            // window per waybill number; DeleteAddProblemForms removes such entries.
            IssueProccessBiz issueProccessBiz = new IssueProccessBiz();
            issueProccessBiz.ShowAddProblemForms(wabyillNo, JgWaybillAllInfos, frmAddProblemForms);
        }

        #endregion

        /// <summary>
        /// 定位
        /// </summary>
        /// <param name="Info"></param>
        /// <returns></returns>
        public string GetGPSInfo(string Info)
        {
            return waybillNoBiz.GetGPSInfo(Info);
        }

        /// <summary>
        /// 异常件
        /// </summary>
        /// <param name="Info"></param>
        /// <returns></returns>
        public string GetExceptInfo(string Info)
        {
            return waybillNoBiz.GetExceptInfo(Info);
        }

        /// <summary>
        /// 无忧上报超区
        /// </summary>
        /// <param name="wayBillNo"></param>
        public void ShowReportOverRange(string wayBillNo)
        {
            IssueProccessBiz issueProccessBiz = new IssueProccessBiz();
            issueProccessBiz.ShowReportOverRange(wayBillNo);
        }

        /// <summary>
        /// 无忧网点赔件
        /// </summary>
        /// <param name="wayBillNo"></param>
        public void ShowReportClaim(string wayBillNo)
        {
            try
            {
                // Failures here are logged and reported to the user instead of going to the
                // general UI exception handler.
                waybillNoBiz.ShowReportClaim(wayBillNo);
            }
            catch (Exception ex)
            {
                Logger.Write(ex);
                CommonUI.ShowAlertSurcess(this, "打开无忧上报界面失败");
            }
        }

        /// <summary>
        /// 完整路径
        /// </summary>
        /// <param name="state"></param>
        public string FullPath(string state)
        {
            return ShowIMBiz.FullPath(state);
        }
        #endregion

        /// <summary>
        /// 查询集装器信息
        /// </summary>
        /// <param name="containNo">集装器号</param>
        public void QueryContain(string containNo)
        {
            // Always opens a new closable tab named after the container number, whatever the
            // new-page option says. It makes the same verified base-info request as a waybill
            // query, with the same status handling.
            WebBrowser webBrowser1 = new WebBrowser();
            webBrowser1.Dock = DockStyle.Fill;

            XtraTabPage xtp = new XtraTabPage
            {
                Text = containNo,
                Name = containNo
            };
            xtp.ShowCloseButton = DefaultBoolean.True;
            xtp.Controls.Add(webBrowser1);
            xtraTabControl1.TabPages.Add(xtp);
            xtraTabControl1.SelectedTabPage = xtp;
            BodyResponse<JgWaybillAllInfo> result = waybillNoBiz.NewWaybillBaseInfoVerify(
                              string.IsNullOrWhiteSpace(containNo) ? null : containNo, chkDisplay.Checked);
            JgWaybillAllInfo jgWaybillAllInfo = null;
            if (result == null)
            {
                HideProgress();
            }
            if (result != null)
            {
                if (result.status != "0" && result.status != "-40301")
                {
                    HideProgress();
                    if (result != null)
                        CommonUI.ShowNoticeMessageBox(result.message);
                }
            }
            if (result != null && result.status == "-40301")
            {
                HideProgress();
                string message = result.message + ",继续查询走件需要短信验证,是否继续？";
                if (CommonUI.ShowQuestionMessageBox(message) == DialogResult.Yes)
                {
                    waybillNoBiz.ShowVerifyForm();
                }
            }
            if (result != null && result.status == "0")
            {
                jgWaybillAllInfo = result.Data;
            }

            // Passes false so the shared cache keeps earlier waybill entries, and the container
            // number alone becomes the cache key.
            BillBaseInfors(jgWaybillAllInfo, new string[] { containNo }, webBrowser1, false);
        }

        #region 窗体控件

        /// <summary>
        /// Designer container for non-visual components; Dispose releases it with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private DevExpress.XtraEditors.CheckEdit chkDisplay;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.MemoEdit txtWaybillNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnNoClear;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraEditors.SimpleButton btnCalderen;
        private DevExpress.XtraEditors.SimpleButton btnTianLan;
        private DevExpress.XtraEditors.SimpleButton btnDanLv;
        private DevExpress.XtraEditors.CheckEdit chkNewPage;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerRight;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit stxtFontSize;
        private DevExpress.XtraEditors.CheckEdit chkClearWaybillNo;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released when disposing; the base form handles the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a top panel with the input, the options and the buttons, a tab control
        /// filling the rest, and a right-side auto-hide panel holding the history grid. It wires
        /// the font-size, button, grid, tab-close and form-closing handlers. It does not wire
        /// chkClearWaybillNo, which the constructor subscribes after loading its setting.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmManyNumberQueryNew));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chkClearWaybillNo = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.stxtFontSize = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.chkNewPage = new DevExpress.XtraEditors.CheckEdit();
            this.btnCalderen = new DevExpress.XtraEditors.SimpleButton();
            this.btnTianLan = new DevExpress.XtraEditors.SimpleButton();
            this.btnDanLv = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnNoClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.chkDisplay = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtWaybillNo = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.hideContainerRight = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkClearWaybillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stxtFontSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNewPage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisplay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.hideContainerRight.SuspendLayout();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.chkClearWaybillNo);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.stxtFontSize);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.chkNewPage);
            this.panelControl1.Controls.Add(this.btnCalderen);
            this.panelControl1.Controls.Add(this.btnTianLan);
            this.panelControl1.Controls.Add(this.btnDanLv);
            this.panelControl1.Controls.Add(this.btnClear);
            this.panelControl1.Controls.Add(this.btnNoClear);
            this.panelControl1.Controls.Add(this.btnSelect);
            this.panelControl1.Controls.Add(this.chkDisplay);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtWaybillNo);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1279, 97);
            this.panelControl1.TabIndex = 27;
            // 
            // chkClearWaybillNo
            // 
            this.chkClearWaybillNo.Location = new System.Drawing.Point(592, 7);
            this.chkClearWaybillNo.Name = "chkClearWaybillNo";
            this.chkClearWaybillNo.Properties.Caption = "自动清空单号";
            this.chkClearWaybillNo.Size = new System.Drawing.Size(104, 19);
            this.chkClearWaybillNo.TabIndex = 38;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(892, 69);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 37;
            this.labelControl3.Text = "字体大小";
            // 
            // stxtFontSize
            // 
            this.stxtFontSize.EditValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.stxtFontSize.Location = new System.Drawing.Point(945, 67);
            this.stxtFontSize.Name = "stxtFontSize";
            this.stxtFontSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.stxtFontSize.Properties.IsFloatValue = false;
            this.stxtFontSize.Properties.Mask.EditMask = "N00";
            this.stxtFontSize.Properties.MaxValue = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.stxtFontSize.Properties.MinValue = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.stxtFontSize.Size = new System.Drawing.Size(43, 20);
            this.stxtFontSize.TabIndex = 36;
            this.stxtFontSize.TextChanged += new System.EventHandler(this.stxtFontSize_TextChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl4.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl4.LineVisible = true;
            this.labelControl4.Location = new System.Drawing.Point(780, 37);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(361, 14);
            this.labelControl4.TabIndex = 35;
            this.labelControl4.Text = "2. 网点名称和运单号双击即可直接复制";
            // 
            // chkNewPage
            // 
            this.chkNewPage.Location = new System.Drawing.Point(460, 7);
            this.chkNewPage.Name = "chkNewPage";
            this.chkNewPage.Properties.Caption = "用新窗体打开查件";
            this.chkNewPage.Size = new System.Drawing.Size(126, 19);
            this.chkNewPage.TabIndex = 32;
            // 
            // btnCalderen
            // 
            this.btnCalderen.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(199)))), ((int)(((byte)(237)))));
            this.btnCalderen.Appearance.Options.UseBackColor = true;
            this.btnCalderen.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnCalderen.Location = new System.Drawing.Point(847, 65);
            this.btnCalderen.Name = "btnCalderen";
            this.btnCalderen.Size = new System.Drawing.Size(39, 23);
            this.btnCalderen.TabIndex = 31;
            this.btnCalderen.Text = "金刚";
            this.btnCalderen.Click += new System.EventHandler(this.btnCalderen_Click);
            // 
            // btnTianLan
            // 
            this.btnTianLan.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(225)))), ((int)(((byte)(245)))));
            this.btnTianLan.Appearance.Options.UseBackColor = true;
            this.btnTianLan.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnTianLan.Location = new System.Drawing.Point(804, 65);
            this.btnTianLan.Name = "btnTianLan";
            this.btnTianLan.Size = new System.Drawing.Size(39, 23);
            this.btnTianLan.TabIndex = 30;
            this.btnTianLan.Text = "天蓝";
            this.btnTianLan.Click += new System.EventHandler(this.btnTianLan_Click);
            // 
            // btnDanLv
            // 
            this.btnDanLv.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(255)))), ((int)(((byte)(240)))));
            this.btnDanLv.Appearance.Options.UseBackColor = true;
            this.btnDanLv.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnDanLv.Location = new System.Drawing.Point(761, 65);
            this.btnDanLv.Name = "btnDanLv";
            this.btnDanLv.Size = new System.Drawing.Size(39, 23);
            this.btnDanLv.TabIndex = 29;
            this.btnDanLv.Text = "淡绿";
            this.btnDanLv.Click += new System.EventHandler(this.btnDanLv_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(681, 61);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(69, 30);
            this.btnClear.TabIndex = 28;
            this.btnClear.Text = "清空走件";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnNoClear
            // 
            this.btnNoClear.Location = new System.Drawing.Point(607, 61);
            this.btnNoClear.Name = "btnNoClear";
            this.btnNoClear.Size = new System.Drawing.Size(71, 30);
            this.btnNoClear.TabIndex = 27;
            this.btnNoClear.Text = "清空单号";
            this.btnNoClear.Click += new System.EventHandler(this.btnNoClear_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelect.Appearance.Options.UseFont = true;
            this.btnSelect.Image = ((System.Drawing.Image)(resources.GetObject("btnSelect.Image")));
            this.btnSelect.Location = new System.Drawing.Point(457, 52);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(111, 38);
            this.btnSelect.TabIndex = 22;
            this.btnSelect.Text = "查询";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // chkDisplay
            // 
            this.chkDisplay.Location = new System.Drawing.Point(460, 27);
            this.chkDisplay.Name = "chkDisplay";
            this.chkDisplay.Properties.Caption = "是否显示间接操作";
            this.chkDisplay.Size = new System.Drawing.Size(126, 19);
            this.chkDisplay.TabIndex = 26;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Green;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(743, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(300, 14);
            this.labelControl2.TabIndex = 24;
            this.labelControl2.Text = "说明：1. 运单号一次最多查询50个";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(11, 25);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(101, 35);
            this.labelControl1.TabIndex = 21;
            this.labelControl1.Text = "运单号:";
            // 
            // txtWaybillNo
            // 
            this.txtWaybillNo.Location = new System.Drawing.Point(130, 7);
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.txtWaybillNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWaybillNo.Properties.Appearance.Options.UseFont = true;
            this.txtWaybillNo.Size = new System.Drawing.Size(320, 86);
            this.txtWaybillNo.TabIndex = 23;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.xtraTabControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 97);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1279, 407);
            this.panelControl2.TabIndex = 28;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InActiveTabPageAndTabControlHeader;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.Size = new System.Drawing.Size(1275, 403);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.CloseButtonClick += new System.EventHandler(this.xtraTabControl1_CloseButtonClick);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.gridControl1.Size = new System.Drawing.Size(306, 477);
            this.gridControl1.TabIndex = 5;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "问题件";
            this.gridColumn2.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn2.FieldName = "运单号";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 66;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "上报", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit1.Click += new System.EventHandler(this.repositoryItemButtonEdit1_Click);
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "运单号";
            this.gridColumn3.FieldName = "运单号";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 150;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "查询时间";
            this.gridColumn4.FieldName = "查询时间";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            this.gridColumn4.Width = 72;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.MinWidth = 10;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 21;
            // 
            // dockManager1
            // 
            this.dockManager1.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerRight});
            this.dockManager1.Form = this;
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane"});
            // 
            // hideContainerRight
            // 
            this.hideContainerRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.hideContainerRight.Controls.Add(this.dockPanel1);
            this.hideContainerRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.hideContainerRight.Location = new System.Drawing.Point(1279, 0);
            this.hideContainerRight.Name = "hideContainerRight";
            this.hideContainerRight.Size = new System.Drawing.Size(20, 504);
            // 
            // dockPanel1
            // 
            this.dockPanel1.AllowCustomHeaderButtonsGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel1.ID = new System.Guid("a69960f7-ac85-4e8f-8368-f6629a42fcc1");
            this.dockPanel1.Location = new System.Drawing.Point(965, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.AllowDockBottom = false;
            this.dockPanel1.Options.AllowDockFill = false;
            this.dockPanel1.Options.AllowDockTop = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(314, 200);
            this.dockPanel1.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel1.SavedIndex = 0;
            this.dockPanel1.Size = new System.Drawing.Size(314, 504);
            this.dockPanel1.Text = "单号查询记录";
            this.dockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.gridControl1);
            this.dockPanel1_Container.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(306, 477);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // FrmManyNumberQueryNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1299, 504);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.hideContainerRight);
            this.Name = "FrmManyNumberQueryNew";
            this.Text = "多单号查询测试";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmManyNumberQuery_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkClearWaybillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stxtFontSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNewPage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisplay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.hideContainerRight.ResumeLayout(false);
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
