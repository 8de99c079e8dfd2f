/*
 * Opens issue windows: one report form per waybill, reply forms placed at the bottom-right of a
 * given working area, and the over-range report view. The caller owns both dictionaries passed in:
 * one holds the open forms by waybill, the other the cached waybill data. This class only reads
 * the data and records new forms.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;

namespace NORRAREL.WDGJ.Client.CommonBusiness
{
    /// <summary>
    /// 问题件处理界面：新增问题件、问题件回复、超区上报
    /// </summary>
    public class IssueProccessBiz
    {
        /// <summary>
        /// 新增问题件窗体，每个单号一个，已打开时切换到它
        /// </summary>
        /// <param name="showDialog">true 时以对话框显示</param>
        public void ShowAddProblemForms(string waybillNo, Dictionary<string, JgWaybillAllInfo> waybillInfos, Dictionary<string, Form> forms, bool showDialog = false)
        {
            Form form;
            // A disposed form left in the map counts as absent, so after a form is closed the next
            // call makes a new one and overwrites its entry.
            if (forms.TryGetValue(waybillNo, out form) && !form.IsDisposed)
            {
                form.Activate();
                return;
            }
            form = new ReplyIssueForm(waybillNo, null);
            // The form is recorded before it is shown, so with showDialog the entry already exists
            // while the dialog blocks.
            forms[waybillNo] = form;
            if (showDialog)
                form.ShowDialog();
            else
                form.Show();
        }

        /// <summary>
        /// 问题件回复窗体，显示在工作区右下角；id 为“问题件编号|单号”
        /// </summary>
        public void IssueProcessForm(string id, ReplyIssueForm replyForm, Dictionary<string, JgWaybillAllInfo> waybillInfos, Rectangle workingArea)
        {
            // The earlier reply form passed in, if still open, is closed before the new one is
            // made.
            if (replyForm != null && !replyForm.IsDisposed)
                replyForm.Close();
            // The id is split on "|": "88|123" gives issue id "88" and waybill "123". With no "|",
            // the waybill number comes from the matching cached issue instead.
            string[] ids = id.Split('|');
            string waybillNo = ids.Length > 1 ? ids[1] : null;
            JgExpIssueInfo issue = waybillInfos.Values.Where(w => w != null && w.ExpIssueInfos != null)
                .SelectMany(w => w.ExpIssueInfos).FirstOrDefault(i => i.Id == ids[0]);
            // If neither the id nor a cached issue gives a waybill number, the form gets null.
            var form = new ReplyIssueForm(waybillNo ?? issue?.WaybillNo, ids[0]);
            if (issue != null)
                form.IssueType = issue.IssueTypeName ?? issue.IssueType;
            form.StartPosition = FormStartPosition.Manual;
            // Puts the form's bottom-right corner on the working area's. For example, an area with
            // right 1920 and bottom 1040 and a 391x259 form gives the location (1529, 781).
            form.Location = new Point(workingArea.Right - form.Width, workingArea.Bottom - form.Height);
            form.Show();
        }

        /// <summary>
        /// 无忧上报超区：打开超区上报界面并带入单号
        /// </summary>
        public void ShowReportOverRange(string waybillNo)
        {
            FrmMainParent.GetFrmMain.LoadView(new object[] { waybillNo }, "", "/IssueExpress/FrmAddSuperArea", "C5.CRM.Client.IssueExpress", "超区上报");
        }
    }
}
