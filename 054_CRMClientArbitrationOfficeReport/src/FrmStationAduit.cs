/*
 * Supplies data to the station audit report control on this form. The constructor hooks the
 * control's page-load and export events to handlers here, and each handler calls the report
 * service with the control's criteria. Paging returns one page of results, while export fetches
 * the full list and writes it out through the control's grid. Service errors are shown to the user
 * instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using C5.Common;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.Contract.IService;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data.Model;

namespace CRM.Client.ArbitrationOffice.Report
{
    [View("/Report/StationAduit")]
    public partial class FrmStationAduit : FrmBase
    {
#region 构造函数
        public FrmStationAduit()
        {
            InitializeComponent();
            // Handlers are attached after InitializeComponent because the control only exists from
            // that point.
            ucStationAduit1.LoadPageData += PageDataLoad;
            ucStationAduit1.HandleExport += HandleExport;
        }
#endregion

#region 确认按钮

        /// <summary>
        /// 确认按钮
        /// </summary>
        private PageData<StationAduitInfo> PageDataLoad(PageCriterion<StationAduitCriterion> criterion)
        {
            try
            {
                return ServiceInvoker.Invoke<IReportService, PageData<StationAduitInfo>>(service =>
                     service.StationAduitFindPage(criterion),
                     ModuleName.CRM);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            // Reached only after an error has been shown, so the control gets null instead of a
            // page.
            return null;
        }

#endregion

#region 导出按钮

        /// <summary>
        /// 导出按钮
        /// </summary>
        private void HandleExport(object sender, EventArgs e)
        {
            try
            {
                var rel = ServiceInvoker.Invoke<IReportService, IList<StationAduitInfo>>(service =>
                    service.ExportStationAduitReport(ucStationAduit1.StationAduitCriterion),
                    ModuleName.CRM);

                // A null or empty result shows a notice instead of exporting.
                if (null != rel && rel.Count > 0)
                {
                    // Runs on the control's grid before the rows are exported under the report
                    // title.
                    Util.ExportBestWith(ucStationAduit1.gvWaybillSearch);
                    Util.Export("站点稽核报表", ucStationAduit1.Control, rel);
                }
                else
                {
                    CommonUI.ShowNoticeMessageBox("没有符合的数据");
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

#endregion
    }
}
