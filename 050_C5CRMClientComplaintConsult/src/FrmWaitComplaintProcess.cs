/*
 * Opens an out-web complaint as a main-window tab in edit mode, set to the back side with the
 * common complaint type. ShowEdit uses the passed complaint only for its Id and WaybillNo. It
 * re-fetches the record and opens the tab only if the record is still found.
 */
using System;
using C5.CRM.Client.ComplaintConsult.UserControls;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 外网待处理投诉处理
    /// </summary>
    public partial class FrmWaitComplaintProcess : FrmBase
    {
        public FrmWaitComplaintProcess()
        {
            InitializeComponent();
            ucOutWebComplaint1.ComplaintType = ComplaintType.Common;
            ucOutWebComplaint1.UsePosition = UsePosition.Back;
            ucOutWebComplaint1.EditStatus = EditStatus.Edit;
        }

        /// <summary>
        /// 取所选外网投诉的最新信息并以页签打开
        /// </summary>
        /// <param name="complaintProblemInfo">所选外网投诉</param>
        public void ShowEdit(ComplaintProblemInfo complaintProblemInfo)
        {
            if (ucOutWebComplaint1.GetComplaintById(complaintProblemInfo.Id) == null)
            {
                return;
            }
            FrmMainParent.GetFrmMain.LoadView(this, complaintProblemInfo.WaybillNo, 5);
        }
    }
}
