/*
 * Builds an HTML view of one liability reply record and shows it in the embedded WebBrowser.
 * InitLiabilitysReplyInfo prepares the browser and loads the markup that ReplyBaseInfo assembles:
 * the station's reply rows, one cell per picture from GetImgInfo, and, depending on the appeal
 * flag and state, the review reply rows. Each record value passes through HtmlText, and picture
 * paths also pass through ScriptAttributeText before being placed in onclick script. ClearData
 * goes through the same path with a null record to show an empty page.
 */
using System;
using System.Collections.Generic;
using System.Text;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Client.CoreManager;
using System.Windows.Forms;
using C5.CRM.Client.Common;
using System.Drawing;
using System.Net;
using DevExpress.XtraEditors;

namespace CRM.Client.ArbitrationOffice.WrongExpress.UserControls
{
    public partial class UcAppealDataWeb : UcBaseControl
    {
        public UcAppealDataWeb()
        {
            InitializeComponent();
        }

        #region 方法

        #region 方法-public
        /// <summary>
        /// 初始化回复信息
        /// </summary>
        /// <param name="item"></param>
        /// <param name="ReplyPicInfos"></param>
        public void InitLiabilitysReplyInfo(NMLiabilityReplyInfo item, IList<NMLiabilityReplyPicInfo> ReplyPicInfos, string waybillNo, bool isAppleaProcess)
        {
            try
            {
                // A call made while the previous document is still loading does nothing, so the
                // old content stays on screen.
                if (webBrowser1.IsBusy == false)
                {
                    // WinForms exposes this object to page script as window.external.
                    webBrowser1.ObjectForScripting = new ServerJsToClient();
                    // Stops script errors in the generated page from showing browser error
                    // dialogs.
                    webBrowser1.ScriptErrorsSuppressed = true;
                    webBrowser1.Left = 10;
                    webBrowser1.Top = 10;
                    webBrowser1.Font = new Font("微软雅黑", 9);
                    string html = ReplyBaseInfo(item, ReplyPicInfos, waybillNo, isAppleaProcess);
                    // Assigning DocumentText starts an asynchronous load, and IsBusy reports true
                    // until it finishes.
                    webBrowser1.DocumentText = html;
                }
            }
            catch (Exception ex)
            {
                // Failures are handed to the shared UI handler and not rethrown to the caller.
                CommonUI.HandleUIException(ex);
            }
        }
        #endregion

        #region 方法-private

        /// <summary>
        /// 回复
        /// </summary>
        /// <param name="liabilityReplyInfo"></param>
        /// <returns></returns>
        private string ReplyBaseInfo(NMLiabilityReplyInfo liabilityReplyInfo, IList<NMLiabilityReplyPicInfo> ReplyPicInfos, string waybillNo, bool isAppleaProcess)
        {
            StringBuilder sbHtml = new StringBuilder();
            // With a null record, only the head and an opening body tag are emitted, with no
            // table, which gives a blank white page.
            if (liabilityReplyInfo != null)
            {
                //整个HTML
                sbHtml.Append(@"<html>");

                //Head
                sbHtml.Append(WebBrowseStyleHelper.GetHtmlHead());

                //Body
                {
                    sbHtml.Append(@"<body style='background-color:#ffffff'>");

                    //大表格开始加载
                    sbHtml.Append(@"<table style='width:610px;'>");

                    #region 初始化责任件站点答复
                    //标题
                    sbHtml.Append(@"<tr><td colspan='4'>");
                    sbHtml.Append(@"<div style='text-align:center'><strong>责任件站点答复      " + HtmlText(liabilityReplyInfo.LiabilityStationCode));
                    sbHtml.Append(@"    " + HtmlText(liabilityReplyInfo.LiabilityStationName) + "       </strong></div></td></tr>");

                    #region 回复经办人 回复日期
                    sbHtml.Append(@"<tr>");
                    sbHtml.Append(@"<td colspan='1'><div>回复经办人：<strong>" + HtmlText(liabilityReplyInfo.LiabilityReplyUserCode));
                    sbHtml.Append(@"</strong></div><div>回复日期：<strong>" + HtmlText(liabilityReplyInfo.LiabilityStationReplyDate) + "</strong></div></td></tr>");
                    #endregion

                    #region 回复说明
                    sbHtml.Append(@"<tr><td colspan='4'>");
                    // Reply text goes through BaseCommon.GetNMReply before encoding, so the raw
                    // stored value is not shown directly.
                    sbHtml.Append(@"<div>回复说明    <strong>" + HtmlText(BaseCommon.GetNMReply(liabilityReplyInfo.LiabilityStationReply)));
                    sbHtml.Append(@"</strong></div>");
                    sbHtml.Append(@"</td></tr>");
                    #endregion

                    #region 图片链接
                    sbHtml.Append(@"<tr>");
                    // Each picture gets its own cell: between pictures the current cell is closed
                    // and another opened. For three pictures this gives three cells, with only the
                    // last closed at 181. With no pictures, this cell stays open until the closing
                    // tags below.
                    sbHtml.Append(@"<td rowspan='100' colspan='4'>");
                    if (ReplyPicInfos != null && ReplyPicInfos.Count > 0)
                    {
                        for (int i = 0; i < ReplyPicInfos.Count; i++)
                        {
                            sbHtml.Append(GetImgInfo(ReplyPicInfos[i], waybillNo, i));
                            if (i == ReplyPicInfos.Count - 1)
                            {
                                sbHtml.Append(@"</td>");
                            }
                            else
                            {
                                sbHtml.Append(@"</td><td rowspan='100' colspan='4' style='padding-left: 5px'>");
                            }
                        }
                    }
                    #endregion
                    #endregion

                    #region 初始化责任件复核的答复
                    //对于显示回复信息做出判断是否是复核阶段仍可操作
                    if ((!isAppleaProcess && BaseCommon.ShowReply(Convert.ToInt32(liabilityReplyInfo.State))))
                    {
                        sbHtml.Append(@"<tr><td colspan='4'>");
                        sbHtml.Append(string.Format(@"<div style='text-align:center'><strong>责任件复核人员答复       {0}    {1}</strong></div>", HtmlText(liabilityReplyInfo.ArbitrageUserCode), HtmlText(liabilityReplyInfo.ArbitrageUserName)));

                        #region  复核回复
                        // The review date is formatted by GetDafaultTime before it is encoded.
                        sbHtml.Append(@"</td></tr><tr><td colspan='4'><div>复核回复日期    <strong>" + HtmlText(new BaseCommon().GetDafaultTime(liabilityReplyInfo.ArbitrageReplyDate)) + "</strong></div></td></tr>");
                        #endregion

                        sbHtml.Append(@"<tr>");
                        //客服审核阶段需要审核
                        sbHtml.Append(@"<td colspan='4'><div>回复说明    <strong>" + HtmlText(BaseCommon.GetNMReply(liabilityReplyInfo.ArbitrageReply)));
                        sbHtml.Append(@"</strong></div>");
                        sbHtml.Append(@"</td></tr>");
                    }
                    #endregion

                    sbHtml.Append(@"</td></tr>");

                    sbHtml.Append(@"</table>");//大表格加载结束
                }
                sbHtml.Append(WebBrowseStyleHelper.GetHtmlEnd());//HTML的End部分
            }
            else
            {
                sbHtml.Append(WebBrowseStyleHelper.GetHtmlHead());
                sbHtml.Append(@"<body style='background-color:#ffffff'>");
            }
            return sbHtml.ToString();
        }

