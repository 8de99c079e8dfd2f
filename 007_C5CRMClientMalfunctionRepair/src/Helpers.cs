/*
 * Fills DevExpress lookup editors with the problem category tables from BaseDataService and sets
 * up an auto-complete box for subordinate stations. Each lookup initialiser clears the editor's
 * columns on the calling thread, then fetches the table on a thread-pool thread through the
 * GetSource delegate. It then marshals back to the UI thread with Invoke to set the data source,
 * value and display members and the single name column. StationAutoCompleteGetData loads the
 * station's subordinate organisations once and answers every keyword with a DataView whose LIKE
 * filter is built from the escaped keyword.
 */
namespace C5.CRM.Client.MalfunctionRepair
{
    using System;
    using System.Data;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using C5.Common;
    using NORRAREL.Framework.Client.CoreManager;
    using C5.Mdm.Client.Service;

    public class Helpers
    {
        /// <summary>
        /// Matches the parameterless BaseDataService table methods, so they can be started with
        /// BeginInvoke and collected with EndInvoke.
        /// </summary>
        public delegate DataTable GetSource();

        #region 大类
        /// <summary>
        /// 初始化大类
        /// </summary>
        /// <param name="lookUpEdit">大类控件</param>
        /// <param name="problemType">问题类型</param>
        /// <param name="isAll">是否显示ALL键</param>
        public static void InitBigProblem(LookUpEdit lookUpEdit, int problemType, bool isAll = false)
        {
            lookUpEdit.Properties.NullText = string.Empty;
            // Columns are cleared before the asynchronous fetch starts, because the callback adds
            // one display column; calling the method again therefore does not leave duplicate
            // columns.
            lookUpEdit.Properties.Columns.Clear();
            DataTable dataTable = null;

            try
            {
                GetSource getSource = BaseDataService.FindBigProblem;
                // The data is fetched on a thread-pool thread, so this method returns before the
                // control is bound. The catch below covers only starting the call; failures
                // inside the callback are reported on the UI thread.
                getSource.BeginInvoke(
                    ar =>
                    {
                        /*获取数据*/
                        try
                        {
                            // EndInvoke rethrows here any exception raised inside FindBigProblem
                            // on the worker thread.
                            dataTable = getSource.EndInvoke(ar);
                        }
                        catch (Exception exp)
                        {
                            // BeginInvoke queues the error handling on the control's UI thread
                            // without waiting, and the return below skips binding.
                            lookUpEdit.BeginInvoke(
                                new ThreadStart(
                                    () =>
                                    {
                                        lookUpEdit.Properties.DataSource = null;
                                        CommonUI.HandleUIException(exp);
                                    }));
                            return;
                        }

                        /* 是否显示全部*/
                        if (isAll)
                        {
                            // The row is added only to the returned table; the cache holds a
                            // separate JSON string, so later calls do not see it.
                            var row = dataTable.NewRow();
                            row[CrmFixFixedSmallDataTableColumnName.CHARGEPERSONID] = ComboCommonValue.ComboAllKey;
                            row[CrmFixFixedSmallDataTableColumnName.CHARGEPERSONNAME] = ComboCommonValue.ComboAllValue;
                            // The problem type is set on the "all" row so that it passes the
                            // PROBLEMTYPE filter applied when binding.
                            row[CrmFixFixedSmallDataTableColumnName.PROBLEMTYPE] = problemType;
                            dataTable.Rows.InsertAt(row, 0);
                        }

                        /*绑定*/
                        lookUpEdit.Invoke(
                            new ThreadStart(
                                () =>
                                {
                                    // The filter keeps rows of the requested type. For example,
                                    // problemType 3 gives "PROBLEMTYPE=3", and ToTable copies the
                                    // matching rows into a new table used as the data source.
                                    lookUpEdit.Properties.DataSource = new DataView(dataTable)
                                                                           {
                                                                               RowFilter = CrmFixFixedSmallDataTableColumnName.PROBLEMTYPE
                                                                                           + "="
                                                                                           + problemType
                                                                           }.ToTable();
                                    // With CHARGEPERSONID as the value member, the editor's value
                                    // is the category id while the name column is what the user
                                    // sees.
                                    lookUpEdit.Properties.ValueMember = CrmFixFixedSmallDataTableColumnName.CHARGEPERSONID;
                                    lookUpEdit.Properties.DisplayMember = CrmFixFixedSmallDataTableColumnName.CHARGEPERSONNAME;
                                    lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(
                                                                          CrmFixFixedSmallDataTableColumnName.CHARGEPERSONNAME,
                                                                          ""));
                                    // Selects the first row: the "all" row when isAll is true,
                                    // otherwise the first category of this type. This line runs
                                    // after the data source is set.
                                    lookUpEdit.ItemIndex = 0;
                                }));
                    },
                    null);
            }
            catch (Exception exp)
            {
                // Only exceptions raised while starting the asynchronous call land here; failures
                // inside the callback are handled there.
                lookUpEdit.Properties.DataSource = null;
                CommonUI.HandleUIException(exp);
            }
        }
        #endregion

