/*
 * Shows one customer's business comment records page by page. The criterion passed in is kept and
 * reused for every page request. The pager is bound to the grid's binding source and gets each
 * page from pagerControl1_LoadData. Loading starts when the form loads.
 */
using System;
using C5.CRM.Client.Statistics.Dao;
using C5.CRM.Service.Contract.Criterion;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.Statistics
{
    /// <summary>
    /// 商务通客户评价明细（由汇总界面双击打开，分页显示该客户的评价记录）
    /// </summary>
    public partial class FrmBusinessCommentsPage : FrmBase
    {
        private readonly BusinessCommentsCriterion _criterion;

        public FrmBusinessCommentsPage(BusinessCommentsCriterion criterion)
        {
            InitializeComponent();
            _criterion = criterion;
            pagerControl1.BindingSource = businessCommentsInfoBindingSource;
            pagerControl1.LoadData += pagerControl1_LoadData;
            Load += Form_Load;
        }

        private void Form_Load(object sender, EventArgs e)
        {
            // DesignMode is true inside the forms designer, so no service call is made there.
            if (!DesignMode)
            {
                GridViewHelper.Readonly(gridView1);
                pagerControl1.ReLoadData();
            }
        }

        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                var pageData = StatisticsDao.Instance.RetrieveBusinessCommentsPage(pageIndex, pageSize, _criterion);
                totalRecords = pageData.TotalRecords;
                return pageData.DataBody;
            }
            catch (Exception ex)
            {
                // After the error is handled, the pager receives null data and zero records
                // instead of an exception.
                CommonUI.HandleUIException(ex);
            }
            totalRecords = 0;
            return null;
        }
    }
}
