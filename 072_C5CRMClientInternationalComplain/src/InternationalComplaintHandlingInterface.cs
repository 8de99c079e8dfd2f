/*
 * A dialog that shows one international complaint, its reply panel and its update history, and
 * relays child events to the caller. Update events from the info control and reply events from the
 * reply panel both raise RefreshData. A finish from the reply panel raises Finish and then closes
 * the dialog. ShowEdit loads the history before running the modal dialog.
 */
using System;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.InternationalComplaintConsult
{
    /// <summary>
    /// 国际件查单-投诉处理界面：查看投诉、回复或结束，并显示更新历史
    /// </summary>
    public partial class InternationalComplaintHandlingInterface : FrmBase
    {
        /// <summary>
        /// 投诉结束后
        /// </summary>
        public event Action Finish;
        /// <summary>
        /// 投诉回复或修改后
        /// </summary>
        public event Action RefreshData;

        public InternationalComplaintHandlingInterface(InternationalComplaintInfo internationalComplaintInfo)
        {
            InitializeComponent();
            ucComplaintInfo.LookComplaintInfo(internationalComplaintInfo);
            ucComplaintInfo.UpdateCallBack += OnRefreshData;
            ucReply.InternationalComplaintInfo = internationalComplaintInfo;
            ucReply.CanFinishedOrNot();
            ucReply.Replayed += OnRefreshData;
            ucReply.Finished += OnFinish;
        }

        /// <summary>
        /// 显示投诉的更新历史并打开处理界面
        /// </summary>
        public void ShowEdit(string complaintId)
        {
            ucHistory.GetComplaintUpdateRecord(complaintId);
            ShowDialog();
        }

        private void OnRefreshData()
        {
            if (RefreshData != null) RefreshData();
        }

        private void OnFinish()
        {
            if (Finish != null) Finish();
            Close();
        }
    }
}
