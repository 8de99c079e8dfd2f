/*
 * Builds a timely-response statistics report in a banded grid from the filters on the form. Load
 * fills the filter lists, the default dates and the statistics-type and station-level lookups,
 * whose change handlers show or hide the two option checkboxes. The query button turns the filters
 * into a CrmStatisticsDetailCriterion, calls StatisticsDao.Instance.TimelyResponseRate and passes
 * the returned header and body tables to InitGrid. InitGrid rebuilds the bands from the same
 * lookups, either as fixed metric bands or as per-period date bands with metric children. It then
 * binds the body and pins columns to leaf bands by position, so the body's column order must match
 * the band order.
 */
using C5.Common;
using C5.Common.Client;
using C5.CRM.Client.Common;
using C5.CRM.Client.Service;
using C5.CRM.Client.Statistics.Dao;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Criterion;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service.Controls;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;


namespace C5.CRM.Client.Statistics
{
    /// <summary>
    /// 网点及时相应率统计
    /// </summary>
    [View("/Statistics/FrmTimelyResponseRate")]
    public partial class FrmTimelyResponseRate : FrmBase
    {
        /// <summary>
        /// Hooks the band header click handler to the view and sets the row indicator width;
        /// InitializeComponent must run first because it creates bandedGridView1.
        /// </summary>
        public FrmTimelyResponseRate()
        {
            InitializeComponent();
            // Band header clicks go to gridView1_MouseDown, which toggles sorting for a band
            // captioned 合计.
            bandedGridView1.MouseDown += gridView1_MouseDown;
            // Fixed width, in pixels, of the row indicator column at the left of each row.
            bandedGridView1.IndicatorWidth = 40;
        }

