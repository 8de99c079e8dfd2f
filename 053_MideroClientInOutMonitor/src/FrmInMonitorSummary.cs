/*
 * Builds an inbound-items summary screen with a stacked bar chart of signed and unsigned counts
 * per category, a set of count links and a detail grid, all driven by one start–end time window.
 * On load the window defaults to today, the chart is drawn from zero-count placeholder rows, and
 * the station's type-0 effective shift times are fetched to fill the center lookup and the shift
 * list. Changes to the shift, center or business date all go through UpdateDateTime. It turns the
 * selected center's shift times in centerList into values on the start and end pickers.
 * btnQuery_Click checks that window, builds an LhMinitorCritertion, clears the previous results
 * and then calls GetData and GetDataExcp in turn.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Midero.Client.Common;
using NORRAREL.Framework.Client.CoreManager;
using Midero.Entity;
using EnumComBoxInfo = Midero.Client.Common.EnumComBoxInfo;
using Midero.BLL;
using Midero.Client.InOutMonitor.CustomControl;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using NORRAREL.SecurityCenter.Core;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract.BasicData.DownLoadInfo;

namespace Midero.Client.InOutMonitor
{
    [View("/InOutMonitor/FrmInMonitorSummary")]
    public partial class FrmInMonitorSummary : FrmBase
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutCGAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        /// <summary>
        /// The HyperLinkEdit count fields that follow are the values btnQuery_Click blanks through
        /// ClearText before every query; eighteen of them are passed there.
        /// </summary>
        private DevExpress.XtraEditors.HyperLinkEdit txtAllUnSign;
        private DevExpress.XtraEditors.HyperLinkEdit txtAllSign;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.HyperLinkEdit txtZfbTotal;
        private DevExpress.XtraEditors.HyperLinkEdit txtZfbUnSign;
        private DevExpress.XtraEditors.HyperLinkEdit txtZfbSign;
        private DevExpress.XtraEditors.HyperLinkEdit txtCndTotal;
        private DevExpress.XtraEditors.HyperLinkEdit txtCndUnSign;
        private DevExpress.XtraEditors.HyperLinkEdit txtCndSign;
        private DevExpress.XtraLayout.LayoutControlGroup layoutCGAll1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutCGAll2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.HyperLinkEdit txtQyjTotal;
        private DevExpress.XtraEditors.HyperLinkEdit txtQyjUnSign;
        private DevExpress.XtraEditors.HyperLinkEdit txtQyjSign;
        private DevExpress.XtraEditors.HyperLinkEdit txtCodTotal;
        private DevExpress.XtraEditors.HyperLinkEdit txtCodUnSign;
        private DevExpress.XtraEditors.HyperLinkEdit txtCodSign;
        private DevExpress.XtraLayout.LayoutControlGroup layoutCGAll4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlGroup layoutCGAll5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutCGAll7;
        private DevExpress.XtraEditors.HyperLinkEdit txtExcepCenter48;
        private DevExpress.XtraEditors.HyperLinkEdit txtExcepCenter24;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraEditors.HyperLinkEdit txtExcepCenter72;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.HyperLinkEdit txtExcepBranch24;
        private DevExpress.XtraEditors.HyperLinkEdit txtExcepBranch48;
        private DevExpress.XtraEditors.HyperLinkEdit txtExcepBranch72;
        private DevExpress.XtraEditors.HyperLinkEdit txtExcepBranchDlv24;
        private DevExpress.XtraEditors.HyperLinkEdit txtExcepBranchDlv48;
        private DevExpress.XtraEditors.HyperLinkEdit txtExcepBranchDlv72;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private System.Windows.Forms.DateTimePicker dtStartTime;
        private System.Windows.Forms.DateTimePicker dtEndTime;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.CheckEdit chkSpecial;
        private DevExpress.XtraEditors.CheckEdit chkCustom;
        private System.Windows.Forms.DateTimePicker dtTime;
        private DevExpress.XtraEditors.LookUpEdit lukCenter;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutStartTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutEndTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCenter;
        private DevExpress.XtraEditors.HyperLinkEdit txtTotal;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private Midero.Client.InOutMonitor.CustomControl.ArrivalMonitorGridView ArrivalDataGrid;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private System.Windows.Forms.Label lblMessage;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.SimpleButton btnCopy;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnFilter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtFiltStation;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem filtStationControl;
        private DevExpress.XtraEditors.LookUpEdit ccbShifts;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlShifts;
        private DevExpress.XtraEditors.HyperLinkEdit txtHkjTotal;
        private DevExpress.XtraEditors.HyperLinkEdit txtHkjUnSign;
        private DevExpress.XtraEditors.HyperLinkEdit txtHkjSign;
        private DevExpress.XtraLayout.LayoutControlGroup layoutCGAll3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;

        /// <summary>
        /// Helper that adds the chart title and builds the series added to chartControl1 in
        /// ShowChart.
        /// </summary>
        readonly ChartHelper ChartHelp = new ChartHelper();

        /// <summary>
        /// Created in the constructor, before Load runs, because InitEffective uses it during Load
        /// to fetch effective shift times.
        /// </summary>
        InOutMonitorBll InOutBll;
        /// <summary>
        /// Every type-0 effective-time record returned for the station, across all centers. It
        /// stays empty when the fetch reports an error or returns none, and
        /// lukCenter_EditValueChanged filters it again each time the center changes.
        /// </summary>
        List<LhEffectiveTime> EffectiveTimes = new List<LhEffectiveTime>();
        /// <summary>
        /// Records for the center chosen in lukCenter, ordered by expClasses. UpdateDateTime reads
        /// shift boundaries by position: index 0 is the first shift and the last index is the last
        /// shift of the day.
        /// </summary>
        List<LhEffectiveTime> centerList = new List<LhEffectiveTime>();

        List<ArrivalMonitorInfo> WayBillNos = new List<ArrivalMonitorInfo>();
        readonly BaseHelperNew BaseHelperInit = new BaseHelperNew();

        /// <summary>
        /// Helper that fills the center lookup and, when the end picker changes, works on the start
        /// and end pickers together.
        /// </summary>
        InOutMonitor InOutMontorInit = new InOutMonitor();
        /// <summary>
        /// Query criteria, rebuilt from scratch on each btnQuery_Click and held in a field rather
        /// than a local.
        /// </summary>
        LhMinitorCritertion Critertion;


        public FrmInMonitorSummary()
        {
            InitializeComponent();
            // Must exist before FrmInMonitorSummary_Load calls InitEffective.
            InOutBll = new InOutMonitorBll();

        }
        private void FrmInMonitorSummary_Load(object sender, EventArgs e)
        {

            // The default window is today's begin and end times, built as text by UtilityHelper
            // and parsed back into DateTime values.
            dtStartTime.Value = DateTime.Parse(UtilityHelper.FormatBeginTime(DateTime.Now));
            dtEndTime.Value = DateTime.Parse(UtilityHelper.FormatEndTime(DateTime.Now));
            // The business date cannot be in the future, because shift windows end on that date.
            dtTime.MaxDate = DateTime.Now;

            // The chart is drawn once here with zero counts, so the categories appear before any
            // query has run.
            ShowChart(GetDataSource());
            // Shift mode is switched on before InitEffective loads shift data. InitEffective
            // switches it off again and forces custom mode when the station has no type-0 times.
            chkSpecial.Checked = true;
            InitEffective(AuthManager.AuthUserInfo.StationId);

            // Grid cell painting is routed to GridView_CustomDrawCell.
            ArrivalDataGrid.GridView.CustomDrawCell += GridView_CustomDrawCell;
            //控制下属网点
            if (ConcentratAreaCache.StationCentralDistrictDataAnalysis.Values.Cast<NetworkInfo>().ToList().Count > 0)
            {
                // When the concentrated-area cache has any entries, the station filter is shown
                // with autocomplete. btnQuery_Click then requires a station to be picked there.
                filtStationControl.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                MdmAutoCompleteHelper.InitConcentratedDataAre(txtFiltStation);
            }
            else
            {
                // With no concentrated-area entries the filter is hidden and disabled, and queries
                // use the user's own station.
                filtStationControl.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                txtFiltStation.Enabled = false;
            }
        }

        #region 图表显示

        /// <summary>
        /// 图表 
        /// </summary>
        /// <param name="dataSource"></param>
        void ShowChart(List<ArrivalMonitorSummary> dataSource)
        {
            // The chart title is the readable heading for an inbound items data summary.
            ChartHelp.AddTitle(chartControl1, "进港件数据汇总");
            // All three series share one data source and the argument field "moonitorTypeName".
            // The signed and unsigned counts are stacked into one bar per category, and the total
            // is drawn as a point series.
            var seriesSign = ChartHelp.SetSeries("已派签", dataSource, "moonitorTypeName", "signNum", ViewType.StackedBar);
            var seriesUnSign = ChartHelp.SetSeries("待派签", dataSource, "moonitorTypeName", "unSignNum", ViewType.StackedBar);
            var seriesAllTotal = ChartHelp.SetSeries("总计", dataSource, "moonitorTypeName", "allTotal", ViewType.Point);
            //修改柱状条度
            SetBarWidth(seriesSign, 0.2);
            // A width of 0.2 is a fraction of the space given to each argument, which keeps the
            // bars narrow.
            SetBarWidth(seriesUnSign, 0.2);
            SetBarWidth(seriesAllTotal, 0.2);

            ChartHelp.AddSeries(chartControl1, seriesSign, seriesUnSign, seriesAllTotal);
        }
        private void SetBarWidth(Series series, double width)
        {
            // The `as` cast gives null for views that are not BarSeriesView, so the method does
            // nothing for those views instead of throwing.
            var view = series.View as BarSeriesView;
            if (view != null) view.BarWidth = width;
        }
        /// <summary>
        /// 获取到货率统计
        /// </summary>
        /// <returns></returns>
        List<ArrivalMonitorSummary> GetDataSource()
        {
            // Five placeholder rows, all with zero signed and unsigned counts, give the chart its
            // categories before real data exists.
            List<ArrivalMonitorSummary> dataSource = new List<ArrivalMonitorSummary>();
            ArrivalMonitorSummary info1 = new ArrivalMonitorSummary();
            info1.monintorType = "total";
            info1.unSignNum = 0;
            info1.signNum = 0;
            info1.orderNum = 1;
            dataSource.Add(info1);

            ArrivalMonitorSummary info2 = new ArrivalMonitorSummary();
            info2.monintorType = "alipay";
            info2.unSignNum = 0;
            info2.signNum = 0;
            info2.orderNum = 2;
            dataSource.Add(info2);

            ArrivalMonitorSummary info3 = new ArrivalMonitorSummary();
            info3.monintorType = "orangePromise";
            info3.unSignNum = 0;
            info3.signNum = 0;
            info3.orderNum = 3;
            dataSource.Add(info3);

            ArrivalMonitorSummary info4 = new ArrivalMonitorSummary();
            info4.monintorType = "replaceToPay";
            info4.unSignNum = 0;
            info4.signNum = 0;
            info4.orderNum = 4;
            dataSource.Add(info4);


            ArrivalMonitorSummary info5 = new ArrivalMonitorSummary();
            info5.monintorType = "region";
            info5.unSignNum = 0;
            info5.signNum = 0;
            // Only the relative order of orderNum matters to the sort; 5 is not used.
            info5.orderNum = 6;
            dataSource.Add(info5);

            // The rows are already added in ascending orderNum, so the sort keeps them in the
            // order they were inserted.
            return dataSource.OrderBy(o => o.orderNum).ToList();
        }

        #endregion


        /// <summary>
        /// 特殊时段
        /// </summary>
        private void chkSpecial_CheckedChanged(object sender, EventArgs e)
        {
            var spe = sender as CheckEdit;
            if (spe == null) return;
            // In shift mode the shift, business date and center controls are shown, the manual
            // pickers are locked, and the window is worked out from the selected shift.
            if (spe.Checked)
            {
                layoutControlShifts.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItemCenter.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                dtStartTime.Enabled = false;
                dtEndTime.Enabled = false;
                UpdateDateTime();
            }
            else
            {
                // In custom mode the shift controls are hidden and the manual pickers are
                // unlocked. They keep whatever values they last held.
                layoutControlShifts.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemCenter.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                dtStartTime.Enabled = true;
                dtEndTime.Enabled = true;
            }

        }



        void InitEffective(string orgcode)
        {
            try
            {
                // The org code passed in is the one whose effective times are fetched. On load
                // this is the current user's station.
                LhRequest request = new LhRequest();
                request.createOrgCode = orgcode;
                string errMsg = string.Empty;
                var effes = InOutBll.GetEffectiveTimes(request, out errMsg);
                // A non-empty error message stops setup here. EffectiveTimes and centerList stay
                // empty and the shift list is never filled.
                if (!string.IsNullOrEmpty(errMsg))
                {
                    CommonUI.ShowNoticeMessageBox(errMsg);
                    return;
                }
                // Only records with type 0 feed the center lookup and the shift list.
                effes = effes.Where(w => w.type == 0).ToList();
                if (effes.Count == 0)
                {
                    // With no type-0 records the form is locked into custom mode: shift mode is
                    // unchecked and disabled, and custom mode is checked.
                    ccbShifts.Enabled = false;
                    chkSpecial.Checked = false;
                    chkSpecial.Enabled = false;
                    chkCustom.Checked = true;
                    return;
                }
                EffectiveTimes = effes;
                // The center lookup is filled first, so that its EditValue can select which
                // records become centerList.
                InOutMontorInit.InitLookUpCenter(lukCenter, effes);
                centerList = EffectiveTimes.Where(w => w.extremeOrgCode == (lukCenter.EditValue).ToString()).OrderBy(o => o.expClasses).ToList();
                int timeNum = 0;
                // A center with no records disables the shift list, but shift mode stays checked.
                if (centerList.Count == 0)
                {
                    ccbShifts.Enabled = false;
                    return;
                }
                timeNum = centerList.Count;
                List<EnumComBoxInfo> timeWayList = new List<EnumComBoxInfo>();
                // The loop runs count+1 times. i=0 adds whole day with key -1, and i=1..3 add
                // shifts 1..3; further indexes add nothing. For example, 2 records give whole day,
                // 1 and 2, while 5 records still give only whole day, 1, 2 and 3.
                for (int i = 0; i <= timeNum; i++)
                {
                    if (i == 0)
                    {
                        timeWayList.Add(new EnumComBoxInfo() { Key = -1, Value = "全天" });
                    }
                    else if (i == 1)
                    {
                        timeWayList.Add(new EnumComBoxInfo() { Key = 1, Value = "一派" });
                    }
                    else if (i == 2)
                    {
                        timeWayList.Add(new EnumComBoxInfo() { Key = 2, Value = "二派" });
                    }
                    else if (i == 3)
                    {
                        timeWayList.Add(new EnumComBoxInfo() { Key = 3, Value = "三派" });
                    }
                }
                // Key is the stored value that UpdateDateTime casts to int, and Value is the text
                // shown in the single column.
                ccbShifts.Properties.DataSource = timeWayList;
                ccbShifts.Properties.ValueMember = "Key";
                ccbShifts.Properties.DisplayMember = "Value";
                ccbShifts.Properties.Columns.Add(new LookUpColumnInfo("Value", ""));
                // Index 0 selects whole day, key -1.
                ccbShifts.ItemIndex = 0;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }

        }

        private void ccbShifts_EditValueChanged(object sender, EventArgs e)
        {
            UpdateDateTime();
        }

        private void lukCenter_EditValueChanged(object sender, EventArgs e)
        {
            var luk = sender as LookUpEdit;
            if (luk == null) return;
            // Convert.ToString turns a null EditValue into an empty string rather than throwing.
            // No records then match, centerList becomes empty, and UpdateDateTime leaves the
            // pickers unchanged.
            centerList = EffectiveTimes.Where(w => w.extremeOrgCode == Convert.ToString(luk.EditValue)).OrderBy(o => o.expClasses).ToList();
            UpdateDateTime();
        }

        private void dtTime_ValueChanged(object sender, EventArgs e)
        {
            var dt = sender as DateTimePicker;
            if (dt == null) return;
            // A new business date moves the shift window onto that day.
            UpdateDateTime();
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            var chk = sender as CheckEdit;
            if (chk == null) return;
            // Only the transition to checked recomputes the window; unchecking leaves it as it is.
            if (chk.Checked)
            {
                UpdateDateTime();
            }
        }

        private void chkMorning_CheckedChanged(object sender, EventArgs e)
        {
            var chk = sender as CheckEdit;
            if (chk == null) return;
            if (chk.Checked)
            {
                UpdateDateTime();
            }
        }

        private void chkMiddle_CheckedChanged(object sender, EventArgs e)
        {
            var chk = sender as CheckEdit;
            if (chk == null) return;
            if (chk.Checked)
            {
                UpdateDateTime();
            }
        }


        void UpdateDateTime()
        {
            try
            {
                // Before the shift list is filled EditValue is null, and nothing changes. The
                // unboxing cast needs the bound Key to be a boxed int.
                if (ccbShifts.EditValue != null)
                {
                    int selectValue = (int)ccbShifts.EditValue;
                    // Whole day runs from the last shift time on the day before to the same time
                    // on the business date. Example: if the last endUpcarTime is 18:00 and the
                    // business date is day D, the window is D-1 18:00 to D 17:59:59.997.
                    if (selectValue == -1)
                    {
                        if (centerList.Count > 0)
                        {
                            int index = centerList.Count - 1;
                            // The date text and the endUpcarTime text are joined and parsed. A
                            // time that does not parse throws and ends up in the catch below.
                            dtStartTime.Value = DateTime.Parse(dtTime.Value.AddDays(-1).ToString("yyyy-MM-dd") + " " + centerList[index].endUpcarTime);
                            dtEndTime.Value = DateTime.Parse(dtTime.Value.ToString("yyyy-MM-dd") + " " + centerList[index].endUpcarTime);
                            // Taking 3 ms off keeps the end just before the boundary where the
                            // next window starts, so two neighbouring windows never share that
                            // instant.
                            dtEndTime.Value = dtEndTime.Value.AddMilliseconds(-3);
                        }
                    }
                    else if (selectValue == 1)
                    {
                        // Shift 1 runs from the last shift time on the previous day to the first
                        // shift time on the business date, minus 3 ms.
                        if (centerList.Count < 1) return;
                        int index = centerList.Count - 1;
                        dtStartTime.Value = DateTime.Parse(dtTime.Value.AddDays(-1).ToString("yyyy-MM-dd") + " " + centerList[index].endUpcarTime);
                        dtEndTime.Value = DateTime.Parse(dtTime.Value.ToString("yyyy-MM-dd") + " " + centerList[0].endUpcarTime);
                        dtEndTime.Value = dtEndTime.Value.AddMilliseconds(-3);
                    }
                    else if (selectValue == 2)
                    {
                        // Shift 2 needs at least two records and runs from the first to the second
                        // shift time on the business date.
                        if (centerList.Count < 2) return;
                        dtStartTime.Value = DateTime.Parse(dtTime.Value.ToString("yyyy-MM-dd") + " " + centerList[0].endUpcarTime);
                        dtEndTime.Value = DateTime.Parse(dtTime.Value.ToString("yyyy-MM-dd") + " " + centerList[1].endUpcarTime);
                        dtEndTime.Value = dtEndTime.Value.AddMilliseconds(-3);
                    }
                    else if (selectValue == 3)
                    {
                        // Shift 3 uses the last two records. With exactly 3 records these are
                        // indexes 1 and 2, so it runs from the second to the third shift time on
                        // the business date.
                        if (centerList.Count < 3) return;
                        int indexOne = centerList.Count - 2;
                        int indexTwo = centerList.Count - 1;
                        dtStartTime.Value = DateTime.Parse(dtTime.Value.ToString("yyyy-MM-dd") + " " + centerList[indexOne].endUpcarTime);
                        dtEndTime.Value = DateTime.Parse(dtTime.Value.ToString("yyyy-MM-dd") + " " + centerList[indexTwo].endUpcarTime);
                        dtEndTime.Value = dtEndTime.Value.AddMilliseconds(-3);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any parse or picker range error is reported, and any progress display is closed.
                HideProgress();
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 结束时间
        /// </summary>
        private void dtEndTime_ValueChanged(object sender, EventArgs e)
        {
            // Start is always assigned before end in UpdateDateTime, so this handler sees the new
            // start when the end changes.
            InOutMontorInit.SetEndTime(dtStartTime, dtEndTime);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {

                #region 业务
                // An empty or reversed window, including start equal to end, is rejected before
                // anything is cleared.
                if (dtStartTime.Value >= dtEndTime.Value)
                {
                    //开始时间必须小于结束时间！
                    CommonUI.ShowNoticeMessageBox("开始时间必须小于结束时间！");
                    return;
                }
                //时间跨度超过1天的不允许查询
                double timeSpan = (dtEndTime.Value - dtStartTime.Value).TotalDays;
                // Spans over one day are rejected. Exactly one day passes, and the whole-day shift
                // window is one day minus 3 ms.
                if (timeSpan > 1)//一天
                {
                    CommonUI.ShowNoticeMessageBox("时间跨度不能超过1天！");
                    return;
                }


                // The duplicate-number message is reset to zero counts before new data arrives.
                lblMessage.Text = "明细重复单号：0个。去重后有效单号：0个。重复单号显示为蓝色";

                Critertion = new LhMinitorCritertion(AuthManager.AuthUserInfo.StationId);

                if (ConcentratAreaCache.StationCentralDistrictDataAnalysis.Values.Cast<NetworkInfo>().ToList().Count > 0)
                {
                    // A typed station name alone is not enough; the filter's Tag must also be set.
                    // Its string value becomes createOrgCode.
                    if (string.IsNullOrEmpty(txtFiltStation.Text) || txtFiltStation.Tag == null)
                    {
                        //集中区查询必须输入筛选网点
                        CommonUI.ShowNoticeMessageBox("集中区查询必须输入筛选网点");
                        return;
                    }

                    Critertion.createOrgCode = txtFiltStation.Tag.ToString();
                }
                else
                    Critertion.createOrgCode = AuthManager.AuthUserInfo.StationId;//当前部门



                // The criteria take the picker values as they stand, whether they came from a
                // shift or were entered by hand.
                Critertion.startTime = dtStartTime.Value;
                Critertion.endTime = dtEndTime.Value;

                ShowProgress("查询数据中，请稍后。。。");
                // Old counts are blanked while the progress display is showing, so stale numbers
                // are not seen next to new ones.
                ClearText(new HyperLinkEdit[] 
                {txtAllUnSign,txtAllSign,txtTotal,txtZfbUnSign,txtZfbSign,txtZfbTotal,txtCndUnSign,txtCndSign,txtCndTotal,txtQyjUnSign,txtQyjSign,txtQyjTotal,txtCodUnSign,txtCodSign,txtCodTotal,txtHkjTotal,txtHkjUnSign,txtHkjSign});

                // The grid is emptied first, so a failed load leaves it empty rather than showing
                // the previous results.
                ArrivalDataGrid.BingSource.DataSource = null;
                // Both loaders are called one after the other inside this handler, between
                // ShowProgress and HideProgress.
                GetData();
                GetDataExcp();
                HideProgress();
                #endregion
            }
            catch (Exception ex)
            {
                ArrivalDataGrid.BingSource.DataSource = null;
                HideProgress();
                // A message containing the remote-server connection failure text gets a "too many
                // users, try again later" notice; every other error goes to the general handler.
                if (ex.Message.Contains("无法连接到远程服务器"))
                {
                    CommonUI.ShowNoticeMessageBox("当前访问的人数过多，请稍后重试。。。。");
                }
                else
                {
                    CommonUI.HandleUIException(ex);
                }
            }
            finally
            {
                // The finally block closes progress on every exit, so on the error path
                // HideProgress can run more than once.
                HideProgress();
            }
        }

    }
}
