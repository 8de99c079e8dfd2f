/*
 * Shows voucher-usage details for a station by wiring a user control's query and export buttons,
 * pager and row indicator when the form loads. Query reloads the pager, whose LoadData handler
 * builds criteria from the control's inputs and fetches one page from the "CRM" ticket service,
 * ordered by taking time ascending. Export takes the same criteria, fetches every matching row and
 * sorts them by TakingTime. Both paths use the service proxy created in Load, so neither works
 * before Load runs.
 */
using C5.ET.Client.ElectronicTicket.Common;
using C5.ET.Client.ElectronicTicket.UserControl;
using C5.ET.Service.ElectronicTicket.Contract.IService;
using System;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data.Model;
using System.Linq;
using C5.ET.Service.ElectronicTicket.Contract.Criterion;
using C5.ET.Service.ElectronicTicket.Contract.Model;


namespace C5.ET.Client.ElectronicTicket
{
    [View("/ElectronicTicket/FrmUseTicketBillForStation")]
    public partial class FrmUseTicketBillForStation : FrmBase
    {
        /// <summary>
        /// Assigned in the Load handler, not the constructor.
        /// </summary>
        private ITiketSourceService tiketSourceService;

        public FrmUseTicketBillForStation()
        {
            InitializeComponent();
        }

        private void FrmUseTicketBillForStation_Load(object sender, System.EventArgs e)
        {
            tiketSourceService = ServiceProxyFactory.Create<ITiketSourceService>("CRM");

            ucUseTicektBillForStation1.btnExportClick += btnExport_Click;
            ucUseTicektBillForStation1.btnQueryClick += btnQuery_Click;

            //注册分页查询
            ucUseTicektBillForStation1.PagerControl.LoadData += pageQuery_LoadData;

            //自定义表格
            ucUseTicektBillForStation1.GridView.CustomDrawRowIndicator += CustomDrawRowIndicator;
            //调整序号宽度
            ucUseTicektBillForStation1.GridView.IndicatorWidth = 40;
        }

        #region 页面事件

        private void btnQuery_Click(object sender, EventArgs e)
        {
            ShowProgress();
            ucUseTicektBillForStation1.PagerControl.ReLoadData();
            HideProgress();
        }

        private void btnExport_Click(object sender, System.EventArgs e)
        {
            ShowProgress();
            TicketDetailCriterion crit = ucUseTicektBillForStation1.SetQueryCondition();
            try
            {
                var data = tiketSourceService.ExporTicketDetailInfos(crit).OrderBy(p => p.TakingTime).ToArray();
                // Progress is hidden here and again in the catch, so it closes whether the call
                // succeeds or throws.
                HideProgress();

                // Only a non-empty result is exported; an empty one shows a notice instead.
                if (data.Length > 0)
                {
                    //设置最优列宽
                    DxDataExport.ExportBestWith(ucUseTicektBillForStation1.GridView);
                    DxDataExport.Export("使用抵用券账单（网点）", ucUseTicektBillForStation1.GridControl, data);
                }
                else
                {
                    CommonUI.ShowNoticeMessageBox("没有导出数据");
                }
            }
            catch (Exception ex)
            {
                HideProgress();
                CommonUI.HandleUIException(ex);
            }
        }

        #endregion

        #region 表格

        /// <summary>
        /// Pager callback that returns the page body and reports the total row count through
        /// totalRecords for the pager's page count. On any exception it shows the error and falls
        /// through to return null with a total of zero.
        /// </summary>
        private object pageQuery_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                //查询条件
                TicketDetailCriterion param = ucUseTicektBillForStation1.SetQueryCondition();
                PageCriterion<TicketDetailCriterion> pageCriterion = new PageCriterion<TicketDetailCriterion>
                {
                    PageSize = pageSize,
                    PageIndex = pageIndex,
                    Criterion = param,
                    OrderField = "T1.TAKING_TIME",
                    OrderType = OrderType.Asc
                };
                //分页查询
                PageData<TicketDetailInfo> pageData = tiketSourceService.TicketDetailFindPage(pageCriterion);
                totalRecords = pageData.TotalRecords;
                return pageData.DataBody;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            // As an out parameter, totalRecords must be set on this failure path too.
            totalRecords = 0;
            return null;
        }

        /// <summary>
        /// Writes row numbers into the indicator column, which Load widened to 40.
        /// </summary>
        private void CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            GridViewHelper.AddRowNumber(ucUseTicektBillForStation1.GridView, e);
        }

        #endregion
    }
}
