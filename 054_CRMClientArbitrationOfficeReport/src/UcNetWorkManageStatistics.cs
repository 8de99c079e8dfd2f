/*
 * Shows network management statistics for a chosen date range in a read-only, paged grid.
 * Searching makes the pager call pagerControl1_LoadData, which builds a criterion from the two
 * date editors and raises LoadPageData so the hosting code fetches the page. Export is not done
 * here; the report button only raises HandleExport for a subscriber to handle.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using NORRAREL.Framework.Client.CoreManager;
using System.Windows.Forms;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data.Model;
using DevExpress.XtraEditors;
using CRM.Client.ArbitrationOffice.Business;

namespace CRM.Client.ArbitrationOffice.Report
{
    public partial class UcNetWorkManageStatistics : UcBaseControl
    {
        public UcNetWorkManageStatistics()
        {
            InitializeComponent();

            GridViewHelper.Readonly(gvWaybillSearch);
            // Links the start and end date editors with the arguments 1 and 62; the reset button
            // builds the same controller to put the editors back.
            new DateEditTimeController(dtCompliantCompleteStartDate, dtCompliantCompleteEndDate, 1, 62);

            gvWaybillSearch.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            //复选
            this.gvWaybillSearch.OptionsSelection.MultiSelect = true;
            // Cell-level multi-select, with copying done without column headers, lets users copy
            // blocks of figures straight out of the grid.
            this.gvWaybillSearch.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.ShowProgress("数据查询中，请稍后...");
            // ReLoadData makes the pager raise LoadData, which runs pagerControl1_LoadData below.
            this.pagerControl1.ReLoadData();
            HideProgress();
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            OnHandleExport(sender, e);
        }

        private void OnHandleExport(object sender, EventArgs e)
        {
            // With no subscriber the export click does nothing.
            if (HandleExport != null)
            {
                HandleExport(sender, e);
            }
        }

        /// <summary>
        /// Any exception is reported through CommonUI, and the pager then gets null data and a
        /// total of zero.
        /// </summary>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                // The criterion is rebuilt from the editors on each page request, so changing the
                // dates and then moving to another page queries the new range.
                PageCriterion<NetWorkManageDataStatosticsCriterion> pageCriterion = new PageCriterion<NetWorkManageDataStatosticsCriterion>
                    {
                        PageIndex = pageIndex,
                        PageSize = pageSize,
                        Criterion = this.NetWorkManageDataStatosticsCriterion
                    };
                return OnLoadPageData(pageCriterion, out totalRecords);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                totalRecords = 0;
                return null;
            }
        }

        /// <summary>
        /// Gives null and zero records when there is no LoadPageData subscriber or it returns null.
        /// </summary>
        private new IList<NetWorkManageDataStatosticsInfo> OnLoadPageData(PageCriterion<NetWorkManageDataStatosticsCriterion> pageCriterion, out int totalRecords)
        {
            if (LoadPageData != null)
            {
                var pageData = LoadPageData(pageCriterion);

                if (pageData != null)
                {
                    totalRecords = pageData.TotalRecords;
                    return pageData.DataBody;
                }
            }

            totalRecords = 0;
            return null;
        }

        public bool HasData
        {
            // True once the binding source has a current row, meaning at least one row is loaded.
            get { return this.bindingSource1.Current != null; }
        }

        private NetWorkManageDataStatosticsCriterion GetNetWorkManageDataStatosticsCriterion
        {
            get
            {
                NetWorkManageDataStatosticsCriterion criterion = new NetWorkManageDataStatosticsCriterion();
                DateTime pindate=DateTime.Now;
                // The start bound gets midnight and the end bound gets 23:59:59, so a date D in
                // the end editor includes all of day D; an empty or unparsable editor leaves that
                // bound unset.
                if (!string.IsNullOrEmpty(this.dtCompliantCompleteStartDate.Text) && DateTime.TryParse(this.dtCompliantCompleteStartDate.Text + " 00:00:00", out pindate))
                {
                    criterion.StartReportDate = pindate;
                }
                if (!string.IsNullOrEmpty(this.dtCompliantCompleteEndDate.Text) && DateTime.TryParse(this.dtCompliantCompleteEndDate.Text + " 23:59:59", out pindate))
                {
                    criterion.EndReportDate = pindate;
                }

                return criterion;
            }
        }

        public NetWorkManageDataStatosticsCriterion NetWorkManageDataStatosticsCriterion
        {
            get { return GetNetWorkManageDataStatosticsCriterion; }
        }

        public event Func<PageCriterion<NetWorkManageDataStatosticsCriterion>, PageData<NetWorkManageDataStatosticsInfo>> LoadPageData;
        public event Action<object, EventArgs> HandleExport;

        public DevExpress.XtraGrid.GridControl Control
        {
            get { return this.gridControl2; }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            new DateEditTimeController(dtCompliantCompleteStartDate, dtCompliantCompleteEndDate, 1, 62);
        }
    }
}
