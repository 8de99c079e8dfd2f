/*
 * Shows an application's processing history in a grid and lets the user start a chat with a row's
 * handler. SetValue queries the service for the apply id under "ArbitrationOfficeGroup".
 * SetValueNew also stores the waybill number, which the chat button passes to
 * CreateChatFormByUserCode subscribers.
 */
using System;
using System.Collections.Generic;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using C5.Common;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.Contract.IService;

namespace CRM.Client.ArbitrationOffice.UI
{
    /// <summary>
    /// 仲裁处理信息
    /// </summary>
    public partial class UcArbitrationInformation : UcBaseControl
    {
        /// <summary>
        /// Only SetValueNew sets this. If only SetValue or SetValues is used, it stays null and the
        /// chat event receives null.
        /// </summary>
        private string waybillNo;

        public UcArbitrationInformation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示已查询的仲裁处理记录
        /// </summary>
        public void SetValues(IList<HistoryProcessInfo> historyProcessInfos)
        {
            // Binding replaces the grid contents, and a null list empties the grid.
            gcProcess.DataSource = historyProcessInfos;
        }

        /// <summary>
        /// 按申请单编号查询仲裁处理记录
        /// </summary>
        public void SetValue(string applyId)
        {
            try
            {
                // If the call fails, the error is reported and the grid keeps its previous rows.
                SetValues(ServiceInvoker.Invoke<IArbitrationProblemService, IList<HistoryProcessInfo>>(q => q.MyHandleHistoryFind(applyId, "ArbitrationOfficeGroup"), ModuleName.CRM));
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 按申请单编号查询仲裁处理记录，并记下运单号供会话使用
        /// </summary>
        public void SetValueNew(string applyId, string wayNo)
        {
            // The waybill number is stored before the query, so it is kept even if the query
            // fails.
            waybillNo = wayNo;
            SetValue(applyId);
        }

        /// <summary>
        /// Arguments are, in order: the handler's user code, the stored waybill number, and the
        /// button's original sender and event args.
        /// </summary>
        public event Action<string, string, object, System.EventArgs> CreateChatFormByUserCode;

        /// <summary>
        /// 与处理人发起会话
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            HistoryProcessInfo info = gridView1.GetFocusedRow() as HistoryProcessInfo;
            // The event is raised only when a row is focused, that row has a user code, and at
            // least one handler is subscribed.
            if (info != null && !string.IsNullOrEmpty(info.ProcessUserCode) && CreateChatFormByUserCode != null)
            {
                CreateChatFormByUserCode(info.ProcessUserCode, waybillNo, sender, e);
            }
        }
    }
}
