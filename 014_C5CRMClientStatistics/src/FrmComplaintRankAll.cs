/*
 * Queries complaint rank statistics for a chosen date range and shows them in a pivot grid, which
 * can also be exported to Excel. The constructor builds the designer controls, wires the load and
 * search handlers, and creates one criterion object that every search reuses. Before each query,
 * SetConditions overwrites that criterion's dates from the two date editors. The query result
 * replaces the binding source's data, and grand-total labels are rewritten as the grid draws them.
 */
using System;
using System.Windows.Forms;
using C5.CRM.Client.Statistics.Dao;
using C5.CRM.Service.Contract.Criterion;
using DevExpress.XtraPivotGrid;
using NORRAREL.Framework.Client.CoreManager;
using DevExpress.XtraPrinting;

namespace C5.CRM.Client.Statistics
{
    [View("/Statistics/FrmComplaintRankAll")]
    public partial class FrmComplaintRankAll : FrmBase
    {
        private readonly ComplaintQuantityCriterion _criterion;

        public FrmComplaintRankAll()
        {
            InitializeComponent();

            this.Load += this.Form_Load;
            this.btnSearch.Click += this.btnSearch_Click;

            // The same criterion instance serves every search, and only its two date properties
            // are reassigned each time.
            _criterion = new ComplaintQuantityCriterion();
            pivotGridControl1.DataSource = complaintRankInfoBindingSource;
        }

        private void Form_Load(object sender, EventArgs e)
        {
            // Skip runtime setup when the form is opened in the designer.
            if (!DesignMode)
            {
                DateEditController.LimitOneMonth(dtStartDate, dtEndDate);
                pivotGridControl1.OptionsView.ShowRowGrandTotalHeader = false;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                ShowProgress("查询中，请稍候……");

                SetConditions();

                complaintRankInfoBindingSource.DataSource =
                    StatisticsDao.Instance.RetrieveComplaintRankForAll(_criterion);

                HideProgress();
            }
            catch (Exception ex)
            {
                // The progress indicator is hidden on the failure path as well, so it does not
                // stay open after an error.
                HideProgress();
                CommonUI.HandleUIException(ex);
            }
        }

        private void SetConditions()
        {
            _criterion.CurrentStartDate = ConvertToQuestionMark.ConvertDateEditValue(dtStartDate);
            _criterion.CurrentEndDate = ConvertToQuestionMark.ConvertDateEditValueToLastTimeOfDay(dtEndDate);
        }
        private void btnExport_Click(object sender, EventArgs e)
        {

            SaveFileDialog sfd = new SaveFileDialog() { FileName = "全网（投诉率）", Title = "导出Excel", Filter = "Excel文件(*.xls)|*.xls" };
            var result = sfd.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                XlsExportOptions options = new XlsExportOptions();
                // The grid is written with its current user-arranged layout, so the file matches
                // what is on screen.
                pivotGridControl1.ExportToXls(sfd.FileName, options);
                DevExpress.XtraEditors.XtraMessageBox.Show("导出成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void pivotGridControl1_FieldValueDisplayText(object sender, PivotFieldDisplayTextEventArgs e)
        {
            // A column grand total shown as "Grand Total" becomes 总计, and other column totals get
            // 总计 appended, so "A" becomes "A总计". A row "Grand Total" becomes 总计, and any other row
            // grand total is blanked.
            if (e.ValueType == PivotGridValueType.GrandTotal)
            {
                if (e.IsColumn && e.DisplayText.Trim() == "Grand Total")
                {
                    e.DisplayText = "总计";
                }
                else if (e.IsColumn)
                {
                    e.DisplayText = e.DisplayText + "总计";
                }
                else if (!e.IsColumn && e.DisplayText.Trim() == "Grand Total")
                {
                    e.DisplayText = "总计";
                }
                else
                {
                    e.DisplayText = "";
                }
            }
        }
    }
}
