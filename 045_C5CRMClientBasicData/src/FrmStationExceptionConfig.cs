/*
 * Lists station exception rows from T_CRM_STATION_EXCEPTION page by page, optionally filtered by
 * an origin station picked in the auto-complete box, and lets the user add, edit and delete rows
 * in the grid. The search button and LoadData both call pagerControl1.ReLoadData; the pager's
 * LoadData handler calls the base BindData and returns dataSet.Tables[0], while Fill builds the
 * paged query from SetParameter's WHERE text and ParameterInfos. The auto-complete handlers write
 * StationCode and autoStation.Tag, which SetParameter reads on the next search. On save,
 * CheckRowData reports empty or inconsistent fields; Update rejects overlapping periods through
 * ValidateData, turns deletions into MARK = 1 updates, stamps edited rows and sends the set
 * through WcfDataAccessHelper.UpdateDataset.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.SecurityCenter.Core;
using C5.CRM.Client.Common;
using C5.Mdm.Client.Service;
using C5.Common.Client;
using C5.Common;

namespace C5.CRM.Client.BasicData
{
    /// <summary>
    /// 网点异常配置
    /// </summary>
    [View("/BasicData/FrmStationExceptionConfig")]
    public partial class FrmStationExceptionConfig : C5.CRM.Client.Common.FrmSimpleDataBase
    {
        #region 属性
        /// <summary>
        /// 查询条件中选中的始发网点代码
        /// </summary>
        public string StationCode { get; set; }
        /// <summary>
        /// 参数转换帮助类
        /// </summary>
        readonly static ParameterInfoHelper ParamHelper = new ParameterInfoHelper();
        /// <summary>
        /// 为时间控件注册同步的时间控件列表
        /// </summary>
        private readonly List<DateEditController> DateEditControllers = new List<DateEditController>();

        string deleteRowId = null;
        #endregion

        /// <summary>
        /// Hands the grid and its main view to the base form through GridControl and GridView,
        /// after InitializeComponent has created them.
        /// </summary>
        public FrmStationExceptionConfig()
        {
            InitializeComponent();
            //设置主Grid、主GridView
            GridControl = gcStationException;
            GridView = gridView1;
            //绑定自动补全文本框事件
            this.autoStation.ItemSelected += new Action<object>(autoStation_ItemSelected);
            //ITEM为null事件
            this.autoStation.EditValueChanged += new System.EventHandler(autoStation_EditValueChanged);
        }

        private void FrmStationExceptionConfig_Load(object sender, EventArgs e)
        {
            // Service lookups are skipped in the designer, where DesignMode is true; the query and
            // table settings below are assigned in both cases.
            if (!this.DesignMode)
            {
                C5.Mdm.Client.Service.MdmAutoCompleteHelper.InitStationAutoComplete(this.autoStation);
                //起止时间不能小于当前时间
                this.gccbExceptionStartTime.MinValue = Convert.ToDateTime(CoreTime.GetSystemTime);
                this.gccbExceptionEndTime.MinValue = Convert.ToDateTime(CoreTime.GetSystemTime);
                //初始化异常始发、流转目的 网点GridView
                MdmGridViewHelper.InitStationGridView(gccbExceptionStationCode);
                MdmGridViewHelper.InitStationGridView(gccbTransferStationCode);
            }
            // SelectCommandString is reused by Update as the adapter's select text and by
            // ValidateData as the base of its overlap query.
            this.SelectCommandString = SelectSql.STATIONEXCEPTIONCONFIG;
            this.DefalutAddColumn = ColumnName.ExceptionStationCode;
            this.DefalutEditColumn = ColumnName.ExceptionStationCode;
            //表名
            this.TableName = "T_CRM_STATION_EXCEPTION";
            //绑定数据
            gcStationException.DataSource = this.bindingSource1;
        }

        /// <summary>
        /// 自动补全ITEM值改变后为空的事件
        /// </summary>
        private void autoStation_EditValueChanged(object sender, EventArgs e)
        {
            // Any edit to the text clears the selection, so text typed without picking a list item
            // leaves autoStation.Tag null and SetParameter adds no station filter.
            autoStation.Tag = null;
            StationCode = null;
        }

        private void autoStation_ItemSelected(Object obj)
        {
            DataRowView dr = obj as DataRowView;
            if (dr != null)
            {
                // Triggers are switched off while the text is set and switched back on afterwards.
                // Text is assigned before Tag and StationCode, so if setting Text raises
                // EditValueChanged, its clearing runs first and is then overwritten.
                this.SetTriggersState(false);
                this.autoStation.Text = dr[ColumnName.Name] as string;
                this.autoStation.Tag = dr;
                this.StationCode = dr[ColumnName.CODE] as string;
                this.SetTriggersState(true);
            }
        }

        /// <summary>
        /// 设置触发按钮状态
        /// </summary>
        private void SetTriggersState(bool state)
        {
            this.autoStation.TriggersEnabled = state;
        }
        /// <summary>
        /// 设置查询条件
        /// </summary>
        /// <param name="sWhere"></param>
        protected override void SetParameter(ref string sWhere)
        {
            // ParameterInfos is rebuilt on each call, and Fill passes it to the paged query, so
            // parameters from an earlier search never carry over.
            ParameterInfos = new List<ParameterInfo>();
            // MARK = 0 keeps only rows that are not soft-deleted; Update marks deleted rows with
            // MARK = 1.
            sWhere += @" AND MARK= @MARK";
            ParameterInfos.Add(new ParameterInfo("MARK", "0"));
            //始发网点
            if (this.autoStation.Tag != null)
            {
                // The station filter depends on Tag, not on StationCode, because Tag is set only
                // by a real list selection.
                sWhere += @" AND EXCEPTION_STATION_CODE= @EXCEPTION_STATION_CODE";
                ParameterInfos.Add(new ParameterInfo(ColumnName.ExceptionStationCode, StationCode));
            }
            
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="totalRecord"></param>
        /// <returns></returns>
        public override DataSet Fill(ref int totalRecord)
        {
            string selectFeild = SelectSql.STATIONEXCEPTIONCONFIG; ;
            string sWhere = "";
            SetParameter(ref sWhere);
            // The pager counts pages from 1 (it starts at PageIndex = 1), while PageCriterion is
            // given a zero-based index, so page 1 becomes index 0. Results are ordered by the
            // creation time column.
            PageCriterion pager = new PageCriterion()
            {
                PageIndex = pagerControl1.PageIndex - 1,
                PageSize = pagerControl1.PageSize,
                TableName = "T_CRM_STATION_EXCEPTION",
                SelectFiels = selectFeild,
                StringWhere = sWhere,
                StringOrder = ColumnName.CreateTime
            };
            var result = WcfDataAccessHelper.ExecutePageQuery(pager, DataBaseName.CRM, ParameterInfos);
            totalRecord = result.Total;
            return result.DataBody;
        }

        /// <summary>
        /// 初始化新增样式
        /// </summary>
        protected override void InitNewRow(System.Data.DataRowView dataRow)
        {
            base.InitNewRow(dataRow);
            // A new row gets a GUID string as ID, the current user's login, name and station as
            // creator, and MARK = 0 so that the MARK = 0 filter still finds it.
            dataRow[ColumnName.ID] = System.Guid.NewGuid().ToString();
            dataRow[ColumnName.CreateUserCode] = AuthManager.AuthUserInfo.LoginName;
            dataRow[ColumnName.CreateUserName] = AuthManager.AuthUserInfo.UserName;
            dataRow[ColumnName.CreateOrgCode] = AuthManager.AuthUserInfo.StationId;
            dataRow[ColumnName.CreateTime] = CoreTime.SystemTime;
            dataRow[ColumnName.MARK] = 0;
            // Ticks count 100-nanosecond steps, so dividing their difference from 1970-01-01 by
            // 10000 gives milliseconds; for example, 1970-01-01 00:00:01 gives 10,000,000 ticks
            // and a version of 1000.
            dataRow[ColumnName.VersionNo] = (CoreTime.SystemTime.Ticks - new DateTime(1970, 1, 1).Ticks) / 10000;
        }
        /// <summary>
        /// 更改数据源
        /// </summary>
        protected override int Update(DataSet dataSet, string sTableName, string sSeq)
        {
            int result = 0;
            // Overlap is checked first keyed by the exception station, then by the transfer
            // station; the || skips the second check once the first finds a conflict, and a
            // conflict returns 0 without saving anything.
            if (ValidateData(dataSet, "PercentageItem") || ValidateData(dataSet, "PriceItem")) { return result; }
            DatabaseAccessHelper dataAccess = new DatabaseAccessHelper();
            TableName = "T_CRM_STATION_EXCEPTION";
            for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
            {
                DataRow dr = dataSet.Tables[0].Rows[i];
                #region 组装设置主表修改或删除信息
                switch (dr.RowState)
                {
                    // RejectChanges restores a deleted row to Unchanged, and setting MARK then
                    // makes it Modified, so the deletion is sent as a soft-delete update instead
                    // of a DELETE. Since the switch runs once per row, these rows do not get the
                    // update stamps below.
                    case DataRowState.Deleted:
                        dr.RejectChanges();
                        dr[ColumnName.MARK] = 1;
                        break;
                    case DataRowState.Modified:
                        dr[ColumnName.UpdateUserCode] = AuthManager.AuthUserInfo.LoginName;
                        dr[ColumnName.UpdateUserName] = AuthManager.AuthUserInfo.UserName;
                        dr[ColumnName.UpdateOrgCode] = AuthManager.AuthUserInfo.StationId;
                        dr[ColumnName.UpdateTime] = CoreTime.SystemTime;
                        // Same millisecond formula as in InitNewRow, so each edit gives the row a
                        // new version value.
                        dr[ColumnName.VersionNo] = (CoreTime.SystemTime.Ticks - new DateTime(1970, 1, 1).Ticks) / 10000;
                        break;
                }
                #endregion
            }
            // The insert text and its parameters are built from the first row, so this needs at
            // least one row in the table; Rows[0] throws on an empty table.
            var insert = dataAccess.GetInsertNoValue(dataSet.Tables[0].Rows[0], sTableName);
            DataAdapterInfo dataAdapterInfo = new DataAdapterInfo
            {
                Build = true,
                SelectSql = this.SelectCommandString,
                InsertSql = insert.SqlString,
                InsertParameters = ParamHelper.ToParameterArray(insert.ParameterList)
            };
            dataSet.Tables[0].TableName = "T_CRM_STATION_EXCEPTION";
            var checkList = new List<string> { ColumnName.ExceptionStationCode };
            dataAdapterInfo.CheckInfos = GetCheck(dataSet, checkList);
            result = WcfDataAccessHelper.UpdateDataset(dataAdapterInfo, dataSet);
            return result;
        }
        /// <summary>
        /// 校验行数据
        /// </summary>
        protected override string CheckRowData(DataSet dsChange)
        {
            string result = string.Empty;
            string firstColumnName = string.Empty;
            // Only the first row of the change set is checked. The result is the list of messages
            // joined by new lines, and an empty string means the row passed.
            DataRow row = dsChange.Tables[0].Rows[0];
            //如果是 行删除
            if (row.RowState == DataRowState.Deleted)
            {
                return result;
            }
            string exceptionStationCode = row[ColumnName.ExceptionStationCode].ToString();
            if (String.IsNullOrEmpty(exceptionStationCode))
            {
                // firstColumnName is set only while still empty, so it ends up holding the first
                // failing column. For example, if both the exception station and the start time
                // are empty, it holds ExceptionStationCode and result holds two messages.
                firstColumnName += string.IsNullOrEmpty(firstColumnName) ? ColumnName.ExceptionStationCode : "";
                result += "【异常始发网点】不能为空" + Environment.NewLine;
            }
            string transferStationCode = row[ColumnName.TransferStationCode].ToString();
            if (String.IsNullOrEmpty(transferStationCode))
            {
                firstColumnName += string.IsNullOrEmpty(firstColumnName) ? ColumnName.TransferStationCode : "";
                result += "【流转目的网点】不能为空" + Environment.NewLine;
            }
            // This check rejects destination organizations whose nature type is a department or
            // sub-department, but it does not set firstColumnName, so the focus is not moved for
            // this error.
            DataRowView drv = OrgDataService.FindOrgByCode(transferStationCode);
            if (drv != null && (Convert.ToString(drv[ColumnName.OrgNatureType]) == C5.Common.StationType.SUB_DEPARTMENT || Convert.ToString(drv[ColumnName.OrgNatureType]) == C5.Common.StationType.DEPARTMENT))
            {
                result += "【流转目的网点】只能是网点或者销售组织" + Environment.NewLine;
            }

            string exceptionStartTime = row[ColumnName.ExceptionStartTime].ToString();
            if (String.IsNullOrEmpty(exceptionStartTime))
            {
                firstColumnName += string.IsNullOrEmpty(firstColumnName) ? ColumnName.ExceptionStartTime : "";
                result += "【异常开始时间】不能为空" + Environment.NewLine;
            }

            string exceptionEndTime = row[ColumnName.ExceptionEndTime].ToString();
            if (String.IsNullOrEmpty(exceptionEndTime))
            {
                firstColumnName += string.IsNullOrEmpty(firstColumnName) ? ColumnName.ExceptionEndTime : "";
                result += "【异常结束时间】不能为空" + Environment.NewLine;
            }

            // Only a start later than the end is rejected; equal start and end times pass this
            // check.
            if (!String.IsNullOrEmpty(exceptionStartTime) && !String.IsNullOrEmpty(exceptionEndTime) && Convert.ToDateTime(exceptionStartTime) > Convert.ToDateTime(exceptionEndTime))
            {
                firstColumnName += string.IsNullOrEmpty(firstColumnName) ? ColumnName.ExceptionStartTime : "";
                result += "【异常开始时间】不能大于【异常结束时间】" + Environment.NewLine;
            }

            // Focus moves to the first failing column and its editor opens, so the user lands on
            // the field to fix.
            gridView1.FocusedColumn = gridView1.Columns[firstColumnName];
            gridView1.ShowEditor();
            return result;
        }
        /// <summary>
        /// 数据校验
        /// </summary>
        /// <returns></returns>
        private bool ValidateData(DataSet dataSet, string type)
        {
            // Returns true when the first row's period overlaps another active row, after showing
            // the message; a deleted row always returns false.
            bool state = false;
            string errorResult = "";
            string code = "";
            DataRow row = dataSet.Tables[0].Rows[0];
            if (row.RowState != DataRowState.Deleted)
            {
                string id = row[ColumnName.ID].ToString();
                // "PercentageItem" takes the exception station code and "PriceItem" takes the
                // transfer station code as the code passed in the query parameter.
                if (type == "PercentageItem")
                {
                    code = row[ColumnName.ExceptionStationCode].ToString();
                }
                else if (type == "PriceItem")
                {
                    code = row[ColumnName.TransferStationCode].ToString();
                }
                // Both times are converted without a null check. The base save runs CheckRowData
                // before Update, and its empty-field messages stop the save, so empty times do not
                // reach this point.
                DateTime startTime = Convert.ToDateTime(row[ColumnName.ExceptionStartTime]);
                DateTime endTime = Convert.ToDateTime(row[ColumnName.ExceptionEndTime]);

                //判断时间段是否与已有数据重叠
                List<ParameterInfo> listParameter = new List<ParameterInfo> { new ParameterInfo(ColumnName.ExceptionStationCode, code) };
                // The query reuses the form's select text plus MARK = 0, so soft-deleted rows
                // never count as conflicts.
                string sql = this.SelectCommandString + "  AND MARK=0";
                DataSet ds = WcfDataAccessHelper.ExecuteDataset(sql, new string[] { TableName }, listParameter);
                foreach (DataRow drv in ds.Tables[0].Rows)
                {
                    // The row's own stored copy is skipped by ID, so editing a row's times is not
                    // reported as overlapping itself.
                    if (drv[ColumnName.ID].ToString() == id) continue;
                    DateTime itemStartTime = Convert.ToDateTime(drv[ColumnName.ExceptionStartTime]);
                    DateTime itemEndTime = Convert.ToDateTime(drv[ColumnName.ExceptionEndTime]);
                    // These three branches treat equal start times and full containment as
                    // overlaps. A period that only touches an existing one at a boundary, for
                    // example one ending at 10:00 when the next starts at 10:00, is not reported.
                    // The loop stops at the first conflict found.
                    if (startTime >= itemStartTime && startTime < itemEndTime)
                    {
                        if (type == "PercentageItem")
                        {
                            errorResult += "异常开始时间" + startTime.ToShortDateString() + "】,【" + endTime.ToShortDateString() + "】 时间段已存在." + Environment.NewLine;
                        }
                        else if (type == "PriceItem")
                        {
                            errorResult += "  TransferStationCode【" + row[ColumnName.TransferStationCode].ToString() + "】于 【" + row[ColumnName.ExceptionStationCode].ToString() + "】 时间段已存在." + Environment.NewLine;
                        }
                        state = true;
                        break;
                    }
                    else if (endTime > itemStartTime && endTime < itemEndTime)
                    {
                        if (type == "PercentageItem")
                        {
                            errorResult += "异常开始时间" + startTime.ToShortDateString() + "】,【" + endTime.ToShortDateString() + "】 时间段已存在." + Environment.NewLine;
                        }
                        else if (type == "PriceItem")
                        {
                            errorResult += "  TransferStationCode【" + row[ColumnName.TransferStationCode].ToString() + "】于 【" + row[ColumnName.ExceptionStationCode].ToString() + "】 时间段已存在." + Environment.NewLine;
                        }
                        state = true;
                        break;
                    }
                    else if (startTime <= itemStartTime && endTime >= itemEndTime)
                    {
                        if (type == "PercentageItem")
                        {
                            errorResult += "异常开始时间" + startTime.ToShortDateString() + "】,【" + endTime.ToShortDateString() + "】 时间段已存在." + Environment.NewLine;
                        }
                        else if (type == "PriceItem")
                        {
                            errorResult += "  TransferStationCode【" + row[ColumnName.TransferStationCode].ToString() + "】于 【" + row[ColumnName.ExceptionStationCode].ToString() + "】 时间段已存在." + Environment.NewLine;
                        }
                        state = true;
                        break;
                    }
                }
                if (state)
                {
                    CommonUI.ShowNoticeMessageBox(errorResult);
                }
            }
            return state;
        }
        #region gridControlOriginal事件
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Reloading through the pager raises pagerControl1_LoadData, which runs the query for
            // the pager's current page.
            pagerControl1.ReLoadData();
        }

        protected override void LoadData()
        {
            pagerControl1.ReLoadData();
        }

        /// <summary>
        /// 分页委派事件
        /// </summary>
        /// <param name="pageIndex">当前页码</param>
        /// <param name="pageSize">当前页面大小</param>
        /// <param name="totalRecords">总行数</param>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            // The pageIndex and pageSize arguments are not used here; Fill reads the page position
            // from pagerControl1 itself.
            try
            {
                totalRecords = 0;
                //赋值总条数
                BindData(ref totalRecords);
                return dataSet.Tables[0];
            }
            catch (Exception ex)
            {
                // On failure the error is shown and the pager gets null with a total of 0, so no
                // exception reaches the pager.
                CommonUI.HandleUIException(ex);
            }
            totalRecords = 0;
            return null;
        }
        #endregion
        #region 控件事件
        /// <summary>
        /// 异常始发网点赋值事件
        /// </summary>
        private void gccbExceptionStationCode_EditValueChanged(object sender, EventArgs e)
        {
            // The editor's displayed Text is treated as the station code and looked up for its
            // name, which is written into the focused row's name column.
            var searchLookUp = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            string exceptionStationCode = searchLookUp.Text;
            var exceptionStationName = C5.Mdm.Client.Service.OrgDataService.FindOrgName(exceptionStationCode);
            var dataRow = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            dataRow[ColumnName.ExceptionStationName] = exceptionStationName;
            // Focus then moves to the transfer station column, so picking a station leads on to
            // the next field to fill.
            SetFocusView(this.gcStationException, ColumnName.TransferStationCode);
        }
        /// <summary>
        /// 流转目的网点改变事件
        /// </summary>
        private void gccbTransferStationCode_EditValueChanged(object sender, EventArgs e)
        {
            var searchLookUp = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            string transferStationCode = searchLookUp.Text;
            // Fills the transfer station name the same way, then moves focus to the start time,
            // continuing the entry order of exception station, transfer station, start time.
            var transferStationName = C5.Mdm.Client.Service.OrgDataService.FindOrgName(transferStationCode);
            var dataRow = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            dataRow[ColumnName.TransferStationName] = transferStationName;
            SetFocusView(this.gcStationException, ColumnName.ExceptionStartTime);
        }
        /// <summary>
        /// 将焦点移到指定列
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="columnName"></param>
        private void SetFocusView(DevExpress.XtraGrid.GridControl grid, String columnName)
        {
            // Only the column changes; the row handle is copied back from gridView1, so the user
            // stays on the row being edited. Nothing happens if the focused view is not a column
            // view or the column name is not found.
            var colView = grid.FocusedView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (colView != null)
            {
                var col = colView.Columns[columnName];
                if (col != null)
                {
                    colView.FocusedColumn = col;
                    colView.FocusedRowHandle = gridView1.FocusedRowHandle;
                }
            }
        }
        #endregion

    }
}
