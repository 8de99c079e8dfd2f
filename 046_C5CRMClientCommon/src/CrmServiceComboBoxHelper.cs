/*
 * Fills DevExpress lookup editors with CRM reference lists fetched through CrmBaseDataFromService:
 * problem categories at several levels, notice types, knowledge categories, complaint sources,
 * common phrases and goods. It handles both standalone LookUpEdit controls and
 * RepositoryItemLookUpEdit grid editors. Each full initializer follows the same steps: reset
 * NullText, fetch a DataTable, optionally insert a leading row keyed by
 * ComboCommonValue.ComboAllKey, then bind the data source, value member, display member and one
 * visible column. Many standalone versions also select the first row. The short overloads only
 * supply default arguments and forward. Inside an initializer's try block, any exception clears
 * the editor's data source and goes to ExceptionHelper.HandleException instead of reaching the
 * caller.
 */
using System;
using System.Data;
using C5.Common;
using C5.CRM.Client.Service;
using DevExpress.XtraEditors.Repository;
using NORRAREL.Framework.Core;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using C5.CRM.Common;

namespace C5.CRM.Client.Common
{
    /// <summary>
    /// CRM系统公共组合框处理方法。
    /// </summary>
    public class CrmServiceComboBoxHelper
    {
        #region 大类

        /// <summary>
        /// Uses BusinessType.服务, no department filter and the leading all row; this overload and
        /// the next four all end in the four-argument InitBigType below.
        /// </summary>
        public static void InitBigType(LookUpEdit lookUpEdit) {
            CrmServiceComboBoxHelper.InitBigType(lookUpEdit, BusinessType.服务, null, true);
        }
        public static void InitBigType(LookUpEdit lookUpEdit, bool isAddAll) {
            CrmServiceComboBoxHelper.InitBigType(lookUpEdit, BusinessType.服务, null, isAddAll);
        }
        public static void InitBigType(LookUpEdit lookUpEdit, BusinessType businessType, bool isAddAll)
        {
            CrmServiceComboBoxHelper.InitBigType(lookUpEdit, businessType, null, isAddAll);
          }
        public static void InitBigType(LookUpEdit lookUpEdit, BusinessType businessType)
        {
            CrmServiceComboBoxHelper.InitBigType(lookUpEdit, businessType, null, true);
        }
        /// <summary>
        /// A non-empty deptCode narrows the list to that department; null or empty leaves the
        /// department unfiltered.
        /// </summary>
        public static void InitBigType(LookUpEdit lookUpEdit, BusinessType businessType, string deptCode)
        {
            CrmServiceComboBoxHelper.InitBigType(lookUpEdit, businessType, deptCode, true);
        }
        /// <summary>
        /// 初始化大问题类型。
        /// </summary>
        /// <param name="lookUpEdit">大类LookUpEdit对象。</param>
        public static void InitBigType(LookUpEdit lookUpEdit, BusinessType businessType, string deptCode, bool isAddAll)
        {
            try
            {
                // The service returns every big problem; narrowing by business type and department
                // happens afterwards on the table's DefaultView, not in the service call.
                lookUpEdit.Properties.NullText = string.Empty;
                // Columns are cleared first so that calling this again on the same editor does not
                // add a second 大类 column.
                lookUpEdit.Properties.Columns.Clear();
                DataTable dt = CrmBaseDataFromService.FindBigProblem();

                // 增加全部
                if (isAddAll)
                {
                    // The all row is given the same TYPE_CODE and DEPT_CODE that the RowFilter
                    // below tests, so the filter keeps it; inserting at index 0 puts it first in
                    // the unsorted view.
                    DataRow newRowAll = dt.NewRow();
                    newRowAll["ID"] = ComboCommonValue.ComboAllKey;
                    newRowAll["PROBLEM_NAME"] = ComboCommonValue.ComboAllValue;
                    newRowAll["TYPE_CODE"] = (int)businessType;
                    newRowAll["DEPT_CODE"] = deptCode;
                    dt.Rows.InsertAt(newRowAll, 0);
                }
                DataView dv = dt.DefaultView;
                // Worked example: a businessType with numeric value 2 and deptCode "A'B" give the
                // filter "TYPE_CODE=2 AND DEPT_CODE='A''B'".
                string d = "TYPE_CODE=" + (int)businessType;
                if (!string.IsNullOrEmpty(deptCode))
                {
                    // Doubling each apostrophe keeps a quote inside deptCode part of the string
                    // literal in DataView expression syntax, instead of ending it early.
                    d += " AND DEPT_CODE='" + deptCode.Replace("'", "''") + "'";
                }
                dv.RowFilter = d;
                // The filtered DataView, not the table, is bound, so the editor lists only rows
                // that pass the filter.
                lookUpEdit.Properties.DataSource = dv;//数据源
                lookUpEdit.Properties.ValueMember = "ID";
                lookUpEdit.Properties.DisplayMember = "PROBLEM_NAME";
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("PROBLEM_NAME", "大类"));
                // Index 0 is the first visible row: the all row when isAddAll is true, otherwise
                // the first row that matched the filter.
                lookUpEdit.ItemIndex = 0;
            }
            catch (System.Exception ex)
            {
                // On failure the editor is left with no list, and the exception goes to
                // ExceptionHelper instead of the caller.
                lookUpEdit.Properties.DataSource = null;
                ExceptionHelper.HandleException(ex);
            }
        }