        /// <summary>
        /// Sets up every filter before the first query. The order matters because the lookup
        /// initialisers select their first row, which can fire change handlers whose result the
        /// last step partly overrides.
        /// </summary>
        private void FrmTimelyResponseRate_Load(object sender, EventArgs e)
        {
            // Fills the problem-category list for complaint type 1, the same fallback
            // cmbComplaintType_EditValueChanged uses when the complaint type is -1.
            InitBigProblem(ccbBigProblem, BusinessType.OnlineService, 1);
            // Fills the acceptance-source list for complaint type 1, matching the category list
            // loaded just above.
            InitComplaintSource(ccbComplaintSource, 1);
            // Default start is today's date at midnight, parsed back from its text, minus 8 days;
            // btnReset_Click repeats this so a reset returns to the same window.
            dtStartTime.DateTime = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 00:00:00")).AddDays(-8);
            // Default end is the value of CoreTime.GetSystemNowMaxTime moved back one day.
            dtEndTime.DateTime = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime).AddDays(-1);
            // Both pickers are capped at that same value, so neither date can be set later than
            // the default end date.
            dtStartTime.Properties.MaxValue = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime).AddDays(-1);
            dtEndTime.Properties.MaxValue = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime).AddDays(-1);
            // Binds the complaint-type lookup to the ComplaintType enum; a change here reloads
            // both checked lists through cmbComplaintType_EditValueChanged.
            EnumBindHelper.InitLookUpEdit(this.cmbComplaintType, typeof(ComplaintType));
            // Selects statistics type 1 (全部). When this changes the value,
            // cmbStatisticsType_EditValueChanged runs and hides the intervention checkbox, since
            // only types 2 and 3 show it.
            this.InitStatisticsType();
            // Fills the station levels allowed for the signed-in user and selects the highest one.
            // This can run cmbStationType_EditValueChanged and make chkContainsAll visible.
            this.InitStaticStationType();
            // GridViewHelper.Readonly is applied first, and sorting is allowed again afterwards so
            // this setting is the one that stays in place.
            GridViewHelper.Readonly(bandedGridView1);
            bandedGridView1.OptionsCustomization.AllowSort = true;
            // Hides the sub-station checkbox even when the initial level is 4 or 5. Example: a
            // TRANSFER_CENTER user is offered levels 4, 5 and 6, level 4 is selected and its
            // handler shows the box, and this line hides it again until the user changes the
            // level.
            chkContainsAll.Visible = false;
        }


        /// <summary>
        /// 表头点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Translates the mouse position into a hit on a band, column or cell; Band is null
            // when the click is not on a band header.
            BandedGridHitInfo info = bandedGridView1.CalcHitInfo(e.Location);

            // Only a band whose caption is exactly 合计 reacts; any other click does nothing in this
            // handler.
            if (info.Band != null && info.Band.Caption.Equals("合计"))
            {
                // Toggles the sort of the band's first column: Ascending becomes Descending, and
                // any other state, including no sort, becomes Ascending. The band must own at
                // least one column, or Columns[0] throws.
                if (info.Band.Columns[0].SortOrder == ColumnSortOrder.Ascending)
                    info.Band.Columns[0].SortOrder = ColumnSortOrder.Descending;
                else
                    info.Band.Columns[0].SortOrder = ColumnSortOrder.Ascending;
            }
        }



        /// <summary>
        /// 初始化网格
        /// </summary>
        /// <param name="header"></param>
        /// <param name="body"></param>
        private void InitGrid(DataTable header, DataTable body)
        {
            // Both update locks stay open while bands and columns are rebuilt, and both exit paths
            // of this method, including the empty-body return, close them in reverse order.
            bandedGridView1.BeginUpdate();
            bandedGridView1.BeginDataUpdate();
            // Clearing bands, unbinding the data and clearing columns wipes the previous report,
            // so a query that returns nothing leaves an empty grid instead of stale rows.
            bandedGridView1.Bands.Clear();
            gridControl1.DataSource = null;
            bandedGridView1.Columns.Clear();
            // A null or row-less body stops here after closing both update locks; the header table
            // is not consulted in that case.
            if (body == null || body.Rows.Count <= 0) { bandedGridView1.EndDataUpdate(); bandedGridView1.EndUpdate(); return; };
            // Column headers are hidden because the leaf bands carry the captions; every column is
            // later placed under one of them.
            bandedGridView1.OptionsView.ShowColumnHeaders = false;
            bandedGridView1.OptionsView.ShowGroupPanel = false;
            bandedGridView1.OptionsView.EnableAppearanceEvenRow = false;
            bandedGridView1.OptionsView.EnableAppearanceOddRow = true;
            bandedGridView1.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            bandedGridView1.OptionsCustomization.AllowColumnMoving = true;
            bandedGridView1.OptionsCustomization.AllowColumnResizing = false;
            bandedGridView1.OptionsCustomization.AllowGroup = false;
            bandedGridView1.OptionsCustomization.AllowFilter = false;
            bandedGridView1.OptionsCustomization.AllowSort = true;
            bandedGridView1.OptionsBehavior.Editable = false;
            bandedGridView1.OptionsView.ColumnAutoWidth = false;
            // Cell merging is switched on for the view, but the loop after binding turns
            // AllowMerge off on each column, so no column merges its cells.
            bandedGridView1.OptionsView.AllowCellMerge = true;
            // Top-level date bands, filled by the InitHeaderBy methods and used here only to
            // centre their captions.
            IList<GridBand> gridBandsParanet = new List<GridBand>();  //父表头(日期表头)
            IList<string> gridBandsparent = new List<string>();
            // Leaf bands in left-to-right order. Body column i is placed under gridBandsChild[i],
            // so this list must hold at least as many bands as the body has columns, in the same
            // order as those columns.
            IList<GridBand> gridBandsChild = new List<GridBand>();   //实际表头
            // Station level chosen in the lookup. Level 1 adds a single 全网 band; a level n from 2
            // to 6 adds a code band and a name band for each of levels 2 through n. A value
            // outside 1 to 6 adds no organisation bands.
            int statictisTypeId = Convert.ToInt32(cmbStationType.EditValue);
            // Statistics type 1 (全部) gets ten fixed metric bands after the organisation bands and
            // no date bands; the header table and the date controls are not read in this branch.
            if (Convert.ToInt32(cmbStatisticsType.EditValue) == 1)
            {
                if (statictisTypeId == 1)
                {
                    // Level 1 has one organisation band, so type 1 at this level gives 11 leaf
                    // bands.
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("全网"));
                }
                else if (statictisTypeId == 2)
                {
                    // Example: level 2 gives two organisation bands, so type 1 has 2 + 10 = 12
                    // leaf bands and the body may have up to 12 columns.
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("管区代码"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("管区名称"));
                }
                else if (statictisTypeId == 3)
                {
                    // Level 3 adds the 管区 and 省区 code and name pairs, four bands.
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("管区代码"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("管区名称"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("省区代码"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("省区名称"));
                }
                else if (statictisTypeId == 4)
                {
                    // Level 4 adds the 中心 pair to the level 3 bands, six in all.
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("管区代码"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("管区名称"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("省区代码"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("省区名称"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("中心代码"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("中心名称"));
                }
                else if (statictisTypeId == 5)
                {
                    // Level 5 adds the 分公司 pair, eight organisation bands.
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("管区代码"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("管区名称"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("省区代码"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("省区名称"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("中心代码"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("中心名称"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("分公司代码"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("分公司名称"));
                }
                else if (statictisTypeId == 6)
                {
                    // Level 6 adds the 分部 pair, ten organisation bands; with the ten metrics below
                    // that makes 20 leaf bands.
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("管区代码"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("管区名称"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("省区代码"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("省区名称"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("中心代码"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("中心名称"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("分公司代码"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("分公司名称"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("分部代码"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("分部名称"));
                }

                // These ten metric bands follow the organisation bands in this fixed order; the
                // body columns must follow the same order because they are matched by index.
                gridBandsChild.Add(bandedGridView1.Bands.AddBand("首次回复平均时长"));
                gridBandsChild.Add(bandedGridView1.Bands.AddBand("首次回复及时票数"));
                gridBandsChild.Add(bandedGridView1.Bands.AddBand("首次回复及时率"));
                gridBandsChild.Add(bandedGridView1.Bands.AddBand("完结平均时长"));
                gridBandsChild.Add(bandedGridView1.Bands.AddBand("完结及时票数"));
                gridBandsChild.Add(bandedGridView1.Bands.AddBand("完结及时率"));
                gridBandsChild.Add(bandedGridView1.Bands.AddBand("申请完结平均时长"));
                gridBandsChild.Add(bandedGridView1.Bands.AddBand("申请完结及时票数"));
                gridBandsChild.Add(bandedGridView1.Bands.AddBand("申请完结及时率"));
                gridBandsChild.Add(bandedGridView1.Bands.AddBand("工单耗时平均时长"));
            }
            else
            {
                // Statistics types 2 to 5 add the same organisation bands and then date bands
                // built by CreateGridViewColumn from the date range and the period chosen on the
                // form.
                if (statictisTypeId == 1)
                {
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("全网"));
                    // Date bands are appended after the organisation bands, so their leaf children
                    // come after the organisation leaves in gridBandsChild.
                    CreateGridViewColumn(header, gridBandsParanet, gridBandsChild, gridBandsparent);
                }
                else if (statictisTypeId == 2)
                {
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("管区代码"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("管区名称"));
                    CreateGridViewColumn(header, gridBandsParanet, gridBandsChild, gridBandsparent);
                }
                else if (statictisTypeId == 3)
                {
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("管区代码"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("管区名称"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("省区代码"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("省区名称"));
                    CreateGridViewColumn(header, gridBandsParanet, gridBandsChild, gridBandsparent);
                }
                else if (statictisTypeId == 4)
                {

                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("管区代码"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("管区名称"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("省区代码"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("省区名称"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("中心代码"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("中心名称"));
                    CreateGridViewColumn(header, gridBandsParanet, gridBandsChild, gridBandsparent);

                }
                else if (statictisTypeId == 5)
                {
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("管区代码"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("管区名称"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("省区代码"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("省区名称"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("中心代码"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("中心名称"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("分公司代码"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("分公司名称"));
                    CreateGridViewColumn(header, gridBandsParanet, gridBandsChild, gridBandsparent);

                }
                else if (statictisTypeId == 6)
                {
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("管区代码"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("管区名称"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("省区代码"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("省区名称"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("中心代码"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("中心名称"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("分公司代码"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("分公司名称"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("分部代码"));
                    gridBandsChild.Add(bandedGridView1.Bands.AddBand("分部名称"));
                    // Example for level 6 with type 2 by day over 3 days: 10 organisation bands
                    // plus 3 × 5 metric children gives 25 leaf bands.
                    CreateGridViewColumn(header, gridBandsParanet, gridBandsChild, gridBandsparent);

                }

                // Only the date bands and the leaf bands are centred here; in the type 1 branch
                // the captions keep their default alignment.
                for (int i = 0; i < gridBandsParanet.Count; i++)
                {
                    gridBandsParanet[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                }

                foreach (GridBand item in gridBandsChild)
                {
                    item.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                }
            }

            // Binding happens only after all bands exist; PopulateColumns then creates one grid
            // column per body column, in the body's column order.
            gridControl1.DataSource = body;
            gridControl1.MainView.PopulateColumns();
            // Merging is turned off column by column, overriding the view-level AllowCellMerge set
            // above.
            for (int i = 0; i < bandedGridView1.Columns.Count; i++)
            {
                bandedGridView1.Columns[i].OptionsColumn.AllowMerge = DefaultBoolean.False;
            }
            // Pins each column under the leaf band at the same index. If the body has more columns
            // than there are leaf bands, gridBandsChild[i] throws, and the exception reaches the
            // catch in btnSelect_Click.
            for (int i = 0; i < body.Columns.Count; i++)
            {
                bandedGridView1.Columns[i].OwnerBand = gridBandsChild[i];
            }

            // Closes the update locks in reverse order of opening so the grid redraws once with
            // the new layout and data.
            bandedGridView1.EndDataUpdate();
            bandedGridView1.EndUpdate();

        }


        /// <summary>
        /// 日期表头按天生成
        /// </summary>
        /// <param name="dtStartDate"></param>
        /// <param name="dtEndDate"></param>
        /// <param name="gridBandsParanet">日期列</param>
        /// <param name="gridBandsChild">实际列</param>
        /// <param name="StatisticsType">统计类型：1：全部，2：首次回复及时率，3：完结及时率，4：申请完结及时率，5：网络服务及时响应率</param>
        private void InitHeaderByDay(DateTime dtStartDate, DateTime dtEndDate, IList<GridBand> gridBandsParanet, IList<GridBand> gridBandsChild, int StatisticsType)
        {
            // The span between the two dates; only whole days are counted, so leftover hours are
            // dropped.
            TimeSpan ts = dtEndDate.Subtract(dtStartDate);
            // Inclusive loop: one date band per day from the start date through the start plus
            // ts.Days. Example: start at midnight on day D and end at 23:59 on day D+7 gives
            // ts.Days 7 and 8 bands.
            for (int j = 0; j <= ts.Days; j++)
            {
                DateTime dt = dtStartDate.AddDays(j);
                // Top-level band captioned with the date in yyyy-MM-dd form; its children are the
                // leaf bands for that day.
                GridBand gridBand1 = bandedGridView1.Bands.AddBand(dt.ToString("yyyy-MM-dd"));//天数表头
                // Types 2, 3 and 4 each add five 150-pixel children (average time, total, timely,
                // not timely, rate) and type 5 adds one; any other type leaves the date band
                // without children and adds nothing to gridBandsChild.
                if (StatisticsType == 2)
                {

                    // Five leaves per date band for type 2, so the body needs five columns per
                    // period, in this order.
                    GridBand grid1 = gridBand1.Children.AddBand("首次回复平均时长");
                    grid1.Width = 150;
                    gridBandsChild.Add(grid1);
                    grid1 = gridBand1.Children.AddBand("首次回复总票数");
                    grid1.Width = 150;
                    gridBandsChild.Add(grid1);
                    grid1 = gridBand1.Children.AddBand("首次回复及时票数");
                    grid1.Width = 150;
                    gridBandsChild.Add(grid1);
                    grid1 = gridBand1.Children.AddBand("首次回复未及时票数");
                    grid1.Width = 150;
                    gridBandsChild.Add(grid1);
                    grid1 = gridBand1.Children.AddBand("首次回复及时率");
                    grid1.Width = 150;
                    gridBandsChild.Add(grid1);
                }
                else if (StatisticsType == 3)
                {
                    // Type 3 uses the same five-column pattern for the completion metrics.
                    GridBand grid1 = gridBand1.Children.AddBand("完结平均时长");
                    grid1.Width = 150;
                    gridBandsChild.Add(grid1);
                    grid1 = gridBand1.Children.AddBand("完结及时总票数");
                    grid1.Width = 150;
                    gridBandsChild.Add(grid1);
                    grid1 = gridBand1.Children.AddBand("完结及时票数");
                    grid1.Width = 150;
                    gridBandsChild.Add(grid1);
                    grid1 = gridBand1.Children.AddBand("完结未及时票数");
                    grid1.Width = 150;
                    gridBandsChild.Add(grid1);
                    grid1 = gridBand1.Children.AddBand("完结及时率");
                    grid1.Width = 150;
                    gridBandsChild.Add(grid1);
                }
                else if (StatisticsType == 4)
                {
                    // Type 4 uses the same five-column pattern for the completion-request metrics.
                    GridBand grid1 = gridBand1.Children.AddBand("申请完结平均时长");
                    grid1.Width = 150;
                    gridBandsChild.Add(grid1);
                    grid1 = gridBand1.Children.AddBand("申请完结总票数");
                    grid1.Width = 150;
                    gridBandsChild.Add(grid1);
                    grid1 = gridBand1.Children.AddBand("申请完结及时票数");
                    grid1.Width = 150;
                    gridBandsChild.Add(grid1);
                    grid1 = gridBand1.Children.AddBand("申请完结未及时票数");
                    grid1.Width = 150;
                    gridBandsChild.Add(grid1);
                    grid1 = gridBand1.Children.AddBand("申请完结及时率");
                    grid1.Width = 150;
                    gridBandsChild.Add(grid1);
                }
                else if (StatisticsType == 5)
                {
                    // Type 5 contributes a single leaf band per period, so each period uses one
                    // body column.
                    GridBand grid1 = gridBand1.Children.AddBand("服务及时相应率");
                    grid1.Width = 150;
                    gridBandsChild.Add(grid1);
                }

                // The date band is recorded after its children so InitGrid can centre its caption.
                gridBandsParanet.Add(gridBand1);
            }
        }

        /// <summary>
        /// 日期表头按周生成
        /// </summary>
        /// <param name="dtStartDate"></param>
        /// <param name="dtEndDate"></param>
        /// <param name="gridBandsParanet"></param>
        /// <param name="gridBandsChild"></param>
        /// <param name="StatisticsType"></param>
        private void InitHeaderByWeek(DateTime dtStartDate, DateTime dtEndDate, IList<GridBand> gridBandsParanet, IList<GridBand> gridBandsChild, int StatisticsType)
        {
            // Week numbers come from the Gregorian calendar with weeks starting on Monday and week
            // 1 being the week that holds 1 January, however short that week is.
            GregorianCalendar gCalendar = new GregorianCalendar();
            // Week numbers of the start date and the end date, each within its own year.
            int startWeekOfYear = gCalendar.GetWeekOfYear(dtStartDate, CalendarWeekRule.FirstDay, DayOfWeek.Monday);     //开始日期的年份日期是第几周
            int endWeekOfYear = gCalendar.GetWeekOfYear(dtEndDate, CalendarWeekRule.FirstDay, DayOfWeek.Monday);         //结束日期的年份日期是第几周

            // Week number of 31 December in the start year, which under this rule is that year's
            // last week number; the date is built by formatting the start date as yyyy-12-31 and
            // parsing it back.
            int startYear = gCalendar.GetWeekOfYear(Convert.ToDateTime(dtStartDate.ToString("yyyy-12-31")), CalendarWeekRule.FirstDay, DayOfWeek.Monday);   //开始时间年份有多少周
            // Week number of 1 January in the end year, which under the FirstDay rule is 1.
            int endYear = gCalendar.GetWeekOfYear(Convert.ToDateTime(dtEndDate.ToString("yyyy-01-01")), CalendarWeekRule.FirstDay, DayOfWeek.Monday);       //结束时间年份第一天所在周

            int startday = dtStartDate.Year;
            int endday = dtEndDate.Year;
            // When the range crosses into a later year, bands run from the start week to the last
            // week of the start year, then from week 1 to the end week of the end year. The week
            // that spans the new year therefore gets one band in each year.
            if (startday < endday) //日期年份不同
            {
                for (int i = startWeekOfYear; i <= startYear; i++)   //#1.开始日期年份是第几周到获取开始日期的年份有多少周
                {
                    // Caption joins the start year, 年第, the week number and 周.
                    GridBand gridBand1 = bandedGridView1.Bands.AddBand(startday + "年第" + i + "周");
                    // Same child layout as the daily header: five 150-pixel leaf bands for types 2
                    // to 4, one for type 5, none otherwise.
                    if (StatisticsType == 2)
                    {
                        GridBand grid1 = gridBand1.Children.AddBand("首次回复平均时长");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("首次回复总票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("首次回复及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("首次回复未及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("首次回复及时率");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                    }
                    else if (StatisticsType == 3)
                    {
                        GridBand grid1 = gridBand1.Children.AddBand("完结平均时长");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("完结及时总票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("完结及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("完结未及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("完结及时率");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                    }
                    else if (StatisticsType == 4)
                    {
                        GridBand grid1 = gridBand1.Children.AddBand("申请完结平均时长");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("申请完结总票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("申请完结及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("申请完结未及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("申请完结及时率");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                    }
                    else if (StatisticsType == 5)
                    {

                        GridBand grid1 = gridBand1.Children.AddBand("服务及时相应率");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);

                    }
                    gridBandsParanet.Add(gridBand1);
                }

                // Second part of the span: from the end year's week 1 through the week that holds
                // the end date.
                for (int i = endYear; i <= endWeekOfYear; i++)     //#2.结束日期年份第一周到结束日期所在周
                {
                    // Captions in this loop carry the end year.
                    GridBand gridBand1 = bandedGridView1.Bands.AddBand(endday + "年第" + i + "周");
                    if (StatisticsType == 2)
                    {
                        GridBand grid1 = gridBand1.Children.AddBand("首次回复平均时长");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("首次回复总票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("首次回复及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("首次回复未及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("首次回复及时率");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                    }
                    else if (StatisticsType == 3)
                    {
                        GridBand grid1 = gridBand1.Children.AddBand("完结平均时长");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("完结及时总票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("完结及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("完结未及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("完结及时率");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                    }
                    else if (StatisticsType == 4)
                    {
                        GridBand grid1 = gridBand1.Children.AddBand("申请完结平均时长");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("申请完结总票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("申请完结及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("申请完结未及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("申请完结及时率");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                    }
                    else if (StatisticsType == 5)
                    {

                        GridBand grid1 = gridBand1.Children.AddBand("服务及时相应率");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                    }
                    gridBandsParanet.Add(gridBand1);
                }
            }
            else if (startday == endday)   //日期年份相同
            {
                // Same-year range: one band per week number from the start week to the end week.
                // Example: start in week 10 and end in week 12 gives bands 10, 11 and 12. A start
                // year after the end year matches neither branch and adds no bands.
                for (int i = startWeekOfYear; i <= endWeekOfYear; i++)   //#3.日期年份很近的相差几周
                {
                    // Captions carry the single year of the range.
                    GridBand gridBand1 = bandedGridView1.Bands.AddBand(startday + "年第" + i + "周");
                    if (StatisticsType == 2)
                    {
                        GridBand grid1 = gridBand1.Children.AddBand("首次回复平均时长");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("首次回复总票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("首次回复及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("首次回复未及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("首次回复及时率");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                    }
                    else if (StatisticsType == 3)
                    {
                        GridBand grid1 = gridBand1.Children.AddBand("完结平均时长");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("完结及时总票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("完结及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("完结未及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("完结及时率");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                    }
                    else if (StatisticsType == 4)
                    {
                        GridBand grid1 = gridBand1.Children.AddBand("申请完结平均时长");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("申请完结总票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("申请完结及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("申请完结未及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("申请完结及时率");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                    }
                    else if (StatisticsType == 5)
                    {

                        GridBand grid1 = gridBand1.Children.AddBand("服务及时相应率");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                    }
                    gridBandsParanet.Add(gridBand1);
                }
            }
        }

        /// <summary>
        /// 日期表头按月生成
        /// </summary>
        /// <param name="dtStartDate"></param>
        /// <param name="dtEndDate"></param>
        /// <param name="gridBandsParanet"></param>
        /// <param name="gridBandsChild"></param>
        /// <param name="StatisticsType"></param>
        private void InitHeaderByMonth(DateTime dtStartDate, DateTime dtEndDate, IList<GridBand> gridBandsParanet, IList<GridBand> gridBandsChild, int StatisticsType)
        {
            // Month numbers 1 to 12 of the two dates; the day within the month is ignored, so any
            // part of a month gets a whole month band.
            int startMonth = dtStartDate.Month;
            int endMonth = dtEndDate.Month;

            int startday = dtStartDate.Year;
            int endday = dtEndDate.Year;

            // Crossing a year: months from the start month to 12 in the start year, then 1 to the
            // end month in the end year. Example: start in month 11 and end in month 2 of the next
            // year gives bands 11, 12, 1 and 2.
            if (startday < endday)  //表头分为两段
            {
                for (int i = startMonth; i <= 12; i++)
                {
                    // Caption joins the year, 年第, the month number and 月.
                    GridBand gridBand1 = bandedGridView1.Bands.AddBand(startday + "年第" + i + "月");
                    if (StatisticsType == 2)
                    {
                        GridBand grid1 = gridBand1.Children.AddBand("首次回复平均时长");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("首次回复总票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("首次回复及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("首次回复未及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("首次回复及时率");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                    }
                    else if (StatisticsType == 3)
                    {
                        GridBand grid1 = gridBand1.Children.AddBand("完结平均时长");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("完结及时总票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("完结及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("完结未及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("完结及时率");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                    }
                    else if (StatisticsType == 4)
                    {
                        GridBand grid1 = gridBand1.Children.AddBand("申请完结平均时长");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("申请完结总票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("申请完结及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("申请完结未及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("申请完结及时率");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                    }
                    else if (StatisticsType == 5)
                    {

                        GridBand grid1 = gridBand1.Children.AddBand("服务及时相应率");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                    }
                    gridBandsParanet.Add(gridBand1);
                }
                // Second year: months 1 through the end month.
                for (int i = 1; i <= endMonth; i++)
                {
                    GridBand gridBand1 = bandedGridView1.Bands.AddBand(endday + "年第" + i + "月");
                    if (StatisticsType == 2)
                    {
                        GridBand grid1 = gridBand1.Children.AddBand("首次回复平均时长");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("首次回复总票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("首次回复及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("首次回复未及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("首次回复及时率");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                    }
                    else if (StatisticsType == 3)
                    {
                        GridBand grid1 = gridBand1.Children.AddBand("完结平均时长");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("完结及时总票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("完结及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("完结未及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("完结及时率");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                    }
                    else if (StatisticsType == 4)
                    {
                        GridBand grid1 = gridBand1.Children.AddBand("申请完结平均时长");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("申请完结总票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("申请完结及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("申请完结未及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("申请完结及时率");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                    }
                    else if (StatisticsType == 5)
                    {

                        GridBand grid1 = gridBand1.Children.AddBand("服务及时相应率");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                    }
                    gridBandsParanet.Add(gridBand1);
                }
            }
            else if (startday == endday)
            {
                // Same year: one band per month from the start month to the end month inclusive.
                for (int i = startMonth; i <= endMonth; i++)   //#2.日期年份很近的相差几月
                {
                    GridBand gridBand1 = bandedGridView1.Bands.AddBand(startday + "年第" + i + "月");
                    if (StatisticsType == 2)
                    {
                        GridBand grid1 = gridBand1.Children.AddBand("首次回复平均时长");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("首次回复总票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("首次回复及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("首次回复未及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("首次回复及时率");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                    }
                    else if (StatisticsType == 3)
                    {
                        GridBand grid1 = gridBand1.Children.AddBand("完结平均时长");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("完结及时总票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("完结及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("完结未及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("完结及时率");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                    }
                    else if (StatisticsType == 4)
                    {
                        GridBand grid1 = gridBand1.Children.AddBand("申请完结平均时长");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("申请完结总票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("申请完结及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("申请完结未及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("申请完结及时率");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                    }
                    else if (StatisticsType == 5)
                    {

                        GridBand grid1 = gridBand1.Children.AddBand("服务及时相应率");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                    }
                    gridBandsParanet.Add(gridBand1);
                }
            }
        }

        /// <summary>
        /// 日期表头按季度生成
        /// </summary>
        /// <param name="dtStartDate"></param>
        /// <param name="dtEndDate"></param>
        /// <param name="gridBandsParanet"></param>
        /// <param name="gridBandsChild"></param>
        /// <param name="StatisticsType"></param>
        private void InitHeaderByQuarter(DateTime dtStartDate, DateTime dtEndDate, IList<GridBand> gridBandsParanet, IList<GridBand> gridBandsChild, int StatisticsType)
        {
            // Quarters come from GetQuarter, so a date in month 8 falls in quarter 3.
            int startQaurter = GetQuarter(dtStartDate);
            int endQaurter = GetQuarter(dtEndDate);

            int startday = dtStartDate.Year;
            int endday = dtEndDate.Year;

            // Crossing a year: quarters from the start quarter to 4, then 1 to the end quarter.
            // Example: start in quarter 3 and end in quarter 1 of the next year gives three bands.
            if (startday < endday)  //表头分为两段
            {
                for (int i = startQaurter; i <= 4; i++)
                {
                    // Caption joins the year, 年第, the quarter number and 季度.
                    GridBand gridBand1 = bandedGridView1.Bands.AddBand(startday + "年第" + i + "季度");
                    if (StatisticsType == 2)
                    {
                        GridBand grid1 = gridBand1.Children.AddBand("首次回复平均时长");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("首次回复总票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("首次回复及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("首次回复未及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("首次回复及时率");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                    }
                    else if (StatisticsType == 3)
                    {
                        GridBand grid1 = gridBand1.Children.AddBand("完结平均时长");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("完结及时总票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("完结及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("完结未及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("完结及时率");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                    }
                    else if (StatisticsType == 4)
                    {
                        GridBand grid1 = gridBand1.Children.AddBand("申请完结平均时长");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("申请完结总票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("申请完结及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("申请完结未及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("申请完结及时率");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                    }
                    else if (StatisticsType == 5)
                    {

                        GridBand grid1 = gridBand1.Children.AddBand("服务及时相应率");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                    }
                    gridBandsParanet.Add(gridBand1);
                }
                // Second year: quarters 1 through the end quarter.
                for (int i = 1; i <= endQaurter; i++)
                {
                    GridBand gridBand1 = bandedGridView1.Bands.AddBand(endday + "年第" + i + "季度");
                    if (StatisticsType == 2)
                    {
                        GridBand grid1 = gridBand1.Children.AddBand("首次回复平均时长");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("首次回复总票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("首次回复及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("首次回复未及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("首次回复及时率");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                    }
                    else if (StatisticsType == 3)
                    {
                        GridBand grid1 = gridBand1.Children.AddBand("完结平均时长");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("完结及时总票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("完结及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("完结未及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("完结及时率");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                    }
                    else if (StatisticsType == 4)
                    {
                        GridBand grid1 = gridBand1.Children.AddBand("申请完结平均时长");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("申请完结总票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("申请完结及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("申请完结未及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("申请完结及时率");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                    }
                    else if (StatisticsType == 5)
                    {

                        GridBand grid1 = gridBand1.Children.AddBand("服务及时相应率");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                    }
                    gridBandsParanet.Add(gridBand1);
                }
            }
            else if (startday == endday)
            {
                // Same year: one band per quarter from the start quarter to the end quarter
                // inclusive.
                for (int i = startQaurter; i <= endQaurter; i++)   //#2.日期年份很近的相差几季度
                {
                    GridBand gridBand1 = bandedGridView1.Bands.AddBand(startday + "年第" + i + "季度");
                    if (StatisticsType == 2)
                    {
                        GridBand grid1 = gridBand1.Children.AddBand("首次回复平均时长");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("首次回复总票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("首次回复及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("首次回复未及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("首次回复及时率");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                    }
                    else if (StatisticsType == 3)
                    {
                        GridBand grid1 = gridBand1.Children.AddBand("完结平均时长");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("完结及时总票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("完结及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("完结未及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("完结及时率");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                    }
                    else if (StatisticsType == 4)
                    {
                        GridBand grid1 = gridBand1.Children.AddBand("申请完结平均时长");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("申请完结总票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("申请完结及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("申请完结未及时票数");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                        grid1 = gridBand1.Children.AddBand("申请完结及时率");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                    }
                    else if (StatisticsType == 5)
                    {
                        GridBand grid1 = gridBand1.Children.AddBand("服务及时相应率");
                        grid1.Width = 150;
                        gridBandsChild.Add(grid1);
                    }
                    gridBandsParanet.Add(gridBand1);
                }
            }
        }


        /// <summary>
        /// 返回季度
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public int GetQuarter(DateTime dt)
        {
            // Months 1-3 map to 1, 4-6 to 2, 7-9 to 3 and 10-12 to 4; each test only needs its
            // upper bound because earlier tests already caught the lower months.
            return dt.Month <= 3 ? 1
                : dt.Month > 3 && dt.Month <= 6 ? 2
                : dt.Month > 6 && dt.Month <= 9 ? 3
                : 4;
        }


        /// <summary>
        /// 创建纬度
        /// </summary>
        /// <param name="gridBandsParanet"></param>
        public void CreateGridViewColumn(DataTable header, IList<GridBand> gridBandsParanet, IList<GridBand> gridBandsChild, IList<string> names)
        {
            // The range is read back from the editors' text rather than their DateTime values, so
            // the dates used are whatever that text parses to.
            DateTime dtStartTime = Convert.ToDateTime(this.dtStartTime.Text);
            DateTime dtEndTime = Convert.ToDateTime(this.dtEndTime.Text);
            // Switches on the radio item's value, 1 to 4 (天, 周, 月, 季度); the first item stores a
            // short and the rest an int, and Convert.ToInt32 accepts both. Any other value builds
            // no date bands.
            switch (Convert.ToInt32(rgDateType.EditValue))
            {
                case 1:  //按天统计 
                    // The statistics type decides which children go under each date band.
                    InitHeaderByDay(dtStartTime, dtEndTime, gridBandsParanet, gridBandsChild, Convert.ToInt32(cmbStatisticsType.EditValue));
                    break;
                case 2: //按周统计 

                    InitHeaderByWeek(dtStartTime, dtEndTime, gridBandsParanet, gridBandsChild, Convert.ToInt32(cmbStatisticsType.EditValue));
                    break;
                case 3: //按月统计
                    InitHeaderByMonth(dtStartTime, dtEndTime, gridBandsParanet, gridBandsChild, Convert.ToInt32(cmbStatisticsType.EditValue));
                    break;
                case 4: //按季度统计
                    InitHeaderByQuarter(dtStartTime, dtEndTime, gridBandsParanet, gridBandsChild, Convert.ToInt32(cmbStatisticsType.EditValue));
                    break;
            }

        }

        /// <summary>
        /// 初始化网点类型名称
        /// </summary>
        private void InitStaticStationType()
        {
            // The signed-in user's station type decides which statistic levels are offered.
            string curStationType = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType;
            // Columns are cleared first so the lookup does not show duplicate columns if this runs
            // again.
            cmbStationType.Properties.Columns.Clear();
            // A single lookup column shows the name; the ID column is the value passed on as the
            // station level.
            LookUpColumnInfo lookUpColumnInfo1 = new LookUpColumnInfo();
            lookUpColumnInfo1.FieldName = "StatictisTypeName";
            lookUpColumnInfo1.Caption = "";
            cmbStationType.Properties.Columns.Add(lookUpColumnInfo1);
            // DisplayMember and ValueMember point at the name and ID columns of the table built
            // below.
            cmbStationType.Properties.DisplayMember = "StatictisTypeName";
            cmbStationType.Properties.ValueMember = "StatictisTypeId";
            DataTable dtStatictisTypeName = new DataTable();
            dtStatictisTypeName.Columns.Add(new DataColumn("StatictisTypeId", typeof(int)));
            dtStatictisTypeName.Columns.Add(new DataColumn("StatictisTypeName", typeof(string)));
            // Each level is offered to the user's own station type and to every type listed before
            // it in these tests, so the list runs from the user's level down to 分部. Example: a
            // REGION_MANAGE user gets 3 (省区), 4, 5 and 6.
            if (curStationType == StationType.HEAD)
            {
                DataRow dr = dtStatictisTypeName.NewRow();
                dr["StatictisTypeId"] = 1;
                dr["StatictisTypeName"] = "全网";
                dtStatictisTypeName.Rows.Add(dr);
            }
            if (curStationType == StationType.HEAD || curStationType == StationType.MANAGE_AREA)
            {
                DataRow dr = dtStatictisTypeName.NewRow();
                dr["StatictisTypeId"] = 2;
                dr["StatictisTypeName"] = "管区";
                dtStatictisTypeName.Rows.Add(dr);
            }
            if (curStationType == StationType.HEAD || curStationType == StationType.MANAGE_AREA || curStationType == StationType.REGION_MANAGE)
            {
                DataRow dr = dtStatictisTypeName.NewRow();
                dr["StatictisTypeId"] = 3;
                dr["StatictisTypeName"] = "省区";
                dtStatictisTypeName.Rows.Add(dr);
            }
            if (curStationType == StationType.HEAD || curStationType == StationType.MANAGE_AREA || curStationType == StationType.REGION_MANAGE || curStationType == StationType.TRANSFER_CENTER)
            {
                DataRow dr = dtStatictisTypeName.NewRow();
                dr["StatictisTypeId"] = 4;
                dr["StatictisTypeName"] = "转运中心";
                dtStatictisTypeName.Rows.Add(dr);
            }
            if (curStationType == StationType.HEAD || curStationType == StationType.MANAGE_AREA || curStationType == StationType.REGION_MANAGE || curStationType == StationType.TRANSFER_CENTER || curStationType == StationType.BRANCH)
            {
                DataRow dr = dtStatictisTypeName.NewRow();
                dr["StatictisTypeId"] = 5;
                dr["StatictisTypeName"] = "分公司";
                dtStatictisTypeName.Rows.Add(dr);
            }
            // Level 6 (分部) is added for every user, so the list is never empty; a station type not
            // named in these tests gets only this row.
            DataRow dr1 = dtStatictisTypeName.NewRow();
            dr1["StatictisTypeId"] = 6;
            dr1["StatictisTypeName"] = "分部";
            dtStatictisTypeName.Rows.Add(dr1);

            // Binding the table makes its rows the lookup choices; the selection is set right
            // after.
            cmbStationType.Properties.DataSource = dtStatictisTypeName;
            // Selects the first row, the highest level allowed for the user.
            cmbStationType.ItemIndex = 0;
        }

        /// <summary>
        /// 初始化统计类型
        /// </summary>
        private void InitStatisticsType()
        {
            // Same lookup layout as the station levels: one name column shown, the ID used as the
            // value.
            cmbStatisticsType.Properties.Columns.Clear();
            LookUpColumnInfo lookUpColumnInfo1 = new LookUpColumnInfo();
            lookUpColumnInfo1.FieldName = "StatisticsTypeName";
            lookUpColumnInfo1.Caption = "";
            cmbStatisticsType.Properties.Columns.Add(lookUpColumnInfo1);
            cmbStatisticsType.Properties.DisplayMember = "StatisticsTypeName";
            cmbStatisticsType.Properties.ValueMember = "StatisticsTypeId";
            DataTable dtStatisticsTypeName = new DataTable();
            dtStatisticsTypeName.Columns.Add(new DataColumn("StatisticsTypeId", typeof(int)));
            dtStatisticsTypeName.Columns.Add(new DataColumn("StatisticsTypeName", typeof(string)));

            // IDs 1 to 5 are the statistics types that InitGrid, the InitHeaderBy methods and the
            // change handlers branch on; renumbering them changes which bands are built.
            DataRow dr = dtStatisticsTypeName.NewRow();
            dr["StatisticsTypeId"] = 1;
            dr["StatisticsTypeName"] = "全部";
            dtStatisticsTypeName.Rows.Add(dr);

            DataRow dr1 = dtStatisticsTypeName.NewRow();
            dr1["StatisticsTypeId"] = 2;
            dr1["StatisticsTypeName"] = "首次回复及时率";
            dtStatisticsTypeName.Rows.Add(dr1);

            DataRow dr2 = dtStatisticsTypeName.NewRow();
            dr2["StatisticsTypeId"] = 3;
            dr2["StatisticsTypeName"] = "完结及时率";
            dtStatisticsTypeName.Rows.Add(dr2);

            DataRow dr3 = dtStatisticsTypeName.NewRow();
            dr3["StatisticsTypeId"] = 4;
            dr3["StatisticsTypeName"] = "申请完结率";
            dtStatisticsTypeName.Rows.Add(dr3);

            DataRow dr4 = dtStatisticsTypeName.NewRow();
            dr4["StatisticsTypeId"] = 5;
            dr4["StatisticsTypeName"] = "服务及时响应率";
            dtStatisticsTypeName.Rows.Add(dr4);

            cmbStatisticsType.Properties.DataSource = dtStatisticsTypeName;
            // Defaults to type 1 (全部).
            cmbStatisticsType.ItemIndex = 0;
        }


        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Captured once and passed to the service call together with the criterion.
            int statisticsType = Convert.ToInt32(cmbStatisticsType.EditValue);

            // The user's station type and ID go to the service alongside the criterion.
            string curStationType = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType;
            string curStationId = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;
            // Filled field by field inside the try block below.
            CrmStatisticsDetailCriterion statisticsCriterion = new CrmStatisticsDetailCriterion();
            // A start after the end is refused before anything is cleared or sent.
            if (dtStartTime.DateTime > dtEndTime.DateTime)
            {
                CommonUI.ShowMessageBox("请选择正确的起始日期！");
                return;
            }
            // Daily mode allows an end up to 31 days past the start. Example: with both dates at
            // midnight, an end 31 days after the start passes and yields 32 daily bands, while an
            // end 32 days after is refused.
            if (Convert.ToInt32(rgDateType.SelectedIndex) == 0 && dtStartTime.DateTime.AddDays(31) < dtEndTime.DateTime)
            {
                CommonUI.ShowMessageBox("按天查询请选择31天以内的数据！");
                return;
            }
            // Columns are removed before the call, so the old layout is gone even if the query
            // fails.
            this.bandedGridView1.Columns.Clear();
            // The finally block hides this progress display on success and on failure.
            this.ShowProgress("查询中,请稍候......");
            try
            {
                // The criterion receives the zero-based radio index, 0 to 3, whereas
                // CreateGridViewColumn switches on the item values 1 to 4.
                statisticsCriterion.StatisticsDateType = Convert.ToInt32(rgDateType.SelectedIndex);
                // Dates are taken from the editors' text, the same way CreateGridViewColumn reads
                // them, so the request and the date bands use the same range.
                statisticsCriterion.ComplaintStartTime = Convert.ToDateTime(dtStartTime.Text);
                statisticsCriterion.ComplaintEndTime = Convert.ToDateTime(dtEndTime.Text);
                // Convert.ToInt32 turns a null EditValue into 0.
                statisticsCriterion.ComplaintType = Convert.ToInt32(cmbComplaintType.EditValue);
                // InitGrid reads this lookup again to choose the organisation bands, so the bands
                // match the request only while the lookup is unchanged.
                statisticsCriterion.StatisticsStationType = Convert.ToInt32(cmbStationType.EditValue);
                // An empty or null EditValue means nothing is ticked and no problem-category filter
                // is sent. Otherwise the checked IDs arrive comma-joined and are trimmed one by one,
                // because the joined text can carry spaces after the commas.
                if (ccbBigProblem.EditValue != null && !(ccbBigProblem.EditValue).Equals(""))
                {
                    string bigProblemStr = ccbBigProblem.EditValue.ToString();
                    string[] list = bigProblemStr.Split(',');
                    List<string> StrList = new List<string>();
                    for (int i = 0; i < list.Count(); i++)
                    {
                        StrList.Add(list[i].Trim());
                    }
                    // Example: an EditValue of "3, 7" is sent as the list "3" and "7".
                    statisticsCriterion.BigProblemList = StrList;
                }
                // Same handling for acceptance sources: no list is sent when nothing is ticked,
                // otherwise the trimmed IDs.
                if (ccbComplaintSource.EditValue != null && !(ccbComplaintSource.EditValue).Equals(""))
                {
                    string complaintSource = ccbComplaintSource.EditValue.ToString();
                    string[] list = complaintSource.Split(',');
                    List<string> StrList = new List<string>();
                    for (int i = 0; i < list.Count(); i++)
                    {
                        StrList.Add(list[i].Trim());
                    }
                    statisticsCriterion.ComplaintSourceList = StrList;
                }

                // Text and Tag of the station box are cleared together by btnReset_Click. The cast
                // requires Tag to hold a List<string> or null whenever the box shows text,
                // otherwise InvalidCastException reaches the catch below.
                if (!string.IsNullOrEmpty(txtStation.Text))
                {
                    statisticsCriterion.ComplaintStationCodeList = (List<string>)this.txtStation.Tag;
                }
                // The intervention flag is sent only for types 2 and 3, the same types for which
                // cmbStatisticsType_EditValueChanged shows its checkbox; for other types the
                // criterion keeps its own default.
                if (Convert.ToInt32(cmbStatisticsType.EditValue) == 3 || Convert.ToInt32(cmbStatisticsType.EditValue) == 2)
                {
                    // Sent as 1 when ticked and 0 otherwise.
                    statisticsCriterion.IsActiveAssist = chkIsActiveAssist.Checked ? 1 : 0;
                }

                //是否包含下级单位
                statisticsCriterion.IsContainsAll = this.chkContainsAll.Checked ? 1 : 0;
                // Any exception from this service call or from building the grid goes to the catch
                // below.
                CrmStatisticsDetailInfo crmStatisticsDetailInfo = StatisticsDao.Instance.TimelyResponseRate(statisticsCriterion, curStationType, curStationId, statisticsType);
                // InitGrid rebuilds the bands from the lookups as they stand now and binds the
                // returned body.
                this.InitGrid(crmStatisticsDetailInfo.TableHeader, crmStatisticsDetailInfo.TableBody);

            }
            catch (Exception ex)
            {
                // Errors go to the shared UI handler instead of escaping the click event.
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                // Runs whether the query succeeded or threw, so the progress display does not stay
                // up.
                base.HideProgress();
            }


        }


        /// <summary>
        /// Restores the filters to the defaults set in FrmTimelyResponseRate_Load; the grid keeps
        /// the last result until the next query.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Both option checkboxes are unticked; their visibility follows the station level and
            // statistics type through their EditValueChanged handlers.
            chkContainsAll.Checked = chkIsActiveAssist.Checked = false;
            // Resetting the lookups to their first rows raises their change handlers when the
            // value changes, so the checked lists and checkbox visibility follow.
            cmbComplaintType.ItemIndex = 0;
            cmbStatisticsType.ItemIndex = 0;
            this.cmbStationType.ItemIndex = 0;
            // Tag and text are cleared together, so btnSelect_Click does not send a station list
            // the box no longer shows.
            this.txtStation.Tag = null;
            this.txtStation.Text = string.Empty;
            // Back to daily grouping, index 0.
            rgDateType.SelectedIndex = 0;
            // Same default window and caps as on load.
            dtStartTime.DateTime = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 00:00:00")).AddDays(-8);
            dtEndTime.DateTime = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime).AddDays(-1);
            dtStartTime.Properties.MaxValue = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime).AddDays(-1);
            dtEndTime.Properties.MaxValue = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime).AddDays(-1);
            // Checks are cleared last, after a complaint-type change may have reloaded both lists.
            ccbBigProblem.SetEditValue("");
            ccbComplaintSource.SetEditValue("");
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Only a DataTable data source counts; a null source or one without rows gives a
            // notice instead of an export.
            DataTable dt = gridControl1.DataSource as DataTable;

            if (dt == null || dt.Rows.Count < 1)
            {
                CommonUI.ShowNoticeMessageBox("没有数据可以导出！");
            }
            else
            {
                // The view is passed to ExeclUtil.ExportBestWith before the grid control is
                // exported under the title 网点及时相应率.
                ExeclUtil.ExportBestWith(bandedGridView1);
                ExeclUtil.Export("网点及时相应率", gridControl1);
            }

        }



        /// <summary>
        /// 统计类型值改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbStationType_EditValueChanged(object sender, EventArgs e)
        {
            // Any level change unticks the sub-station option, so a hidden box cannot stay ticked.
            chkContainsAll.Checked = false;
            // Only levels 4 (转运中心) and 5 (分公司) show the option.
            if (Convert.ToInt32(cmbStationType.EditValue) == 4 || Convert.ToInt32(cmbStationType.EditValue) == 5)
            {
                chkContainsAll.Visible = true;
            }
            else
            {
                chkContainsAll.Visible = false;
            }
        }

        /// <summary>
        /// 网点选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFindStation_Click(object sender, EventArgs e)
        {
            // Hands the read-only station memo to UcDownStationList.ShowStation; btnSelect_Click
            // later reads that box's Text and Tag.
            UcDownStationList.ShowStation(this.txtStation);
        }



        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Row indicator drawing is passed to GridViewHelper.AddRowNumber.
            GridViewHelper.AddRowNumber(e);
        }

        /// <summary>
        /// 初始化问题大类[上门取件问题大类]
        /// </summary>
        /// <param name="checkedComboBoxEdit"></param>
        private void InitBigProblem(CheckedComboBoxEdit checkedComboBoxEdit, BusinessType businessType, int complaintType)
        {
            // Any exception below leaves the list with no data source and shows no error.
            try
            {
                // Items are cleared because the list is filled through DataSource instead.
                checkedComboBoxEdit.Properties.Items.Clear();
                // Items show PROBLEM_NAME and the checked value is the ID column, which
                // btnSelect_Click splits into BigProblemList.
                checkedComboBoxEdit.Properties.DisplayMember = "PROBLEM_NAME";
                checkedComboBoxEdit.Properties.ValueMember = "ID";
                DataTable dt = new DataTable();
                dt.Columns.Add(new DataColumn("ID", typeof(string)));
                dt.Columns.Add(new DataColumn("PROBLEM_NAME", typeof(string)));
                // Working on a copy means the row filter below changes only the copy's
                // DefaultView, not the one on the table FindBigProblem returns.
                DataTable dtBigProblem = CrmBaseDataService.FindBigProblem().Copy();
                if (dtBigProblem != null)
                {
                    DataView dv = dtBigProblem.DefaultView;
                    // Numeric filter on business type code and complaint type. Example: complaint
                    // type 2 keeps only rows whose COMPLAINT_TYPE is 2 and whose TYPE_CODE equals
                    // the integer value of BusinessType.OnlineService.
                    dv.RowFilter = " TYPE_CODE=" + (int)businessType + " AND COMPLAINT_TYPE=" + complaintType;
                    // ToTable keeps only the rows that pass the filter.
                    dtBigProblem = dv.ToTable();
                    // Copies just ID and PROBLEM_NAME into the two-column list table.
                    for (int i = 0; i < dtBigProblem.Rows.Count; i++)
                    {
                        DataRow dr = dt.NewRow();
                        dr["ID"] = dtBigProblem.Rows[i]["ID"];
                        dr["PROBLEM_NAME"] = dtBigProblem.Rows[i]["PROBLEM_NAME"];
                        dt.Rows.Add(dr);
                    }

                    checkedComboBoxEdit.Properties.DataSource = dt;
                    //设置高亮位置为0
                    checkedComboBoxEdit.SelectionStart = 0;
                }
            }
            catch (Exception)
            {
                // The exception is swallowed: the list is left without data and the user sees no
                // message.
                checkedComboBoxEdit.Properties.DataSource = null;
            }
        }

        /// <summary>
        /// 初始化受理来源[异常件受理来源]
        /// </summary>
        /// <param name="checkedComboBoxEdit"></param>
        private void InitComplaintSource(CheckedComboBoxEdit checkedComboBoxEdit, int complaintType)
        {
            try
            {
                // Items are cleared because the list is filled through DataSource instead.
                checkedComboBoxEdit.Properties.Items.Clear();
                checkedComboBoxEdit.Properties.DisplayMember = "NAME";
                checkedComboBoxEdit.Properties.ValueMember = "ID";
                DataTable dt = new DataTable();
                dt.Columns.Add(new DataColumn("ID", typeof(string)));
                dt.Columns.Add(new DataColumn("NAME", typeof(string)));
                // A separate DataView is created over this table, so its own DefaultView is left
                // untouched by the filter.
                DataTable dtNetworkService = CrmBaseDataService.FindComplaintSource();
                if (dtNetworkService != null)
                {
                    var dv = new DataView(dtNetworkService);
                    // Unlike the category filter, COMPLAINT_TYPE is compared with a quoted string
                    // here, for example '1'.
                    dv.RowFilter = @" COMPLAINT_TYPE = '" + complaintType + "'";
                    dtNetworkService = dv.ToTable();

                    // Copies just ID and NAME into the two-column list table.
                    for (int i = 0; i < dtNetworkService.Rows.Count; i++)
                    {
                        DataRow dr = dt.NewRow();
                        dr["ID"] = dtNetworkService.Rows[i]["ID"];
                        dr["NAME"] = dtNetworkService.Rows[i]["NAME"];
                        dt.Rows.Add(dr);
                    }

                    checkedComboBoxEdit.Properties.DataSource = dt;
                    //设置高亮位置为0
                    checkedComboBoxEdit.SelectionStart = 0;
                }
            }
            catch (Exception)
            {
                // The exception is swallowed: the list is left without data and the user sees no
                // message.
                checkedComboBoxEdit.Properties.DataSource = null;
            }
        }

        /// <summary>
        /// 投诉类型改变时的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbComplaintType_EditValueChanged(object sender, EventArgs e)
        {
            // A value of -1 falls back to complaint type 1 for both lists, the same pair loaded at
            // start-up; a null value converts to 0 and takes the first branch.
            if (Convert.ToInt32(cmbComplaintType.EditValue) != -1)
            {
                // Both checked lists are rebuilt for the same complaint type, so categories and
                // sources always belong to one type.
                InitBigProblem(ccbBigProblem, BusinessType.OnlineService, Convert.ToInt32(cmbComplaintType.EditValue));
                InitComplaintSource(ccbComplaintSource, Convert.ToInt32(cmbComplaintType.EditValue));
            }
            else
            {
                // Fallback pair matching the start-up load.
                InitBigProblem(ccbBigProblem, BusinessType.OnlineService, 1);
                InitComplaintSource(ccbComplaintSource, 1);
            }
        }

        /// <summary>
        /// 统计类型改变时的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbStatisticsType_EditValueChanged(object sender, EventArgs e)
        {
            // Unticks the intervention option on every change, so a tick made under type 2 or 3 is
            // not carried into another type.
            chkIsActiveAssist.Checked = false;
            // Visible only for types 2 (首次回复及时率) and 3 (完结及时率), the types for which
            // btnSelect_Click sends IsActiveAssist.
            if (Convert.ToInt32(cmbStatisticsType.EditValue) == 2 || Convert.ToInt32(cmbStatisticsType.EditValue) == 3)
                chkIsActiveAssist.Visible = true;
            else chkIsActiveAssist.Visible = false;
        }
    }
}
