/*
 * Shows one internal notice in a rich edit control. SetData takes only the NewId from the passed
 * notice, asks the information search service for the full notice as JSON, and deserializes it. It
 * then builds an HTML header with the title, sending station, start date and hit count. That
 * header goes in front of the notice content after some tags are rewritten, and one font is then
 * forced over the whole text. A failed fetch returns early and leaves the document untouched, and
 * a failed render is reported separately.
 */
using System;
using System.Text;
using System.Windows.Forms;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Client.Common;
using DevExpress.XtraRichEdit.API.Native;
using C5.CRM.Service.Contract.Model;
using Newtonsoft.Json;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Common;
using C5.Common;
using NORRAREL.Framework.Client.Net;

namespace C5.CRM.Client.InformationSearch
{
    /// <summary>
    /// 公告详情页面
    /// </summary>
    public partial class UcIntNoticeDetails : UcBaseControl
    {
        public UcIntNoticeDetails()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置数据
        /// </summary>
        /// <param name="obj">NewId 编号</param>
        public void SetData(object obj)
        {
            // Declared outside the first try so the rendering stage can see it; it stays null when
            // obj is not an IntNoticeInfo, and then nothing is rendered.
            IntNoticeInfo info = null;
            try
            {
                IntNoticeInfo itemObj = obj as IntNoticeInfo;
                if (itemObj != null)
                {
                    // Only NewId is copied from the passed object; the displayed data comes
                    // entirely from the service reply.
                    IntNoticeCriterion criterion = new IntNoticeCriterion() { NewId = itemObj.NewId };
                    info
                          = JsonConvert.DeserializeObject<IntNoticeInfo>(
                          ServiceInvoker.Invoke<IInformationSearchService, string>(
                                service => service.FindIntNotice(
                                       JsonConvert.SerializeObject(criterion))
                                       , ModuleName.CRM));
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, PolicyEmnu.DllPolicy);
                // Returning here keeps the previously shown document when the lookup fails.
                return;
            }

            try
            {
                if (info != null)
                {
                    StringBuilder strTitle = new StringBuilder();
                    strTitle.Append("<font  color='#CD00CD ' size='3'><p  align=center>");
                    strTitle.Append(info.NewTitle);
                    strTitle.Append("</p></font>" + Environment.NewLine);
                    strTitle.Append("<font size='2'>发件网点：" + info.NewFromnewebanch);
                    strTitle.Append("</font>" + Environment.NewLine + "<font size='2'>开始时间：" + info.NewStartDate);
                    strTitle.Append("</font>" + Environment.NewLine + "<font size='2'>点击量：" + info.NewHits);
                    strTitle.Append("</font>" + Environment.NewLine);
                    Document doc = this.richEditControl1.Document;
                    // Batches the edits; the finally below pairs this with EndUpdate even if the
                    // rewriting or the font change throws.
                    doc.BeginUpdate();
                    try
                    {
                    // Anchors are renamed before image tags become "<a>", so those new tags have
                    // no space after "a" and are not caught by the first replacement; for example
                    // "<a href=x>t</a>" becomes "<lable href=x>t</lable>". A null NewContent
                    // throws here and is caught by the outer handler.
                    doc.HtmlText
                        = strTitle +
                        info.NewContent.Replace("<a ", "<lable ").
                                        Replace(Environment.NewLine, "<br/>").
                                        Replace("<IMG", "<a>").
                                        Replace("<img", "<a>").
                                        Replace("</a>", "</lable>").
                                        Replace("/images/cms/upload/att/image.gif", "/default.jpg");

                    // The range starts at 0 and covers the whole text, so the header's font size
                    // attributes are replaced by 12; only their colour is kept.
                    CharacterProperties props = doc.BeginUpdateCharacters(0, doc.Text.Length);
                    props.FontName = "宋体";
                    props.FontSize = 12;
                    doc.EndUpdateCharacters(props);
                    }
                    finally
                    {
                    doc.EndUpdate();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, PolicyEmnu.DllPolicy);
            }
        }

        private void Window_Error(object sender, System.Windows.Forms.HtmlElementErrorEventArgs e)
        {
            // Setting Handled to true suppresses the default script error dialog for HTML errors
            // that reach this handler.
            e.Handled = true;
        }
    }
}
