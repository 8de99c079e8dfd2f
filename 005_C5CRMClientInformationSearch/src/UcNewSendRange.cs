/*
 * Shows one station's details as an HTML page inside the docked WebBrowser. SetData builds a
 * single string and assigns it as the browser's document. The string holds the head from
 * WebBrowseStyleHelper, an optional exception table, a table of labelled station rows and the
 * helper's closing markup. Every field value passes through HtmlText before it is inserted, and
 * the region cell comes from GetRegion, which splits the station's comma-separated path.
 * CtrlFShowSearch gives the browser focus and sends it Ctrl+F. Errors in SetData go to
 * ExceptionHelper with the UIShow policy, while errors in CtrlFShowSearch are only logged.
 */
using System;
using System.Net;
using System.Text;
using System.Windows.Forms;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;

namespace C5.CRM.Client.InformationSearch
{
    public partial class UcNewSendRange : UcBaseControl
    {
        #region 变量

        #endregion

        #region 构造

        public UcNewSendRange()
        {
            InitializeComponent();
        }

        #endregion

        #region 方法

        /// <summary>
        /// Rebuilds the whole page on each call, so nothing from the previously shown station is
        /// kept apart from an interrupted load.
        /// </summary>
        public void SetData(StationDataAbnormalInfo dataAbnormalInfo)
        {
            try
            {
                // With no data or no station list, the method returns without touching the
                // browser, so the last page stays visible.
                if (dataAbnormalInfo == null || dataAbnormalInfo.StationDataInfos == null)
                    return;
                // While a previous page is still loading, that load is stopped so the newer
                // station replaces it.
                if (webBrowser1.IsBusy)
                    webBrowser1.Stop();
                {
                    // Only the first station in the collection is rendered. An empty collection
                    // makes this index throw, and the catch below hands that exception to
                    // ExceptionHelper.
                    StationDataInfo StationDataInfo = dataAbnormalInfo.StationDataInfos[0];
                    //进行格式控制
                    string colorSlide1 = "<tr style='background: none repeat scroll 0 0 #F8F3FF;'>" + "<td  width='120'>";
                    // Each row opens with colorSlide1 or colorSlide2, which set the row background
                    // and a 120-wide label cell. The row is then finished with the value cells and
                    // endTd.
                    string colorSlide2 = "<tr style='background: none repeat scroll 0 0 #F8F8FF;'>" + "<td  width='120'>";
                    string endTd = "</td></tr>";

                    StringBuilder strBranch = new StringBuilder();
                    strBranch.Append(WebBrowseStyleHelper.GetHtmlHead());
                    //判断是否为异常
                    if (dataAbnormalInfo.ExcpTypeOutInfos != null)
                    {
                        // ExcpTypeOutInfos is a single object rather than a list, and its presence
                        // alone decides whether the exception table is drawn above the station
                        // table.
                        ExcpTypeOutInfo excp = dataAbnormalInfo.ExcpTypeOutInfos;
                        //网点异常
                        strBranch.Append(
                            "<table cellspacing='1' style='background: none repeat scroll 0 0 #E2CBFF;border: 0 none;width: 100%'>");
                        // The title cell spans six columns so it stretches across the label and
                        // value cells of the rows below. string.Format is given no arguments, so
                        // it returns the text unchanged.
                        strBranch.Append(
                                string.Format(
                                    "<td width='100%' colspan ='6' style='text-align:center; margin:1px;border: 1px solid #E2CBFF;font-family: 宋体'>网点异常</td></tr>"));
                        //第一行到四行
                        //第一行
                        strBranch.Append(colorSlide1);
                        // The first exception row pairs two label/value sets: the type in a 42%
                        // cell, then the phone in an 8% label cell and another 42% value cell.
                        strBranch.Append("异常类型：" +
                                         "</td>" + "<td width='42%' style='font-size:16px;font-family: 宋体'>" + HtmlText(excp.orgExcepType));
                        //第二列
                        strBranch.Append("</td>" + "<td width='8%'" + "style='background: none repeat scroll 0 0 #F8F8FF;'>" + "联系电话：" + "</td>" + "<td width='42%' " + "style='font-size:16px;font-family: 宋体'>" + HtmlText(excp.phone) + endTd);
                        //第二行
                        strBranch.Append(colorSlide2);
                        strBranch.Append(colorSlide1);
                        // The begin and end times are printed exactly as Convert.ToString renders
                        // the stored values, with no date formatting applied here.
                        strBranch.Append("异常起始时间：" + "</td>" + "<td width='42%' " + "style='font-size:16px;font-family: 宋体'>" + HtmlText(excp.excepBeginTime));
                        strBranch.Append("</td>" + "<td width='8%' " + "style='background: none repeat scroll 0 0 #F8F8FF;'>" + "异常结束时间：" + "</td>" + "<td width='42%' " + "style='font-size:16px;font-family: 宋体'>" + HtmlText(excp.excepEndTime) + endTd);
                        //第三行
                        strBranch.Append(colorSlide2);
                        strBranch.Append(colorSlide1);
                        // The reason cell spans three columns, so it fills the width that the two
                        // pairs use in the rows above.
                        strBranch.Append("备注：" + "</td>" + "<td colspan='3'>" + HtmlText(excp.excepReason) +
                                         endTd);
                        //第四行
                        strBranch.Append(colorSlide2);
                        strBranch.Append("</table>" +
                                         "</hr>");
                    }

                    strBranch.Append(
                        "<table cellspacing='1' style='background: none repeat scroll 0 0 #E2CBFF;border: 0 none;width: 100%'>");
                    //第一行
                    strBranch.Append(
                        "<tr style='background: none repeat scroll 0 0 #F8F3FF;'>" + "<td width='10%'>");
                    // The region is taken from PathName by GetRegion. A null PathName throws there
                    // and ends the whole render in the catch.
                    strBranch.Append("所在地区：" + "</td>" + "<td width='25%'>" +
                                     HtmlText(GetRegion(StationDataInfo.PathName)));
                    //第二列
                    strBranch.Append("</td>" + "<td width='10%'>" + "网点名称：" + "</td>" + "<td width='35%'>" +
                                     HtmlText(StationDataInfo.StationOutName) + endTd);
                    //第二行
                    strBranch.Append(colorSlide2);
                    strBranch.Append("经理：" + "</td>" + "<td width='25%'>" +
                                     HtmlText(StationDataInfo.HandlerName));
                    strBranch.Append("</td>" + "<td width='10%'>" + "传真号码：" + "</td>" + "<td width='35%'>" +
                                     HtmlText(StationDataInfo.Fax) + endTd);

                    //第三行
                    strBranch.Append(colorSlide1);
                    strBranch.Append("E-mail：" + "</td>" + "<td colspan='3'>" + HtmlText(StationDataInfo.Email) +
                                     endTd);
                    //第四行
                    strBranch.Append(colorSlide2);
                    strBranch.Append("查询电话：" + "</td>" + "<td colspan='3'>" + HtmlText(StationDataInfo.QueryTel) +
                                     endTd);
                    //第五行
                    strBranch.Append(colorSlide1);
                    strBranch.Append("正常派送范围：" + "</td>" + "<td colspan='3'>" + HtmlText(StationDataInfo.ServeArea) +
                                     endTd);
                    //第六行
                    strBranch.Append(colorSlide2);
                    strBranch.Append("特色派送范围：" + "</td>" + "<td colspan='3'>" + HtmlText(StationDataInfo.SpecialArea) +
                                     endTd);
                    //第七行
                    strBranch.Append(colorSlide1);
                    strBranch.Append("可自提范围：" + "</td>" + "<td colspan='3'>" + HtmlText(StationDataInfo.SelfArea) +
                                     endTd);
                    //第八行
                    strBranch.Append(colorSlide2);
                    strBranch.Append("不派送范围：" + "</td>" + "<td colspan='3'>" + HtmlText(StationDataInfo.StopArea) +
                                     endTd);
                    //第九行
                    strBranch.Append(colorSlide1);
                    strBranch.Append("特殊服务：" + "</td>" + "<td colspan='3'>" + HtmlText(StationDataInfo.EspecialServe) +
                                     endTd);
                    //第十行
                    strBranch.Append(colorSlide2);
                    strBranch.Append("备注：" + "</td>" + "<td colspan='3'>" + HtmlText(StationDataInfo.Remark) +
                                     endTd);
                    //第十一行
                    strBranch.Append(colorSlide1);
                    // Despite the label, this cell shows CreateTimeStation.
                    strBranch.Append("修改时间：" + "</td>" + "<td colspan='3'>" +
                                     HtmlText(StationDataInfo.CreateTimeStation) +
                                     endTd);
                    //第十二行
                    if (!string.IsNullOrEmpty(StationDataInfo.Codes))
                    {
                        strBranch.Append(colorSlide2);
                        // The map row is added only when Codes is non-empty. The frame is asked
                        // for a 780 by 400 map of this station, identified by StationCode and the
                        // Codes list, and that size matches the iframe style below.
                        string iframeUrl = "http://203.0.113.10:8801/NORRAREL_GPSITF_WEB/PlatformService?AppId=YOUR_APP_ID&platform=GisExpressRange&code=" + StationDataInfo.StationCode + "&codes=" + StationDataInfo.Codes + "&width=780px&height=400px";
        
                        // Encoding the URL as an attribute turns & into &amp;, and the browser
                        // decodes it back to the same query string when it requests the frame.
                        strBranch.Append("网点地图：" + "</td>" + "<td colspan='3'>" + "<iframe " + " src=" + '"' + HtmlText(iframeUrl) + '"' + " style=" + '"' + "width=780px;height=400px" + '"' +"/>" + endTd);
                        strBranch.Append("</table>");
                    }
                    strBranch.Append(WebBrowseStyleHelper.GetHtmlEnd());
                    // Suppressing script errors keeps the page's scripts, including those in the
                    // map frame, from raising error dialogs over the control.
                    webBrowser1.ScriptErrorsSuppressed = true;
                    webBrowser1.Left = 10;
                    webBrowser1.Top = 10;
                    // Assigning DocumentText loads the page asynchronously, so IsBusy stays true
                    // until it finishes. That is why an immediate second call stops the load
                    // above.
                    webBrowser1.DocumentText = strBranch.ToString();
                }
            }
            catch (Exception ex)
            {
                // Any exception raised while building or loading the page ends here. The browser
                // keeps whatever it showed before.
                ExceptionHelper.HandleException(ex, PolicyEmnu.UIShow);
            }
        }