        /// <summary>
        /// 初始化大问题类型。
        /// </summary>
        /// <param name="lookUpEdit">大类LookUpEdit对象。</param>
        public static void InitBigType(RepositoryItemLookUpEdit lookUpEdit)
        {
            // The grid-editor overload defaults to no all row.
            CrmServiceComboBoxHelper.InitBigType(lookUpEdit, false);
        }

        /// <summary>
        /// 初始化投诉大类问题。
        /// </summary>
        /// <param name="lookUpEdit">大类LookUpEdit对象。</param>
        /// <param name="isAddAll">是否增加“请选择”。</param>
        public static void InitBigType(RepositoryItemLookUpEdit lookUpEdit, bool isAddAll)
        {
            try
            {
                // A repository item is a template shared by the cells of a grid column, so no
                // selection is set here. The list is bound as the service returns it, with no type
                // or department filter.
                lookUpEdit.NullText = string.Empty;
                DataTable dt = CrmBaseDataFromService.FindBigProblem();

                // 增加全部
                if (isAddAll)
                {
                    // Only ID and PROBLEM_NAME are filled in. Nothing filters this table, so
                    // TYPE_CODE and DEPT_CODE are not needed.
                    DataRow newRowAll = dt.NewRow();
                    newRowAll["ID"] = ComboCommonValue.ComboAllKey;
                    newRowAll["PROBLEM_NAME"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(newRowAll, 0);
                }

                lookUpEdit.DataSource = dt;//数据源
                lookUpEdit.ValueMember = "ID";
                lookUpEdit.DisplayMember = "PROBLEM_NAME";
                lookUpEdit.Columns.Add(new LookUpColumnInfo("PROBLEM_NAME", "大类"));
            }
            catch (System.Exception ex)
            {
                lookUpEdit.DataSource = null;
                ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        /// 初始化服务大类-应用于承运商问题类型，现在仅应用于承运商问题类型
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="isAddAll"></param>
        public static void InitBigType(LookUpEdit lookUpEdit, string typeCode, bool isAddAll)
        {
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();
                // Here the business type is passed to the service call, so no DataView filter is
                // applied on the client.
                DataTable dt = CrmBaseDataFromService.FindBigProblemByTypeCode(typeCode);

                // 增加全部
                if (isAddAll)
                {
                    DataRow newRowAll = dt.NewRow();
                    newRowAll["ID"] = ComboCommonValue.ComboAllKey;
                    newRowAll["PROBLEM_NAME"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(newRowAll, 0);
                }

                lookUpEdit.Properties.DataSource = dt;//数据源
                lookUpEdit.Properties.ValueMember = "ID";
                lookUpEdit.Properties.DisplayMember = "PROBLEM_NAME";
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("PROBLEM_NAME", "大类"));
                // EditValue is set to the first row's ID as a string, then ItemIndex 0 selects the
                // same row. If the table is empty and isAddAll is false, Rows[0] throws and the
                // catch branch clears the data source.
                lookUpEdit.EditValue = (dt.Rows[0]["ID"].ToString());
                lookUpEdit.ItemIndex = 0;

            }
            catch (System.Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                ExceptionHelper.HandleException(ex);
            }
        }
        /// <summary>
        /// 初始化国际问题大类（国际中类维护）
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="typeCode">业务类型，全部时不过滤</param>
        /// <param name="isAddAll"></param>
        public static void InitBigTypeMid(LookUpEdit lookUpEdit, string typeCode, bool isAddAll)
        {
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();
                // typeCode is parsed as an integer. A value equal to ComboAllKey loads the whole
                // mid-level list; any other value asks the service for that type only. A null
                // typeCode parses as 0, and a non-numeric one throws FormatException, which the
                // catch handles.
                DataTable dt = Convert.ToInt32(typeCode) == ComboCommonValue.ComboAllKey
                    ? CrmBaseDataFromService.FindBigProblemMid()
                    : CrmBaseDataFromService.FindBigProblemByParameterMid(Convert.ToInt32(typeCode));

                // 增加全部
                if (isAddAll)
                {
                    DataRow newRowAll = dt.NewRow();
                    // This table uses the column names Id and ProblemName, so the all row and the
                    // bindings below use those names instead of ID and PROBLEM_NAME.
                    newRowAll["Id"] = ComboCommonValue.ComboAllKey;
                    newRowAll["ProblemName"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(newRowAll, 0);
                }

                lookUpEdit.Properties.DataSource = dt;//数据源
                lookUpEdit.Properties.ValueMember = "Id";
                lookUpEdit.Properties.DisplayMember = "ProblemName";
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("ProblemName", "大类"));
                // Unlike the service big-type overload, EditValue here receives the raw cell
                // value, not its string form.
                lookUpEdit.EditValue = dt.Rows[0]["Id"];
                lookUpEdit.ItemIndex = 0;
            }
            catch (System.Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        /// 初始化国际问题中类（国际小类维护）
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="typeCode">业务类型，全部时不过滤</param>
        /// <param name="isAddAll"></param>
        public static void InitBigTypeSmall(LookUpEdit lookUpEdit, string typeCode, bool isAddAll)
        {
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();
                // The full list is loaded and then filtered on the client when a specific type is
                // requested.
                DataTable dt = CrmBaseDataFromService.FindMidProblemSmall();
                if (Convert.ToInt32(typeCode) != ComboCommonValue.ComboAllKey)
                {
                    var dataView = dt.DefaultView;
                    // Worked example: typeCode "3" gives the filter "type_code='3'". ToTable
                    // copies only the matching rows into a new table, and that copy is what
                    // receives the all row and the binding.
                    dataView.RowFilter = string.Format("type_code='{0}'", typeCode);
                    dt = dataView.ToTable();
                }

                // 增加全部
                if (isAddAll)
                {
                    DataRow newRowAll = dt.NewRow();
                    // This table uses lowercase column names, so the all row, the members and
                    // EditValue all use id and problem_name.
                    newRowAll["id"] = ComboCommonValue.ComboAllKey;
                    newRowAll["problem_name"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(newRowAll, 0);
                }

                lookUpEdit.Properties.DataSource = dt;//数据源
                lookUpEdit.Properties.ValueMember = "id";
                lookUpEdit.Properties.DisplayMember = "problem_name";
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("problem_name", "中类"));
                lookUpEdit.EditValue = dt.Rows[0]["id"];
                lookUpEdit.ItemIndex = 0;
            }
            catch (System.Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        /// 上级为全部时清空下级问题类型，只留“全部”
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="bigProblem">上级问题（全部）</param>
        /// <param name="isAddAll"></param>
        public static void InitBigTypeSmallClear(LookUpEdit lookUpEdit, int bigProblem, bool isAddAll)
        {
            // Delegates to InitTypeClear, which replaces whatever list the editor had with an
            // empty list or one holding only the all row.
            InitTypeClear(lookUpEdit, isAddAll);
        }

        /// <summary>
        /// 中类为全部时清空小类，只留“全部”
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="midProblem">中类（全部）</param>
        /// <param name="isAddAll"></param>
        public static void InitSmallTypeSmallClear(LookUpEdit lookUpEdit, int midProblem, bool isAddAll)
        {
            // Uses the same reset as InitBigTypeSmallClear, for the level below.
            InitTypeClear(lookUpEdit, isAddAll);
        }

        /// <summary>
        /// Builds a local two-column table instead of calling the service, so a lower-level editor
        /// can be emptied while its upper level is set to all. It has no try block, so any
        /// exception reaches the caller.
        /// </summary>
        private static void InitTypeClear(LookUpEdit lookUpEdit, bool isAddAll)
        {
            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();
            DataTable dt = new DataTable();
            // The value and display members set below must match these locally defined column
            // names.
            dt.Columns.Add("Id", typeof(int));
            dt.Columns.Add("Description", typeof(string));
            if (isAddAll)
            {
                // Rows.Add takes values in column order: the key goes to Id and the text to
                // Description.
                dt.Rows.Add(ComboCommonValue.ComboAllKey, ComboCommonValue.ComboAllValue);
            }
            lookUpEdit.Properties.DataSource = dt;
            lookUpEdit.Properties.ValueMember = "Id";
            lookUpEdit.Properties.DisplayMember = "Description";
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("Description", "名称"));
            // The (object) cast is needed because C# cannot find a common type for an int and null
            // in a conditional. With isAddAll false the list is empty and the editor is left with
            // no value.
            lookUpEdit.EditValue = isAddAll ? (object)ComboCommonValue.ComboAllKey : null;
        }
        #endregion

        #region 通知类型

        /// <summary>
        /// 初始化通知类型
        /// </summary>
        public static void InitNoticeType(LookUpEdit lookUpEdit, bool isAddAll)
        {
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();
                // Notice types come from the service unfiltered.
                DataTable dt = CrmBaseDataFromService.FindNoticeType();
                if (isAddAll)
                {
                    DataRow newRowAll = dt.NewRow();
                    // The all key is stored in its string form in the NOTICE_TYPE column of the
                    // all row.
                    newRowAll["NOTICE_TYPE"] = ComboCommonValue.ComboAllKey.ToString();
                    newRowAll["NOTICE_TYPE_NAME"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(newRowAll, 0);
                }
                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "NOTICE_TYPE";
                lookUpEdit.Properties.DisplayMember = "NOTICE_TYPE_NAME";
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NOTICE_TYPE_NAME", "通知类型"));
                // The count check means an empty list leaves EditValue unchanged instead of
                // throwing on Rows[0].
                if (dt.Rows.Count > 0)
                {
                    lookUpEdit.EditValue = dt.Rows[0]["NOTICE_TYPE"];
                }
            }
            catch (System.Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        /// 初始化通知类型（表格编辑器）
        /// </summary>
        public static void InitNoticeType(RepositoryItemLookUpEdit lookUpEdit)
        {
            try
            {
                // The grid version clears columns and binds the service table directly, with no
                // all row.
                lookUpEdit.NullText = string.Empty;
                lookUpEdit.Columns.Clear();
                lookUpEdit.DataSource = CrmBaseDataFromService.FindNoticeType();
                lookUpEdit.ValueMember = "NOTICE_TYPE";
                lookUpEdit.DisplayMember = "NOTICE_TYPE_NAME";
                lookUpEdit.Columns.Add(new LookUpColumnInfo("NOTICE_TYPE_NAME", "通知类型"));
            }
            catch (System.Exception ex)
            {
                lookUpEdit.DataSource = null;
                ExceptionHelper.HandleException(ex);
            }
        }
        #endregion

        #region 小类

        public static void InitSmallType(LookUpEdit lookUpEdit, string bigProblem)
        {
            // The conversion runs before any try block, so a non-numeric bigProblem throws
            // FormatException to the caller; a null string becomes 0.
            CrmServiceComboBoxHelper.InitSmallType(lookUpEdit, Convert.ToInt32(bigProblem));
        }
        public static void InitSmallType(LookUpEdit lookUpEdit,int bigProblem)
        {
            // Defaults to adding the all row.
            CrmServiceComboBoxHelper.InitSmallType(lookUpEdit, bigProblem,true);
        }
        /// <summary>
        /// 初始化投服务小类-应用于承运商问题类型，现在仅应用于承运商问题类型
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="isAddAll"></param>
        public static void InitSmallType(LookUpEdit lookUpEdit,int bigProblem,bool isAddAll)
        {
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();
                // Loads only the small problems whose parent is the given big problem, so this
                // editor must be re-initialized whenever the big-type choice changes.
                DataTable dt =CrmBaseDataFromService.FindSmallProByParentId( bigProblem);

                // 增加全部
                if (isAddAll)
                {
                    DataRow newRowAll = dt.NewRow();
                    newRowAll["ID"] = ComboCommonValue.ComboAllKey;
                    newRowAll["PROBLEM_NAME"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(newRowAll, 0);
                }
                // Here the column and the members are set before the data source, so the binding
                // finds them already in place.
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("PROBLEM_NAME", "小类"));
                lookUpEdit.Properties.ValueMember = "ID";
                lookUpEdit.Properties.DisplayMember = "PROBLEM_NAME";
                lookUpEdit.Properties.DataSource = dt;//数据源
                // Selects the first row, which is the all row when one was added.
                lookUpEdit.ItemIndex = 0;

            }
            catch (System.Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                ExceptionHelper.HandleException(ex);
            }
        }

        public static void InitSmallType(RepositoryItemLookUpEdit lookUpEdit)
        {
            CrmServiceComboBoxHelper.InitSmallType(lookUpEdit,false);
        }
        /// <summary>
        /// 初始化投诉小类问题。
        /// </summary>
        /// <param name="lookUpEdit">小类LookUpEdit对象。</param>
        /// <param name="isAddAll">是否增加“请选择”。</param>
        public static void InitSmallType(RepositoryItemLookUpEdit lookUpEdit, bool isAddAll)
        {
            try
            {
                lookUpEdit.NullText = string.Empty;
                // Takes no parent argument, so the grid editor is bound to the list this call
                // returns rather than to one big type's children.
                DataTable dt = CrmBaseDataFromService.FindSmallProblem();

                // 增加全部
                if (isAddAll)
                {
                    DataRow newRowAll = dt.NewRow();
                    newRowAll["ID"] = ComboCommonValue.ComboAllKey;
                    newRowAll["PROBLEM_NAME"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(newRowAll, 0);
                }

                lookUpEdit.DataSource = dt;//数据源
                lookUpEdit.ValueMember = "ID";
                lookUpEdit.DisplayMember = "PROBLEM_NAME";
                lookUpEdit.Columns.Add(new LookUpColumnInfo("PROBLEM_NAME", "小类"));
            }
            catch (System.Exception ex)
            {
                lookUpEdit.DataSource = null;
                ExceptionHelper.HandleException(ex);
            }
        }
        #endregion

        #region 知识库

        /// <summary>
        /// 初始化大类知识库
        /// </summary>
        /// <param name="lookUpEdit">大类LookUpEdit对象。</param>
        /// <param name="isAddAll">是否增加“全部”。</param>
        public static void InitBigKnowledge(LookUpEdit lookUpEdit, bool isAddAll)
        {
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();
                // The big knowledge categories are loaded without a filter.
                DataTable dt =CrmBaseDataFromService.FindBigKnowledge();

                // 增加全部
                if (isAddAll)
                {
                    DataRow newRowAll = dt.NewRow();
                    newRowAll["ID"] = ComboCommonValue.ComboAllKey;
                    // The knowledge tables use BIG_KNOWLEDGE_TITLE as their display text, so the
                    // all row fills that column instead of PROBLEM_NAME.
                    newRowAll["BIG_KNOWLEDGE_TITLE"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(newRowAll, 0);
                }

                lookUpEdit.Properties.DataSource = dt;//数据源
                lookUpEdit.Properties.ValueMember = "ID";
                lookUpEdit.Properties.DisplayMember = "BIG_KNOWLEDGE_TITLE";
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("BIG_KNOWLEDGE_TITLE", "大类名称"));
                // As with the service big type, the first row's ID goes into EditValue as a
                // string. An empty table with isAddAll false throws here, and the catch branch
                // handles it.
                lookUpEdit.EditValue = (dt.Rows[0]["ID"].ToString());
                lookUpEdit.ItemIndex = 0;
            }
            catch (System.Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                ExceptionHelper.HandleException(ex);
            }
        }

        public static void InitMidKnowledge(LookUpEdit lookUpEdit, bool isAddAll)
        {
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();
                // The mid-level knowledge list is loaded whole, with no parent category argument.
                DataTable dt = CrmBaseDataFromService.FindMidKnowledge();

                // 增加全部
                if (isAddAll)
                {
                    DataRow newRowAll = dt.NewRow();
                    newRowAll["ID"] = ComboCommonValue.ComboAllKey;
                    newRowAll["MID_KNOWLEDGE_TITLE"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(newRowAll, 0);
                }

                lookUpEdit.Properties.DataSource = dt;//数据源
                lookUpEdit.Properties.ValueMember = "ID";
                lookUpEdit.Properties.DisplayMember = "MID_KNOWLEDGE_TITLE";
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("MID_KNOWLEDGE_TITLE", "中类名称"));
                // Selects the first row. The same empty-table case as in InitBigKnowledge applies
                // here.
                lookUpEdit.EditValue = (dt.Rows[0]["ID"].ToString());
                lookUpEdit.ItemIndex = 0;
            }
            catch (System.Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                ExceptionHelper.HandleException(ex);
            }
        }
        #endregion

        /// <summary>
        /// 初始化投诉来源。
        /// </summary>
        /// <param name="lookUpEdit">投诉来源LookUpEdit对象。</param>
        public static void InitComplaintSource(LookUpEdit lookUpEdit)
        {
            // Defaults to adding the all row.
            CrmServiceComboBoxHelper.InitComplaintSource(lookUpEdit,true);
        }
        /// <summary>
        /// 初始化投诉来源。
        /// </summary>
        /// <param name="lookUpEdit">投诉来源LookUpEdit对象。</param>
        /// <param name="isAddAll">是否增加“全部”。</param>
        public static void InitComplaintSource(LookUpEdit lookUpEdit, bool isAddAll)
        {
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();
                // Complaint sources are loaded without a filter, and NAME is used as the display
                // column.
                DataTable dt = CrmBaseDataFromService.FindComplaintSource();

                // 增加全部
                if (isAddAll)
                {
                    DataRow newRowAll = dt.NewRow();
                    newRowAll["ID"] = ComboCommonValue.ComboAllKey;
                    newRowAll["NAME"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(newRowAll, 0);
                }

                lookUpEdit.Properties.DataSource = dt;//数据源
                lookUpEdit.Properties.ValueMember = "ID";
                lookUpEdit.Properties.DisplayMember = "NAME";
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NAME", "来源"));
                // Only ItemIndex is set, so the selection follows the first row of the bound
                // table.
                lookUpEdit.ItemIndex = 0;
            }
            catch (System.Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        /// 初始化投诉来源。
        /// </summary>
        /// <param name="lookUpEdit">投诉来源LookUpEdit对象。</param>
        public static void InitComplaintSource(RepositoryItemLookUpEdit lookUpEdit)
        {
            // The grid overload defaults to no all row.
            CrmServiceComboBoxHelper.InitComplaintSource(lookUpEdit, false);
        }

        /// <summary>
        /// 初始化投诉来源。
        /// </summary>
        /// <param name="lookUpEdit">投诉来源LookUpEdit对象。</param>
        /// <param name="isAddAll">是否增加“全部”。</param>
        public static void InitComplaintSource(RepositoryItemLookUpEdit lookUpEdit, bool isAddAll)
        {
            try
            {
                lookUpEdit.NullText = string.Empty;
                DataTable dt = CrmBaseDataFromService.FindComplaintSource();

                // 增加全部
                if (isAddAll)
                {
                    DataRow newRowAll = dt.NewRow();
                    newRowAll["ID"] = ComboCommonValue.ComboAllKey;
                    newRowAll["NAME"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(newRowAll, 0);
                }
                
                lookUpEdit.DataSource = dt;//数据源
                lookUpEdit.ValueMember = "ID";
                lookUpEdit.DisplayMember = "NAME";
                lookUpEdit.Columns.Add(new LookUpColumnInfo("NAME", "来源"));
            }
            catch (System.Exception ex)
            {
                lookUpEdit.DataSource = null;
                ExceptionHelper.HandleException(ex);
            }
        }

        public static void InitOftenLanguageConfig(LookUpEdit lookUpEdit, string stationId, bool isAddAll)
        {
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();
                // Phrases are loaded for the given station only.
                DataTable dt =CrmBaseDataFromService.FindOftenLanguageByStation(stationId);

                // 增加全部
                if (isAddAll)
                {
                    DataRow newRowAll = dt.NewRow();
                    newRowAll["ID"] = ComboCommonValue.ComboAllKey;
                    // This leading row is keyed by ComboAllKey like the others, but its text is a
                    // fixed prompt instead of ComboAllValue.
                    newRowAll["REFERRED"] = "请选择常用语";
                    dt.Rows.InsertAt(newRowAll, 0);
                }

                // No EditValue or ItemIndex is set, so the editor keeps whatever value it already
                // had.
                lookUpEdit.Properties.DataSource = dt;//数据源
                lookUpEdit.Properties.ValueMember = "ID";
                lookUpEdit.Properties.DisplayMember = "REFERRED";
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("REFERRED", "常用语"));
            }
            catch (System.Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                ExceptionHelper.HandleException(ex);
            }
        }


        public static void InitGoodsType(RepositoryItemLookUpEdit lookUpEdit)
        {
            // Defaults to no all row for the grid editor.
            CrmServiceComboBoxHelper.InitGoodsType(lookUpEdit, false);
        }
        /// <summary>
        /// 初始化物品名称
        /// </summary>
        /// <param name="lookUpEdit">投诉来源LookUpEdit对象。</param>
        /// <param name="isAddAll">是否增加“全部”。</param>
        public static void InitGoodsType(RepositoryItemLookUpEdit lookUpEdit, bool isAddAll)
        {
            try
            {
                lookUpEdit.NullText = string.Empty;
                // Columns are cleared here, unlike the other grid initializers in this class, so
                // repeated calls keep a single 物品名称 column.
                lookUpEdit.Columns.Clear();
                DataTable dt = CrmBaseDataFromService.FindGoodsType();
                // 增加全部
                if (isAddAll)
                {
                    DataRow newRowAll = dt.NewRow();
                    newRowAll["ID"] = ComboCommonValue.ComboAllKey;
                    newRowAll["NAME"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(newRowAll, 0);
                }

                lookUpEdit.DataSource = dt;//数据源
                lookUpEdit.ValueMember = "ID";
                lookUpEdit.DisplayMember = "NAME";
                lookUpEdit.Columns.Add(new LookUpColumnInfo("NAME", "物品名称"));
            }
            catch (System.Exception ex)
            {
                lookUpEdit.DataSource = null;
                ExceptionHelper.HandleException(ex);
            }
        }

    }
}
