/*
 * Shows one knowledge base entry as HTML in a web browser control, and can open the browser's find
 * box. SetKnowledgeInfo builds a page with a header and the entry's content. CtrlFShowSearch
 * focuses the browser and sends it Ctrl+F.
 */
#region

using System;
using System.Net;
using System.Windows.Forms;
using C5.CRM.Service.Contract.Model;
using DevExpress.XtraEditors.ButtonPanel;
using System.Text;
using NORRAREL.Framework.Client.CoreManager;

#endregion

namespace C5.CRM.Client.InformationSearch
{
    /// <summary>
    /// 知识库详细信息
    /// </summary>
    public partial class UcKnowledgeDetail : UcBaseControl
    {
        public UcKnowledgeDetail()
        {
            InitializeComponent();
        }

        public void SetKnowledgeInfo(object obj)
        {
            try
            {
                // The argument must be a KnowledgeInfo; a failed cast or null content goes to the
                // UI exception handler below.
                KnowledgeInfo knowledgeInfo = (KnowledgeInfo)obj;
                StringBuilder displayText = new StringBuilder();
                // Pre tags are removed from the stored object itself, not just from the text
                // shown.
                knowledgeInfo.KnowLedgeContent = knowledgeInfo.KnowLedgeContent.Replace("<pre>", "").Replace("</pre>", ""); 
                // Title, ID and date are HTML-encoded, while the content is added unencoded so its
                // markup renders.
                displayText.Append("<div style='font: normal 18px Microsoft YaHei; color: #333333; font-weight: bold; padding: 10px 0;'>" + WebUtility.HtmlEncode(knowledgeInfo.KnowLedgeTitle) + "</div>");
                displayText.Append("<div style='border: 1px dotted #CCCCCC; background-color: #EBF9FF; height: 24px; line-height: 24px; padding: 0 20px;'> 属性：公开的。&nbsp;&nbsp;知识编号：" + WebUtility.HtmlEncode(Convert.ToString(knowledgeInfo.ID)) + "&nbsp;&nbsp; 发表日期：" + WebUtility.HtmlEncode(UtilityHelper.FormatTime(knowledgeInfo.KnowLedgeCreateDate)) + "&nbsp;&nbsp;</div>");
                displayText.Append(knowledgeInfo.KnowLedgeContent);
                this.webBrowser1.DocumentText = displayText.ToString();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Ctrl+F键显示网页id查询栏
        /// </summary>
        public void CtrlFShowSearch()
        {
            try
            {
                webBrowser1.Select();
                // Processes pending messages so the browser has focus before the key press is
                // sent.
                Application.DoEvents();
                SendKeys.Send("^f");
            }
            catch (Exception ex)
            {
                // Failures are only logged, so the user sees no error.
                NORRAREL.Framework.Core.Logger.Write("UcKnowledgeDetail.CtrlFShowSearch" + ex);
            }
        }
    }
}
