/*
 * Backs the advanced liability-search panel. It fills the user and station boxes from autocomplete
 * picks, styles the result grid and binds its lookup lists. It renders a reply and arbitration
 * history as HTML in the embedded web browser, passes paging, cell drawing, button clicks and load
 * completion on to the event delegates, and builds the search criterion from the form controls.
 * The two history renderers differ only in how attachments arrive: a dictionary keyed by reply id,
 * or a flat list filtered for each reply. Both write the shared picList and audioList fields, read
 * the m_dicProcessState label map and recolour the history tab header.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Data.Model;
using CRM.Service.ArbitrationOffice.Contract;
using System.Windows.Forms;
using CRM.Client.ArbitrationOffice.Business;
using C5.Mdm.Client.Service;
using C5.Common.Client;
using NORRAREL.SecurityCenter.Core;
using C5.Common;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Text;
using System.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using System.Drawing;
using NORRAREL.Framework.Core;
using DevExpress.XtraGrid.Views.Base;
using NORRAREL.Framework.Client.FileHelper;
using DevExpress.XtraGrid.Columns;
using NORRAREL.Framework.Client.Net;
using System.Collections;
using CefSharp;
using NORRAREL.Framework.Cef.Core;
using NORRAREL.Framework.Utility;
using Newtonsoft.Json;

namespace CRM.Client.ArbitrationOffice.UI
{
    /// <summary>
    /// 责任查询高级查询面板
    /// </summary>
    public partial class UcSearchLiabilityAdvanced : UcBaseControl
    {
        #region 事件
        /// <summary>
        /// 用户编号回车选中事件
        /// </summary>
        /// <param name="obj"></param>
        private void txtProcessUserCode_ItemSelected(object obj)
        {
            // The autocomplete passes the chosen row as a plain object, so only a DataRowView is
            // used and any other value is ignored.
            if (obj is DataRowView)
            {
                var row = obj as DataRowView;
                // Triggers stay disabled while the code text is written programmatically and are
                // enabled again after both boxes are filled from the UserCode and UserName columns
                // of the same row.
                txtProcessUserCode.TriggersEnabled = false;
                txtProcessUserCode.Text = row["UserCode"] as string;
                txtProcessUserName.Text = row["UserName"] as string;
                txtProcessUserCode.TriggersEnabled = true;
            }
        }

        /// <summary>
        /// 网点编号回车选中事件
        /// </summary>
        /// <param name="obj"></param>
        private void txtComplexStationCode_ItemSelected(object obj)
        {
            // Same pattern as the user box, but reading the station row's CODE and NAME columns.
            if (obj is DataRowView)
            {
                var row = obj as DataRowView;
                // Triggers are switched off around the Text assignment, as in the user code box,
                // and turned back on once the station name is also set.
                txtComplexStationCode.TriggersEnabled = false;
                txtComplexStationCode.Text = row["CODE"] as string;
                txtComplexStationName.Text = row["NAME"] as string;
                txtComplexStationCode.TriggersEnabled = true;
            }
        }

        /// <summary>
        /// 选择运单号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gccSearchWaybillNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The as cast yields null when no row is focused or the focused row is not a
            // LiabilitysInfo, and then the button does nothing.
            var record = gridView1.GetFocusedRow() as LiabilitysInfo;
            if (record != null)
            {
                // Only the waybill number of the focused record is passed on; ComBoxHelper decides
                // what selecting it means.
                new ComBoxHelper().SelectWaybillNo(record.WaybillNo);
            }
        }
        #endregion

        #region 初始化方法

        /// <summary>
        /// 初始化样式
        /// </summary>
        void SettingStyle()
        {
            // Turning off the even and odd row appearances gives every row the same look, and
            // hiding the group panel removes the drag-to-group header.
            this.gridView1.OptionsView.EnableAppearanceEvenRow = false;
            this.gridView1.OptionsView.EnableAppearanceOddRow = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // Clipboard copies hold only cell values, without the column captions.
            this.gridView1.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            // Cell-mode multi-select lets the user mark single cells instead of whole rows, which
            // goes with copying headerless values.
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            // The operation column's view opens editors on mouse down, so a button in a cell
            // reacts to the first press rather than needing a prior focus click.
            colOperation.View.OptionsBehavior.EditorShowMode = EditorShowMode.MouseDown;
        }
        /// <summary>
        /// 初始化页面数据
        /// </summary>
        void InitData()
        {
            //网点信息初始化
            MdmAutoCompleteHelper.InitStationAutoComplete(txtComplexStationCode);
            //仲裁类型
            EnumBindHelper.InitLookUpEdit(luComplexProcessType, typeof(ArbitrationType));
            //是否超时
            EnumBindHelper.InitLookUpEdit(luComplexOverConfirm, typeof(YesType));
            //状态
            EnumBindHelper.InitLookUpEdit(luComplexStatus, typeof(LiabilityState));
            //省、区域下拉框
            new ComBoxHelper().InitRegionManager(luComplexPrecinct, true);
            // The default precinct is the current user's station code, set only after
            // InitRegionManager has filled the list it must match.
            luComplexPrecinct.EditValue = AuthManager.AuthUserInfo.StationCode;

            //状态
            EnumBindHelper.InitRepositoryItemLookUpEdit(gccState, typeof(LiabilityState));
            //申请类型
            new ComBoxHelper().InitApplyTypeRepositoryItemLookUpEdit(gccApplyType1);
            //催办状态
            EnumBindHelper.InitRepositoryItemLookUpEdit(repositoryItemLookUpEdit2, typeof(UrgeState));
        }
        #endregion

        #region 提供外部调用的方法

        /// <summary>
        /// 重新刷新页面数据
        /// </summary>
        public void RefreshData()
        {
            // Reruns the pager's current query and then switches back to the first tab so the
            // refreshed grid is visible.
            this.pagerControl1.RefreshData();
            this.tabbedControlGroup1.SelectedTabPageIndex = 0;
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        public void ReloadData()
        {
            // Same as RefreshData but calls the pager's ReLoadData, again ending on the first tab.
            this.pagerControl1.ReLoadData();
            this.tabbedControlGroup1.SelectedTabPageIndex = 0;
        }

        /// <summary>
        /// 处理历史列表数据
        /// </summary>
        public void GetComplaintStationReplay(IList<LiabilityReplyInfo> list, Dictionary<string, IList<LiabilityReplyPicInfo>> dicLiabilityReplyPicInfos,string waybillNo)
        {
            // Any exception while building or showing the page goes to CommonUI.HandleUIException,
            // and the browser keeps whatever document it showed before.
            try
            {
                StringBuilder sbHtml = new StringBuilder();

                // A non-empty list turns the history tab header red as a visual cue. A null or
                // empty list restores the stored backColor and shows a single "no history" message
                // page.
                if (list != null && list.Count > 0)
                {
                    layoutGroupHistoryProcessSearch.AppearanceTabPage.Header.BackColor = Color.Red;

                    sbHtml.Append(@"<html>");
                    sbHtml.Append(@"<head>");
                    sbHtml.Append(@"<meta http-equiv='Content-Type' content='text/html; charset=UTF-8' />");
                    // Both script functions pass one string of the form replyId|waybillNo to
                    // ShowAnvance or ShowAudio on window.external. This method sets
                    // ObjectForScripting to this control, so that object is the control.
                    sbHtml.Append(@"<script type='text/javascript'>
                                               function LoadPicture(name)
                                               {                                                 
                                                   window.external.ShowAnvance(name);
                                               };

                                                function LoadAudio(name)
                                                {
                                                    window.external.ShowAudio(name);
                                                }
                                           </script>");
                    sbHtml.Append(@"</head>");
                    sbHtml.Append(@"<body>");
                    // index numbers only entries that have both a State and a ReportAmount. For
                    // three replies where the second has a null ReportAmount, the banners read 1
                    // and 2, on the first and third entries.
                    int index = 0;
                    for (int i = 0; i < list.Count; i++)
                    {
                        var item = list[i];
                        IList<LiabilityReplyPicInfo> pics = new List<LiabilityReplyPicInfo>();
                        // The dictionary must not be null, since ContainsKey would throw and end
                        // rendering in the catch block. A reply whose Id is not a key keeps an
                        // empty pics list.
                        if (dicLiabilityReplyPicInfos.ContainsKey(item.Id))
                        {
                            pics = dicLiabilityReplyPicInfos[item.Id];
                            // DealReplyFile splits the attachment records into a dictionary whose
                            // key 0 is read as picture entries and key 1 as audio entries. Both
                            // keys must be present or the indexer throws.
                            Dictionary<int, List<string>> pLisDictionary = new AoCommonHelper().DealReplyFile(pics);
                            picList = pLisDictionary[0];
                            audioList = pLisDictionary[1];
                        }
                        // Even positions 0, 2, 4 count as single rows. endHtmlTd and endHtmlTr
                        // each open a new table row plus its leading cell, and every fragment
                        // appended after them closes that row with </td></tr>.
                        bool isSingleRow = i % 2 == 0 ? true : false;//是否单行
                        string endHtmlTd = isSingleRow ? @"<tr style='background: none repeat scroll 0 0 #F8F3FF;'><td  width='120' style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:12px;font-family: 宋体'>"
                            : @"<tr style='background: none repeat scroll 0 0 #F8F3FF;'><td  width='120' style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:12px;font-family: 宋体'>";
 
                        string endHtmlTr = isSingleRow ? @"<tr style='background: none repeat scroll 0 0 #F8F3FF;'><td  width='120' style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:12px;font-family: 宋体'>"
                           : @"<tr style='background: none repeat scroll 0 0 #F8F3FF;'><td  width='120' style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:12px;font-family: 宋体'>";
                        #region form表单设计
                        // Each reply opens its own table element inside the one HTML body started
                        // above.
                        sbHtml.Append("<table cellspacing='1' style='background: none repeat scroll 0 0 #E2CBFF;border: 0 none;width: 100%'>");
                        sbHtml.Append("<body style='background-color:#E5E8ED;font-size:9px'>");
                        sbHtml.Append(endHtmlTd);
                        // A reply with no State adds only the opened row: no banner, no reply
                        // fields and no arbitration fields.
                        if (item.State != null)
                        {
                            if (item.ReportAmount != null)
                            {
                                sbHtml.Append(string.Format("<td width='100%' colspan ='6' style='text-align:center; margin:1px;border: 1px solid #E2CBFF;font-family: 宋体'>-----这是第{0}条申诉处理信息-----</td></tr>", ++index));
                            }
                            // The integer state drives four things: whether the reply block shows,
                            // whether the arbitration block shows, the status colour and the
                            // status label.
                            int _state = Convert.ToInt32(item.State); //状态
                            if (BaseCommon.ShowLiabilityReply(_state))
                            {
                                // GetFontColorString returns a CSS colour declaration. The label
                                // falls back to a dash pair when m_dicProcessState has no entry
                                // for the state.
                                string fontColorString = GetFontColorString(_state);
                                string strState = "——";
                                if (m_dicProcessState.ContainsKey(Convert.ToInt32(item.State)))
                                {
                                    strState = m_dicProcessState[Convert.ToInt32(item.State)];
                                }
                                sbHtml.Append(endHtmlTr);
                                // The colour declaration goes into the style of the status caption
                                // cell, and the mapped state text fills the value cell next to it.
                                sbHtml.Append(string.Format("<td width='8%' style='font-size:16px;font-family: 宋体 {0}'>状态</td><td width='42%' style='font-size:16px;font-family: 宋体'>{1}"
                                    , fontColorString, strState));
                                // The reply time is formatted by BaseCommon.GetDafaultTime, and
                                // the fixed suffix is appended after it.
                                sbHtml.Append("</td><td width='8%' style='font-size:16px;font-family: 宋体'>回复时间</td><td width='42%' style='font-size:16px;font-family: 宋体'>" + new BaseCommon().GetDafaultTime(item.LiabilityStationReplyDate) + "回复</td></tr>");
                                sbHtml.Append(endHtmlTd);
                                // Every free-text value passes through HtmlText, so characters
                                // such as < or & in user data are shown as literal text instead of
                                // being read as markup.
                                sbHtml.Append("<td width='8%' style='font-size:16px;font-family: 宋体'>回复人编号</td><td width='42%' style='font-size:16px;font-family: 宋体'>" + HtmlText(item.LiabilityReplyUserCode));
                                sbHtml.Append("</td><td width='8%' style='font-size:16px;font-family: 宋体'>责任网点编号</td><td width='42%' style='font-size:16px;font-family: 宋体'>" + HtmlText(item.LiabilityStationId) + "</td></tr>");
                                //第二行
                                sbHtml.Append(endHtmlTr);
                                sbHtml.Append("<td width='8%' style='font-size:16px;font-family: 宋体'>回复人姓名</td><td width='42%' style='font-size:16px;font-family: 宋体'>" + HtmlText(item.LiabilityReplyUserName));
                                sbHtml.Append("</td><td width='8%' style='font-size:16px;font-family: 宋体'>责任网点名称</td><td width='42%' style='font-size:16px;font-family: 宋体'>" + HtmlText(item.LiabilityStationName) + "</td></tr>");
                                //第二行
                                sbHtml.Append(endHtmlTd);
                                // The reply content goes into a read-only textarea of fixed 100px
                                // height, so long replies scroll inside the page instead of
                                // stretching the table.
                                sbHtml.Append("<td width='8%' style='font-size:16px;font-family: 宋体'>回复内容</td><td width='92%' colspan ='6'><textarea id='txtStationReplyContent' readonly='value' style='font-size:16px;font-family: 宋体;wbackground-color:#F8F8FF;width: 100%; height: 100px;'>" + HtmlText(item.LiabilityStationReply));
                                sbHtml.Append("</textarea>");
                                sbHtml.Append("</td></tr>");
                                //图片
                                sbHtml.Append(endHtmlTr);
                                sbHtml.Append("<td width='8%' style='font-size:16px;font-family: 宋体'>资料图片<td colspan='6' padding:0px;text-align:center; margin:1px;border: 1px solid #E2CBFF'>");
                                // The picture link needs entries in picList and at least one
                                // attachment record for this reply. Its argument is the first
                                // record's LiabilityReplyId plus the waybill, for example
                                // LoadPicture("R1|W9") for reply R1 and waybill W9.
                                if (picList != null && picList.Count > 0 && pics.Count > 0)
                                {
                                    sbHtml.Append("<a href='javascript: LoadPicture(\"" + pics[0].LiabilityReplyId + "|" + waybillNo + "\")' >查看图片</a>&nbsp;</td>");
                                }
                                sbHtml.Append("</td></tr>");
                                //语音
                                sbHtml.Append(endHtmlTd);
                                sbHtml.Append("<td width='8%' style='font-size:16px;font-family: 宋体'>语音凭证<td colspan='6' padding:0px;text-align:center; margin:1px;border: 1px solid #E2CBFF'>");
                                // The audio link follows the same rule using audioList, with the
                                // same replyId|waybillNo argument passed to LoadAudio.
                                if (audioList != null && audioList.Count > 0 && pics.Count > 0)
                                {
                                    sbHtml.Append("<a href='javascript: LoadAudio(\"" + pics[0].LiabilityReplyId + "|" + waybillNo + "\")' >听录音</a>&nbsp;</td>");
                                }
                                sbHtml.Append("</td></tr>");
                            }
                            //仲裁意见
                            if (BaseCommon.ShowArbitrationReply(Convert.ToInt32(item.State)))
                            {
                                // The arbitration block is decided separately from the reply block
                                // by ShowArbitrationReply, so one state can show both blocks,
                                // either one, or neither.
                                sbHtml.Append(endHtmlTd);
                                // The arbitrator is shown as code followed by the name in
                                // brackets, both HTML-encoded.
                                sbHtml.Append(string.Format("<td width='8%' style='font-size:16px;font-family: 宋体'>仲裁人编号:</td><td width='42%' style='font-size:16px;font-family: 宋体'>{0}({1})", HtmlText(item.ArbitrageUserCode), HtmlText(item.ArbitrageUserName)));
                                sbHtml.Append("</td><td width='8%' style='font-size:16px;font-family: 宋体'>仲裁时间</td><td width='42%' style='font-size:16px;font-family: 宋体'>" + new BaseCommon().GetDafaultTime(item.ArbitrageReplyDate) + "仲裁</td></tr>");
                                //第二行
                                sbHtml.Append(endHtmlTr);
                                // The arbitration text first goes through
                                // BaseCommon.GetDefaultReply and is encoded only after that, so
                                // any default text it supplies is also escaped.
                                sbHtml.Append("<td width='8%' style='font-size:16px;font-family: 宋体'>仲裁结果</td><td width='92%' colspan ='6'><textarea id='txtArbitrageContent' readonly='value' style='font-size:16px;font-family: 宋体;wbackground-color:#F8F8FF;width: 100%; height: 100px;'>" + HtmlText(new BaseCommon().GetDefaultReply(item.ArbitrageReply)));
                                sbHtml.Append("</textarea>");
                                sbHtml.Append("</td></tr>");
                            }
                        }
                    }
                    #endregion  form表单
                   
                    // The closing tags come once after the loop, and
                    // WebBrowseStyleHelper.GetHtmlEnd supplies the document end.
                    sbHtml.Append("</table>");
                    sbHtml.Append(WebBrowseStyleHelper.GetHtmlEnd());
                }
                else
                {
                    layoutGroupHistoryProcessSearch.AppearanceTabPage.Header.BackColor = backColor;
                    sbHtml.Append(WebBrowseStyleHelper.GetHtmlHead());
                    sbHtml.Append("<div class='title'>处理历史基本信息（没有处理历史信息）：</div><br/>");
                }

                // The new page is shown only when the browser is not busy loading. Otherwise the
                // HTML built above is dropped and the old page stays.
                if (!webBrowser1.IsBusy)
                {
                    this.webBrowser1.Left = 10;
                    this.webBrowser1.Top = 10;
                    this.webBrowser1.Font = new Font("Tahoma", 9F);
                    // Setting ObjectForScripting before DocumentText makes the page's
                    // window.external calls land on this control's public members.
                    webBrowser1.ObjectForScripting = this;
                    webBrowser1.DocumentText = sbHtml.ToString();
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        /// <summary>
        /// 处理历史列表数据new
        /// </summary>
        public void GetComplaintStationReplayNew(IList<LiabilityReplyInfo> list, IList<LiabilityReplyPicInfo> dicLiabilityReplyPicInfos, string waybillNo)
        {
            // Works like GetComplaintStationReplay, except that attachments arrive as one flat
            // list and are matched to each reply by LiabilityReplyId. Each reply, its attachments
            // and the final HTML are also written to the log.
            try
            {
                StringBuilder sbHtml = new StringBuilder();

                if (list != null && list.Count > 0)
                {
                    layoutGroupHistoryProcessSearch.AppearanceTabPage.Header.BackColor = Color.Red;

                    sbHtml.Append(@"<html>");
                    sbHtml.Append(@"<head>");
                    sbHtml.Append(@"<meta http-equiv='Content-Type' content='text/html; charset=UTF-8' />");
                    sbHtml.Append(@"<script type='text/javascript'>
                                               function LoadPicture(name)
                                               {                                                 
                                                   window.external.ShowAnvance(name);
                                               };

                                                function LoadAudio(name)
                                                {
                                                    window.external.ShowAudio(name);
                                                }
                                           </script>");
                    sbHtml.Append(@"</head>");
                    sbHtml.Append(@"<body>");
                    int index = 0;
                    for (int i = 0; i < list.Count; i++)
                    {
                        var item = list[i];
                        IList<LiabilityReplyPicInfo> pics = new List<LiabilityReplyPicInfo>();
                        // A null or empty attachment list skips matching and logging, and the
                        // reply keeps an empty pics list.
                        if (dicLiabilityReplyPicInfos != null && dicLiabilityReplyPicInfos.Count > 0)
                        {
                            Logger.Write("回复信息:" +JsonConvert.SerializeObject(item));
                            // The attachment list is scanned once per reply. For example, 10
                            // replies and 50 attachments mean 500 id comparisons.
                            pics = dicLiabilityReplyPicInfos.Where(n => n.LiabilityReplyId == item.Id).ToList();

                            Logger.Write("回复图片信息:" + JsonConvert.SerializeObject(pics));
                            // Receives the same split as in the dictionary-based renderer: key 0
                            // holds pictures and key 1 holds audio, stored in the shared fields.
                            Dictionary<int, List<string>> pLisDictionary = new AoCommonHelper().DealReplyFile(pics);
                            picList = pLisDictionary[0];
                            audioList = pLisDictionary[1];
                        }
                        bool isSingleRow = i % 2 == 0 ? true : false;//是否单行
                        string endHtmlTd = isSingleRow ? @"<tr style='background: none repeat scroll 0 0 #F8F3FF;'><td  width='120' style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:12px;font-family: 宋体'>"
                            : @"<tr style='background: none repeat scroll 0 0 #F8F3FF;'><td  width='120' style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:12px;font-family: 宋体'>";

                        string endHtmlTr = isSingleRow ? @"<tr style='background: none repeat scroll 0 0 #F8F3FF;'><td  width='120' style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:12px;font-family: 宋体'>"
                           : @"<tr style='background: none repeat scroll 0 0 #F8F3FF;'><td  width='120' style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:12px;font-family: 宋体'>";
                        #region form表单设计
                        sbHtml.Append("<table cellspacing='1' style='background: none repeat scroll 0 0 #E2CBFF;border: 0 none;width: 100%'>");
                        sbHtml.Append("<body style='background-color:#E5E8ED;font-size:9px'>");
                        sbHtml.Append(endHtmlTd);
                        if (item.State != null)
                        {
                            if (item.ReportAmount != null)
                            {
                                // The banner numbering uses the same rule as the other renderer
                                // and only counts entries that have a ReportAmount.
                                sbHtml.Append(string.Format("<td width='100%' colspan ='6' style='text-align:center; margin:1px;border: 1px solid #E2CBFF;font-family: 宋体'>-----这是第{0}条申诉处理信息-----</td></tr>", ++index));
                            }
                            int _state = Convert.ToInt32(item.State); //状态
                            if (BaseCommon.ShowLiabilityReply(_state))
                            {
                                string fontColorString = GetFontColorString(_state);
                                string strState = "——";
                                if (m_dicProcessState.ContainsKey(Convert.ToInt32(item.State)))
                                {
                                    strState = m_dicProcessState[Convert.ToInt32(item.State)];
                                }
                                sbHtml.Append(endHtmlTr);
                                sbHtml.Append(string.Format("<td width='8%' style='font-size:16px;font-family: 宋体 {0}'>状态</td><td width='42%' style='font-size:16px;font-family: 宋体'>{1}"
                                    , fontColorString, strState));
                                sbHtml.Append("</td><td width='8%' style='font-size:16px;font-family: 宋体'>回复时间</td><td width='42%' style='font-size:16px;font-family: 宋体'>" + new BaseCommon().GetDafaultTime(item.LiabilityStationReplyDate) + "回复</td></tr>");
                                sbHtml.Append(endHtmlTd);
                                sbHtml.Append("<td width='8%' style='font-size:16px;font-family: 宋体'>回复人编号</td><td width='42%' style='font-size:16px;font-family: 宋体'>" + HtmlText(item.LiabilityReplyUserCode));
                                sbHtml.Append("</td><td width='8%' style='font-size:16px;font-family: 宋体'>责任网点编号</td><td width='42%' style='font-size:16px;font-family: 宋体'>" + HtmlText(item.LiabilityStationId) + "</td></tr>");
                                //第二行
                                sbHtml.Append(endHtmlTr);
                                sbHtml.Append("<td width='8%' style='font-size:16px;font-family: 宋体'>回复人姓名</td><td width='42%' style='font-size:16px;font-family: 宋体'>" + HtmlText(item.LiabilityReplyUserName));
                                sbHtml.Append("</td><td width='8%' style='font-size:16px;font-family: 宋体'>责任网点名称</td><td width='42%' style='font-size:16px;font-family: 宋体'>" + HtmlText(item.LiabilityStationName) + "</td></tr>");
                                //第二行
                                sbHtml.Append(endHtmlTd);
                                sbHtml.Append("<td width='8%' style='font-size:16px;font-family: 宋体'>回复内容</td><td width='92%' colspan ='6'><textarea id='txtStationReplyContent' readonly='value' style='font-size:16px;font-family: 宋体;wbackground-color:#F8F8FF;width: 100%; height: 100px;'>" + HtmlText(item.LiabilityStationReply));
                                sbHtml.Append("</textarea>");
                                sbHtml.Append("</td></tr>");
                                //图片
                                sbHtml.Append(endHtmlTr);
                                sbHtml.Append("<td width='8%' style='font-size:16px;font-family: 宋体'>资料图片<td colspan='6' padding:0px;text-align:center; margin:1px;border: 1px solid #E2CBFF'>");
                                // The link depends only on picList, without checking the matched
                                // records, and its argument uses the reply's own Id, for example
                                // "R1|W9".
                                if (picList != null && picList.Count > 0)
                                {
                                    sbHtml.Append("<a href='javascript: LoadPicture(\"" + item.Id + "|" + waybillNo + "\")' >查看图片</a>&nbsp;</td>");
                                }
                                sbHtml.Append("</td></tr>");
                                //语音
                                sbHtml.Append(endHtmlTd);
                                sbHtml.Append("<td width='8%' style='font-size:16px;font-family: 宋体'>语音凭证<td colspan='6' padding:0px;text-align:center; margin:1px;border: 1px solid #E2CBFF'>");
                                // Audio follows the same rule, keyed by item.Id and the waybill
                                // number.
                                if (audioList != null && audioList.Count > 0)
                                {
                                    sbHtml.Append("<a href='javascript: LoadAudio(\"" + item.Id + "|" + waybillNo + "\")' >听录音</a>&nbsp;</td>");
                                }
                                sbHtml.Append("</td></tr>");
                            }
                            //仲裁意见
                            if (BaseCommon.ShowArbitrationReply(Convert.ToInt32(item.State)))
                            {
                                sbHtml.Append(endHtmlTd);
                                sbHtml.Append(string.Format("<td width='8%' style='font-size:16px;font-family: 宋体'>仲裁人编号:</td><td width='42%' style='font-size:16px;font-family: 宋体'>{0}({1})", HtmlText(item.ArbitrageUserCode), HtmlText(item.ArbitrageUserName)));
                                sbHtml.Append("</td><td width='8%' style='font-size:16px;font-family: 宋体'>仲裁时间</td><td width='42%' style='font-size:16px;font-family: 宋体'>" + new BaseCommon().GetDafaultTime(item.ArbitrageReplyDate) + "仲裁</td></tr>");
                                //第二行
                                sbHtml.Append(endHtmlTr);
                                sbHtml.Append("<td width='8%' style='font-size:16px;font-family: 宋体'>仲裁结果</td><td width='92%' colspan ='6'><textarea id='txtArbitrageContent' readonly='value' style='font-size:16px;font-family: 宋体;wbackground-color:#F8F8FF;width: 100%; height: 100px;'>" + HtmlText(new BaseCommon().GetDefaultReply(item.ArbitrageReply)));
                                sbHtml.Append("</textarea>");
                                sbHtml.Append("</td></tr>");
                            }
                        }
                    }
                    #endregion  form表单

                    sbHtml.Append("</table>");
                    sbHtml.Append(WebBrowseStyleHelper.GetHtmlEnd());
                }
                else
                {
                    layoutGroupHistoryProcessSearch.AppearanceTabPage.Header.BackColor = backColor;
                    sbHtml.Append(WebBrowseStyleHelper.GetHtmlHead());
                    sbHtml.Append("<div class='title'>处理历史基本信息（没有处理历史信息）：</div><br/>");
                }

                // The same busy check applies: while the browser is loading, the freshly built
                // page is discarded.
                if (!webBrowser1.IsBusy)
                {
                    this.webBrowser1.Left = 10;
                    this.webBrowser1.Top = 10;
                    this.webBrowser1.Font = new Font("Tahoma", 9F);
                    // The full HTML is logged just before it is loaded into the browser.
                    Logger.Write("显示信息111："+sbHtml.ToString());
                    webBrowser1.DocumentText = sbHtml.ToString();
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Convert.ToString turns null into an empty string, and WebUtility.HtmlEncode then escapes
        /// markup characters, so "a&lt;b" becomes "a&amp;lt;b" and null becomes an empty cell.
        /// </summary>
        private static string HtmlText(object value)
        {
            return System.Net.WebUtility.HtmlEncode(Convert.ToString(value));
        }

        /// <summary>
        /// Returns a CSS colour declaration. Red covers VerbalHearing, BackWailbill,
        /// DeemedProcessed and OverTimeProcessed, and green covers ArbitrationPassed,
        /// StationReplied and ArbitrationRejected. Any other value, including numbers outside the
        /// enum, gets black.
        /// </summary>
        private string GetFontColorString(int state)
        {
            string fontColorString;
            switch (state)
            {
                case (int)LiabilityState.VerbalHearing: //责任网点提交维持意见
                    fontColorString = "color: red";
                    break;
                case (int)LiabilityState.BackWailbill: //召回
                    fontColorString = "color: red";
                    break;
                case (int)LiabilityState.DeemedProcessed:
                    fontColorString = "color: red";
                    break;
                case (int)LiabilityState.OverTimeProcessed:
                    fontColorString = "color: red";
                    break;
                case (int)LiabilityState.ArbitrationPassed:
                    fontColorString = "color: green";
                    break;
                case (int)LiabilityState.StationReplied:
                    fontColorString = "color: green";
                    break;
                case (int)LiabilityState.ArbitrationRejected:
                    fontColorString = "color: green";
                    break;
                default:
                    fontColorString = "color: black";
                    break;
            }
            return fontColorString;
        }

        #endregion
        #region 与外部交互事件
        /// <summary>
        /// 分页信息查询数据
        /// </summary>
        /// <param name="pageCriterion"></param>
        /// <param name="totalRecords"></param>
        /// <returns></returns>
        IList<LiabilitysInfo> OnLoadPageData(PageCriterion<LiabilitysCriterion> pageCriterion, out int totalRecords)
        {
            // Bridges the pager to the LoadPageData delegate. With no subscriber, or when the
            // subscriber returns null, it reports zero records and a null list. Otherwise it
            // passes TotalRecords and DataBody through unchanged.
            if (LoadPageData != null)
            {
                var result = LoadPageData(pageCriterion);
                if (result != null)
                {
                    totalRecords = result.TotalRecords;
                    return result.DataBody;
                }
            }
            // The out parameter must be set on every path, so the fallback assigns 0 before
            // returning null.
            totalRecords = 0;
            return null;
        }
        
        /// <summary>
        /// 投诉基本信息单元格自定义显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnHandleCustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Custom cell drawing is delegated entirely to the subscriber, and without one the
            // grid draws cells normally.
            if (HandleCustomDrawCell != null)
            {
                HandleCustomDrawCell(sender, e);
            }
        }

        /// <summary>
        /// 列按钮操作
        /// </summary>
        /// <param name="item"></param>
        /// <param name="caption"></param>
        void OnOperationButtonClick(LiabilitysInfo item, string caption)
        {
            // Passes the row's record and the clicked button caption on, so the subscriber tells
            // operations apart by caption text.
            if (OperationButtonClick != null)
            {
                OperationButtonClick(item, caption);
            }
        }

        /// <summary>
        /// 加载完成
        /// </summary>
        /// <param name="result"></param>
        void OnLoadComplete(object result)
        {
            // Tells the subscriber that loading finished, passing the result object unchanged, and
            // does nothing when none is attached.
            if (LoadComplete != null)
            {
                LoadComplete(result);
            }
        }
        #endregion

        /// <summary>
        /// 责任查询参数
        /// </summary>
        public LiabilitysCriterion GetEasyLiabilitysCriterion
        {
            get
            {
                // ss receives the validation message. After a failed validation the user is asked;
                // No returns null, which callers must handle, and any other answer continues with
                // the entered values.
                string ss = null;
                if (!m_DataValidation.ValidationAll(ref ss))
                {
                    if (DialogResult.No == CommonUI.ShowQuestionMessageBox(ss))
                    {
                        return null;
                    }
                }
                // The base criterion supplies the shared filters, and the code below only
                // overrides district and process user.
                LiabilitysCriterion criteion = GetBaseCriterion();
                // Head-office users may narrow by the chosen precinct, unless the text reads 全部,
                // meaning all, in which case no district filter is set.
                if (AuthManager.AuthUserInfo.StationType == C5.Common.StationType.HEAD)
                {
                    if (luComplexPrecinct.EditValue != null && luComplexPrecinct.Text != "全部")
                    {
                        criteion.DistrictId = luComplexPrecinct.EditValue.ToString();
                    }
                    if (!string.IsNullOrEmpty(txtProcessUserCode.Text))
                        criteion.ProcessUserId = txtProcessUserCode.Text;
                }
                // Non-head users are always limited to their own station as the district, whatever
                // the base criterion or precinct box holds.
                if (AuthManager.AuthUserInfo.StationType != C5.Common.StationType.HEAD)
                {
                    criteion.DistrictId = AuthManager.AuthUserInfo.StationId;
                }
                // This applies for every station type, so non-head users also filter by the typed
                // process user code.
                if (!string.IsNullOrEmpty(txtProcessUserCode.Text))
                    criteion.ProcessUserId = txtProcessUserCode.Text;

                // Any waybill text switches to a reduced criterion with only five fields copied
                // over. Every other filter, including ProcessUserId, is dropped from the query.
                if (!string.IsNullOrEmpty(txtComplexWaybillNo.Text))
                {
                    LiabilitysCriterion liability = new LiabilitysCriterion
                    {
                        WaybillNo = criteion.WaybillNo,
                        IsReward = criteion.IsReward,
                        LiabilityStationId = criteion.LiabilityStationId,
                        DistrictId = criteion.DistrictId,
                        ApplyType = criteion.ApplyType
                    };
                    // The own-station district limit is reapplied on the reduced criterion for
                    // non-head users.
                    if (AuthManager.AuthUserInfo.StationType != C5.Common.StationType.HEAD)
                    {
                        liability.DistrictId = AuthManager.AuthUserInfo.StationId;
                    }
                    return liability;
                }
                else
                    return criteion;
            }
        }
    }
}
