/*
 * Shows process history rows in the gcProcess grid, either from a list the caller already has or
 * by querying the arbitration problem service for one application ID. Both paths end in SetValues,
 * so the grid binding lives in one place.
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
    /// 保价处理记录
    /// </summary>
    public partial class UcInsuredInformation : UcBaseControl
    {
        public UcInsuredInformation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示已查询的处理记录
        /// </summary>
        public void SetValues(IList<HistoryProcessInfo> historyProcessInfos)
        {
            // The designer's columns bind to HistoryProcessInfo properties by field name, so
            // renaming a property leaves its column blank.
            gcProcess.DataSource = historyProcessInfos;
        }

        /// <summary>
        /// 按申请单编号查询网点审核记录
        /// </summary>
        public void SetValue(string applyId)
        {
            try
            {
                // The fixed stage text "网点审核" limits the query to that stage's history. If the
                // call throws, SetValues is skipped and the grid keeps its old rows.
                SetValues(ServiceInvoker.Invoke<IArbitrationProblemService, IList<HistoryProcessInfo>>(q => q.MyHandleHistoryFind(applyId, "网点审核"), ModuleName.CRM));
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
    }
}
