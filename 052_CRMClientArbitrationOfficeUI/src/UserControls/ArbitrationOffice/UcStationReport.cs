/*
 * Fills a read-only grid with station report records for one application. Both lookups call
 * IArbitrationProblemService through ServiceInvoker and hand the list to SetValues, the one place
 * gcReport is bound: SetValue uses HistoryReportFind and SetValueNew uses GetHistoryReportDate.
 */
using System;
using System.Collections.Generic;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using C5.Common;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.Contract.IService;

namespace CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOffice
{
    /// <summary>
    /// 网点(揽件部)上报信息
    /// </summary>
    public partial class UcStationReport : UcBaseControl
    {
        public UcStationReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示已查询的上报信息
        /// </summary>
        public void SetValues(IList<HistoryReportInfo> historyReportInfos)
        {
            // Binds the list as given, with no filtering, so a caller that already holds the
            // records can show them without a service call.
            gcReport.DataSource = historyReportInfos;
        }

        /// <summary>
        /// 按申请单编号查询上报信息
        /// </summary>
        public void SetValue(string applyId)
        {
            try
            {
                SetValues(ServiceInvoker.Invoke<IArbitrationProblemService, IList<HistoryReportInfo>>(q => q.HistoryReportFind(applyId), ModuleName.CRM));
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 按申请单编号查询上报信息(新仲裁)
        /// </summary>
        public void SetValueNew(string applyId)
        {
            try
            {
                // A failing call never reaches SetValues, so the grid keeps its earlier rows; the
                // error goes to CommonUI.HandleUIException.
                SetValues(ServiceInvoker.Invoke<IArbitrationProblemService, IList<HistoryReportInfo>>(q => q.GetHistoryReportDate(applyId), ModuleName.CRM));
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
    }
}
