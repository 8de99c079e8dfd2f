/*
 * Opens waybill dialogs from shared client code. One method shows a modal waybill supplement form
 * for a number; the other builds base waybill information for a number and hands it, together with
 * a form registry that lasts for the life of the process, to the issue-processing logic that shows
 * the add-problem forms.
 */
using C5.CRM.Service.Contract.Model;
using System.Collections.Generic;

namespace Midero.Client.Common
{
    public class FormHelper
    {
        public FormHelper()
        { }

        //保存显示问题件类型的窗体
        private static Dictionary<string, System.Windows.Forms.Form> frmAddProblemForms = new Dictionary<string, System.Windows.Forms.Form>();

        /// <summary>
        /// 运单资料补录和精细化处理系统调用调用通用运单补录列表
        /// </summary>
        /// <param name="waybillNo"></param>
        public static void WaybillSubscribe(string waybillNo)
        {
            var frm = new NORRAREL.WDGJ.Client.CommonBusiness.FrmCommonWaybillNoSub(waybillNo);
            // ShowDialog blocks the caller until the form is closed.
            frm.ShowDialog();
        }

        /// <summary>
        /// 运单资料补录、精细化处理系统跟踪、问题件管理，转寄件上报问题件调用
        /// </summary>
        /// <param name="no"></param>
        public static void AddIssueShow(string no)
        {
            NORRAREL.WDGJ.Client.CommonBusiness.WaybillNoBiz waybillBiz = new NORRAREL.WDGJ.Client.CommonBusiness.WaybillNoBiz();
            JgWaybillAllInfo waybillBaseInfo = waybillBiz.NewWaybillBaseInfo(string.IsNullOrWhiteSpace(no) ? null : no, true);
            NORRAREL.WDGJ.Client.CommonBusiness.IssueProccessBiz issueProccBiz = new NORRAREL.WDGJ.Client.CommonBusiness.IssueProccessBiz();
            Dictionary<string, JgWaybillAllInfo> waybills_dic = new Dictionary<string, JgWaybillAllInfo>();
            waybills_dic.Add(no, waybillBaseInfo);
            // The same static frmAddProblemForms dictionary is passed on every call, so any forms
            // the issue logic records in it persist between calls.
            issueProccBiz.ShowAddProblemForms(no, waybills_dic, frmAddProblemForms, true);
        }
    }
}
