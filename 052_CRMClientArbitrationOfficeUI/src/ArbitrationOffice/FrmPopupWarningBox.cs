/*
 * Shows a modal confirmation dialog whose warning text is rendered as HTML in an embedded browser,
 * and reports the user's choice through DialogResult. On Load, the form builds a criterion from
 * FormType, posts it to the remind service, and turns each returned ReminderContent into a red
 * table row. If fetching or rendering throws, it falls back to fixed text chosen by FormType.
 * Callers must set FormType before the form loads, because the criterion and the fallback both
 * read it.
 */
using CRM.Client.ArbitrationOffice.Business;

using CRM.Service.ArbitrationOffice.Contract;
using Newtonsoft.Json;
using ServiceStack.Text;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Utility;

namespace CRM.Client.ArbitrationOffice.UI.ArbitrationOffice
{
    public partial class FrmPopupWarningBox : NORRAREL.Framework.Client.CoreManager.FrmBase
    {      
        public FrmPopupWarningBox()
        {
            InitializeComponent();           
        }

        public string FormType
        {
            get { return _formtype; }
            set { _formtype = value; }
        }
        /// <summary>
        /// Defaults to empty, so an unset FormType sends an empty RemindType and, on failure,
        /// selects the generic fallback text.
        /// </summary>
        string _formtype = string.Empty;

        #region 同步查询提醒信息
        private RemindCriterion GetCriterion()
        {
            RemindCriterion remind = new RemindCriterion();
            remind.RemindType = this.FormType;
            return remind;
        }

        private IList<RemindInfo> selectRemindInfo()
        {
            try
            {
                // The base address comes from the "AoClaimConsultUrl" service configuration entry,
                // and the remind endpoint path is appended to it.
                string strUrl = NORRAREL.SecurityCenter.Core.ServiceConfigs.GetServiceElement("AoClaimConsultUrl").ServiceAddress;
                string url = strUrl + "/v1/ao/remind/getPage";
                RemindCriterion criteria = new RemindCriterion();
                criteria = GetCriterion();
                var result = NORRAREL.Framework.Client.Net.EncryptHttpHelper.OpenHttpRequest<NewPageData<RemindInfo>, RemindCriterion>(url, criteria);
                // Only a status of "0" counts as success; any other status, or a null response,
                // falls through and returns null.
                if (result != null && result.status == "0")
                {
                    return result.Data.DataBody;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed here, so the caller sees null rather than an
                // exception.
                Logger.Write("selectRemindInfo查询提醒异常", ex.Message);
            }
            return null;
        }
        #endregion

        private void FrmPopupWarningBox_Load(object sender, EventArgs e)
        {
            try
            {
                IList<RemindInfo> remindList = selectRemindInfo();
                string span = "";
                // A null list from selectRemindInfo makes this foreach throw, which routes control
                // to the hardcoded text in the catch block.
                foreach (RemindInfo remind in remindList)
                {
                    // Content is concatenated into the markup without encoding, so any HTML in
                    // ReminderContent is rendered. For example, two reminders produce two rows,
                    // each with a 50px blank leading cell.
                    span = span + " <tr><td width='50px'></td><td style='font - size: 18pt;color:  #FF2D2D;font-weight:bold' align='left'>" + remind.ReminderContent + "</td></tr>";
                }

                string divHtml = "<html><body bgcolor = '#CFDDEE'> <table width='100%' ><tr><td style='height: 18px;'></td></tr>" + span + " </table></body></html>";
                this.webBrowser1.DocumentText = divHtml;
            }
            catch (Exception)
            {
                string divHtml = "";
                // The fallback is matched on FormType: "UpReport" shows four numbered points plus
                // a pledge, "Appeal" shows two points plus a pledge, and any other value shows a
                // single notice line.
                if (this.FormType == "UpReport")
                {
                    divHtml = "<html><body bgcolor = '#CFDDEE'> <table width='100%' ><tr><td style='height: 18px;'></td></tr>"
                        + "<tr><td width='50px'></td><td style='font - size: 18pt;color:  #FF2D2D;font-weight:bold' align='left'>1、无着件核查，没有此件物品。 </td></tr>"
                        + "<tr><td width='50px'></td><td style='font - size: 18pt;color:  #FF2D2D;font-weight:bold' align='left'>2、查询确认，申报问题类型成立。</td></tr>"
                        + "<tr><td width='50px'></td><td style='font - size: 18pt;color:  #FF2D2D;font-weight:bold' align='left'>3、与责任方沟通无法达成共识。</td></tr>"
                        + "<tr><td width='50px'></td><td style='font - size: 18pt;color:  #FF2D2D;font-weight:bold' align='left'>4、申报填写和提供材料，真实有效。</td></tr>"
                        + "<tr><td width='50px'></td><td style='font - size: 18pt;color:  #FF2D2D;font-weight:bold' align='left'>本人代表本公司郑重承诺，如有申报不实，愿意接受仲裁处罚。 </td></tr></table></body></html>";
                }
                else if (this.FormType == "Appeal")
                {
                    divHtml = "<html><body bgcolor = '#CFDDEE'> <table width='100%' ><tr><td style='height: 18px;'></td></tr>"
                         + "<tr><td width='50px'></td><td style='font - size: 18pt;color:  #FF2D2D;font-weight:bold' align='left'>1、申诉理由符合问题情况。 </td></tr>"
                         + "<tr><td width='50px'></td><td style='font - size: 18pt;color:  #FF2D2D;font-weight:bold' align='left'>2、申诉材料真实，有效。</td></tr>"
                         + "<tr><td width='50px'></td><td style='font - size: 18pt;color:  #FF2D2D;font-weight:bold' align='left'>本人代表本公司郑重承诺，如有虚假申诉，愿意接受仲裁处罚。</td></tr>"
                         + "</table></body></html>";
                }
                else
                {
                    divHtml = "<html><body bgcolor = '#CFDDEE'> <table width='100%' ><tr><td style='height: 18px;'></td></tr>"
                        + "<tr><td width='50px'></td><td style='font - size: 18pt;color:  #FF2D2D;font-weight:bold' align='left'> 注意：如有虚假信息，本公司自愿接受仲裁处罚。</td></tr>"
                        + "</table></body></html>";
                }
                this.webBrowser1.DocumentText = divHtml;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
            // The Cancel result is what a ShowDialog caller receives for this button.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnAgree_Click(object sender, EventArgs e)
        { 
            // When the form is shown with ShowDialog, setting DialogResult closes it and makes
            // ShowDialog return OK, so no explicit Close call is needed.
            this.DialogResult = DialogResult.OK;
        }
    }
}