        #region 小类
        /// <summary>
        /// 初始化小类
        /// </summary>
        /// <param name="lookUpEdit">小类控件</param>
        /// <param name="problemType">问题类型</param>
        /// <param name="bigProblemId">大类ID</param>
        /// <param name="isAll">是否要全部</param>
        public static void InitSmallProblem(LookUpEdit lookUpEdit, int problemType, int bigProblemId, bool isAll = false)
        {
            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();

            try
            {
                GetSource getSource = BaseDataService.FindSmallProblem;
                // This callback has no try around EndInvoke, so an exception from FindSmallProblem
                // is raised on the worker thread and does not reach the catch below.
                getSource.BeginInvoke(
                    ar =>
                    {
                        /*获取数据*/
                        var dataTable = getSource.EndInvoke(ar);

                        /* 是否显示全部*/
                        if (isAll)
                        {
                            // As in InitBigProblem, the inserted row stays in this table only and
                            // does not reach the cached JSON.
                            var row = dataTable.NewRow();
                            row[CrmFixFixedSmallDataTableColumnName.CHARGEPERSONID] = ComboCommonValue.ComboAllKey;
                            row[CrmFixFixedSmallDataTableColumnName.CHARGEPERSONNAME] = ComboCommonValue.ComboAllValue;
                            row[CrmFixFixedSmallDataTableColumnName.PROBLEMTYPE] = problemType;
                            // The "all" row carries the chosen category id so it passes the
                            // filter below.
                            row[CrmFixFixedSmallDataTableColumnName.BIGPROBLEMID] = bigProblemId;
                            dataTable.Rows.InsertAt(row, 0);
                        }

                        /*绑定*/
                        lookUpEdit.Invoke(
                            new ThreadStart(
                                () =>
                                    {
                                        // Keeps rows of this problem type whose BIGPROBLEMID
                                        // equals bigProblemId. For example, type 2 and id 5
                                        // gives "PROBLEMTYPE=2 and BIGPROBLEMID=5".
                                        lookUpEdit.Properties.DataSource = new DataView(dataTable)
                                           {
                                               RowFilter = CrmFixFixedSmallDataTableColumnName.PROBLEMTYPE
                                                           + "=" + problemType
                                                           + " and "
                                                           + CrmFixFixedSmallDataTableColumnName.BIGPROBLEMID
                                                           + "=" + bigProblemId
                                           }.ToTable();
                                        lookUpEdit.Properties.ValueMember = CrmFixFixedSmallDataTableColumnName.CHARGEPERSONID;
                                        lookUpEdit.Properties.DisplayMember = CrmFixFixedSmallDataTableColumnName.CHARGEPERSONNAME;
                                        lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(
                                                                          CrmFixFixedSmallDataTableColumnName.CHARGEPERSONNAME,
                                                                          ""));
                                        // Selects the first remaining row: the "all" row when
                                        // isAll is true, otherwise the first small category under
                                        // bigProblemId.
                                        lookUpEdit.ItemIndex = 0;
                                    }));
                    },
                    null);
            }
            catch (Exception exp)
            {
                lookUpEdit.Properties.DataSource = null;
                CommonUI.HandleUIException(exp);
            }
        }
        #endregion

        #region 大类

        /// <summary>
        /// 初始化大类（GRID）
        /// </summary>
        /// <param name="lookUpEdit">大类控件</param>
        /// <param name="control">当前控件</param>
        public static void InitBigProblem(RepositoryItemLookUpEdit lookUpEdit, Control control)
        {
            // Grid variant: a repository item is not a control, so the owning control is passed in
            // to marshal the binding onto its UI thread. No "all" row is added and no filter is
            // applied.
            lookUpEdit.NullText = string.Empty;
            lookUpEdit.Columns.Clear();

            try
            {
                GetSource getSource = BaseDataService.FindBigProblem;
                getSource.BeginInvoke(
                    ar =>
                    {
                        /*获取数据*/
                        var dataTable = getSource.EndInvoke(ar);

                        /*绑定*/
                        control.Invoke(
                            new ThreadStart(
                                () =>
                                {
                                    // The whole unfiltered table is bound, so a grid cell can show
                                    // the name for any stored category id.
                                    lookUpEdit.DataSource = dataTable;
                                    lookUpEdit.ValueMember = CrmFixFixedSmallDataTableColumnName.CHARGEPERSONID;
                                    lookUpEdit.DisplayMember = CrmFixFixedSmallDataTableColumnName.CHARGEPERSONNAME;
                                    lookUpEdit.Columns.Add(new LookUpColumnInfo(
                                                                          CrmFixFixedSmallDataTableColumnName.CHARGEPERSONNAME,
                                                                          ""));
                                }));
                    },
                    null);
            }
            catch (Exception)
            {
                // Failures here are swallowed without a message, and the editor is left with no
                // data source.
                lookUpEdit.DataSource = null;
            }
        }

        #endregion

        #region 小类

        /// <summary>
        /// 初始化小类（GRID）
        /// </summary>
        /// <param name="lookUpEdit">小类控件</param>
        /// <param name="control">当前控件</param>
        public static void InitSmallProblem(RepositoryItemLookUpEdit lookUpEdit, Control control)
        {
            // Same pattern as the big-category grid variant, but reading the small problem table.
            lookUpEdit.NullText = string.Empty;
            lookUpEdit.Columns.Clear();

            try
            {
                GetSource getSource = BaseDataService.FindSmallProblem;
                getSource.BeginInvoke(
                    ar =>
                    {
                        /*获取数据*/
                        var dataTable = getSource.EndInvoke(ar);

                        /*绑定*/
                        control.Invoke(
                            new ThreadStart(
                                () =>
                                {
                                    // The whole small problem table is bound without filtering by
                                    // type or big category.
                                    lookUpEdit.DataSource = dataTable;
                                    lookUpEdit.ValueMember = CrmFixFixedSmallDataTableColumnName.CHARGEPERSONID;
                                    lookUpEdit.DisplayMember = CrmFixFixedSmallDataTableColumnName.CHARGEPERSONNAME;
                                    lookUpEdit.Columns.Add(new LookUpColumnInfo(
                                                                          CrmFixFixedSmallDataTableColumnName.CHARGEPERSONNAME,
                                                                          ""));
                                }));
                    },
                    null);
            }
            catch (Exception)
            {
                lookUpEdit.DataSource = null;
            }
        }
        #endregion

        #region 滑道格口
        /// <summary>
        /// 初始化滑道格口下拉选择框状态
        /// </summary>
        /// <param name="textBox">自动完成文本框</param>
        /// <param name="stationId">当前登记站点</param>
        public static void InitDownStation(AutoCompleteTextBox textBox, string stationId)
        {
            // Shared popup options are set first; then the keyword data provider for this station
            // and the two popup columns are set, at widths 80 and 220.
            InitAutoComplete(textBox);
            textBox.AutoCompleteGetData = new StationAutoCompleteGetData(stationId);
            ColumnEntryCollection columnList = new ColumnEntryCollection();
            columnList.Add(new ColumnEntry(CrmFixFixedSmallDataTableColumnName.ORG_CODE, CrmFixFixedSmallDataTableColumnName.ORG_ID, 80, DevExpress.Utils.HorzAlignment.Default));
            columnList.Add(new ColumnEntry(CrmFixFixedSmallDataTableColumnName.ORG_NAME, CrmFixFixedSmallDataTableColumnName.ORG_CODE, 220, DevExpress.Utils.HorzAlignment.Near));
            textBox.Columns = columnList;
        }

        /// <summary>
        /// Settings shared by the station auto-complete box: the cascade-table list, the triggers
        /// from MdmAutoCompleteHelper for the OpSite option, and a popup width of 300.
        /// </summary>
        private static void InitAutoComplete(AutoCompleteTextBox textBox)
        {
            textBox.NoSelectClear = false;
            textBox.ListMode = AutoCompleteTextBox.ListStyleMode.CascadeTable;
            textBox.Triggers = MdmAutoCompleteHelper.GetTrigger(AutoCompleteBuildOption.OpSite);
            //弹出列表宽度
            textBox.PopupWidth = 300;
        }

        #endregion
    }

    /// <summary>
    /// 按关键字过滤下级站点
    /// </summary>
    public class StationAutoCompleteGetData : IAutoCompleteGetData
    {
        /// <summary>
        /// Subordinate organisations of stationId, loaded on the first keyword lookup and reused
        /// for every later one on this instance.
        /// </summary>
        private DataTable datatable;

        private string stationId;

        public StationAutoCompleteGetData(string stationId)
        {
            this.stationId = stationId;
        }
        
        /// <summary>
        /// Called with the typed text; it returns a DataView over the cached table, or null when
        /// building the filter fails.
        /// </summary>
        public object GetDataSource(string keyValue)
        {
            // A null or empty keyword is not escaped. The pattern then becomes '%%', which matches
            // every row with a non-null value in any searched column.
            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = EscapeLikeValue(keyValue.Trim());
            }

            if (datatable == null)
            {
                // Loaded only while the field is still null, so a successful load happens once per
                // instance.
                datatable = OrgDataService.OrganizationDao.FindDownOrg(stationId);
            }

            try
            {
                DataView dv = new DataView(datatable);
                // One filter checks five columns. For example, the keyword "A%" is escaped to
                // "A[%]", giving "ORG_NAME like '%A[%]%'" and the same test on ORG_CODE, ORG_ID,
                // ADDRESS_CODE and ADDRESS_DETAIL.
                dv.RowFilter = "ORG_NAME like '%" + keyValue + "%'" + "OR ORG_CODE like '%" + keyValue + "%'" + "OR ORG_ID like '%" + keyValue + "%'" + "OR ADDRESS_CODE like '%" + keyValue + "%'" + "OR ADDRESS_DETAIL like '%" + keyValue + "%'";

                return dv;
            }
            catch (Exception ex)
            {
                // Errors from building the view or parsing the filter are shown to the user, and
                // null is returned instead of a view.
                CommonUI.HandleUIException(ex);
                return null;
            }

        }

        /// <summary>
        /// The keyword-free overload supplies no data; every lookup goes through the keyword
        /// overload.
        /// </summary>
        public object GetDataSource()
        {
            return null;
        }

        /// <summary>
        /// Makes the keyword literal inside a LIKE string. The characters [, ], * and % are wrapped
        /// in brackets, and a single quote is doubled so it cannot end the literal. For example,
        /// "O'[x]" becomes "O''[[]x[]]".
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            var builder = new StringBuilder();
            foreach (char c in value)
            {
                if (c == '[' || c == ']' || c == '*' || c == '%')
                {
                    builder.Append('[').Append(c).Append(']');
                }
                else if (c == '\'')
                {
                    builder.Append("''");
                }
                else
                {
                    builder.Append(c);
                }
            }

            return builder.ToString();
        }
    }
}
