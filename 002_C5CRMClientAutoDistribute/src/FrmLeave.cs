/*
 * Runs a leave-management screen where leave periods for staff are searched, edited in a grid and
 * saved through the base form's data pipeline. FrmLeave_Load sets up the lookups, the default
 * 30-day search range and the select statement; btnSearch_Click turns the date boxes into
 * whole-day bounds that SetParameter then adds to the query. Before saving, CheckRowData checks
 * required fields and Update calls ValidateData, which queries the person's stored leave and
 * refuses a period that overlaps another. The errFileds list is shared by both checks so the grid
 * can focus the offending cells.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C5.CRM.Client.Common;
using C5.Mdm.Client.Service;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.SecurityCenter.Core;

using C5.Common.Client;
using C5.CRM.Common;

namespace C5.CRM.Client.AutoDistribute
{
    /// <summary>
    /// Grid form for leave periods, bound to the table named in FrmLeave_Load and filtered to
    /// records not marked deleted.
    /// </summary>
    [View("/AutoDistribute/FrmLeave")]
    public class FrmLeave : FrmSimpleDataBase
    {
        /// <summary>
        /// Converts the insert parameter list built in Update into the array form that
        /// DataAdapterInfo expects.
        /// </summary>
        private static readonly ParameterInfoHelper ParamHelper = new ParameterInfoHelper();
        private readonly List<DateEditController> DateEditControllers = new List<DateEditController>();
        /// <summary>
        /// Column names that failed the last CheckRowData pass; ValidateData reuses the same list
        /// when it focuses cells after an overlap.
        /// </summary>
        private readonly List<string> errFileds = new List<string>();
        /// <summary>
        /// Whole-day bounds written by btnSearch_Click and read by SetParameter; an emptied date
        /// box leaves the value from the previous search in place.
        /// </summary>
        string strStart = string.Empty;
        string strEnd = string.Empty;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl grdLeave;
        private DevExpress.XtraGrid.Views.Grid.GridView grdLeaveView;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccAcceptOffice;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccUserCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccUserName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccAccetpUserStatus;
        private DevExpress.XtraEditors.GroupControl gcUpSet;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.LabelControl lblStartTime;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox atxtLeaveUser;
        private DevExpress.XtraEditors.LabelControl lblUserCodes;
        private DevExpress.XtraEditors.LabelControl lblBetween;
        private DevExpress.XtraGrid.Columns.GridColumn colUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colStartTime;
        private DevExpress.XtraGrid.Columns.GridColumn colEndTime;
        private DevExpress.XtraGrid.Columns.GridColumn colDepName;
        private DevExpress.XtraGrid.Columns.GridColumn colStatioName;
        private DevExpress.XtraEditors.DateEdit dtLeaveEndTime;
        private DevExpress.XtraEditors.DateEdit dtLeaveStartTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit gccSearchLookUpEditLeaveUserCode;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccDepName;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit gccStartDateTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit gccEndDateTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccStationCode;

        /// <summary>
        /// Handing the designer-built grid and view to the base properties must follow
        /// InitializeComponent, because before it both fields are still null.
        /// </summary>
        public FrmLeave()
        {
            InitializeComponent();

            GridControl = grdLeave;
            GridView = grdLeaveView;
        }
        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmLeave_Load(object sender, EventArgs e)
        {
            //绑定用户下拉列表
            MdmAutoCompleteHelper.InitUserAutoComplete(atxtLeaveUser);
            // The grid's person-code editor gets its user list here; choosing a code fires
            // gccSearchLookUpEditLeaveUserCode_EditValueChanged, which fills in the name.
            MdmGridViewHelper.InitUserGridView(gccSearchLookUpEditLeaveUserCode);

            EnumBindHelper.InitRepositoryItemLookUpEdit(gccDepName, typeof(DepartmentType));

            // Search defaults to the 30 days ending at the system time, the same range
            // btnReset_Click restores.
            dtLeaveStartTime.DateTime = Convert.ToDateTime(CoreTime.GetSystemTime).AddDays(-30);
            dtLeaveEndTime.DateTime = Convert.ToDateTime(CoreTime.GetSystemTime);

            // In-grid start and end editors reject dates earlier than the current system time, so
            // new or edited leave cannot be set in the past through them.
            gccStartDateTime.MinValue = Convert.ToDateTime(CoreTime.GetSystemTime);
            gccEndDateTime.MinValue = Convert.ToDateTime(CoreTime.GetSystemTime);

            // ValidateData appends its own where clause to this text, and Update passes it as the
            // adapter's select statement, so the column list here must stay a plain select without
            // a trailing clause.
            SelectCommandString = @"Select [ST_ID_] ,[YG_ID_]
                                        ,[YG_Name_]                                       
                                        ,[ST_BeginTime_]
                                        ,[ST_EndTime_]";
            DefalutAddColumn = "YG_ID_";               
            DefalutEditColumn = "YG_ID_";
            TableName = "ST_STATION_PERSONAL_";
            grdLeave.DataSource = bindingSource1;

            //加载网点
            
            MdmGridLookUpEditHelper.InitStation(gccStationCode);
        }

        /// <summary>
        /// 人员变化
        /// </summary>
        /// <param name="obj"></param>
        void atxUserCode_ItemSelected(object obj)
        {   
            // Only a DataRowView selection is used; anything else leaves the box and its Tag
            // unchanged.
            var items = obj as DataRowView;
            if (items != null)
            {
                // Triggers are turned off while the text is set from code and turned back on
                // afterwards.
                SetTriggersState(false);
                atxtLeaveUser.Text = items["YG_Name_"] as string;
                // Tag is set after Text because setting Text raises atxUserCode_TextChanged, which
                // clears Tag; reversing the two lines would leave Tag null.
                atxtLeaveUser.Tag = items["YG_ID_"] as string;
                SetTriggersState(true);
            }
        }

        /// <summary>
        /// 设置 TriggersEnabled 状态
        /// </summary>
        /// <param name="state"></param>
        private void SetTriggersState(bool state)
        {
            atxtLeaveUser.TriggersEnabled = state;
        }

        /// <summary>
        /// 数据保存
        /// </summary>
        /// <param name="dataSet"></param>
        /// <param name="tableName"></param>
        /// <param name="seq"></param>
        /// <returns></returns>
        protected override int Update(DataSet dataSet, string tableName, string seq)
        {
            int result = 0;
            // ValidateData returns true when it finds a problem, so the save runs only when it
            // returns false; otherwise 0 is returned and nothing is sent.
            if (!ValidateData(dataSet))
            {
                var helper = new DatabaseAccessHelper();
                dataSet = helper.GetConstantValue(dataSet);

                //部门编号默认值
                for (int i = dataSet.Tables[0].Rows.Count - 1; i > dataSet.Tables[0].Rows.Count - 2; i--)
                {
                    // The loop runs exactly once, for the last row: with 3 rows i starts at 2 and
                    // stops at 1. A newly added row with no department code takes the signed-in
                    // user's code.
                    if (dataSet.Tables[0].Rows[i]["DepartmentCode_"].ToString() == "" && dataSet.Tables[0].Rows[i].RowState == DataRowState.Added)
                    {
                        dataSet.Tables[0].Rows[i]["DepartmentCode_"] = AuthManager.AuthUserInfo.DepartmentCode;
                    }
                }

                // The insert statement and its parameters are built from the first row of the
                // change set.
                var info = helper.GetInsertNoValue(dataSet.Tables[0].Rows[0], tableName, seq, "ST_ID_", "DepartmentName_", "StationName_");

                var dataAdapterInfo = new DataAdapterInfo
                {
                    Build = true,
                    SelectSql = SelectCommandString,
                    InsertSql = info.SqlString,
                    InsertParameters = ParamHelper.ToParameterArray(info.ParameterList)
                };

                // The table is renamed so UpdateDataset maps it to the leave table, whatever name
                // the change set arrived with.
                dataSet.Tables[0].TableName = "ST_STATION_PERSONAL_";

                result = WcfDataAccessHelper.UpdateDataset(dataAdapterInfo, dataSet);
            }
            return result;
        }

        /// <summary>
        /// 校验
        /// </summary>
        /// <param name="dsChange"></param>
        /// <returns></returns>
        protected override string CheckRowData(DataSet dsChange)
        {
            string infoString = "";
            // Only the first row of the change set is checked; a deleted row needs no field values
            // and passes at once.
            DataRow row = dsChange.Tables[0].Rows[0];
            if (row.RowState == DataRowState.Deleted)
            {
                return infoString;
            }
            // The list is cleared first so cells flagged by an earlier check are not focused
            // again.
            if (errFileds.Count > 0)
            {
                errFileds.Clear();
            }
            // Code and name are checked separately, so a person missing both produces the same
            // message twice.
            if (row["YG_ID_"].ToString() == "")
            {
                infoString = infoString + "休假人员不能为空！" + Environment.NewLine;
                errFileds.Add("YG_ID_");
            }
            if (row["YG_Name_"].ToString() == "")
            {
                infoString = infoString + "休假人员不能为空！" + Environment.NewLine;
                errFileds.Add("YG_Name_");
            }
            if (row["ST_BeginTime_"].ToString() == "")
            {
                infoString = infoString + "开始时间不能为空！" + Environment.NewLine;
                errFileds.Add("ST_BeginTime_");
            }
            if (row["ST_EndTime_"].ToString() == "")
            {
                infoString = infoString + "结束时间不能为空！" + Environment.NewLine;
                errFileds.Add("ST_EndTime_");
            }
            if (row["DepartmentName_"].ToString() == "")
            {
                infoString = infoString + "部门名称不能为空！" + Environment.NewLine;
                errFileds.Add("DepartmentName_");
            }
            if (row["StationName_"].ToString() == "")
            {
                infoString = infoString + "网点不能为空！" + Environment.NewLine;
                errFileds.Add("StationName_");
            }
            // An empty return value means no field was flagged; otherwise each line names one
            // missing value and the grid focuses the listed cells.
            MdmGridViewHelper.SetCellFocus(grdLeave, grdLeaveView, errFileds);
            return infoString;
        }
        /// <summary>
        /// 数据校验
        /// </summary>
        /// <param name="dSet"></param>
        /// <returns></returns>
        private bool ValidateData(DataSet dSet)
        {
            bool isHaved = false;
            // Deleted rows skip the overlap test and return false, so deletions always reach the
            // save.
            if (dSet.Tables[0].Rows[0].RowState != DataRowState.Deleted)
            {
                string str = "";

                string yg_id = dSet.Tables[0].Rows[0]["YG_ID_"].ToString();
                string id = dSet.Tables[0].Rows[0]["ST_ID_"].ToString();
                DateTime startTime = Convert.ToDateTime(dSet.Tables[0].Rows[0]["ST_BeginTime_"]);
                DateTime endTime = Convert.ToDateTime(dSet.Tables[0].Rows[0]["ST_EndTime_"]);

                // A reversed period is reported and treated as a failure before any database query
                // is made.
                if (startTime > endTime)
                {
                    CommonUI.ShowNoticeMessageBox("开始时间不能大于结束时间！");
                    return true;
                }


                List<ParameterInfo> param = new List<ParameterInfo>()
                {
                    new ParameterInfo("@IsDeleted_", 0),
                    new ParameterInfo("YG_ID_", yg_id)
                };

                // Reads every non-deleted leave of the same person; the result is compared in
                // memory against the row being saved.
                DataSet result = WcfDataAccessHelper.ExecuteDataset(SelectCommandString + " where  IsDeleted_ = @IsDeleted_ and YG_ID_ = ? ", new string[] { TableName }, param);
                foreach (DataRow row in result.Tables[0].Rows)
                {
                    // The row being edited is skipped, so it is not compared with itself.
                    if (row["ST_ID_"].ToString() == id)
                    {
                        continue;
                    }

                    DateTime begin = Convert.ToDateTime(row["ST_BeginTime_"]);
                    DateTime end = Convert.ToDateTime(row["ST_EndTime_"]);

                    // Periods that only touch do not count.
                    // Existing leave 1–10 and a new period 10–15: 10 > 1 but 10 < 10 fails, and no
                    // other test matches.
                    if (startTime > begin && startTime < end)
                    {
                        str = str + "时间【" + startTime.ToShortDateString() + "】至【" + endTime.ToShortDateString() + "】" + Environment.NewLine;
                        isHaved = true;
                        break;
                    }
                    if (endTime > begin && endTime < end)
                    {
                        str = str + "时间【" + startTime.ToShortDateString() + "】至【" + endTime.ToShortDateString() + "】" + Environment.NewLine;
                        isHaved = true;
                        break;
                    }
                    // This catches a new period that wholly contains or equals an existing one, for
                    // example new 1–20 around existing 5–10.
                    if (startTime <= begin && endTime >= end)
                    {
                        str = str + "时间【" + startTime.ToShortDateString() + "】至【" + endTime.ToShortDateString() + "】" + Environment.NewLine;
                        isHaved = true;
                        break;
                    }
                }
                // Only the first conflict is reported, because each match breaks out of the loop.
                if (isHaved)
                {
                    CommonUI.ShowNoticeMessageBox(str);
                    MdmGridViewHelper.SetCellFocus(grdLeave, grdLeaveView, errFileds);
                }
            }
            return isHaved;
        }


        /// <summary>
        ///  添加行时进行的操作
        /// </summary>
        /// <param name="dataRow">添加行</param>
        protected override void InitNewRow(DataRowView dataRow)
        {
            // New rows start with the signed-in user's station and department; both columns cannot
            // take focus, so these defaults are what gets saved.
            dataRow["StationName_"] = AuthManager.AuthUserInfo.StationId;
            dataRow["DepartmentName_"] = AuthManager.AuthUserInfo.DepartmentName;
        }

     
        /// <summary>
        /// 查询设置条件
        /// </summary>
        /// <param name="sWhere">SQL条件串</param>
        protected override void SetParameter(ref string sWhere)
        {
            // A fresh list is created on every search so parameters from the previous query are
            // not carried over.
            ParameterInfos = new List<ParameterInfo>();
            base.SetParameter(ref sWhere);
            //where子句

            sWhere += " and IsDeleted_ = @IsDeleted_";

            ParameterInfos.Add(new ParameterInfo("StationName_", AuthManager.AuthUserInfo.StationId));

            if (atxtLeaveUser.EditValue != null || dtLeaveStartTime.Text != null || dtLeaveEndTime.Text != null)
            {
                // A typed person name takes precedence: the query filters on the code held in Tag
                // and ignores both date bounds.
                if (!string.IsNullOrEmpty(atxtLeaveUser.Text.Trim()))
                {
                    sWhere += " and YG_ID_ = ?";
                    ParameterInfos.Add(new ParameterInfo("YG_ID_", atxtLeaveUser.Tag));
                }
                else
                {
                    if (!string.IsNullOrEmpty(strStart))
                    {
                        // The bounds filter on different columns: a leave must start on or after
                        // strStart and end on or before strEnd, so one that only partly falls in
                        // the range is not listed.
                        sWhere += " and ST_BeginTime_ >= ? ";
                        ParameterInfos.Add(new ParameterInfo("ST_BeginTime_", strStart));
                    }
                    if (!string.IsNullOrEmpty(strEnd))
                    {
                        sWhere += " and ST_EndTime_ <= ?";
                        ParameterInfos.Add(new ParameterInfo("ST_EndTime_", strEnd));
                    }
                }
            }

            // The newest leave comes first; this clause must stay last because the text appended
            // after it would otherwise be unreachable.
            sWhere += "  order by ST_BeginTime_ desc";

            ParameterInfos.Add(new ParameterInfo("@IsDeleted_", "0"));

        }

        /// <summary>
        ///  查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (dtLeaveStartTime.Text.Trim() != "" || dtLeaveEndTime.Text.Trim() != "")
            {
                if (dtLeaveStartTime.Text.Trim()!="")
                {
                    // Padding to midnight and to 23:59:59 makes both dates inclusive: an end date
                    // D keeps a leave ending late on day D.
                    strStart = dtLeaveStartTime.Text.Trim() + " 00:00:00";
                }
                if (dtLeaveEndTime.Text.Trim() != "")
                {
                    strEnd = dtLeaveEndTime.Text.Trim() + " 23:59:59";
                }
                // The range is checked only when both boxes have text, and a reversed range stops
                // the search before BindData.
                if (dtLeaveStartTime.Text.Trim() != "" && dtLeaveEndTime.Text.Trim() != "" && Convert.ToDateTime(strStart) > Convert.ToDateTime(strEnd))
                {
                    CommonUI.ShowErrorMessageBox("开始时期不能大于结束时间");
                    return;
                }                
            }
            BindData();
            // AcceptChanges marks the freshly loaded rows as unchanged so they are not sent back
            // as pending edits.
            dataSet.AcceptChanges();
        }

        /// <summary>
        /// 重置按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {            
            // Clearing Tag with the text means the next search drops the person filter.
            atxtLeaveUser.Text = "";
            atxtLeaveUser.Tag = null;
            dtLeaveStartTime.DateTime = Convert.ToDateTime(CoreTime.GetSystemTime).AddDays(-30);
            dtLeaveEndTime.DateTime = Convert.ToDateTime(CoreTime.GetSystemTime);
        }

        /// <summary>
        /// 编辑人员下拉列表框选择时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gccSearchLookUpEditLeaveUserCode_EditValueChanged(object sender, EventArgs e)
        {
            // The name is looked up from the code shown in the editor and written into the focused
            // row, since the name column is read-only in the grid and is filled only this way.
            string strUserName = UserDataService.FindUserByCode(((SearchLookUpEdit)sender).Text);
            var dataRow = grdLeaveView.GetDataRow(grdLeaveView.FocusedRowHandle);
            dataRow["YG_Name_"] = strUserName;
            // Moving focus to the start time column lets the user continue entering the period
            // straight after picking a person.
            SetFocusView(grdLeave, "ST_BeginTime_");
        }
        /// <summary>
        /// 人员编号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void atxUserCode_TextChanged(object sender, EventArgs e)
        {
            // Any typing invalidates the code picked earlier, so SetParameter never filters on a
            // code that no longer matches the text.
            atxtLeaveUser.Tag = null;
        }

        /// <summary>
        /// Moves focus to the named column on the given grid's focused view, keeping the row
        /// focused in grdLeaveView; an unknown column name leaves focus unchanged.
        /// </summary>
        private void SetFocusView(GridControl grid, string columnName)
        {
            var gridView = grid.FocusedView as ColumnView;
            if (gridView != null)
            {
                GridColumn column = gridView.Columns[columnName];
                if (column != null)
                {
                    gridView.FocusedColumn = column;
                    gridView.FocusedRowHandle = grdLeaveView.FocusedRowHandle;
                }
            }
        }

        /// <summary>
        /// Frees the designer components before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the search panel and the grid: the six columns bind the same field names the
        /// queries and checks use, the name column is read-only, and the department and station
        /// columns cannot take focus.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.grdLeave = new DevExpress.XtraGrid.GridControl();
            this.grdLeaveView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccSearchLookUpEditLeaveUserCode = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccStartDateTime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colEndTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccEndDateTime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colDepName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatioName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccAcceptOffice = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccAccetpUserStatus = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccUserCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccUserName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccDepName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcUpSet = new DevExpress.XtraEditors.GroupControl();
            this.dtLeaveEndTime = new DevExpress.XtraEditors.DateEdit();
            this.dtLeaveStartTime = new DevExpress.XtraEditors.DateEdit();
            this.lblBetween = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.lblStartTime = new DevExpress.XtraEditors.LabelControl();
            this.atxtLeaveUser = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.lblUserCodes = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLeave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLeaveView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccSearchLookUpEditLeaveUserCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccStartDateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccStartDateTime.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccEndDateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccEndDateTime.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccAcceptOffice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccAccetpUserStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccUserCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccDepName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUpSet)).BeginInit();
            this.gcUpSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtLeaveEndTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLeaveEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLeaveStartTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLeaveStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtLeaveUser.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grdLeave
            // 
            this.grdLeave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdLeave.Location = new System.Drawing.Point(0, 104);
            this.grdLeave.MainView = this.grdLeaveView;
            this.grdLeave.Name = "grdLeave";
            this.grdLeave.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gccAcceptOffice,
            this.gccAccetpUserStatus,
            this.gccUserCode,
            this.gccUserName,
            this.gccSearchLookUpEditLeaveUserCode,
            this.gccDepName,
            this.gccStartDateTime,
            this.gccEndDateTime,
            this.gccStationCode});
            this.grdLeave.Size = new System.Drawing.Size(1006, 423);
            this.grdLeave.TabIndex = 6;
            this.grdLeave.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdLeaveView});
            // 
            // grdLeaveView
            // 
            this.grdLeaveView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUserCode,
            this.colUserName,
            this.colStartTime,
            this.colEndTime,
            this.colDepName,
            this.colStatioName});
            this.grdLeaveView.GridControl = this.grdLeave;
            this.grdLeaveView.Name = "grdLeaveView";
            this.grdLeaveView.OptionsView.ShowGroupPanel = false;
            // 
            // colUserCode
            // 
            this.colUserCode.Caption = "人员编号";
            this.colUserCode.ColumnEdit = this.gccSearchLookUpEditLeaveUserCode;
            this.colUserCode.FieldName = "YG_ID_";
            this.colUserCode.Name = "colUserCode";
            this.colUserCode.Visible = true;
            this.colUserCode.VisibleIndex = 0;
            // 
            // gccSearchLookUpEditLeaveUserCode
            // 
            this.gccSearchLookUpEditLeaveUserCode.AutoHeight = false;
            this.gccSearchLookUpEditLeaveUserCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccSearchLookUpEditLeaveUserCode.Name = "gccSearchLookUpEditLeaveUserCode";
            this.gccSearchLookUpEditLeaveUserCode.View = this.repositoryItemSearchLookUpEdit1View;
            this.gccSearchLookUpEditLeaveUserCode.EditValueChanged += new System.EventHandler(this.gccSearchLookUpEditLeaveUserCode_EditValueChanged);
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colUserName
            // 
            this.colUserName.Caption = "人员姓名";
            this.colUserName.FieldName = "YG_Name_";
            this.colUserName.Name = "colUserName";
            this.colUserName.OptionsColumn.AllowEdit = false;
            this.colUserName.OptionsColumn.ReadOnly = true;
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 1;
            // 
            // colStartTime
            // 
            this.colStartTime.Caption = "开始时间";
            this.colStartTime.ColumnEdit = this.gccStartDateTime;
            this.colStartTime.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colStartTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colStartTime.FieldName = "ST_BeginTime_";
            this.colStartTime.Name = "colStartTime";
            this.colStartTime.Visible = true;
            this.colStartTime.VisibleIndex = 2;
            // 
            // gccStartDateTime
            // 
            this.gccStartDateTime.AutoHeight = false;
            this.gccStartDateTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccStartDateTime.Name = "gccStartDateTime";
            this.gccStartDateTime.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // colEndTime
            // 
            this.colEndTime.Caption = "结束时间";
            this.colEndTime.ColumnEdit = this.gccEndDateTime;
            this.colEndTime.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colEndTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colEndTime.FieldName = "ST_EndTime_";
            this.colEndTime.Name = "colEndTime";
            this.colEndTime.Visible = true;
            this.colEndTime.VisibleIndex = 3;
            // 
            // gccEndDateTime
            // 
            this.gccEndDateTime.AutoHeight = false;
            this.gccEndDateTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccEndDateTime.Name = "gccEndDateTime";
            this.gccEndDateTime.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // colDepName
            // 
            this.colDepName.Caption = "部门名称";
            this.colDepName.FieldName = "DepartmentName_";
            this.colDepName.Name = "colDepName";
            this.colDepName.OptionsColumn.AllowFocus = false;
            this.colDepName.Visible = true;
            this.colDepName.VisibleIndex = 4;
            // 
            // colStatioName
            // 
            this.colStatioName.Caption = "网点";
            this.colStatioName.ColumnEdit = this.gccStationCode;
            this.colStatioName.FieldName = "StationName_";
            this.colStatioName.Name = "colStatioName";
            this.colStatioName.OptionsColumn.AllowFocus = false;
            this.colStatioName.Visible = true;
            this.colStatioName.VisibleIndex = 5;
            // 
            // gccStationCode
            // 
            this.gccStationCode.AutoHeight = false;
            this.gccStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccStationCode.Name = "gccStationCode";
            // 
            // gccAcceptOffice
            // 
            this.gccAcceptOffice.AutoHeight = false;
            this.gccAcceptOffice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccAcceptOffice.Name = "gccAcceptOffice";
            this.gccAcceptOffice.NullText = "";
            // 
            // gccAccetpUserStatus
            // 
            this.gccAccetpUserStatus.AutoHeight = false;
            this.gccAccetpUserStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccAccetpUserStatus.Name = "gccAccetpUserStatus";
            this.gccAccetpUserStatus.NullText = "";
            // 
            // gccUserCode
            // 
            this.gccUserCode.AutoHeight = false;
            this.gccUserCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccUserCode.Name = "gccUserCode";
            this.gccUserCode.NullText = "";
            // 
            // gccUserName
            // 
            this.gccUserName.AutoHeight = false;
            this.gccUserName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccUserName.Name = "gccUserName";
            this.gccUserName.NullText = "";
            // 
            // gccDepName
            // 
            this.gccDepName.AutoHeight = false;
            this.gccDepName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccDepName.Name = "gccDepName";
            this.gccDepName.NullText = "";
            // 
            // gcUpSet
            // 
            this.gcUpSet.Controls.Add(this.dtLeaveEndTime);
            this.gcUpSet.Controls.Add(this.dtLeaveStartTime);
            this.gcUpSet.Controls.Add(this.lblBetween);
            this.gcUpSet.Controls.Add(this.btnReset);
            this.gcUpSet.Controls.Add(this.btnSearch);
            this.gcUpSet.Controls.Add(this.lblStartTime);
            this.gcUpSet.Controls.Add(this.atxtLeaveUser);
            this.gcUpSet.Controls.Add(this.lblUserCodes);
            this.gcUpSet.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcUpSet.Location = new System.Drawing.Point(0, 24);
            this.gcUpSet.Name = "gcUpSet";
            this.gcUpSet.Size = new System.Drawing.Size(1006, 80);
            this.gcUpSet.TabIndex = 5;
            this.gcUpSet.Text = "查询条件";
            // 
            // dtLeaveEndTime
            // 
            this.dtLeaveEndTime.EditValue = null;
            this.dtLeaveEndTime.Location = new System.Drawing.Point(410, 25);
            this.dtLeaveEndTime.Name = "dtLeaveEndTime";
            this.dtLeaveEndTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtLeaveEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtLeaveEndTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtLeaveEndTime.Size = new System.Drawing.Size(125, 20);
            this.dtLeaveEndTime.TabIndex = 27;
            // 
            // dtLeaveStartTime
            // 
            this.dtLeaveStartTime.EditValue = null;
            this.dtLeaveStartTime.Location = new System.Drawing.Point(250, 25);
            this.dtLeaveStartTime.Name = "dtLeaveStartTime";
            this.dtLeaveStartTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtLeaveStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtLeaveStartTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtLeaveStartTime.Size = new System.Drawing.Size(125, 20);
            this.dtLeaveStartTime.TabIndex = 26;
            // 
            // lblBetween
            // 
            this.lblBetween.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblBetween.Location = new System.Drawing.Point(394, 28);
            this.lblBetween.Name = "lblBetween";
            this.lblBetween.Size = new System.Drawing.Size(12, 14);
            this.lblBetween.TabIndex = 25;
            this.lblBetween.Text = "至";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(115, 50);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 23;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(10, 50);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 22;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblStartTime
            // 
            this.lblStartTime.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblStartTime.Location = new System.Drawing.Point(196, 28);
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.Size = new System.Drawing.Size(48, 14);
            this.lblStartTime.TabIndex = 19;
            this.lblStartTime.Text = "休假时间";
            // 
            // atxtLeaveUser
            // 
            this.atxtLeaveUser.ItemCount = 0;
            this.atxtLeaveUser.Location = new System.Drawing.Point(65, 25);
            this.atxtLeaveUser.Name = "atxtLeaveUser";
            this.atxtLeaveUser.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtLeaveUser.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtLeaveUser.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtLeaveUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.atxtLeaveUser.SelectAll = false;
            this.atxtLeaveUser.SelectItem = null;
            this.atxtLeaveUser.SelectValue = null;
            this.atxtLeaveUser.Size = new System.Drawing.Size(125, 20);
            this.atxtLeaveUser.TabIndex = 17;
            this.atxtLeaveUser.TriggersEnabled = true;
            this.atxtLeaveUser.ItemSelected += new System.Action<object>(this.atxUserCode_ItemSelected);
            this.atxtLeaveUser.TextChanged += new System.EventHandler(this.atxUserCode_TextChanged);
            // 
            // lblUserCodes
            // 
            this.lblUserCodes.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblUserCodes.Location = new System.Drawing.Point(12, 28);
            this.lblUserCodes.Name = "lblUserCodes";
            this.lblUserCodes.Size = new System.Drawing.Size(48, 14);
            this.lblUserCodes.TabIndex = 16;
            this.lblUserCodes.Text = "休假人员";
            // 
            // FrmLeave
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1006, 527);
            this.Controls.Add(this.grdLeave);
            this.Controls.Add(this.gcUpSet);
            this.Name = "FrmLeave";
            this.Text = "休假管理";
            this.Load += new System.EventHandler(this.FrmLeave_Load);
            this.Controls.SetChildIndex(this.gcUpSet, 0);
            this.Controls.SetChildIndex(this.grdLeave, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLeave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLeaveView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccSearchLookUpEditLeaveUserCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccStartDateTime.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccStartDateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccEndDateTime.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccEndDateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccAcceptOffice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccAccetpUserStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccUserCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccDepName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUpSet)).EndInit();
            this.gcUpSet.ResumeLayout(false);
            this.gcUpSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtLeaveEndTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLeaveEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLeaveStartTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLeaveStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtLeaveUser.Properties)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