        /// <summary>
        /// Setting Handled marks the script error as dealt with, so it is not reported further by
        /// the browser.
        /// </summary>
        private void Window_Error(object sender, HtmlElementErrorEventArgs e)
        {
            e.Handled = true;
        }

        private static string HtmlText(object value)
        {
            // Convert.ToString turns null into an empty string, so a missing field becomes an
            // empty cell. Markup characters are escaped, for example "A&B<1>" becomes
            // "A&amp;B&lt;1&gt;".
            return WebUtility.HtmlEncode(Convert.ToString(value));
        }

        /// <summary>
        /// Returns the third comma-separated part of the path when one exists, and otherwise the
        /// second. For example, "CN,East,Shanghai,Pudong" gives "Shanghai" and "CN,East" gives
        /// "East".
        /// </summary>
        private String GetRegion(String sPath)
        {
            String strPath = "";
            String[] strAryPathName = sPath.Split(',');
            if (strAryPathName.Length > 2)
            {
                strPath = strAryPathName[2];
            }
            else
            {
                // A path with no comma has a single part, so this index throws
                // IndexOutOfRangeException. A null path throws earlier, at Split.
                strPath = strAryPathName[1];
            }
            return strPath;
        }

        //快捷键查询
        /// <summary>
        /// 快捷键查询
        /// </summary>
        public void CtrlFShowSearch()
        {
            try
            {
                // The browser must hold focus first, because SendKeys delivers keystrokes to
                // whichever control is focused.
                webBrowser1.Select();
                // Pumping pending messages lets the focus change take effect before the keystroke
                // is queued.
                Application.DoEvents();
                // In SendKeys syntax "^f" means Ctrl+F, which the hosted browser treats as its
                // find command.
                System.Windows.Forms.SendKeys.Send("^f");
            }
            catch (Exception ex)
            {
                // Failures here are only written to the log and are not shown to the user, unlike
                // SetData's UIShow handling.
                Logger.Write("CtrlFShowSearch" + ex);
            }
        }

        #endregion
    }
}
