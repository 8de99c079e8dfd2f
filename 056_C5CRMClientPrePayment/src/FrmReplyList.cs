/*
 * Shows two kinds of replies attached to a pre-payment record in embedded browsers and lets the
 * user add to either one. On load, when both PrePaymentInfo and its ComplaintProblemInfo are set,
 * GetFrontReComplaintList fetches station replies for the complaint through ServiceInvoker. It
 * renders them into one of three complaint browsers chosen by ComplaintType and hides the other
 * complaint tabs. GetReply then fetches claim replies through PrePaymentHttpHelper into
 * webHuiyuan. Both loaders build HTML with alternating row styles, pass every field through
 * HtmlText, and hand the result to SetWeb. Each reply button checks its memo, posts a
 * ClaimReplyInfo, and on success clears the memo and reruns the matching loader, while Type
 * "front" hides the member tab and changes the prefix on complaint replies.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using C5.CRM.Client.Service;
using NORRAREL.Framework.Client.CoreManager;
using DevExpress.XtraBars.Ribbon;
using NORRAREL.Framework.Client.Net;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Service.Contract.IService;
using Newtonsoft.Json.Linq;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Core;
using C5.CRM.Client.Common.CommonData;
using C5.Common;
namespace C5.CRM.Client.PrePayment
{
    public partial class FrmReplyList : FrmBase
    {
        /// <summary>
        /// 先行赔付信息
        /// </summary>
        public PrePaymentInfo PrePaymentInfo;

        /// <summary>
        /// 前台回复 
        /// </summary>
        public string Type;

        #region 构造函数

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public FrmReplyList()
        {
            // With this constructor PrePaymentInfo stays null, so the Load guard fails and the
            // form keeps the designer layout: tab 4 selected and every browser empty.
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="info"></param>
        public FrmReplyList(PrePaymentInfo info,string type)
        { if (type != null) { this.Type = type; }
            // A null type leaves Type null, which every "front" check treats like any other
            // non-front value; a null info makes Load skip all loading.
            InitializeComponent();
            
            // PrePaymentInfo is first read in FrmReplyList_Load, which runs when the form is
            // shown, so setting it after InitializeComponent is early enough.
            this.PrePaymentInfo = info;
        }

        #endregion

        #region 基本事件
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmReplyList_Load(object sender, EventArgs e)
        {
            // Both values are required, so without ComplaintProblemInfo nothing loads, not even
            // the member replies that GetReply fetches by claim id alone.
            if (this.PrePaymentInfo != null && this.PrePaymentInfo.ComplaintProblemInfo != null)
            {
                // Each browser gets a blank page before the loaders below replace its content
                // through SetWeb.
                webGeneryComplaint.Navigate("about: ");
                webHuiyuan.Navigate("about: ");
                webTaoBao.Navigate("about: ");
                webUp.Navigate("about: ");
                // Overrides the designer's default selection of tab 4 so the member-message tab
                // opens first.
                backstageViewTabItem1.Selected = true;

                //先行赔付投诉信息
                GetFrontReComplaintList(this.PrePaymentInfo.ComplaintProblemInfo);

                //获取有哪些回复
                GetReply();

                // Only the exact value "front" hides the member tab; null or any other value keeps
                // it visible.
                if (this.Type!=null&&this.Type=="front")
                {
                    //前台回复不显示会员留言
                    backstageViewTabItem1.Visible = false;
                 
                }
            }
        }

        #endregion

        #region //获取回复

        /// <summary>
        /// 获取回复
        /// </summary>
        private void GetReply()
        {
            // With no record there is nothing to fetch, and webHuiyuan keeps whatever it showed
            // before.
            if (this.PrePaymentInfo != null)
            {
                // The claim id is the only filter; DataBody holds the returned replies in the
                // order they are rendered.
                var results = PrePaymentHttpHelper.GetReplyList(new ClaimReplyInfo()
                {
                    ClaimId = this.PrePaymentInfo.Id
                });

                // When the result is null or empty the builder stays empty, and SetWeb below still
                // runs with "", which blanks the tab and clears any replies shown earlier.
                StringBuilder guankehuifuhtmls = new StringBuilder();

           
                
                if (results!=null&&results.DataBody!=null&&results.DataBody.Count>0)
                {
                    // The flag flips after every reply, so replies at even indexes (0, 2, 4) use
                    // the first style set and replies at odd indexes use the second.
                    bool isfirst = true;
                    // The first title and first content rows differ only in background colour; the
                    // second title and second content rows share one colour.
                    string firrstTitle = "<tr style='background: none repeat scroll 0 0 #F8F3FF;'><td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:12px;font-family: 宋体'>";
                    string secondTitle = "<tr style='background: none repeat scroll 0 0 #E5E8ED;'><td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:12px;font-family: 宋体'>";

                    string firrstContent = "<tr style='background: none repeat scroll 0 0 #F8F8FF;'><td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:12px;font-family: 宋体'>";
                    string secondContent = "<tr style='background: none repeat scroll 0 0 #E5E8ED;'><td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:12px;font-family: 宋体'>";

                    // The wrapping markup is opened once before the loop and closed once after it
                    // at the closing div and body.
                    guankehuifuhtmls.Append("<table  cellspacing='0' border='0' style='padding:5px;  width=100%;text-align: left;'>");
                    guankehuifuhtmls.Append("<body style='background-color:#E5E8ED;font-size:9px'>");
                    guankehuifuhtmls.Append("<div>");
                    for (int i=0;i<results.DataBody.Count;i++)
                    {
                        var data = results.DataBody[i];
                        if (isfirst)
                        {
                            //渲染问题代表
                            guankehuifuhtmls.Append("<div>");
                           
                            guankehuifuhtmls.Append(firrstTitle);
                            // Every server field goes through HtmlText, so a null field prints as
                            // empty and a name such as "A&B" is written as "A&amp;B".
                            guankehuifuhtmls.Append("(" + HtmlText(data.ReplyUserRole) + ")回 复 人：" + HtmlText(data.ReplyUserCode) + "/" + HtmlText(data.ReplyUserName) + "    手机号:" + HtmlText(data.ReplyUserMobile));
                            guankehuifuhtmls.Append("</br>");
                            guankehuifuhtmls.Append(firrstContent);
                            // ReplyTime is nullable; when it is missing the time label is printed
                            // with nothing after it.
                            string time = "";
                            if (data.ReplyTime != null)
                            {
                                time = UtilityHelper.FormatTime(data.ReplyTime.Value);
                            }
                            guankehuifuhtmls.Append("回复时间：" + time);
                            guankehuifuhtmls.Append("</br>");
                            guankehuifuhtmls.Append(firrstTitle);
                            // Encoding the content also keeps any "</textarea>" inside a reply
                            // from closing the read-only box early.
                            guankehuifuhtmls.Append("回复内容：<textarea id='txtReplyContent' readonly='value' style='wbackground-color:#F8F8FF;width: 80%; height: 60px;'>" + HtmlText(data.ReplyContent));
                            guankehuifuhtmls.Append("</textarea></br>");
                            guankehuifuhtmls.Append("<Hr />");
                            guankehuifuhtmls.Append("</div>");
                            // The next reply will use the second style set.
                            isfirst = false;
                        }
                        else
                        {
                            //渲染问题代表
                            guankehuifuhtmls.Append("<div>");
                         
                            guankehuifuhtmls.Append(secondTitle);
                            guankehuifuhtmls.Append("(" + HtmlText(data.ReplyUserRole) + ")回 复 人：" + HtmlText(data.ReplyUserCode) + "/" + HtmlText(data.ReplyUserName) + "    手机号:" + HtmlText(data.ReplyUserMobile));
                            guankehuifuhtmls.Append("</br>");
                            guankehuifuhtmls.Append(secondContent);
                            string time = "";
                            if (data.ReplyTime != null)
                            {
                                time = UtilityHelper.FormatTime(data.ReplyTime.Value);
                            }
                            guankehuifuhtmls.Append("回复时间：" + time);
                            guankehuifuhtmls.Append("</br>");
                            guankehuifuhtmls.Append(secondTitle);
                            guankehuifuhtmls.Append("回复内容：<textarea id='txtReplyContent' readonly='value' style='wbackground-color:#E5E8ED;width: 80%; height: 60px;'>" + HtmlText(data.ReplyContent));
                            guankehuifuhtmls.Append("</textarea></br>");
                            guankehuifuhtmls.Append("<Hr />");
                            guankehuifuhtmls.Append("</div>");
                            // Flips back so the reply after this one uses the first style set
                            // again.
                            isfirst = true;
                        }
                        
                    }
                    guankehuifuhtmls.Append("</div></body>");
                }
             

                // Runs whether or not any reply was found.
                SetWeb(webHuiyuan, guankehuifuhtmls.ToString());
            }
        }

        #endregion

      

        #region 获取一线回复
        /// <summary>
        /// 获取投诉
        /// </summary>
        /// <param name="complaintProblemInfo"></param>
        /// <returns></returns>
        private void GetFrontReComplaintList(ComplaintProblemInfo complaintProblemInfo)
        {
            // Any exception from the service call, the HTML build or the tab switching goes to
            // ExceptionHelper, and the complaint tab keeps what it showed before.
            try
            {
                ComplaintStationReplayCriterion criterion = new ComplaintStationReplayCriterion();
                // Filters by the complaint's own id, unlike GetReply, which filters by the claim
                // id.
                criterion.ComplaintId = complaintProblemInfo.Id;
                // Calls FindComplaintStationReplay on IComplaintConsultService, with
                // ModuleName.CRM passed to ServiceInvoker as the module.
                var list = ServiceInvoker.Invoke<IComplaintConsultService, IList<ComplaintStationReplayInfo>>(s => s.FindComplaintStationReplay(criterion), ModuleName.CRM);
                StringBuilder complaintResults = new StringBuilder();
                if (list != null && list.Count > 0)
                {
                    bool isfirst = true;
                    string firrstTitle = "<tr style='background: none repeat scroll 0 0 #F8F3FF;'><td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:12px;font-family: 宋体'>";
                    string secondTitle = "<tr style='background: none repeat scroll 0 0 #E5E8ED;'><td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:12px;font-family: 宋体'>";

                    string firrstContent = "<tr style='background: none repeat scroll 0 0 #F8F8FF;'><td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:12px;font-family: 宋体'>";
                    string secondContent = "<tr style='background: none repeat scroll 0 0 #E5E8ED;'><td  width='50%'  style='padding:1px; margin:2px; border: 1px solid #E2CBFF;font-size:12px;font-family: 宋体'>";

                    complaintResults.Append("<table  cellspacing='0' border='0' style='padding:5px;  width=100%;text-align: left;'>");
                    complaintResults.Append("<body style='background-color:#E5E8ED;font-size:9px'>");
                    complaintResults.Append("<div>");

                    for (int i = 0; i < list.Count; i++)
                    {
                        var data = list[i];
                        if (isfirst)
                        {
                            //渲染问题代表
                            complaintResults.Append("<div>");

                            complaintResults.Append(firrstTitle);
                            complaintResults.Append("回 复 人：" + HtmlText(data.ReplyStationCode) + "/");
                            // The station name is looked up through OrgDataService once per reply,
                            // and the name is encoded like the other fields.
                            complaintResults.Append(HtmlText(C5.Mdm.Client.Service.OrgDataService.FindOrgName(data.ReplyStationCode)));
                            complaintResults.Append("   (" + HtmlText(data.ReplyUserCode) + "/");
                            complaintResults.Append(HtmlText(data.ReplyUserName) + ")");
                            complaintResults.Append("</br>");
                            complaintResults.Append(firrstContent);
                            // ReplyTime.Value throws when a reply has no time; the catch below
                            // then handles it, and nothing is written to the complaint browser.
                            complaintResults.Append("回复时间：" + UtilityHelper.FormatTime(data.ReplyTime.Value));
                            complaintResults.Append("</br>");
                            complaintResults.Append(firrstTitle);
                            complaintResults.Append("回复内容：<textarea id='txtReplyContent' readonly='value' style='wbackground-color:#F8F8FF;width: 80%; height: 60px;'>" + HtmlText(data.ReplyContent));
                            complaintResults.Append("</textarea></br>");
                            complaintResults.Append("<Hr />");
                            complaintResults.Append("</div>");
                            isfirst = false;
                        }
                        else
                        {
                            //渲染问题代表
                            complaintResults.Append("<div>");

                            complaintResults.Append(secondTitle);
                            complaintResults.Append("回 复 人：" + HtmlText(data.ReplyStationCode) + "/");
                            complaintResults.Append(HtmlText(C5.Mdm.Client.Service.OrgDataService.FindOrgName(data.ReplyStationCode)));
                            complaintResults.Append("   (" + HtmlText(data.ReplyUserCode) + "/");
                            complaintResults.Append(HtmlText(data.ReplyUserName) + ")");
                            complaintResults.Append("</br>");
                            complaintResults.Append(secondContent);
                            complaintResults.Append("回复时间：" + UtilityHelper.FormatTime(data.ReplyTime.Value));
                            complaintResults.Append("</br>");
                            complaintResults.Append(secondTitle);
                            complaintResults.Append("回复内容：<textarea id='txtReplyContent' readonly='value' style='wbackground-color:#E5E8ED;width: 80%; height: 60px;'>" + HtmlText(data.ReplyContent));
                            complaintResults.Append("</textarea></br>");
                            complaintResults.Append("<Hr />");
                            complaintResults.Append("</div>");
                            isfirst = true;

                        }

                    }
                    // Closes the wrapper opened before the loop; an empty list leaves the builder
                    // empty, so the chosen browser is blanked.
                    complaintResults.Append("</div>");
                    complaintResults.Append("</body>");
                }

                //一般投诉
                if (complaintProblemInfo.ComplaintType == 1)
                {
                    //先行赔付信息二级菜单隐藏
                    backstageViewTabItem3.Visible = false;
                    // ComplaintType 1 keeps tab 2 beside the member tab and hides tabs 3 and 4 and
                    // the separator before tab 4; hidden tabs are never shown again by this form.
                    backstageViewTabItem4.Visible = false;
                    backstageViewItemSeparator3.Visible = false;
                    // The rendered replies go into the browser on tab 2.
                    SetWeb(webGeneryComplaint, complaintResults.ToString());
                }
                else if (complaintProblemInfo.ComplaintType == 2)
                {//淘宝投诉
                    //先行赔付信息二级菜单隐藏
                    backstageViewTabItem2.Visible = false;
                    // ComplaintType 2 keeps only tab 3 among the complaint tabs.
                    backstageViewTabItem4.Visible = false;
                    backstageViewItemSeparator3.Visible = false;
                    // The rendered replies go into webTaoBao on tab 3.
                    SetWeb(webTaoBao, complaintResults.ToString());

                }
                else
                {
                    //先行赔付信息二级菜单隐藏
                    backstageViewTabItem3.Visible = false;
                    // Every other ComplaintType value, such as 0 or 3, keeps only tab 4 and
                    // renders into webUp.
                    backstageViewTabItem2.Visible = false;
                    backstageViewItemSeparator3.Visible = false;
                    SetWeb(webUp, complaintResults.ToString());
                }

            }
            catch (Exception ex)
            {
                // Hands the exception to ExceptionHelper instead of letting it leave the load or
                // click handler that called this method.
                ExceptionHelper.HandleException(ex);
            }
        }
        #endregion

        public void SetWeb(WebBrowser control, string html)
        { 
            // The clear starts a load, so the control is usually still busy below; the new html is
            // written either way, and the browser shows it once that load ends.
            control.DocumentText = "";
            //等待刷新完成
            if (!control.IsBusy)
            {
                //文档加载完成并不是ActiveX对象加载完成，所以webBrowser1.ReadyState=WebBrowserReadyState.Complete并面一定有webBrowser1.Document,webBrowser1.Document.Window对象就一定存在。
                if (control.Document != null && control.Document.Window != null)
                {
                    // Window_Error marks each script error in this window as handled.
                    control.Document.Window.Error += new HtmlElementErrorEventHandler(Window_Error);

                }
                // Script error dialogs are suppressed only when the control was idle at this
                // point; otherwise the property keeps its current value.
                control.ScriptErrorsSuppressed = true;
                control.Left = 10;
                control.Top = 10;
                control.Font = new System.Drawing.Font("Tahoma", 9);
            }
            // The html replaces the blank document in both branches; an empty string leaves the
            // browser blank.
            control.DocumentText = html;
        }

        private void Window_Error(object sender, HtmlElementErrorEventArgs e)
        {
            // Setting Handled stops the browser's default handling of the script error.
            e.Handled = true;

        }

        private static string HtmlText(object value)
        {
            // Null becomes an empty string; any other value is converted with ToString and
            // HTML-encoded, so "<b>" is written as "&lt;b&gt;".
            return value == null ? string.Empty : System.Net.WebUtility.HtmlEncode(value.ToString());
        }
        #region //按钮事件

        /// <summary>
        /// 会员留言按钮事件 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Reply_Click(object sender, EventArgs e)
        {
            // Trimming first means a memo holding only spaces or line breaks is rejected the same
            // way as an empty one.
            if (string.IsNullOrEmpty(this.txtContent.Text.Trim()))
            {
                CommonUI.ShowMessageBox("请填写回复内容");
                return;
            }
            // Without a record the click does nothing and shows no message.
            if (this.PrePaymentInfo != null)
            {
                // Member replies carry the fixed role "客服", the sender's login and name from
                // AuthManager, and no station or complaint id, unlike the three complaint buttons.
                var results = PrePaymentHttpHelper.Relpy(new ClaimReplyInfo()
                {
                     ClaimId=this.PrePaymentInfo.Id,
                     ReplyContent = this.txtContent.Text.Trim(),
                     ReplyUserCode = AuthManager.AuthUserInfo.LoginName,
                     ReplyUserName = AuthManager.AuthUserInfo.UserName,
                     ReplyUserRole = "客服"
                });
                // On false no message is shown and the memo keeps its text, so the user can send
                // it again.
                if (results)
                {
                    CommonUI.ShowMessageBox("回复成功");
                    this.txtContent.Text = string.Empty;
                    // Reloads only the member tab so the new reply appears there.
                    GetReply();
                }
            }
        }

        /// <summary>
        /// 一般投诉
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGenReply_Click(object sender, EventArgs e)
        {
            // The same empty check as the member tab, applied to the text on tab 2.
            if (string.IsNullOrEmpty(this.txtGenContent.Text.Trim()))
            {
                CommonUI.ShowMessageBox("请填写回复内容");
                return;
            }
            if (this.PrePaymentInfo != null)
            {
                ClaimReplyInfo cr = new ClaimReplyInfo();
                cr.ClaimId= this.PrePaymentInfo.Id;
                // The prefix marks the reply's origin, so "ok" is sent as "先行赔付回复：ok", or with the
                // front-desk prefix below when Type is "front".
                cr.ReplyContent = "先行赔付回复：" + this.txtGenContent.Text.Trim();
                if (this.Type != null && this.Type == "front")
                {
                    cr.ReplyContent = "前台登记人员回复：" + this.txtGenContent.Text.Trim();
 
                }
                cr.ReplyUserCode = AuthManager.AuthUserInfo.LoginName;
                cr.ReplyUserName = AuthManager.AuthUserInfo.UserName;
                // The reply is filed under PrePaymentInfo.ComplaintId, while the reload after
                // success queries by ComplaintProblemInfo.Id, so it appears there only when the
                // two ids match.
                cr.ComplaintId= this.PrePaymentInfo.ComplaintId;
                // The station id from AuthManager is sent as the reply's station code; the reply
                // list later resolves that code to a station name.
                cr.ReplyStationCode = AuthManager.AuthUserInfo.StationId;
                // The returned bool alone decides whether the memo is cleared and the list
                // reloaded.
                var results = PrePaymentHttpHelper.RelpyCompalint(cr);
                if (results)
                {
                    CommonUI.ShowMessageBox("回复成功");
                    // Clears the memo only after a successful send; the reload that follows also
                    // reapplies the tab hiding for the same ComplaintType.
                    this.txtGenContent.Text = string.Empty;
                    //获取有哪些回复
                    GetFrontReComplaintList(this.PrePaymentInfo.ComplaintProblemInfo);
                
                }
            }
        }

        /// <summary>
        /// 淘宝投诉
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTaobaoReply_Click(object sender, EventArgs e)
        {
            // Checks the memo on tab 3 in the same way as the other reply buttons.
            if (string.IsNullOrEmpty(this.txtTaoBaoContent.Text.Trim()))
            {
                CommonUI.ShowMessageBox("请填写回复内容");
                return;
            }
            if (this.PrePaymentInfo != null)
            {
                ClaimReplyInfo cr = new ClaimReplyInfo();
                cr.ClaimId= this.PrePaymentInfo.Id;
                // Same prefix rule as tab 2; only the memo read differs.
                cr.ReplyContent = "先行赔付回复：" + this.txtTaoBaoContent.Text.Trim();
                if (this.Type != null && this.Type == "front")
                {
                    cr.ReplyContent = "前台登记人员回复：" + this.txtTaoBaoContent.Text.Trim();

                }
                cr.ReplyUserCode = AuthManager.AuthUserInfo.LoginName;
                cr.ReplyUserName = AuthManager.AuthUserInfo.UserName;
                cr.ComplaintId= this.PrePaymentInfo.ComplaintId;
                cr.ReplyStationCode = AuthManager.AuthUserInfo.StationId;
                // Posts through the same complaint-reply call as tabs 2 and 4, with the same user,
                // station and complaint fields.
                var results = PrePaymentHttpHelper.RelpyCompalint(cr);
                if (results)
                {
                    CommonUI.ShowMessageBox("回复成功");
                    // Clears the tab 3 memo before the complaint list is fetched and rendered
                    // again.
                    this.txtTaoBaoContent.Text = string.Empty;
                    //获取有哪些回复
                    GetFrontReComplaintList(this.PrePaymentInfo.ComplaintProblemInfo);

                 
                }
            }
        }

        /// <summary>
        /// 升级投诉
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpReply_Click(object sender, EventArgs e)
        {
            // Checks the memo on tab 4 in the same way as the other reply buttons.
            if (string.IsNullOrEmpty(this.txtUpContent.Text.Trim()))
            {
                CommonUI.ShowMessageBox("请填写回复内容");
                return;
            }
            if (this.PrePaymentInfo != null)
            {
                ClaimReplyInfo cr = new ClaimReplyInfo();
                cr.ClaimId= this.PrePaymentInfo.Id;
                // Same prefix rule as tabs 2 and 3, applied to the text on tab 4.
                cr.ReplyContent = "先行赔付回复：" + this.txtUpContent.Text.Trim();
                if (this.Type != null && this.Type == "front")
                {
                    cr.ReplyContent = "前台登记人员回复：" + this.txtUpContent.Text.Trim();

                }
                cr.ReplyUserCode = AuthManager.AuthUserInfo.LoginName;
                cr.ReplyUserName = AuthManager.AuthUserInfo.UserName;
                cr.ComplaintId= this.PrePaymentInfo.ComplaintId;
                cr.ReplyStationCode = AuthManager.AuthUserInfo.StationId;
                // A false result leaves the memo and the rendered list as they were.
                var results = PrePaymentHttpHelper.RelpyCompalint(cr);
                if (results)
                {
                    CommonUI.ShowMessageBox("回复成功");
                    // Clears the tab 4 memo; the reload that follows renders into webUp again as
                    // long as ComplaintType is neither 1 nor 2.
                    this.txtUpContent.Text = string.Empty;
                    //获取有哪些回复
                    GetFrontReComplaintList(this.PrePaymentInfo.ComplaintProblemInfo);

                  
                }
            }
        }


        #endregion
    }

}