        /// <summary>
        /// 获取链接显示图片文字信息  图片信息
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        private string GetImgInfo(NMLiabilityReplyPicInfo info, string waybillNo, int index)
        {

            if (info != null)
            {
                string picNameFolder = "图片链接";
                if (!string.IsNullOrEmpty(info.PictureAddress))
                {
                    int length = 0;

                    // Scans backward from the end for the last backslash and keeps its index in
                    // length. Because the loop stops only when length > 0, a backslash at index 0
                    // is not counted as found.
                    for (int i = info.PictureAddress.Length; i-- > 0; )
                    {
                        if (info.PictureAddress[i] == '\\')
                        {
                            length = i;
                        }
                        if (length > 0)
                        {
                            break;
                        }
                    }

                    try
                    {
                        // For "D:\pics\a.jpg" the last backslash is at index 7, so this takes
                        // Substring(8, 5) = "a.jpg". The text after the final backslash replaces
                        // the default caption.
                        picNameFolder = info.PictureAddress.Substring(length + 1, info.PictureAddress.Length - length - 1);
                    }
                    catch (Exception)
                    {

                    }
                }

                // index is zero-based, so the first picture is labelled 图片1.
                string picName = string.Format(@"运单号({0})-图片{1}", waybillNo, index + 1);


                // Both links set location.href to a corm: URL made of a command name, a semicolon
                // and an argument: the full path for openPicture and the last path segment for
                // openPictureFolder.
                return @"<strong>" + HtmlText(picName) + @"</strong><a  href='#' onclick=""location.href='corm:openPicture;" + ScriptAttributeText(info.PictureAddress) + @"'""><strong>查看图片</strong></a><a  href='#' onclick=""location.href='corm:openPictureFolder;" + ScriptAttributeText(picNameFolder) + @"'""><strong>查看文件夹</strong></a>";
            }

            // A null picture entry gives an empty string, which leaves its cell empty.
            return "";
        }

        private static string HtmlText(object value)
        {
            // Convert.ToString turns null into an empty string, and HtmlEncode escapes characters
            // such as < and &, so record text cannot add markup.
            return WebUtility.HtmlEncode(Convert.ToString(value));
        }

        private static string ScriptAttributeText(string value)
        {
            if (value == null)
            {
                // A null path gives an empty script argument.
                return string.Empty;
            }
            // Backslashes are doubled and apostrophes become \x27 first, so they cannot end or
            // alter the single-quoted script string, and the result is then HTML-encoded for the
            // double-quoted onclick attribute.
            // Encoding first would turn ' into &#39;, which the HTML parser decodes back to '
            // before the script runs.
            return WebUtility.HtmlEncode(value.Replace("\\", "\\\\").Replace("'", "\\x27"));
        }


        #endregion

        #endregion

        #region 公共方法

        /// <summary>
        /// Passes a null record, so ReplyBaseInfo emits only the head and body start. Like any
        /// other call, it is ignored while the browser is busy.
        /// </summary>
        public void ClearData()
        {
            this.InitLiabilitysReplyInfo(null,null,string.Empty,true);
        }
        #endregion
    }
}
