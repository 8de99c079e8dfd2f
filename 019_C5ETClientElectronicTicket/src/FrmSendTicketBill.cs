/*
 * Shows a paged, read-only grid of voucher issue records and exports them to Excel. On Load it
 * creates the CRM service proxy and subscribes to the embedded control's pager LoadData and its
 * query and export buttons. Both paging and export build their filter from
 * ucSendTicketBill1.SetQueryCondition, so the grid and the export use the same criterion. The
 * service-backed handlers are attached only in Load, after the proxy exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using C5.ET.Client.ElectronicTicket.BaseData;
using C5.ET.Service.ElectronicTicket.Contract.Criterion;
using C5.ET.Service.ElectronicTicket.Contract.IService;
using C5.ET.Service.ElectronicTicket.Contract.Model;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data;
using NORRAREL.Framework.Data.Model;
using System.Drawing;

namespace C5.ET.Client.ElectronicTicket
{
    [View("/ElectronicTicket/FrmSendTicketBill")]
    public partial class FrmSendTicketBill : FrmBase
    {
        /// <summary>
        /// CRM service proxy; null until FrmSendTicketBill_Load runs outside design mode.
        /// </summary>
        ITiketSourceService tiketSourceService;
        /// <summary>
        /// 构造方法
        /// </summary>
        public FrmSendTicketBill()
        {
            // The cell-colour hook and the read-only setting are attached in the constructor, so
            // they apply before any data arrives; they need no service.
            InitializeComponent();
            ucSendTicketBill1.GridView.CustomDrawCell += gvSendTicketBill_CustomDrawCell;
            GridViewHelper.Readonly(ucSendTicketBill1.GridView);

        }

        /// <summary>
        /// 自定义背景色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void gvSendTicketBill_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            AppearanceDefault styleRNormal = new AppearanceDefault(Color.Red, Color.Empty, Color.Empty);
            AppearanceDefault styleWNormal = new AppearanceDefault(Color.Blue, Color.Empty, Color.Empty);
            AppearanceDefault styleDNormal = new AppearanceDefault(Color.Green, Color.Empty, Color.Empty);

            // Only colTicketStatus is coloured, and DBNull cells are skipped because
            // Convert.ToInt32 cannot convert DBNull. Value 0 gets green text, 1 blue, any other
            // number red; a cell holding "2" converts to 2 and falls to the red default.
            if (e.Column.Name == "colTicketStatus" && !Equals(e.CellValue, DBNull.Value))
            {
                switch (Convert.ToInt32(e.CellValue))
                {
                    case 0:
                        AppearanceHelper.Apply(e.Appearance, styleDNormal);
                        break;
                    case 1:
                        AppearanceHelper.Apply(e.Appearance, styleWNormal);
                        break;
                    default:
                        AppearanceHelper.Apply(e.Appearance, styleRNormal);
                        break;
                }
            }
        }
        /// <summary>
        /// 显示行号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            GridViewHelper.AddRowNumber(ucSendTicketBill1.GridView,e);
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmSendTicketBill_Load(object sender, EventArgs e)
        {
            // The DesignMode guard keeps the designer from creating a service proxy or attaching
            // data handlers.
            if (!DesignMode)
            {
                tiketSourceService = ServiceProxyFactory.Create<ITiketSourceService>("CRM");
                ucSendTicketBill1.GridView.CustomDrawRowIndicator += CustomDrawRowIndicator;

                ucSendTicketBill1.PagerControl.LoadData += pageQuery_LoadData;
                ucSendTicketBill1.btnExprotClick += btnExprot_Click;
                ucSendTicketBill1.btnSelectClick += btnSelect_Click;

                // Widens the row indicator so the numbers drawn by CustomDrawRowIndicator fit.
                ucSendTicketBill1.GridView.IndicatorWidth = 40;
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            ShowProgress();
            // ReLoadData makes the pager call pageQuery_LoadData again with the current filter;
            // the progress display spans that synchronous call.
            ucSendTicketBill1.PagerControl.ReLoadData();
            HideProgress();
        }
        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExprot_Click(object sender, EventArgs e)
        {
            ShowProgress();
            var _ticketCustomerCriterion = ucSendTicketBill1.SetQueryCondition();
            try
            {
                // Fetches every matching row in one call and sorts by CreateTime ascending, the
                // reverse of the grid's descending CREATE_TIME order.
                IList<TicketCustomerDetailInfo> details =
                    tiketSourceService.ExportTicketCustomer(_ticketCustomerCriterion)
                        .OrderBy(p => p.CreateTime)
                        .ToList();
                HideProgress();
                // An empty result shows a notice instead of writing a file.
                if (details.Count > 0)
                {
                    DataExport.TicketSendBillDataToExcel(details, "发放抵用券账单");
                }
                else
                {
                    CommonUI.ShowNoticeMessageBox("没有导出数据");
                    return;
                }
            }
            catch (Exception ex)
            {
                // Progress is hidden on both paths; the success path hides it before the Excel
                // export starts.
                HideProgress();
                CommonUI.HandleUIException(ex);
            }
        }
        private object pageQuery_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                // The criterion is rebuilt on every page request, so paging after editing the
                // filter uses the new filter.
                TicketCustomerDetailCriterion _ticketCustomerCriterion = ucSendTicketBill1.SetQueryCondition();

                PageCriterion<TicketCustomerDetailCriterion> pageCriterion = new PageCriterion<TicketCustomerDetailCriterion>()
                {
                    PageSize = pageSize,
                    PageIndex = pageIndex,
                    Criterion = _ticketCustomerCriterion,
                    OrderField = "CREATE_TIME",
                    OrderType = OrderType.Desc
                   
                };
                PageData<TicketCustomerDetailInfo> pageData =
                    tiketSourceService.TicketCustomerFindPage(pageCriterion);

                totalRecords = pageData.TotalRecords;
                return pageData.DataBody;
            }
            catch (Exception exception)
            {
                // On failure the error is shown and the pager gets 0 records and a null body.
                CommonUI.HandleUIException(exception);
            }
            totalRecords = 0;
            return null;
        }
    }

}
