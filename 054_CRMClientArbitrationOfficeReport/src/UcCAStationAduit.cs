/*
 * Runs a paged search over station error records and raises an export request; the grid and pager
 * come from the designer half of this partial class. Each time the pager asks for a page, the
 * filter editors are read into a fresh StationAduitCriterion, wrapped with the page index and
 * size, and handed to whatever subscribed to LoadPageData. The rows and total count it returns go
 * back to pagerControl1, which the designer ties to bindingSource1 and so to the grid. Export is
 * not done here: the export button only raises HandleExport. The constructor and btnReset_Click
 * repeat the same setup: the station-type default, the confirm-date controller, and whether the
 * liability-station picker is shown, which depends on
 * ConcentratAreaDataHelper.CheckIsConcentratArea.
 */
using C5.Common.Client;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Client.ArbitrationOffice.CAUI;
using CRM.Service.ArbitrationOffice.Contract;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Data.Model;
using NORRAREL.SecurityCenter.Core;

namespace CRM.Client.ArbitrationOffice.Report
{
    /// <summary>
    /// 站点差错统计
    /// </summary>
    public partial class UcCAStationAduit : UcBaseControl
    {
        #region 事件

        /// <summary>
        /// 查询分页函数
        /// </summary>
        public event Func<PageCriterion<StationAduitCriterion>, PageData<StationAduitInfo>> LoadPageData;
        /// <summary>
        /// 导出事件
        /// </summary>
        public event Action<Object, EventArgs> HandleExport;

        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public UcCAStationAduit()
        {
            // Must come first, since InitStationType and InitData write to controls that
            // InitializeComponent creates.
            InitializeComponent();
            //站点类型
            InitStationType();
            //加载数据
            InitData();
            GridViewHelper.Readonly(gvWaybillSearch);
            //设置状态完结时间控制
            new DateEditTimeController(dtCompliantCompleteStartDate, dtCompliantCompleteEndDate, 30, 61);
            //Gridview列的名称不会被复制到剪贴板
            gvWaybillSearch.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            //多选
            gvWaybillSearch.OptionsSelection.MultiSelect = true;
            //设置为MultiSelectMode.RowSelect可触发属性种MultiSelect为true，但是无法选择行
            gvWaybillSearch.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            // When this returns false, the early return skips InitCCBControl, so the hidden picker
            // is never filled. GetStationAduitCriterion then leaves LiabilityStationList as an
            // empty list.
            if (new ConcentratAreaDataHelper().CheckIsConcentratArea() == false)
            {
                this.lcReportStation.Visible = false;
                this.ccbReportStation.Visible = false;
                return;
            }
            else
            {
                this.lcReportStation.Visible = true;
                this.ccbReportStation.Visible = true;
            }
            // Fills the picker with station items and sets its placeholder text. It runs only on
            // the visible path.
            new ConcentratAreaDataHelper().InitCCBControl(this.ccbReportStation, "选择站点");
        }

        /// <summary>
        /// 是否有数据
        /// </summary>
        public bool HasData
        {
            get
            {
                // True once the binding source has a current item, meaning the loaded page has at
                // least one row.
                return this.bindingSource1.Current != null;
            }
        }
        /// <summary>
        /// 查询条件参数
        /// </summary>
        public StationAduitCriterion StationAduitCriterion
        {
            get
            {
                // Builds a new criterion from the editors on each read and does not cache it, so
                // the caller gets the filters as they are now.
                return GetStationAduitCriterion;
            }
        }
        /// <summary>
        /// 获取试图
        /// </summary>
        public DevExpress.XtraGrid.GridControl Control
        {
            get
            {
                return this.gridControl2;
            }
        }
        #region UI事件

        /// <summary>
        /// 加载数据
        /// </summary>
        private void InitData()
        {
            //不需要根据权限，默认是不限
            EnumBindHelper.InitLookUpEdit(this.luDepartment, typeof(Departs), true);
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            ShowProgress("查询数据中……");
            // The designer wires the pager's LoadData event to pagerControl1_LoadData, which reads
            // the filters and fetches the page. The progress display brackets that synchronous
            // work.
            pagerControl1.ReLoadData();
            HideProgress();
        }

        /// <summary>
        /// 导出投诉查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReport_Click(object sender, EventArgs e)
        {
            //导出事件
            this.OnHandleExport(sender, e);
        }

        private void OnHandleExport(object sender, EventArgs e)
        {
            // With no subscriber, clicking export does nothing.
            if (HandleExport != null)
            {
                this.HandleExport(sender, e);
            }
        }

        /// <summary>
        /// 查询执行
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalRecords"></param>
        /// <returns></returns>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                // The criterion is read when the page is requested. Paging after a filter change
                // therefore uses the new filter values, not those of the last search.
                var pageCriterion = new PageCriterion<StationAduitCriterion>
                {
                    PageIndex = pageIndex,
                    PageSize = pageSize,
                    Criterion = this.GetStationAduitCriterion,
                };

