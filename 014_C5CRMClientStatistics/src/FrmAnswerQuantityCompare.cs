/*
 * Queries per-employee answer counts for a chosen month next to the previous month, shows them a
 * page at a time, and exports them. Search copies the month, data source and selected user code
 * into one shared criterion, then asks the pager to reload. The pager calls back into its LoadData
 * handler, which fetches one page with that criterion into the binding source the grid shows. The
 * four average columns are unbound and filled per row from the totals and work days. The user
 * filter is the autocomplete's Tag, which is set only by picking an item and is cleared by any
 * text edit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using C5.CRM.Client.Common;
using C5.CRM.Client.Statistics.Dao;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Criterion;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Common;
using C5.Common.Client;
using C5.Mdm.Client.Service;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data.Model;

namespace C5.CRM.Client.Statistics
{
    [View("/Statistics/FrmAnswerQuantityCompare")]
    public partial class FrmAnswerQuantityCompare : NORRAREL.Framework.Client.CoreManager.FrmBase
    {
        /// <summary>
        /// Paging and export reuse whatever the last search put here until the next search changes
        /// it.
        /// </summary>
        private readonly AnswerQuantityCriterion _criterion;

        public FrmAnswerQuantityCompare()
        {
            InitializeComponent();
            _criterion = new AnswerQuantityCriterion();
            // The pager loads pages into the grid's own binding source, so each loaded page
            // appears in the grid.
            pagerControl1.BindingSource = answerQuantityCompareInfoBindingSource;
            pagerControl1.LoadData += pagerControl1_LoadData;
            gridView1.CustomUnboundColumnData += gridView1_CustomUnboundColumnData;
        }

        private void FrmAnswerQuantityCompare_Load(object sender, EventArgs e)
        {
            // Setup runs only at run time, not in the designer.
            if (!DesignMode)
            {
                GridViewHelper.Readonly(gridView1);
                MdmAutoCompleteHelper.InitUserAutoComplete(atxtUser);
                gridView1.IndicatorWidth = 40;
                EnumBindHelper.InitLookUpEdit(cbbDataSource, typeof (DailyReportType));
                // Defaults the search to the first day of the current system month.
                dtStartDate.DateTime = new DateTime(CoreTime.SystemTime.Year, CoreTime.SystemTime.Month, 1);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            ShowProgress("查询中，请稍候……");
            try
            {
                SetConditions();
                pagerControl1.ReLoadData();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                HideProgress();
            }
            HideProgress();
        }

        /// <summary>
        /// On failure the error is reported and the pager gets null with zero total records.
        /// </summary>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                var pageData = StatisticsDao.Instance.RetrieveAnswerQuantityComparePage(pageIndex, pageSize, _criterion);
                totalRecords = pageData.TotalRecords;
                return pageData.DataBody;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            totalRecords = 0;
            return null;
        }

        private void actxtUser_ItemSelected(object obj)
        {
            var dataRow = obj as DataRowView;
            if (dataRow != null)
            {
                // Tag must be assigned after Text, because changing Text raises
                // actxtUser_TextChanged, which nulls Tag.
                atxtUser.TriggersEnabled = false;
                atxtUser.Text = dataRow["NAME"].ToString();
                atxtUser.Tag = dataRow["CODE"].ToString();
                atxtUser.TriggersEnabled = true;
            }
        }

        private void actxtUser_TextChanged(object sender, EventArgs e)
        {
            // A name typed by hand without picking an item therefore sends no user code.
            atxtUser.Tag = null;
        }

        private void SetConditions()
        {
            _criterion.DeleteTag = (byte) 0;

            _criterion.Year = (short) dtStartDate.DateTime.Year;
            _criterion.Month = (byte) dtStartDate.DateTime.Month;
            var searchDate = dtStartDate.DateTime;
            // Previous-month captions use AddMonths(-1), so a January search labels those columns
            // with month 12.
            colAvgCurrentAnswerNumber.Caption = string.Format("{0}月平均接听量", searchDate.Month);
            colAvgMOMAnswerNumber.Caption = string.Format("{0}月平均接听量", searchDate.AddMonths(-1).Month);
            colAvgCurrentTalkingTimeLength.Caption = string.Format("{0}月平均通话时长", searchDate.Month);
            colAvgMOMTalkingTimeLength.Caption = string.Format("{0}月平均通话时长", searchDate.AddMonths(-1).Month);

            // The "all" entry becomes an empty DataSource; any other choice is sent as its string
            // form.
            if (!((int) cbbDataSource.EditValue == ComboCommonValue.ComboAllKey))
            {
                _criterion.DataSource = (cbbDataSource.EditValue).ToString();
            }
            else
            {
                _criterion.DataSource = string.Empty;
            }
            _criterion.Extend3 = atxtUser.Tag as string;
        }

        private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            var obj = e.Row as AnswerQuantityCompareInfo;
            // Each average cell stays empty when a needed value is missing or its divisor is zero.
            if (e.Column == colAvgCurrentTalkingTimeLength)
            {
                if (obj != null && obj.CurrentTalkingTimeLength.HasValue && obj.CurrentAnswerNumber.HasValue && (obj.CurrentAnswerNumber.Value != 0))
                {
                    e.Value = CalcAvgTalkingTimeLength(obj.CurrentTalkingTimeLength.Value, obj.CurrentAnswerNumber.Value);
                }
            }
            else if (e.Column == colAvgMOMTalkingTimeLength)
            {
                if (obj != null && obj.MOMTalkingTimeLength.HasValue && obj.MOMAnswerNumber.HasValue && (obj.MOMAnswerNumber.Value != 0))
                {
                    e.Value = CalcAvgTalkingTimeLength(obj.MOMTalkingTimeLength.Value, obj.MOMAnswerNumber.Value);
                }
            }
            else if (e.Column == colAvgCurrentAnswerNumber)
            {
                e.Value = CalcAvgCurrentAnswerNumber(obj);
            }
            else if (e.Column == colAvgMOMAnswerNumber)
            {
                e.Value = CalcAvgMOMAnswerNumber(obj);
            }
        }

        /// <summary>
        /// Integer division truncates, and hours and minutes appear only when nonzero; for example,
        /// 7500 over 2 answers gives 3750, then 30 seconds, 62 left giving 2 minutes, and 1 left
        /// giving "1小时2分30秒".
        /// </summary>
        private string CalcAvgTalkingTimeLength(int talkingTimeLength, int answerNumber)
        {
            var result = talkingTimeLength/answerNumber;
            var ss = result%60;
            var str = ss + "秒";

            result /= 60;
            if (result > 0)
            {
                var mm = result%60;
                str = mm + "分" + str;

                result /= 60;
                if (result > 0)
                {
                    str = result + "小时" + str;
                }
            }
            return str;
        }

        private string CalcAvgCurrentAnswerNumber(AnswerQuantityCompareInfo obj)
        {
            if(obj!=null && obj.CurrentAnswerNumber.HasValue && obj.CurrentWorkDays.HasValue && obj.CurrentWorkDays.Value !=0)
            {           
                // Truncating integer division: 125 answers over 22 work days shows "5通/天".
                var result = obj.CurrentAnswerNumber.Value/obj.CurrentWorkDays.Value;
                return result+"通/天";
            }
            return null;
        }

        private string CalcAvgMOMAnswerNumber(AnswerQuantityCompareInfo obj)
        {
            if (obj != null && obj.MOMAnswerNumber.HasValue && obj.MOMWorkDays.HasValue && obj.MOMWorkDays.Value != 0)
            {
                
                // Same per-day average for the previous month, null when its work days are zero or
                // missing.
                var result = obj.MOMAnswerNumber.Value/obj.MOMWorkDays.Value;
                return result+"通/天";
            }
            return null;
        }

        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // The 40-pixel indicator width set on load leaves room for these row numbers.
            GridViewHelper.AddRowNumber(gridView1, e);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            ExeclUtil.ExportBestWith(gridView1);
            // Export fetches the full result for the current criterion with no page arguments, so
            // it is not limited to the page on screen.
            var compareInfos = ServiceInvoker.Invoke<IStatisticsService, IList<AnswerQuantityCompareInfo>>(service => service.FindAnswerQuantityCompare(_criterion), ModuleName.CRM);
            ExeclUtil.Export("天润总呼入量", gridControl1, () => compareInfos);
        }
    }
}
