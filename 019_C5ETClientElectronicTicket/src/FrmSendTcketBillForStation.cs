/*
 * Lists ticket customer detail records for a station in a paged grid and exports them. The user
 * control supplies the query criterion through SetQueryCondition. The Load handler creates the
 * service proxy and routes the control's query, export and pager events to this form. Querying
 * asks the pager to reload, which calls pageQuery_LoadData for one page ordered by CREATE_TIME
 * descending. Exporting fetches the whole matching list without paging, sorts it ascending by
 * CreateTime and writes it out through the control's grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using C5.ET.Service.ElectronicTicket.Contract.IService;
using C5.ET.Service.ElectronicTicket.Contract.Criterion;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Client.FileHelper;
using System.Data;
using System.IO;
using C5.ET.Client.ElectronicTicket.Common;
using DevExpress.XtraGrid.Views.Grid;

namespace C5.ET.Client.ElectronicTicket
{

    [View("/ElectronicTicket/FrmSendTcketBillForStation")]
    public class FrmSendTcketBillForStation : FrmBase
    {
        /// <summary>
        /// Service proxy used by both the pager callback and the export. It is only assigned in the
        /// Load handler, so neither path can run before the form has loaded.
        /// </summary>
        ITiketSourceService tiketSourceService;
        private C5.ET.Client.ElectronicTicket.UserControl.UcSendTicketBillForStation ucSendTicketBillForStation1;
        private System.ComponentModel.IContainer components = null;

        public FrmSendTcketBillForStation()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmSendTcketBillForStation_Load(object sender, EventArgs e)
        {
            // Each proxy call below goes through this instance, created with the "CRM" key.
            tiketSourceService = ServiceProxyFactory.Create<ITiketSourceService>("CRM");
            //控件事件
            ucSendTicketBillForStation1.btnExportClick += btnExport_Click;
            ucSendTicketBillForStation1.btnQueryClick += btnQuery_Click;
            // The pager calls this delegate whenever it needs a page, including the reload
            // triggered by the query button.
            ucSendTicketBillForStation1.PagerControl.LoadData += pageQuery_LoadData;
            //控件的自定义事件
            ucSendTicketBillForStation1.GridView.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(CustomDrawRowIndicator);
            //设置表格的序号宽度
            ucSendTicketBillForStation1.GridView.IndicatorWidth = 40;
        }

        /// <summary>
        /// 自定义行序号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Called for every row header the grid paints, so each visible row shows its number.
            GridViewHelper.AddRowNumber(ucSendTicketBillForStation1.GridView, e);
        }
        /// <summary>
        /// 查询事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Progress is shown only around the synchronous reload; errors inside the reload are
            // handled by pageQuery_LoadData itself.
            ShowProgress();
            ucSendTicketBillForStation1.PagerControl.ReLoadData();
            HideProgress();
        }


        /// <summary>
        /// 导出抵用劵来源
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            ShowProgress();
            // The criterion is read before the try block, so an exception from SetQueryCondition
            // is not handled by the catch below.
            TicketCustomerDetailCriterion ticketCustomerDetailCriterion = ucSendTicketBillForStation1.SetQueryCondition();
            try
            {
                // Unlike the paged view, which sorts by CREATE_TIME descending, the export takes
                // every matching row and orders it oldest first.
                IList<C5.ET.Service.ElectronicTicket.Contract.Model.TicketCustomerDetailInfo> listTicketCustomer = tiketSourceService.ExportTicketCustomer(ticketCustomerDetailCriterion).OrderBy(p => p.CreateTime).ToList();
                HideProgress();
                // With an empty result, a notice is shown and no file is produced.
                if (listTicketCustomer.Count <= 0)
                {
                    CommonUI.ShowNoticeMessageBox("没有导出数据");
                    return;
                }

                // Adjusts the grid's column widths first; the next call then exports the fetched
                // list through the grid control under the given title.
                DxDataExport.ExportBestWith(ucSendTicketBillForStation1.GridView);

                DxDataExport.Export("发放抵用券账单（网点）", ucSendTicketBillForStation1.GridControl, listTicketCustomer);
            }
            catch (Exception ex)
            {
                HideProgress();
                CommonUI.HandleUIException(ex);
            }
        }
        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalRecords"></param>
        /// <returns></returns>
        private object pageQuery_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                // The criterion is rebuilt from the control on every page request, so a page
                // change uses whatever filter values are current, not those of the last query.
                TicketCustomerDetailCriterion ticketCustomerDetails = ucSendTicketBillForStation1.SetQueryCondition();
                PageCriterion<TicketCustomerDetailCriterion> queryTicketCustomerSource = new PageCriterion<TicketCustomerDetailCriterion>
                {
                    PageSize = pageSize,
                    PageIndex = pageIndex,
                    Criterion = ticketCustomerDetails,
                    OrderField = "CREATE_TIME",
                    OrderType = OrderType.Desc
                };
                NORRAREL.Framework.Data.Model.PageData<C5.ET.Service.ElectronicTicket.Contract.Model.TicketCustomerDetailInfo> listTicketCustomers = tiketSourceService.TicketCustomerFindPage(queryTicketCustomerSource);
                // The pager uses this total to compute the page count; DataBody holds only the
                // rows of the requested page.
                totalRecords = listTicketCustomers.TotalRecords;
                return listTicketCustomers.DataBody;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            // Reached only after an exception: the pager gets zero records and no data.
            totalRecords = 0;
            return null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; it also registers the Load handler that sets up the service and event
        /// wiring.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucSendTicketBillForStation1 = new C5.ET.Client.ElectronicTicket.UserControl.UcSendTicketBillForStation();
            this.SuspendLayout();
            // 
            // ucSendTicketBillForStation1
            // 
            this.ucSendTicketBillForStation1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSendTicketBillForStation1.FrmBase = null;
            this.ucSendTicketBillForStation1.Location = new System.Drawing.Point(0, 0);
            this.ucSendTicketBillForStation1.Name = "ucSendTicketBillForStation1";
            this.ucSendTicketBillForStation1.Size = new System.Drawing.Size(928, 554);
            this.ucSendTicketBillForStation1.TabIndex = 0;
            // 
            // FrmSendTcketBillForStation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(928, 554);
            this.Controls.Add(this.ucSendTicketBillForStation1);
            this.Name = "FrmSendTcketBillForStation";
            this.Text = "抵用券发放账单（网点）";
            this.Load += new System.EventHandler(this.FrmSendTcketBillForStation_Load);
            this.ResumeLayout(false);
        }
    }
}