                return OnLoadPageData(pageCriterion, out totalRecords);
            }
            catch (Exception ex)
            {
                // Any exception lands here, from the subscriber or from reading the filters (for
                // example a null StationTypeEdit.EditValue). It is reported, and the pager gets
                // null with zero records.
                CommonUI.HandleUIException(ex);
            }

            totalRecords = 0;
            return null;
        }

        private IList<StationAduitInfo> OnLoadPageData(PageCriterion<StationAduitCriterion> pageCriterion, out int totalRecords)
        {

            if (LoadPageData != null)
            {
                // LoadPageData is a Func event, so with several subscribers only the last one's
                // result is used.
                var invoke = LoadPageData(pageCriterion);
                // A null result or no subscriber gives the pager zero records and a null list.
                if (invoke != null)
                {
                    totalRecords = invoke.TotalRecords;
                    return invoke.DataBody;
                }
            }

            totalRecords = 0;
            return null;
        }

        /// <summary>
        /// 查询条件
        /// </summary>
        private StationAduitCriterion GetStationAduitCriterion
        {
            get
            {
                //查询条件
                StationAduitCriterion criteria = new StationAduitCriterion();
                //责任部门
                if (luDepartment.ItemIndex > 0)
                {
                    // Index 0 is skipped, so the first lookup item means "no department filter".
                    // The cast expects EditValue to hold a boxed int.
                    criteria.DealDepartmentId = ((int)luDepartment.EditValue).ToString();
                }
                DateTime sad;
                // A whole-day range: the start day gets 00:00:00 and the end day 23:59:59, so the
                // end day is included up to its last second. If Text plus the appended time does
                // not parse, that bound stays unset.
                if (!string.IsNullOrEmpty(this.dtCompliantCompleteStartDate.Text) && DateTime.TryParse(this.dtCompliantCompleteStartDate.Text + " 00:00:00", out sad))
                {
                    criteria.StartConfirmDate = sad;
                }
                DateTime fd;
                if (!string.IsNullOrEmpty(this.dtCompliantCompleteEndDate.Text) && DateTime.TryParse(this.dtCompliantCompleteEndDate.Text + " 23:59:59", out fd))
                {
                    criteria.EndConfirmDate = fd;
                }
                DateTime sad1;
                //从系统上线日起累计的时间
                if (!string.IsNullOrEmpty(this.dtCompliantProcessStartDate.Text) && DateTime.TryParse(this.dtCompliantProcessStartDate.Text + " 00:00:00", out sad1))
                {
                    criteria.StartArbitrageDate = sad1;
                }
                DateTime fd1;
                if (!string.IsNullOrEmpty(this.dtCompliantProcessEndDate.Text) && DateTime.TryParse(this.dtCompliantProcessEndDate.Text + " 23:59:59", out fd1))
                {
                    criteria.EndArbitrageDate = fd1;
                }
                // Both branches pass the lookup value through unchanged. It is one of the three
                // strings from ReturnStationTypeTable.
                if (this.StationTypeEdit.EditValue.ToString() == "总部")
                {
                    criteria.StationType = "总部";
                }
                else
                {
                    criteria.StationType = this.StationTypeEdit.EditValue.ToString();
                }
                // Starts empty, not null. If the picker is hidden, neither branch below runs and
                // the null fallback does not apply, so an empty list is sent.
                criteria.LiabilityStationList = new List<string>();
                //查询集中区的数据

                if ((this.ccbReportStation.Visible) && (!string.IsNullOrEmpty(this.ccbReportStation.Text))) //勾选区域
                {
                    //勾选了站点
                    foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem li in this.ccbReportStation.Properties.Items)
                    {
                        // Only fully checked items count; indeterminate ones are ignored.
                        if (li.CheckState == System.Windows.Forms.CheckState.Checked)
                        {
                            criteria.LiabilityStationList.Add(li.Value.ToString());
                        }

                    }
                    // When every item is checked, the list is replaced by GetAllStationCode(true).
                    // Otherwise the checked codes are passed through GetDownStation.
                    if (criteria.LiabilityStationList.Count == this.ccbReportStation.Properties.Items.Count)//如全部勾选，站点集合为空
                    {
                        criteria.LiabilityStationList = new ConcentratAreaDataHelper().GetAllStationCode(true);
                    }
                    else
                    {
                        criteria.LiabilityStationList = new ConcentratAreaDataHelper().GetDownStation(criteria.LiabilityStationList);
                    }
                    //无子站件时，做为默认站点
                    if (!criteria.LiabilityStationList.Any())
                    {
                        // Setting the list to null here is what triggers the fallback to the login
                        // station below.
                        criteria.LiabilityStationList = null;
                    }

                }

                else if ((this.ccbReportStation.Visible) && (string.IsNullOrEmpty(this.ccbReportStation.Text)))//未勾选
                {
                    // A visible picker with nothing checked (empty Text) is treated the same as
                    // checking everything.
                    criteria.LiabilityStationList = new ConcentratAreaDataHelper().GetAllStationCode(true);
                }
                //为空站点取登录站点
                if (criteria.LiabilityStationList == null)
                {
                    // Reached only when the visible picker's selection expanded to no stations.
                    criteria.LiabilityStationList = new List<string> { AuthManager.AuthUserInfo.StationId };
                }

                return criteria;
            }
        }
        #endregion

        private void dtCompliantProcessStartDate_EditValueChanged(object sender, EventArgs e)
        {
            //开始日期
            var value = this.dtCompliantProcessStartDate.Text;
            DateTime date;
            if (string.IsNullOrWhiteSpace(value) == false && DateTime.TryParse(value, out date))
            {
                //设置Date之间的限制
                var now = DateTime.Now;
                this.dtCompliantProcessEndDate.Properties.MinValue = date;
                // The end picker is limited to the range from the start date to start+60 days, but
                // its maximum is never earlier than now. Example: a start 100 days ago gives
                // start+60 = 40 days ago, so the maximum becomes now and the window can exceed 60
                // days. The limits stay set until another date is picked; reset clears only the
                // Text.
                this.dtCompliantProcessEndDate.Properties.MaxValue = date.AddDays(60) > now ? date.AddDays(60) : now;
            }
        }

        private void dtCompliantProcessEndDate_EditValueChanged(object sender, EventArgs e)
        {
            //结束日期
            var value = this.dtCompliantProcessEndDate.Text;
            DateTime date;
            if (string.IsNullOrWhiteSpace(value) == false && DateTime.TryParse(value, out date))
            {
                //设置Date之间的限制
                this.dtCompliantProcessStartDate.Properties.MaxValue = date;
                // The mirror rule for the start picker: from end−60 days up to the end date. There
                // is no "not earlier than now" adjustment here.
                this.dtCompliantProcessStartDate.Properties.MinValue = date.AddDays(-60);
            }
        }
        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            this.luDepartment.ItemIndex = 0;
            // The same call as in the constructor, so the confirm-date editors go back to how
            // construction set them.
            new DateEditTimeController(dtCompliantCompleteStartDate, dtCompliantCompleteEndDate, 30, 61);
            this.dtCompliantProcessStartDate.Text = string.Empty;
            this.dtCompliantProcessEndDate.Text = string.Empty;
            // "总部" is the first row of the station-type table, matching the constructor's default.
            this.StationTypeEdit.EditValue = "总部";
            //站点加载服务可见性
            if (new ConcentratAreaDataHelper().CheckIsConcentratArea() == false)
            {
                this.lcReportStation.Visible = false;
                this.ccbReportStation.Visible = false;
                // Same early return as the constructor: a hidden picker is not refilled.
                return;
            }
            else
            {
                this.lcReportStation.Visible = true;
                this.ccbReportStation.Visible = true;
            }
            new ConcentratAreaDataHelper().InitCCBControl(this.ccbReportStation, "选择站点");
        }
        private DataTable ReturnStationTypeTable()
        {
            // Both columns hold the same text in every row, so the lookup stores exactly what it
            // displays.
            DataTable strTable = new DataTable() { Columns = { { "value", typeof(string) }, { "displayValue", typeof(string) } } };
            DataRow drValue = strTable.NewRow();
            drValue["value"] = "总部";
            drValue["displayValue"] = "总部";
            // Rows are inserted at indexes 0, 1 and 2 in turn, which simply appends them in this
            // order.
            strTable.Rows.InsertAt(drValue, 0);   //导入
            DataRow edDataValue = strTable.NewRow();
            edDataValue["value"] = "直属、转运部";
            edDataValue["displayValue"] = "直属、转运部";
            strTable.Rows.InsertAt(edDataValue, 1);
            DataRow OfflnePayValue = strTable.NewRow();
            OfflnePayValue["value"] = "营业部";
            OfflnePayValue["displayValue"] = "营业部";
            strTable.Rows.InsertAt(OfflnePayValue, 2);
            return strTable;
        }
        private void InitStationType()
        {
            // Clearing the columns and unbinding first means a second call will not add a
            // duplicate display column.
            this.StationTypeEdit.Properties.Columns.Clear();
            this.StationTypeEdit.Properties.DataSource = null;
            this.StationTypeEdit.Properties.ValueMember = "value";
            this.StationTypeEdit.Properties.DisplayMember = "displayValue";
            // The one visible column shows displayValue under the header caption "全部".
            this.StationTypeEdit.Properties.Columns.Add(
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("displayValue", "全部"));
            this.StationTypeEdit.Properties.DataSource = ReturnStationTypeTable();
            // Set after DataSource so that the value matches a row in the table.
            this.StationTypeEdit.EditValue = "总部";
        }
    }
}
