/*
 * Fills a complaint-processing form after its data is loaded. When the field i equals 3 and a
 * problem record is present, lw binds the urge and complaint data and shows any station load
 * error. It renders local notes and replies in embedded browsers and picks which common-phrase
 * lists to load into cbbCommonInfo, based on the record's MicroMessageSource and Extend1. Some
 * Extend1 codes are rewritten in place on ComplaintProblemInfo before being passed on, so later
 * readers of that record see the rewritten value.
 */
namespace C5.CRM.Client.ComplaintConsult
{
    using C5.CRM.Service.Contract.Model;
    using System;
    using System.Collections.Generic;
    using NORRAREL.Framework.Client.CoreManager;
    using NORRAREL.WDGJ.Client.CommonBusiness;

    public partial class FrmStationUrgeExpressProcess : FrmBase
    {
        /// <summary>
        /// Static, so one dictionary is shared by all instances of the form for the life of the
        /// process; entries added through one form are visible to every other.
        /// </summary>
        public static Dictionary<string, JgWaybillAllInfo> JgWaybillAllInfos = new Dictionary<string, JgWaybillAllInfo>();
        #region 方法
        private void lw()
        {
            // Everything below runs only when i is 3 and a problem record exists; otherwise the
            // method leaves the controls untouched.
            if (this.i == 3 && this.ComplaintProblemInfo != null)
            {
                this.BindOftenLanguageConfig(20);
                //绑定催件单信息
                this.SetUrgeData();
                this.ComplaintSelected(null);
                //设置催件信息
                this.SetCuiJianInfoData();
                this.InitAppealButton();
                // Shown after the bindings above, so the form is already populated when the
                // message box appears.
                if (!string.IsNullOrEmpty(LoadStationErrorMessage))
                {
                    CommonUI.ShowErrorMessageBox(LoadStationErrorMessage);
                }
                WebBrowseHelper.ShowHtml(this.webLocalNoteList, this.complaintLocalNoteHtml);
                //是否展示有单无货单选按钮
                if (ComplaintProblemInfo != null && ComplaintProblemInfo.OrderTag == 10)
                {
                    // Only ever set to visible here; any other tag value leaves the layout item as
                    // it was.
                    this.layoutOrderSource.ContentVisible = true;
                }
                //根据微信信息,加载常用语类型
                if (!string.IsNullOrEmpty(ComplaintProblemInfo.MicroMessageSource) && (ComplaintProblemInfo.MicroMessageSource.Contains("菜鸟异常协同") || ComplaintProblemInfo.MicroMessageSource.Contains("橙诺达2.0")) && ComplaintProblemInfo.Extend1 != null)
                {
                    // Each check reads the current Extend1. No replacement value equals a later
                    // key, so at most one rewrite applies, and an unmatched code is passed on
                    // unchanged.
                    if (ComplaintProblemInfo.Extend1.ToString().Equals("11736003"))
                    { ComplaintProblemInfo.Extend1 = "1000007622"; }
                    if (ComplaintProblemInfo.Extend1.ToString().Equals("11737004"))
                    { ComplaintProblemInfo.Extend1 = "1000007619"; }
                    if (ComplaintProblemInfo.Extend1.ToString().Equals("11738003"))
                    { ComplaintProblemInfo.Extend1 = "1000007627"; }
                    if (ComplaintProblemInfo.Extend1.ToString().Equals("11738004"))
                    { ComplaintProblemInfo.Extend1 = "1000007624"; }
                    if (ComplaintProblemInfo.Extend1.ToString().Equals("11743002"))
                    { ComplaintProblemInfo.Extend1 = "1000007623"; }
                    if (ComplaintProblemInfo.Extend1.ToString().Equals("11742002"))
                    { ComplaintProblemInfo.Extend1 = "1000007620"; }
                    if (ComplaintProblemInfo.Extend1.ToString().Equals("11742003"))
                    { ComplaintProblemInfo.Extend1 = "1000007630"; }

                    InitOftenLanguageConfig(this.cbbCommonInfo, 40, "菜鸟异常协同", ComplaintProblemInfo.Extend1.ToString());
                }
                //菜鸟隐私面单
                else if (!string.IsNullOrEmpty(ComplaintProblemInfo.MicroMessageSource) && ComplaintProblemInfo.MicroMessageSource.Contains("菜鸟隐私面单") && ComplaintProblemInfo.Extend1 != null)
                {
                    // Reached only when the previous branch did not run; Extend1 is already known
                    // to be non-null here.
                    if (ComplaintProblemInfo.Extend1.ToString().Equals("11793001"))
                    { ComplaintProblemInfo.Extend1 = "1000009700"; }
                    InitOftenLanguageConfig(this.cbbCommonInfo, 40, "菜鸟隐私面单", ComplaintProblemInfo.Extend1 != null ? ComplaintProblemInfo.Extend1.ToString() : null);
                }
                //菜鸟商家咨询
                if (!string.IsNullOrEmpty(ComplaintProblemInfo.MicroMessageSource) && ComplaintProblemInfo.MicroMessageSource.Contains("菜鸟商家咨询"))
                {
                    InitOftenLanguageConfig(this.cbbCommonInfo, 40, "菜鸟商家咨询", ComplaintProblemInfo.Extend1?.ToString());
                }


                if (!string.IsNullOrEmpty(ComplaintProblemInfo.MicroMessageSource)
                    &&
                    ComplaintProblemInfo.MicroMessageSource.Contains("拼多多"))
                {
                    // Sources containing this label are excluded from the generic call below, so
                    // GetCommonWords is their only phrase source in this method.
                    GetCommonWords();
                }



                //菜鸟平台物流举证
                if (!string.IsNullOrEmpty(ComplaintProblemInfo.MicroMessageSource) && ComplaintProblemInfo.MicroMessageSource.Contains("菜鸟平台物流举证")&&ComplaintProblemInfo.Extend1!=null)
                {
                    // Same single-rewrite pattern as above. This is a separate if, so it can run
                    // after an earlier branch has already loaded a list.
                    if (ComplaintProblemInfo.Extend1.ToString().Equals("1000002721"))
                    { ComplaintProblemInfo.Extend1 = "506002"; }
                    if (ComplaintProblemInfo.Extend1.ToString().Equals("1000002720"))
                    { ComplaintProblemInfo.Extend1 = "1025003"; }
                    if (ComplaintProblemInfo.Extend1.ToString().Equals("1000003101"))
                    { ComplaintProblemInfo.Extend1 = "1029001"; }
                    if (ComplaintProblemInfo.Extend1.ToString().Equals("1000003100"))
                    { ComplaintProblemInfo.Extend1 = "1025004"; }
                    if (ComplaintProblemInfo.Extend1.ToString().Equals("1000003099"))
                    { ComplaintProblemInfo.Extend1 = "508001"; }
                    if (ComplaintProblemInfo.Extend1.ToString().Equals("1000003102"))
                    { ComplaintProblemInfo.Extend1 = "1026002"; }
                    InitOftenLanguageConfig(this.cbbCommonInfo, 40, "物流举证", ComplaintProblemInfo.Extend1.ToString());
                }
                //非菜鸟电子面单与非拼多多物流催件
                if (string.IsNullOrEmpty(ComplaintProblemInfo.MicroMessageSource)
                    || ((ComplaintProblemInfo.MicroMessageSource.Trim() != "菜鸟平台物流举证")
                    && (ComplaintProblemInfo.MicroMessageSource.Trim() != "菜鸟平台催件")
                    && (ComplaintProblemInfo.MicroMessageSource.Trim() != "菜鸟商家咨询")
                    && (!(ComplaintProblemInfo.MicroMessageSource.Contains("拼多多")))
                    && (ComplaintProblemInfo.MicroMessageSource.Trim() != "橙诺达2.0")
                    && (ComplaintProblemInfo.MicroMessageSource.Trim() != "菜鸟异常协同")
                    && (ComplaintProblemInfo.MicroMessageSource.Trim() != "菜鸟隐私面单"))
                    || ComplaintProblemInfo.MicroMessageSource.Contains("智能语音催件"))
                {
                    // Chosen when the source is empty, or its trimmed text exactly matches none of
                    // the listed labels and does not contain the label tested before
                    // GetCommonWords, or it contains the last label in the condition. The earlier
                    // branches use Contains, but this test uses exact matches, so a source holding
                    // one of those labels plus extra text gets both its specific list and this
                    // generic one.
                    InitOftenLanguageConfig(this.cbbCommonInfo, 40, "非菜鸟/智能语音");
                }
                //加载最新处理人批复
                if (!string.IsNullOrEmpty(ReplyHtml))
                {
                    // Skipped on null or empty, which leaves whatever the browser already shows.
                    this.webReplyList.DocumentText = ReplyHtml;
                }
            }
        }
        #endregion


    }
}
