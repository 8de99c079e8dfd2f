/*
 * Hosts the complaint-rate user control and gives it two handlers: one fetches a page of report
 * rows from the remote report service, the other fetches the full result set for export. Both
 * calls go through ServiceInvoker under the CRM module, and exceptions are passed to
 * CommonUI.HandleUIException.
 */
using System;
using NORRAREL.Framework.Client.CoreManager;
using System.Collections.Generic;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.Contract.IService;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.Net;
using CRM.Client.ArbitrationOffice.Business;
using NORRAREL.Framework.Data.Model;
using C5.Common;

namespace CRM.Client.ArbitrationOffice.Report
{
    [View("/Report/ComplaintRate")]
    public partial class FrmComplaintRate : FrmBase
    {
        public FrmComplaintRate()
        {
            InitializeComponent();
            // Handlers are attached after InitializeComponent because ucComplaintRate1 is only
            // created there; before that the field is null.
            ucComplaintRate1.LoadPageData += PageDataLoad;
            ucComplaintRate1.HandleExport += HandleExport;
        }

        private PageData<ComplaintRateInfo> PageDataLoad(PageCriterion<ComplaintRateCriterion> criterion)
        {
            try
            {
                return ServiceInvoker.Invoke<IReportService, PageData<ComplaintRateInfo>>(service => service.ComplaintRateFindPage(criterion), ModuleName.CRM);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            // This line is reached only after an exception has been handled, so the control
            // receives null instead of a page.
            return null;
        }

        private void HandleExport(object sender, EventArgs e)
        {
            try
            {
                ComplaintRateCriterion ComplaintrateCriterion = ucComplaintRate1.ComplaintRateCriterion;
                // When the control exposes no criterion, export does nothing and shows no message.
                if (ComplaintrateCriterion != null)
                {
                    IList<ComplaintRateInfo> list = ServiceInvoker.Invoke<IReportService, IList<ComplaintRateInfo>>(service => service.ExportComplaintRateReport(ucComplaintRate1.ComplaintRateCriterion), ModuleName.CRM);
                    // A null or empty result shows a notice instead of exporting.
                    if (list != null && list.Count > 0)
                    {
                        Util.ExportBestWith(ucComplaintRate1.gvWaybillSearch);
                        Util.Export(this.Text, ucComplaintRate1.Control, list);
                    }
                    else
                    {
                        CommonUI.ShowNoticeMessageBox("没有可以导出的数据");
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
    }
}
