/*
 * Maintains rows of the CRM_COMPLAINTS_TARGET table through an editable grid inherited from
 * FrmSimpleDataBase, plus menu import/export and a button that writes a blank .xls import
 * template. On Load, Initialize adds the menu items, wires the grid's lookup editors, fills their
 * lists and sets the base query settings. The override of SetParameter adds the search-panel
 * filters to the base WHERE clause. The override of Update runs Validate on the changed row before
 * building and sending an insert. Grid editor events keep the chain from target type to complaint
 * type, big problem and small problem consistent; the filtered DataView shared in the clone field
 * lives only while an editor is open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using C5.CRM.Client.Common;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Client.FileHelper;
using C5.Common.Client;
using C5.CRM.Client.Statistics.Dao;

namespace C5.CRM.Client.Statistics
{
    [View("/Statistics/FrmComplaintTarget")]
    public partial class FrmComplaintTarget : FrmSimpleDataBase
    {
        /// <summary>
        /// Cache behind the Mappers property; it stays null until the first import.
        /// </summary>
        private IList<ExcelMapper> _mappers;

        /// <summary>
        /// One static converter shared by every instance, used only in Update to turn the insert
        /// parameter list into the array the adapter needs.
        /// </summary>
        private static readonly ParameterInfoHelper ParamHelper = new ParameterInfoHelper();

        /// <summary>
        /// InitializeComponent must run first: gridControl1 and gridView1 are null until it creates
        /// them, and the base class works on whatever GridControl and GridView hold.
        /// </summary>
        public FrmComplaintTarget()
        {
            InitializeComponent();
            // 绑定表格 
            GridControl = gridControl1;
            GridView = gridView1;
        }

        /// <summary>
        /// Builds the import column map once and then returns the cached list. The captions must
        /// match, in the same order, the header cells written by btnXiaZai_Click; changing one list
        /// means changing the other.
        /// </summary>
        private IList<ExcelMapper> Mappers
        {
            get
            {
                if (_mappers == null)
                {
                    _mappers = new List<ExcelMapper>();
                    _mappers.Add(new ExcelMapper("StationCode", "网点编号", ExcelMapper.ConvertType.ValidationStationCode));
                    _mappers.Add(new ExcelMapper("IndexValue", "指标值"));
                    _mappers.Add(new ExcelMapper("StartTime", "指标有效开始日期"));
                    _mappers.Add(new ExcelMapper("EndTime", "指标有效结束日期"));
                    // Enum mappers convert the cell through the given EnumType, so the template's
                    // cells must hold values that this conversion accepts for TargetType or
                    // ComplaintType.
                    _mappers.Add(new ExcelMapper("TargetType", "指标类型", ExcelMapper.ConvertType.Enum) { EnumType = typeof(TargetType) });
                    _mappers.Add(new ExcelMapper("ComplaintTypeId", "投诉类型", ExcelMapper.ConvertType.Enum) { EnumType = typeof(ComplaintType) });
                    _mappers.Add(new ExcelMapper("BigProblemId", "投诉业务大类", ExcelMapper.ConvertType.BigProblem));
                }

                return _mappers;
            }
        }

        private void FrmComplaintTarget_Load(object sender, EventArgs e)
        {
            // When the form is hosted in the designer, runtime setup is skipped, so no lookup
            // loading or event wiring happens at design time.
            if (DesignMode)
            {
                return;
            }
            // 初始化事件 
            Initialize();
        }

        /// <summary>
        /// Util.Import turns spreadsheet rows into ComplaintsTargetInfo through Mappers, and the
        /// lambda hands each result to the DAO. Rows loaded this way go through StatisticsDao
        /// rather than the Update override, so changes to Validate do not affect imports.
        /// </summary>
        private void btnImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // 导入 
            Util.Import<ComplaintsTargetInfo>((FrmBase)this,
                        Mappers,
                        (obj) => {
                            return
                                StatisticsDao.Instance.ImportComplaintsTarget(obj);
                        });
        }

        /// <summary>
        /// Exports the rows as the grid currently shows them, including its column set and order.
        /// </summary>
        private void btnExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExeclUtil.Export("指标", gridControl1);
        }

        #region Method

        #region Initialize

        /// <summary>
        /// 初始化
        /// </summary>
        private void Initialize()
        {
            // The menu buttons are built in code and passed to the base class's AddMenuItem,
            // because the designer file holds no bar items.
            BarButtonItem btnImport = new BarButtonItem() { Caption = "导入" };
            btnImport.ItemClick += btnImport_ItemClick;
            AddMenuItem(btnImport);

            BarButtonItem btnExport = new BarButtonItem() { Caption = "导出" };
            btnExport.ItemClick += btnExport_ItemClick;
            AddMenuItem(btnExport);
            
            // 绑定代码集合
            this.gccbComplaintType.EditValueChanged += new System.EventHandler(this.gccbComplaintType_EditValueChanged);
            // Together with gccbSearchStation's handler from the designer, these form a chain.
            // Picking a complaint type moves focus to BIG_PROBLEM_ID, picking a big problem moves
            // it to SMALL_PROBLEM_ID, and picking a target type clears the columns that type does
            // not use.
            this.gccbBigProblem.EditValueChanged += new System.EventHandler(this.gccbBigProblem_EditValueChanged);
            // A change of the search-panel complaint type reloads cmbBigProblem so it offers only
            // the big problems of that type.
            this.cmbComplaintType.EditValueChanged += new System.EventHandler(this.cmbComplaintType_EditValueChanged);
            this.gccbTargetType.EditValueChanged += new System.EventHandler(this.gccbTargetType_EditValueChanged);


            EnumBindHelper.InitLookUpEdit(cmbComplaintType, typeof(ComplaintType));
            MdmAutoCompleteHelper.InitManageStationAutoComplete(this.actxtProcessStationCode);
            
            // gccbBigProblem's list must be a DataTable with a COMPLAINT_TYPE column, and
            // gccbSmallProblem's list must have a BIG_PROBLEM_ID column. gridView1_ShownEditor
            // casts the DataSource to DataTable and filters on those names.
            CrmComboBoxHelper.InitBigType(gccbBigProblem);
            CrmComboBoxHelper.InitSmallType(gccbSmallProblem);
            // Both station columns bind STATION_CODE: gccbSearchStation edits the code, while
            // gccbStation only translates the same value for the read-only name column.
            MdmGridLookUpEditHelper.InitStation(gccbStation);
            EnumBindHelper.InitRepositoryItemLookUpEdit(gccbComplaintType, typeof(ComplaintType));
            CrmComboBoxHelper.InitComplaintSource(gccbComplaintSource);
            MdmGridViewHelper.InitManageAreaGridView(gccbSearchStation);
            EnumBindHelper.InitRepositoryItemLookUpEdit(gccbTargetType, typeof(TargetType));
            EnumBindHelper.InitLookUpEdit(cmbTargetType, typeof(TargetType));


            // 查询Service 的方法 
            SelectCommandString = "SELECT ID,STATION_CODE,COMPLAINT_TYPE_ID,COMPLAINT_SOURCE_ID,BIG_PROBLEM_ID,SMALL_PROBLEM_ID,START_TIME,END_TIME,INDEX_VALUE,CREATE_TIME,CREATE_USER_CODE,CREATE_USER_NAME,CREATE_STATION_CODE,UPDATE_USER_CODE,UPDATE_USER_NAME,UPDATE_STATION_CODE,UPDATE_TIME,DELETE_TAG,REMARK,TARGET_TYPE FROM CRM_COMPLAINTS_TARGET";
            // 默认添加获取焦点控件 
            DefalutAddColumn = "STATION_CODE";
            // 默认编辑获取焦点控件 
            DefalutEditColumn = "STATION_CODE";
            // 查询 DataSet 中的表名 
            TableName = "CRM_COMPLAINTS_TARGET";

            // 指定查询结果显示控件
            gridControl1.DataSource = bindingSource1;
  

            // The handler selects the existing text whenever the station box gains focus, so
            // typing replaces it.
            actxtProcessStationCode.GotFocus += new System.EventHandler(this.BaseEditSelectAll);
        }

        /// <summary>
        /// Checks only the first row of the first table, so the base class is expected to send one
        /// changed row per call. Order matters: required fields come first, then the calendar-year
        /// rule, then the server-side duplicate check.
        /// </summary>
        private bool Validate(DataSet dataSet)
        {
            DataRow dr = dataSet.Tables[0].Rows[0];
            if (dr.RowState == DataRowState.Deleted)
            {
                // 删除时无需校验
                return true;
            }

            // Missing fields are gathered into one message, so a single dialog lists every gap at
            // once.
            bool hasError = false;
            string message = string.Empty;
            Validate(dr["STATION_CODE"], "网点", ref message, ref hasError);
            Validate(dr["START_TIME"], "指标有效开始日期", ref message, ref hasError);
            Validate(dr["END_TIME"], "指标有效结束日期", ref message, ref hasError);
            Validate(dr["INDEX_VALUE"], "指标值", ref message, ref hasError);
            Validate(dr["TARGET_TYPE"], "指标类型", ref message, ref hasError);

            // 根据指标类型来验证具体属性是否有值
            // 非汇总的需要验证投诉类型
            // 问题大类的需要验证问题类型
            if (!(dr["TARGET_TYPE"] is DBNull))
            {
                // The cast needs TARGET_TYPE to hold a boxed int. STATION_COMPLAINT_TARGET and
                // COMPLAINTORIGINAL_TARGET require a complaint type; only COMPLAINTORIGINAL_TARGET
                // also requires a big problem. Any other type, such as NORRAREL_COMPLAINT_TARGET,
                // requires neither.
                if ((int)dr["TARGET_TYPE"] == (int)TargetType.STATION_COMPLAINT_TARGET ||
                    (int)dr["TARGET_TYPE"] == (int)TargetType.COMPLAINTORIGINAL_TARGET)
                {
                    Validate(dr["COMPLAINT_TYPE_ID"], "投诉类型", ref message, ref hasError);
                }
                if ((int)dr["TARGET_TYPE"] == (int)TargetType.COMPLAINTORIGINAL_TARGET)
                {
                    Validate(dr["BIG_PROBLEM_ID"], "问题大类", ref message, ref hasError);
                }
            }

            // Returning here also protects the DateTime casts below, which would throw on a DBNull
            // start or end time.
            if (hasError)
            {
                CommonUI.ShowErrorMessageBox(message);
                return false;
            }

            // 投诉指标需要判断时间跨度为一个自然年
            DateTime dtStart = (DateTime)dr["START_TIME"];
            DateTime dtEnd = (DateTime)dr["END_TIME"];
            // The range must run exactly from January 1 to December 31 of a single year. January 1
            // to December 31 of the same year passes. January 1 to December 30 fails on the day.
            // January 1 of one year to December 31 of the next fails on the year check.
            if (!((dtStart.Month == 1 && dtStart.Day == 1) && (dtEnd.Month == 12 && dtEnd.Day == 31)) || dtStart.Year != dtEnd.Year)
            {
                CommonUI.ShowErrorMessageBox("时间跨度必须为一个自然年");
                return false;
            }

            // The duplicate check runs last because it is the only step that queries the server.
            return ValidateUnique(dr);
        }

        /// <summary>
        /// A value counts as missing only when it is DBNull; an empty string or a zero passes.
        /// hasErrorCol is always true here, so any DBNull value sets hasError and appends one line
        /// to message.
        /// </summary>
        private void Validate(object colValue, string colDisplay, ref string message, ref bool hasError)
        {
            bool hasErrorCol = true;

            if (colValue is DBNull)
            {
                message += string.Format("{0}不能为空{1}", colDisplay, Environment.NewLine);
                hasError = hasError | hasErrorCol;
            }
        }

        /// <summary>
        /// Counts stored rows that share this row's key. The key is station, target type, start and
        /// end, plus complaint type and big problem when the target type requires them, matching
        /// the fields Validate demands. It calls base.SetParameter, not the override, so the
        /// search-panel filters never leak into this query.
        /// </summary>
        private bool ValidateUnique(DataRow dr)
        {
            string sWhere = null;
            base.SetParameter(ref sWhere);

            // 查询参数
            sWhere += " AND STATION_CODE =:STATION_CODE";
            // The station code is passed as a string, while the other keys go through as the raw
            // column values.
            ParameterInfos.Add(new ParameterInfo("STATION_CODE", dr["STATION_CODE"].ToString()));

            sWhere += " AND TARGET_TYPE =:TARGET_TYPE";
            ParameterInfos.Add(new ParameterInfo("TARGET_TYPE", dr["TARGET_TYPE"]));

            sWhere += " AND START_TIME =:START_TIME";
            ParameterInfos.Add(new ParameterInfo("START_TIME", dr["START_TIME"]));

            sWhere += " AND END_TIME =:END_TIME";
            ParameterInfos.Add(new ParameterInfo("END_TIME", dr["END_TIME"]));

            if ((int)dr["TARGET_TYPE"] == (int)TargetType.STATION_COMPLAINT_TARGET ||
                (int)dr["TARGET_TYPE"] == (int)TargetType.COMPLAINTORIGINAL_TARGET)
            {
                sWhere += " AND COMPLAINT_TYPE_ID =:COMPLAINT_TYPE_ID";
                ParameterInfos.Add(new ParameterInfo("COMPLAINT_TYPE_ID", dr["COMPLAINT_TYPE_ID"]));
            }

            if ((int)dr["TARGET_TYPE"] == (int)TargetType.COMPLAINTORIGINAL_TARGET)
            {
                sWhere += " AND BIG_PROBLEM_ID =:BIG_PROBLEM_ID";
                ParameterInfos.Add(new ParameterInfo("BIG_PROBLEM_ID", dr["BIG_PROBLEM_ID"]));
            }

            // For an edited row, its own ID is excluded; otherwise saving a row whose key is
            // unchanged would count itself and be rejected.
            if (dr.RowState == DataRowState.Modified)
            {
                // 修改时需要去除自身值 
                sWhere += " AND ID <>:ID";
                ParameterInfos.Add(new ParameterInfo("ID", dr["ID"].ToString()));
            }

            string sSql = "SELECT COUNT(*) FROM CRM_COMPLAINTS_TARGET" + sWhere;
            // COUNT(*) returns one row with one cell.
            DataSet dataSet = WcfDataAccessHelper.ExecuteDataset(sSql, new string[] { "CRM_COMPLAINTS_TARGET" }, ParameterInfos);
            Decimal result = 0;
            if (dataSet != null && dataSet.Tables[0] != null && dataSet.Tables[0].Rows.Count > 0)
            {
                // The cast expects the count to come back as a decimal; any other boxed numeric
                // type would throw InvalidCastException here.
                result = (decimal)dataSet.Tables[0].Rows[0][0];
            }

            if (result > 0)
            {
                CommonUI.ShowErrorMessageBox("不能重复添加指标");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds the search filter. Every condition is an exact match: a start date finds only
        /// targets starting on that very day, not a range.
        /// </summary>
        protected override void SetParameter(ref string sWhere)
        {
            // 基础数据查询参数设置 
            base.SetParameter(ref sWhere);

            //  附加查询参数
            if (actxtProcessStationCode.Tag != null)
            {
                // Tag, not Text, carries the station code. It is set only when an autocomplete
                // item is picked, so typed text alone does not filter.
                sWhere += " AND STATION_CODE =:STATION_CODE";
                ParameterInfos.Add(new ParameterInfo("STATION_CODE", actxtProcessStationCode.Tag.ToString()));
            }

            // "-1" is treated as the "all" entry of the lookup and adds no condition; the same
            // rule applies to the big-problem and target-type boxes below.
            if (cmbComplaintType.EditValue != null && cmbComplaintType.EditValue.ToString() != "-1")
            {
                sWhere += " AND COMPLAINT_TYPE_ID =:COMPLAINT_TYPE_ID";
                ParameterInfos.Add(new ParameterInfo("COMPLAINT_TYPE_ID", cmbComplaintType.EditValue.ToString())); ;
            }

            if (cmbBigProblem.EditValue != null && cmbBigProblem.EditValue.ToString() != "-1")
            {
                sWhere += " AND BIG_PROBLEM_ID =:BIG_PROBLEM_ID";
                ParameterInfos.Add(new ParameterInfo("BIG_PROBLEM_ID", cmbBigProblem.EditValue.ToString())); ;
            }

            // Text is checked rather than DateTime, because DateTime returns a default value when
            // the box is blank.
            if (!string.IsNullOrEmpty(dtStartDate.Text))
            {
                sWhere += " AND START_TIME =:START_TIME";
                ParameterInfos.Add(new ParameterInfo("START_TIME", dtStartDate.DateTime)); ; 
            }

            if (!string.IsNullOrEmpty(dtEndDate.Text))
            {
                sWhere += " AND END_TIME =:END_TIME";
                ParameterInfos.Add(new ParameterInfo("END_TIME", dtEndDate.DateTime)); ;
            }

            if (cmbTargetType.EditValue != null && cmbTargetType.EditValue.ToString() != "-1")
            {
                sWhere += " AND TARGET_TYPE =:TARGET_TYPE";
                ParameterInfos.Add(new ParameterInfo("TARGET_TYPE", cmbTargetType.EditValue.ToString()));
            }
        }


        /// <summary>
        /// 方法重载
        /// </summary>
        /// <param name="dataSet"></param>
        /// <param name="sTableName"></param>
        /// <param name="sSeq"></param>
        /// <returns></returns>
        protected override int Update(DataSet dataSet, string sTableName, string sSeq)
        {
            // 验证部分是否有效 
            bool validate = Validate(dataSet);
            // Returning 0 reports that no rows were saved; the error dialog has already been shown
            // by Validate.
            if (!validate)
            {
                return 0;
            }
            // Only an insert statement is built, from row 0, with sSeq supplying the ID column.
            // GetConstantValue returns the dataset that is sent on, so later steps use its copy
            // rather than the one Validate checked.
            DatabaseAccessHelper da = new DatabaseAccessHelper();
            dataSet = da.GetConstantValue(dataSet);
            BatchParamInfo oBatch = new BatchParamInfo();
            oBatch = da.GetInsertNoValue(dataSet.Tables[0].Rows[0], sTableName, sSeq, "ID");
            DataAdapterInfo adapterInfo = new DataAdapterInfo();
            adapterInfo.Build = true;
            adapterInfo.SelectSql = this.SelectCommandString;//得到查询语句 
            adapterInfo.InsertSql = oBatch.SqlString;//得到插入语句 
            adapterInfo.InsertParameters = ParamHelper.ToParameterArray(oBatch.ParameterList);//得到插入的参数集合 
            // "Table" is the default source-table name a .NET DataAdapter maps to, so renaming
            // lines the dataset up with the adapter built from adapterInfo.
            dataSet.Tables[0].TableName = "Table";
            return WcfDataAccessHelper.UpdateDataset(adapterInfo, dataSet);
        }
        #endregion Initialize
        #endregion Method

        /// <summary>
        /// An empty or unparsable complaint type becomes 0 before the big-problem list is rebuilt
        /// for the COMPLAINT business type.
        /// </summary>
        private void cmbComplaintType_EditValueChanged(object sender, EventArgs e)
        {
            int complaintTypeId = 0;
            int? tempTypeId = ConvertToQuestionMark.ConvertEditValueToInt(cmbComplaintType);
            if (tempTypeId.HasValue)
            {
                complaintTypeId = tempTypeId.Value;
            }
            CrmComboBoxHelper.InitBigType(cmbBigProblem, BusinessType.COMPLAINT, complaintTypeId, true);
        }


        private void btnSearch_Click(object sender, EventArgs e) {
            // 查询 
            BindData();
        }

        /// <summary>
        /// Triggers are off while the station box is cleared, so clearing it does not open
        /// suggestions. The lookups go back to their first item, and the date boxes are emptied.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e) {
            // 重置 
            SetTriggersState(false);
            actxtProcessStationCode.Tag = null;
            actxtProcessStationCode.Text = null;
            SetTriggersState(true);
            cmbComplaintType.ItemIndex = 0;
            cmbBigProblem.ItemIndex = 0;
            dtStartDate.Text = null;
            dtEndDate.Text = null;
            cmbTargetType.ItemIndex = 0;
        }


        /// <summary>
        /// The picked row supplies NAME for display and CODE in Tag, which SetParameter reads.
        /// Triggers are paused so setting Text does not start a new lookup.
        /// </summary>
        private void actxtProcessStationCode_ItemSelected(object obj) {
            DataRowView mr = obj as DataRowView;
            if (mr != null) {
                SetTriggersState(false);
                actxtProcessStationCode.Text = mr["NAME"].ToString();
                actxtProcessStationCode.Tag = mr["CODE"].ToString();
                SetTriggersState(true);
            }
        }

        /// <summary>
        /// 设置是否需要触发事件
        /// </summary>
        /// <param name="state"></param>
        private void SetTriggersState(bool state) {
            actxtProcessStationCode.TriggersEnabled = state;
        }

        private void actxtProcessStationCode_TextChanged(object sender, EventArgs e) {
            actxtProcessStationCode.Tag = null;
        }

        // 全选
        private void BaseEditSelectAll(object sender, EventArgs e) {
            BaseEdit be = sender as BaseEdit;
            if (be != null) {
                be.SelectAll();
            }
        }

        /// <summary>
        /// Choosing a station code in the grid moves focus to INDEX_VALUE. That column has no
        /// ColumnEdit, so its value is kept.
        /// </summary>
        private void gccbSearchStation_EditValueChanged(object sender, EventArgs e)
        {
            // 以下代码是解决行下 下拉框 弹出两次的问题
            SetFocusView(gridControl1, "INDEX_VALUE");
        }

        /// <summary>
        /// Focuses the named column only if it exists and is visible, then opens its editor. If
        /// that column has a repository editor, its value is cleared. For example, picking a
        /// complaint type clears BIG_PROBLEM_ID. gcSmallProblem is not visible, so the call with
        /// SMALL_PROBLEM_ID does nothing.
        /// </summary>
        private void SetFocusView(GridControl grid, string columnName)
        {
            if (grid.FocusedView is ColumnView)
            {
                ColumnView cv = (ColumnView) grid.FocusedView;
                GridColumn gc = cv.Columns[columnName];
                if (gc != null && gc.Visible)
                {
                    cv.FocusedColumn = gc;
                    cv.ShowEditor();
                    if (gc.ColumnEdit != null)
                    {
                        cv.SetFocusedValue(null);
                    }
                }
            }
        }

        /// <summary>
        /// Filtered view that temporarily replaces a lookup editor's DataSource; it is created in
        /// ShownEditor and disposed in HiddenEditor, so at most one exists at a time.
        /// </summary>
        DataView clone;

        private void gridView1_HiddenEditor(object sender, EventArgs e)
        {
            if (clone != null)
            {
                clone.Dispose();
                clone = null;
            }
        }

        /// <summary>
        /// Decides per column whether the opened editor may stay open and, for the problem columns,
        /// narrows its list. Without the gridView1 designer wiring, none of these rules would
        /// apply.
        /// </summary>
        private void gridView1_ShownEditor(object sender, EventArgs e)
        {
            GridView gridView = sender as GridView;
            if (gridView.FocusedColumn.FieldName == "COMPLAINT_TYPE_ID" && gridView.ActiveEditor is LookUpEdit)
            {
                LookUpEdit lookUpEditor = (LookUpEdit)gridView.ActiveEditor;
                DataRow dr = gridView.GetFocusedDataRow();
                // Complaint type can be edited only once a target type is set and it is not
                // NORRAREL_COMPLAINT_TARGET.
                if (dr["TARGET_TYPE"] is DBNull || (int)dr["TARGET_TYPE"] == (int)TargetType.NORRAREL_COMPLAINT_TARGET)
                {
                    // 目标值不存在 或者 指标类型为目标值，则隐藏 投诉类型的编辑框
                    gridView.HideEditor();
                }
            }
            else if (gridView.FocusedColumn.FieldName == "BIG_PROBLEM_ID" && gridView.ActiveEditor is LookUpEdit)
            {
                LookUpEdit lookUpEditor = (LookUpEdit)gridView.ActiveEditor;
                DataRow dr = gridView.GetFocusedDataRow();
                //设置煤油数据的时候隐藏
                if (dr["TARGET_TYPE"] is DBNull || (int)dr["TARGET_TYPE"] != (int)TargetType.COMPLAINTORIGINAL_TARGET)
                {
                    gridView.HideEditor();
                }
                else
                {
                    DataTable dt = lookUpEditor.Properties.DataSource as DataTable;
                    clone = new DataView(dt);
                    // DBNull.ToString() gives an empty string, so with no complaint type the full
                    // list is shown. With COMPLAINT_TYPE_ID 3, the filter reads "[COMPLAINT_TYPE]
                    // = 3".
                    if (dr["COMPLAINT_TYPE_ID"].ToString() != "")
                    {
                        clone.RowFilter = "[COMPLAINT_TYPE] = " + dr["COMPLAINT_TYPE_ID"];
                    }
                    lookUpEditor.Properties.DataSource = clone;
                }
            }
            else if (gridView.FocusedColumn.FieldName == "SMALL_PROBLEM_ID" && gridView.ActiveEditor is LookUpEdit)
            {
                // Unlike the big-problem column, the small-problem column has no target-type
                // check; its list is filtered by the row's BIG_PROBLEM_ID whenever that is set.
                LookUpEdit lookUpEditor = (LookUpEdit)gridView.ActiveEditor;
                DataTable dt = lookUpEditor.Properties.DataSource as DataTable;
                clone = new DataView(dt);
                DataRow dr = gridView.GetFocusedDataRow();
                if (dr["BIG_PROBLEM_ID"].ToString() != "")
                {
                    clone.RowFilter = "[BIG_PROBLEM_ID] = " + dr["BIG_PROBLEM_ID"];
                }
                lookUpEditor.Properties.DataSource = clone;
            }
        }

        private void gccbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            SetFocusView(gridControl1, "SMALL_PROBLEM_ID");
        }

        private void gccbComplaintType_EditValueChanged(object sender, EventArgs e)
        {
            SetFocusView(gridControl1, "BIG_PROBLEM_ID");
        }

        /// <summary>
        /// Clears the columns the chosen type does not use, keeping the row in line with Validate.
        /// NORRAREL_COMPLAINT_TARGET clears both complaint type and big problem;
        /// STATION_COMPLAINT_TARGET clears only big problem; any other type leaves both.
        /// </summary>
        private void gccbTargetType_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit lookupEdit = (LookUpEdit) sender;
            DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            int? targetType = ConvertToQuestionMark.ConvertEditValueToInt(lookupEdit);
            if (dr == null || !targetType.HasValue)
                return;

            if (targetType.Value == ((int)TargetType.NORRAREL_COMPLAINT_TARGET))
            {
                dr["COMPLAINT_TYPE_ID"] = DBNull.Value;
                dr["BIG_PROBLEM_ID"] = DBNull.Value;
            }
            else if (targetType.Value == ((int)TargetType.STATION_COMPLAINT_TARGET))
            {
                dr["BIG_PROBLEM_ID"] = DBNull.Value;
            }
        }

        /// <summary>
        /// Writes the import template: a sheet of header cells whose captions must match Mappers,
        /// and a second sheet with import instructions.
        /// </summary>
        private void btnXiaZai_Click(object sender, EventArgs e)
        {
            //创建工作簿
            try
            {
                HSSFWorkbook workBook = new HSSFWorkbook();
                //第一页创建一个Excel的工作表单
                HSSFSheet sheet = (HSSFSheet)workBook.CreateSheet("投诉指标");

                sheet.CreateRow(0);
                // indexColumn is a static field shared by every caller, so it is set to 0 before
                // the header cells are written; otherwise a value left from an earlier call would
                // carry over.
                ExcelImportExportBiz.indexColumn = 0;
                ExcelImportExportBiz.CreateCell(workBook, "网点编号", HSSFColor.Red.Index, HSSFColor.White.Index);
                ExcelImportExportBiz.CreateCell(workBook, "指标值", HSSFColor.Red.Index, HSSFColor.White.Index);
                ExcelImportExportBiz.CreateCell(workBook, "指标有效开始日期", HSSFColor.Red.Index, HSSFColor.White.Index);
                ExcelImportExportBiz.CreateCell(workBook, "指标有效结束日期", HSSFColor.Red.Index, HSSFColor.White.Index);
                ExcelImportExportBiz.CreateCell(workBook, "指标类型", HSSFColor.Red.Index, HSSFColor.White.Index);
                ExcelImportExportBiz.CreateCell(workBook, "投诉类型", HSSFColor.Red.Index, HSSFColor.White.Index);
                ExcelImportExportBiz.CreateCell(workBook, "投诉业务大类", HSSFColor.Red.Index, HSSFColor.White.Index);

                HSSFSheet sheet2 = (HSSFSheet)workBook.CreateSheet("重要提示");
                HSSFRow row2 = (HSSFRow)sheet2.CreateRow(0);
                HSSFCellStyle style2 = (HSSFCellStyle)workBook.CreateCellStyle();//设置单元格的样式
                HSSFFont font = (HSSFFont)workBook.CreateFont();
                font.Color = HSSFColor.Black.Index;
                font.FontHeightInPoints = 11;//设置字体大小
                style2.SetFont(font);
                HSSFCell cell2 = (HSSFCell)row2.CreateCell((short)0);
                // Width is in 1/256 of a character, so 30 * 1024 = 30720 gives about 120
                // characters for the instruction text.
                sheet2.SetColumnWidth(0, 30 * 1024);

                cell2.CellStyle = style2;
                string text = "1.红色标注为必输入项；\n";
                text += "2.所有单元格均为 文本 格式；\n";
                text += "3.本系统只支持excel2003及以前格式的导入，不支持excel2007格式的导入。即仅支持文件类型为 xls 的；\n";
                text += "4.严禁修改本模板格式，严禁移动各个工作表的顺序。\n";
                cell2.SetCellValue(text);

                //向Excel保存该Workbook
                ExcelImportExportBiz.ExportExecl(workBook, "投诉指标导入模板.xls");
            }
            catch (Exception ex)
            {
                // Any failure while building or saving the workbook goes to the shared UI handler
                // instead of escaping the click handler.
                CommonUI.HandleUIException(ex);
            }
        }
    }
}
