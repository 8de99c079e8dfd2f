/*
 * Loads monitored-station records page by page from the CRM service into a grid and lets the user
 * add or delete them. The pager drives all loading: SearchData asks it to reload, and it calls
 * pagerControl1_LoadData with the page index and size. That handler builds the criterion, calls
 * FindPageForStationMonitor, and returns the page rows plus the total count. Delete sends the
 * focused record to the service and then reloads; add opens a separate form and passes it the host
 * form.
 */
using System;
using C5.Common;
using C5.Common.WinForm.Controls;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data.Model;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 问题件投诉网点监控：分页查询监控网点，新增、删除监控记录
    /// </summary>
    public partial class UcStationMonitor : UcBaseControl
    {
        /// <summary>
        /// 查询条件，为空时按全部未删除记录查询
        /// </summary>
        public ComplaintStationMonitorCriterion ComplaintStationMonitorCriterion { get; set; }

        /// <summary>
        /// 宿主窗体（新增窗体保存后刷新其列表）
        /// </summary>
        public FrmBase FrmBase { get; set; }

        /// <summary>
        /// 省区网点编码，有值时只查该网点的监控记录
        /// </summary>
        public string ProvinceStationCode { get; set; }

        public UcStationMonitor()
        {
            InitializeComponent();
            // The pager fills bindingSource1, which is the grid's data source, so this wiring must
            // come after InitializeComponent creates both.
            pagerControl1.BindingSource = bindingSource1;
            pagerControl1.LoadData += new PagerControl.LoadDataEventHandler(pagerControl1_LoadData);
        }

        /// <summary>
        /// 按当前条件从第一页重新查询
        /// </summary>
        public void SearchData()
        {
            pagerControl1.ReLoadData();
        }

        /// <summary>
        /// Gives the pager one page of rows and the total record count; on a null result or any
        /// exception it reports zero and returns null.
        /// </summary>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                // A criterion set by the caller is changed in place below, so OrganizationCode and
                // DeleteTag remain on that instance afterwards.
                var criterion = ComplaintStationMonitorCriterion ?? new ComplaintStationMonitorCriterion();
                if (!string.IsNullOrEmpty(ProvinceStationCode))
                    criterion.OrganizationCode = ProvinceStationCode;
                // DeleteTag is forced to 0 on every load, whatever the caller set.
                criterion.DeleteTag = 0;
                var pageCriterion = new PageCriterion<ComplaintStationMonitorCriterion> { PageIndex = pageIndex, PageSize = pageSize, Criterion = criterion };
                var pageData = ServiceInvoker.Invoke<IComplaintConsultService, PageData<ComplaintStationMonitorInfo>>(service => service.FindPageForStationMonitor(pageCriterion), ModuleName.CRM);
                if (pageData != null)
                {
                    totalRecords = pageData.TotalRecords;
                    return pageData.DataBody;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            // Reached both when the service returns null and after an exception; the out value
            // must be assigned before returning.
            totalRecords = 0;
            return null;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            SearchData();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            new FrmAddStationMonitor(FrmBase as FrmStationMonitor).ShowDialog();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Yields null when no row is focused or the focused row is not a
            // ComplaintStationMonitorInfo.
            var info = gvMonitor.GetFocusedRow() as ComplaintStationMonitorInfo;
            if (info == null)
            {
                CommonUI.ShowNoticeMessageBox("请选择要删除的记录");
                return;
            }
            try
            {
                ServiceInvoker.Invoke<IComplaintConsultService>(service => service.DeleteStationMonitor(info), ModuleName.CRM);
                // The list reloads only when the delete call returns without throwing; on failure
                // the grid stays as it was.
                SearchData();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
    }
}
