/*
 * Maintains the rows of CRM.T_NOTICE_LIMIT_CONFIG_BACK in a grid on top of FrmSimpleDataBase,
 * which receives the grid, table name and select procedure at load time. The filter bar cascades:
 * business type enables or locks complaint type, and both rebind the big-problem list through
 * BindBigType, whose own change handler reloads the small-problem list; SetParameter then turns
 * every non-"all" filter into a WHERE clause when a search runs. In the grid, choosing a small
 * problem copies its level, business type, complaint type and big problem into the focused row.
 * ShownEditor and HiddenEditor share the clone field to narrow that dropdown while it is open.
 * CheckRowData validates a changed row and Update strips derived columns before saving through
 * WcfDataAccessHelper.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using C5.Common;
using C5.Common.Client;
using C5.CRM.Client.Common;
using C5.CRM.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using System.Data.SqlClient;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.Notification
{
    /// <summary>
    /// 通知返回的限定型配置
    /// </summary>
     [View("/Notification/FrmNoticeLimitConfigBack")]
    public partial class FrmNoticeLimitConfigBack : FrmSimpleDataBase
    {
        /// <summary>
        /// Shared by every instance; Update uses it to turn the insert statement's parameter list
        /// into the array the data adapter expects.
        /// </summary>
        static readonly ParameterInfoHelper ParamHelper = new ParameterInfoHelper();

        /// <summary>
        /// Filtered view over the small-problem table, created when that cell's editor opens and
        /// disposed when it closes; it is null whenever no such editor is showing.
        /// </summary>
        private DataView clone = null;

        public FrmNoticeLimitConfigBack()
        {
            InitializeComponent();
            // These assignments must follow InitializeComponent, because the grid and view fields
            // are only created there; the base class works through these two properties.
            GridControl = gcNoticelimitConfig;
            GridView = gridView1;
        }

        private void FrmNoticeLimitConfig_Load(object sender, EventArgs e)
        {
            // The base class reads these settings when it loads and saves data, so they are set
            // before any binding or search happens.
            SelectCommandString = SQLConstDictionary.SP_SEL_NOTICE_LIMIT_CONFIG_BACK;
            DefalutAddColumn = "NoticeType";
            DefalutEditColumn = "NoticeType";
            TableName = "CRM.T_NOTICE_LIMIT_CONFIG_BACK";
            gcNoticelimitConfig.DataSource = bindingSource1;
            EnumBindHelper.InitLookUpEdit(cbbBusinessType, typeof(BusinessType));
            EnumBindHelper.InitLookUpEdit(cbbComplaintType, typeof(ComplaintType));
            CrmServiceComboBoxHelper.InitNoticeType(gcbbNoticeType);
            EnumBindHelper.InitRepositoryItemLookUpEdit(gcbbTypeCode, typeof(BusinessType));
            EnumBindHelper.InitRepositoryItemLookUpEdit(gcbbComplaintType, typeof(ComplaintType));
            EnumBindHelper.InitRepositoryItemLookUpEdit(gcbbComplatintLevel, typeof(ComplatintLevel));
            BindSearchCbbSmallProblem();
            // Set last, after both filter combos have their lookups, because the change handler
            // reads cbbComplaintType.EditValue and rebinds the big-problem list from it.
            cbbBusinessType.EditValue = ComboCommonValue.ComboAllKey;
        }

        private void gridView1_HiddenEditor(object sender, System.EventArgs e)
        {
            // Releases the filtered view from the last ShownEditor so the next editor session
            // starts from a fresh view.
            if (clone != null)
            {
                clone.Dispose();
                clone = null;
            }
        }

        private void gridView1_ShownEditor(object sender, System.EventArgs e)
        {
            GridView myView = sender as GridView;
            // Only the small-problem column is narrowed; other columns keep their editors' full
            // lists.
            if (myView.FocusedColumn.FieldName == "BUSINESS_SMALL_PROBLEM")
            {
                if (myView.ActiveEditor is GridLookUpEdit)
                {
                    GridLookUpEdit lookUpEdit = (GridLookUpEdit)myView.ActiveEditor;
                    // The editor's current DataSource is wrapped in a new DataView that the
                    // dropdown then uses in place of the table.
                    DataTable baseTable = lookUpEdit.Properties.DataSource as DataTable;
                    clone = new DataView(baseTable);
                    DataRow row = myView.GetDataRow(myView.FocusedRowHandle);
                    // With no big problem on the row the view stays unfiltered; with, for example,
                    // BUSINESS_BIG_PROBLEM = 12 the filter becomes "TypeCode=12".
                    if (row["BUSINESS_BIG_PROBLEM"].ToString() != "")
                    {
                        clone.RowFilter = "TypeCode=" + row["BUSINESS_BIG_PROBLEM"];
                    }
                    lookUpEdit.Properties.DataSource = clone;
                }
            }
        }

        protected override void SetParameter(ref string sWhere)
        {
            ParameterInfos = new List<ParameterInfo>();
            if ((int)cbbBusinessType.EditValue != ComboCommonValue.ComboAllKey)
            {
                sWhere = sWhere + " AND a.TYPE_CODE = @TYPE_CODE";
                ParameterInfos.Add(new ParameterInfo("TYPE_CODE", cbbBusinessType.EditValue.ToString()));
            }
            if ((int)cbbComplaintType.EditValue != ComboCommonValue.ComboAllKey)
            {
                sWhere = sWhere + " AND a.COMPLAINT_TYPE = @COMPLAINT_TYPE";
                ParameterInfos.Add(new ParameterInfo("COMPLAINT_TYPE", cbbComplaintType.EditValue.ToString()));
            }
            if ((int)cbbBigProblem.EditValue != ComboCommonValue.ComboAllKey)
            {
                sWhere = sWhere + " AND a.BUSINESS_BIG_PROBLEM = @BUSINESS_BIG_PROBLEM";
                ParameterInfos.Add(new ParameterInfo("BUSINESS_BIG_PROBLEM", cbbBigProblem.EditValue.ToString()));
            }
            if ((int)cbbSmallProblem.EditValue != ComboCommonValue.ComboAllKey)
            {
                sWhere = sWhere + " AND a.BUSINESS_SMALL_PROBLEM = @BUSINESS_SMALL_PROBLEM";
                ParameterInfos.Add(new ParameterInfo("BUSINESS_SMALL_PROBLEM", cbbSmallProblem.EditValue.ToString()));
            }
        }

        /// <summary>
        /// Drops TYPE_CODE, BUSINESS_TYPE and COMPLAINT_TYPE from the first table before saving.
        /// The grid fills these from the chosen problem codes, and they are not written back. The
        /// first table must hold at least one row, since the insert statement is built from
        /// Rows[0].
        /// </summary>
        protected override int Update(DataSet dataset, string sTableName, string sSeq)
        {
            if (dataset.Tables[0].Columns.Contains("TYPE_CODE"))
            {
                dataset.Tables[0].Columns.Remove("TYPE_CODE");
            }
            if (dataset.Tables[0].Columns.Contains("BUSINESS_TYPE"))
            {
                dataset.Tables[0].Columns.Remove("BUSINESS_TYPE");
            }
            if (dataset.Tables[0].Columns.Contains("COMPLAINT_TYPE"))
            {
                dataset.Tables[0].Columns.Remove("COMPLAINT_TYPE");
            }
            var helper = new DatabaseAccessHelper();
            dataset = helper.GetConstantValue(dataset);
            // Builds the insert SQL and its parameters from the first row, drawing the new CODE
            // value from the sequence named by sSeq.
            var batchInfo = helper.GetInsertNoValue(dataset.Tables[0].Rows[0], sTableName, sSeq, "CODE");
            // Limited to at most one row; with Build set to true the adapter uses this query as
            // the table's shape rather than as data.
            string sSelect = "SELECT * FROM CRM.T_NOTICE_LIMIT_CONFIG_BACK WHERE ROWNUM<2";
            var dataAdapterInfo = new DataAdapterInfo
                {
                    Build = true,
                    SelectSql = sSelect,
                    InsertSql = batchInfo.SqlString,
                    InsertParameters = ParamHelper.ToParameterArray(batchInfo.ParameterList),
                };
            dataset.Tables[0].TableName = "DataTable_Notice_Limit";
            IList<string> strTableName = new List<string>() { "CONFIG_BACK_ID" };
            // Passes CONFIG_BACK_ID as the column list for GetCheck, whose result is attached to
            // the adapter alongside the insert command.
            dataAdapterInfo.CheckInfos = GetCheck(dataset, strTableName, sSelect);   //有效性调整
            return WcfDataAccessHelper.UpdateDataset(DataBaseName.CRM, dataAdapterInfo, dataset);
        }

        /// <summary>
        /// Checks only the first changed row and returns an empty string for a deleted row. Each
        /// failed check adds one line to the returned message, so several problems are reported
        /// together.
        /// </summary>
        protected override string CheckRowData(DataSet dsChange)
        {
            string sErr = "";
            string colName = "";
            DataRow dr = dsChange.Tables[0].Rows[0];

            if (dr.RowState == DataRowState.Deleted)
                return sErr;
            string sMessage = string.Empty;

            if (!ValidationHelper.ValidateString(dr["NOTICE_CONFIG_NAME"].ToString(), 50, ref sMessage))
            {
                // The conditional appends only while colName is still empty, so colName ends up
                // naming the first field that failed; later failures add message lines but never
                // change it.
                colName += string.IsNullOrEmpty(colName) ? "NOTICE_CONFIG_NAME" : "";
                sErr += "CONFIG_NAME:" + sMessage + Environment.NewLine;
            }
            if (!ValidationHelper.ValidateStringCanSpecial(dr["NoticeType"].ToString(), 100, ref sMessage))
            {
                colName += string.IsNullOrEmpty(colName) ? "NoticeType" : "";
                sErr += "NoticeType:" + sMessage + Environment.NewLine;
            }
            if (!ValidationHelper.ValidateString(dr["BUSINESS_BIG_PROBLEM"].ToString(), 8, ref sMessage))
            {
                colName += string.IsNullOrEmpty(colName) ? "BUSINESS_BIG_PROBLEM" : "";
                sErr += "BusinessBigProblem:" + sMessage + Environment.NewLine;
            }
            if (!ValidationHelper.ValidateString(dr["BUSINESS_SMALL_PROBLEM"].ToString(), 8, ref sMessage))
            {
                colName += string.IsNullOrEmpty(colName) ? "BUSINESS_SMALL_PROBLEM" : "";
                sErr += "BusinessSmallProblem:" + sMessage + Environment.NewLine;
            }
            if (!ValidationHelper.ValidateString(dr["COMPLAINT_LEVEL"].ToString(), 20, ref sMessage))
            {
                colName += string.IsNullOrEmpty(colName) ? "COMPLAINT_LEVEL" : "";
                sErr += "投诉级别" + sMessage + Environment.NewLine;
            }
            string strTime = dr["Time"].ToString();
            // An empty or zero time limit counts as missing; the spin editor caps values at 999.
            if (strTime == "" || strTime == "0")
            {
                colName += string.IsNullOrEmpty(colName) ? "Time" : "";
                sErr += "Time:4" + Environment. NewLine;
            }
            // Moves the cursor to the first failing column and opens its editor so the user can
            // correct it straight away.
            gridView1.FocusedColumn = gridView1.Columns[colName];
            gridView1.ShowEditor();
            return sErr;
        }
        /// <summary>
        /// Only business type is reset directly; its change handler then returns complaint type to
        /// "all", disables it and rebinds the big-problem list, which clears the small-problem
        /// choice in turn.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            cbbBusinessType.EditValue = ComboCommonValue.ComboAllKey;
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            BindData();
        }
        /// <summary>
        /// When the big or small category changes, business type, complaint type and complaint
        /// level are filled in from base data. Select(...)[0] expects exactly one matching
        /// ID row; if none matches, indexing the empty array throws.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // The lookup uses the new big-problem ID, so an empty cell skips it and leaves
            // TYPE_CODE and COMPLAINT_TYPE as they were.
            if (e.Column.FieldName == "BUSINESS_BIG_PROBLEM")
            {
                DataTable baseTable = CrmBaseDataFromService.FindBigProblem();
                string bigProblemId = gridView1.GetFocusedDataRow()["BUSINESS_BIG_PROBLEM"].ToString();
                if (!string.IsNullOrEmpty(bigProblemId))
                {
                    DataRow row = baseTable.Select(" ID = " + bigProblemId)[0];
                    gridView1.SetFocusedRowCellValue("TYPE_CODE", row["TYPE_CODE"].ToString());
                    gridView1.SetFocusedRowCellValue("COMPLAINT_TYPE", row["COMPLAINT_TYPE"].ToString());
                }
            }
            if (e.Column.FieldName == "BUSINESS_SMALL_PROBLEM")
            {
                DataTable baseTable = CrmBaseDataFromService.FindSmallProblem();
                // Holds the small-problem ID, for example 5, which becomes the filter " ID = 5"
                // against the small-problem base table.
                string bigProblemId = gridView1.GetFocusedDataRow()["BUSINESS_SMALL_PROBLEM"].ToString();
                if (!string.IsNullOrEmpty(bigProblemId))
                {
                    DataRow row = baseTable.Select(" ID = " + bigProblemId)[0];
                    gridView1.SetFocusedRowCellValue("COMPLAINT_LEVEL", row["COMPLAINT_LEVEL"].ToString());
                }
            }
        }

        private void cbbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            // A null value is ignored, so clearing the combo leaves the small-problem list
            // unchanged.
            if (cbbBigProblem.EditValue != null)
            {
                // "All" loads every small problem; any other value loads only those under the
                // chosen big-problem code.
                if ((int)cbbBigProblem.EditValue == ComboCommonValue.ComboAllKey)
                    CrmComboBoxHelper.InitBigType(cbbSmallProblem, true);
                else
                    CrmComboBoxHelper.InitBigType(cbbSmallProblem, cbbBigProblem.EditValue.ToString(), true);
                // Resets the small-problem filter so no choice from the previous big problem
                // remains.
                cbbSmallProblem.EditValue = ComboCommonValue.ComboAllKey;
            }
        }

        private void cbbBusinessType_EditValueChanged(object sender, EventArgs e)
        {
            // Complaint type only means something for the complaint business type; for any other
            // type it is forced to "all" and locked.
            if ((int)cbbBusinessType.EditValue == (int)BusinessType.Complaint)
            {
                cbbComplaintType.Enabled = true;
                BindBigType(true);
            }
            else
            {
                cbbComplaintType.EditValue = ComboCommonValue.ComboAllKey;
                cbbComplaintType.Enabled = false;
                BindBigType(false);
            }
        }

        private void cbbComplaintType_EditValueChanged(object sender, EventArgs e)
        {
            BindBigType(true);
        }

        /// <summary>
        /// Reloads the big-problem filter list for the current business and complaint types. The
        /// second argument starts as the complaint type and becomes -2 in two cases: a complaint
        /// business type with complaint type "all", and business type "all". Otherwise, with a
        /// non-complaint business type, complaint type was already forced to ComboAllKey and is
        /// passed as is.
        /// </summary>
        private void BindBigType(bool isComplaint)
        {
            if (cbbBusinessType.EditValue != null && cbbComplaintType.EditValue != null)
            {
                int isAlarm = (int)cbbComplaintType.EditValue;
                if (isComplaint && isAlarm == ComboCommonValue.ComboAllKey)
                    isAlarm = -2;
                if ((int)cbbBusinessType.EditValue == ComboCommonValue.ComboAllKey)
                    isAlarm = -2;
                DataTable baseTable = CrmBaseDataFromService.FindBigProblemByParameter((int)cbbBusinessType.EditValue, isAlarm);
                // Puts an "all" row at index 0, so ComboAllKey is a selectable value in the list.
                DataRow row = baseTable.NewRow();
                row["CODE"] = ComboCommonValue.ComboAllKey;
                row["NAME"] = ComboCommonValue.ComboAllValue;
                baseTable.Rows.InsertAt(row, 0);
                cbbBigProblem.Properties.NullText = string.Empty;
                // Clearing first matters because this method runs on every filter change; without
                // it each rebind would add another NAME column.
                cbbBigProblem.Properties.Columns.Clear();
                cbbBigProblem.Properties.DataSource = baseTable;
                cbbBigProblem.Properties.ValueMember = "CODE";
                cbbBigProblem.Properties.DisplayMember = "NAME";
                cbbBigProblem.Properties.Columns.Add(new LookUpColumnInfo("NAME", "大类名称"));
                // Returning the big-problem filter to "all" raises its change handler when the
                // value differs, which reloads the small-problem list.
                cbbBigProblem.EditValue = ComboCommonValue.ComboAllKey;
            }
        }

        private void BindSearchCbbSmallProblem()
        {
            // Loads the small-problem list once for the grid's search dropdown; both procedure
            // parameters are passed with no values.
            DataSet dataSet = WcfDataAccessHelper.ExecuteDataset(SQLConstDictionary.SP_CRM_COMMON_GET_CS_TYPE_LIST, new string[] { "@CATEGORY_TYPE	", "@TYPE_CODE" }, null);
            searchCbbSmallProblem.DataSource = dataSet.Tables[0];
            searchCbbSmallProblem.DisplayMember = "NAME";
            searchCbbSmallProblem.ValueMember = "CODE";
            // The popup view gets five columns; the code columns use enum lookup editors so the
            // popup shows names rather than raw codes.
            var column1 = searchCbbSmallProblem.View.Columns.AddField("NAME");
            column1.VisibleIndex = 0;
            column1.Caption = "小类名称";
            EnumBindHelper.InitRepositoryItemLookUpEdit(searchgcbbComplaintLevel, typeof(ComplatintLevel));
            var column2 = searchCbbSmallProblem.View.Columns.AddField("COMPLAINT_LEVEL");
            column2.VisibleIndex = 1;
            column2.ColumnEdit = searchgcbbComplaintLevel;
            column2.Caption = "投诉级别";
            EnumBindHelper.InitRepositoryItemLookUpEdit(searchgcbbBuessionType, typeof(BusinessType));
            var searchgcbbBuessionType1 = searchCbbSmallProblem.View.Columns.AddField("TYPE_CODE");
            searchgcbbBuessionType1.ColumnEdit = searchgcbbBuessionType;
            searchgcbbBuessionType1.VisibleIndex = 2;
            searchgcbbBuessionType1.Caption = "业务类型";
            EnumBindHelper.InitRepositoryItemLookUpEdit(searchgcbbComplaintType, typeof(ComplaintType));
            var searchcomplaintType = searchCbbSmallProblem.View.Columns.AddField("COMPLAINT_TYPE");
            searchcomplaintType.VisibleIndex = 3;
            searchcomplaintType.ColumnEdit = searchgcbbComplaintType;
            searchcomplaintType.Caption = "投诉类别";
            CrmServiceComboBoxHelper.InitBigType(searchgcbbBigProblemId);
            var searchbigProblem = searchCbbSmallProblem.View.Columns.AddField("BusinessBigProblemName");
            searchbigProblem.VisibleIndex = 4;
            searchbigProblem.Caption = "大类名称";
            searchCbbSmallProblem.NullText = "";
            // With the clear button hidden, the user can only swap one small problem for another,
            // not empty the cell.
            searchCbbSmallProblem.ShowClearButton = false;
        }

        private void searchCbbBigProblem_EditValueChanged(object sender, System.EventArgs e)
        {
            // Looks up the chosen big problem by the editor's value and copies its business type,
            // complaint type and code into the focused row. Focus then moves to the small-problem
            // column, where the next choice is made.
            DataRow item = CrmBaseDataFromService.FindBigProblemById(((SearchLookUpEdit)sender).EditValue.ToString());
            DataRow focuseRow = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            if (item != null && focuseRow != null)
            {
                focuseRow["TYPE_CODE"] = item["TYPE_CODE"];
                focuseRow["COMPLAINT_TYPE"] = item["COMPLAINT_TYPE"];
                focuseRow["BUSINESS_BIG_PROBLEM"] = item["CODE"];
                ColumnView focusedView = gcNoticelimitConfig.FocusedView as ColumnView;
                if (focusedView != null)
                {
                    var column = focusedView.Columns["BUSINESS_SMALL_PROBLEM"];
                    if (column != null)
                    {
                        focusedView.FocusedColumn = column;
                        focusedView.FocusedRowHandle = gridView1.FocusedRowHandle;
                    }
                }
            }
        }

        private void searchCbbSmallProblem_EditValueChanged(object sender, System.EventArgs e)
        {
            // The popup's focused row is the small-problem record just chosen. Its fields
            // overwrite the focused grid row's level, code, business type, complaint type and big
            // problem, so one selection fills the whole category chain.
            DataRowView item = (DataRowView)((SearchLookUpEdit)sender).Properties.View.GetFocusedRow();
            DataRow focuseRow = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            if (item != null && focuseRow != null)
            {
                focuseRow["COMPLAINT_LEVEL"] = item["COMPLAINT_LEVEL"];
                focuseRow["BUSINESS_SMALL_PROBLEM"] = item["CODE"];
                focuseRow["TYPE_CODE"] = item["TYPE_CODE"];
                focuseRow["COMPLAINT_TYPE"] = item["COMPLAINT_TYPE"];
                focuseRow["BUSINESS_BIG_PROBLEM"] = item["BUSINESS_BIG_PROBLEM"];
                ColumnView focusedView = gcNoticelimitConfig.FocusedView as ColumnView;
                if (focusedView != null)
                {
                    // Moves focus on to the configuration name, the next field the user fills in.
                    var column = focusedView.Columns["NOTICE_CONFIG_NAME"];
                    if (column != null)
                    {
                        focusedView.FocusedColumn = column;
                        focusedView.FocusedRowHandle = gridView1.FocusedRowHandle;
                    }
                }
            }
        }
    }
}
