/*
 * Shows a paged grid of complaints from the service's no-first-reply query, filtered by the
 * ComplaintProblemCriterion property, and exports the full result to Excel. The constructor links
 * the pager to the binding source so the pager calls pagerControl1_LoadData for each page; that
 * method sends the criterion as JSON and returns the page body and total count. Export sends the
 * same criterion without paging and needs a query to have filled the grid first.
 */
using System;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Data.Model;
using Newtonsoft.Json;
using C5.Common;
using C5.CRM.Client.Common;
using System.Collections.Generic;
using System.Linq;
using CrmService = NORRAREL.Framework.Client.Net.ServiceInvoker;

namespace C5.CRM.Client.ComplaintConsult
{
    public partial class FrmNoFollowUpComplaintList : FrmBase
    {
        /// <summary>
        /// Must be set before a page loads or an export runs; it is sent to the service as it
        /// stands, even if null.
        /// </summary>
        public ComplaintProblemCriterion ComplaintProblemCriterion { get; set; }


        public FrmNoFollowUpComplaintList()
        {
            InitializeComponent();
            this.gvComplaintStation.OptionsView.EnableAppearanceEvenRow = false;
            this.gvComplaintStation.OptionsView.EnableAppearanceOddRow = false;
            // With this link, the pager puts each page returned by LoadData into the grid's data
            // source.
            this.pagerControl1.BindingSource = this.complaintStationInfoBindingSource;
            this.pagerControl1.LoadData += this.pagerControl1_LoadData;
        }

        //页面加载
        private void FrmNoFollowUpComplaintList_Load(object sender, EventArgs e)
        {
        }

        //分页查询
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                string criterion;
                // The pager starts at page 1 with 15 rows per page, as set in the designer.
                PageCriterion<ComplaintProblemCriterion> criterionSet = new PageCriterion<ComplaintProblemCriterion> { PageIndex = pageIndex, PageSize = pageSize, Criterion = this.ComplaintProblemCriterion };
                criterion = JsonConvert.SerializeObject(criterionSet);
                PageData<ComplaintDutyStationInfo> PageData = JsonConvert.DeserializeObject<PageData<ComplaintDutyStationInfo>>(CrmService.Invoke<IComplaintConsultService, string>(service => service.FindPageNoFirstReplyComplaint(criterion), ModuleName.CRM));
                if (PageData != null)
                {
                    totalRecords = PageData.TotalRecords;
                    return PageData.DataBody;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            // Reached on a null response or after a handled exception, so the pager shows zero
            // records and an empty grid.
            totalRecords = 0;
            return null;
        }

        #region "导出"
        private void btnExport_Click(object sender, EventArgs e)
        {
            //参数
            PageCriterion<ComplaintProblemCriterion> Criterion = new PageCriterion<ComplaintProblemCriterion> {  Criterion = this.ComplaintProblemCriterion };
            // Current is null when the grid has no rows, so an export needs a query that returned
            // data.
            if (complaintStationInfoBindingSource.Current == null)
            {
                CommonUI.ShowMessageBox("请先查询未回复投诉，再导出！");
                return;
            }

            try
            {
            this.ShowProgress("正在导出，请稍后...");

            string jsonparamter = JsonConvert.SerializeObject(Criterion);
            string result = CrmService.Invoke<IComplaintConsultService, string>(service => service.FindNoFirstReplyComplaintList(jsonparamter), ModuleName.CRM);//服务器调用
            IList<ComplaintDutyStationInfo> list = JsonConvert.DeserializeObject<IList<ComplaintDutyStationInfo>>(result);

            if (list == null || list.Count <= 0)
            {
                this.HideProgress();
                CommonUI.ShowNoticeMessageBox("没有数据导出！");
                return;
            }
            // Columns are fitted first; the export then writes the full fetched list rather than
            // the page shown in the grid.
            ExeclUtil.ExportBestWith(this.gvComplaintStation);
            ExeclUtil.Export("未回复投诉", this.gcComplaintStation, () => list);
            this.HideProgress();
            }
            catch (Exception ex)
            {
                // The progress display is also hidden on failure, so it never stays on screen.
                this.HideProgress();
                CommonUI.HandleUIException(ex);
            }
        }

        #endregion


    }
}
