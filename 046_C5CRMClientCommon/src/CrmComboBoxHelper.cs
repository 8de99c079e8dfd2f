/*
 * Fills DevExpress lookup, checked-combo and grid repository editors with choice lists: complaint
 * problem categories, knowledge-base categories, complaint sources, stock phrases, staff, team
 * leaders, order channels and enum-based types. Most methods follow one pattern: reset NullText
 * and the columns, fetch a DataTable from a data service, and optionally put an "all" row at index
 * 0 unless a key of -1 is already present. They then bind ValueMember and DisplayMember with one
 * popup column and select the first item. Problem types are often narrowed on the client through
 * DataView.RowFilter strings built from the arguments. Methods marked Synchronized share the lock
 * of this static type, so they never run at the same time as each other.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using C5.CRM.Client.Service;
using C5.CRM.Common;
using C5.CRM.Common.OftenLanguage;
using C5.CRM.Common.OrderChannle;
using C5.CRM.Common.Resources;
using C5.CRM.Service.Contract;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract.UserManagant;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Utility;
using C5.Common.Client;
using C5.Common;
using System.Data;
using System.Linq;
using C5.Mdm.Service.Contract.LogisticsNetwork;
using C5.Mdm.Service.Contract.OrganizationArchitecture;

namespace C5.CRM.Client.Common
{
    /// <summary>
    /// Static helper with no state of its own; each method works only on the editor passed in and
    /// on the table or list it builds from the service data, so calls for different editors do not
    /// affect each other's bindings.
    /// </summary>
    public static class CrmComboBoxHelper
    {
        #region 大类小类

        /// <summary>
        /// 大类
        /// </summary>
        public static void InitBigType(this LookUpEdit lookUpEdit)
        {
            // Passes BusinessType.NONE, no department and isAddAll true to the four-argument
            // overload, so the list keeps only rows whose TYPE_CODE equals the numeric value of
            // NONE, headed by the "all" row.
            InitBigType(lookUpEdit, BusinessType.NONE, null, true);
        }

        /// <summary>
        /// 获取全部大类
        /// </summary>
        /// <param name="lookUpEdit">lookUpEdit控件</param>
        /// <param name="isAddAll">是否添加全部选项</param>
        public static void InitBigType(this LookUpEdit lookUpEdit, bool isAddAll)
        {
            // Same as the parameterless overload but lets the caller leave out the "all" row; rows
            // are still narrowed to BusinessType.NONE with no department condition.
            InitBigType(lookUpEdit, BusinessType.NONE, null, isAddAll);
        }

        /// <summary>
        /// 获取全部大类
        /// </summary>
        /// <param name="lookUpEdit">lookUpEdit控件</param>
        /// <param name="businessType">业务类型</param>
        /// <param name="isAddAll">是否添加全部选项</param>
        public static void InitBigType(this LookUpEdit lookUpEdit, BusinessType businessType, bool isAddAll)
        {
            // Passes a null department code on, so the four-argument overload leaves the DEPT_CODE
            // condition out of the row filter and only TYPE_CODE is compared.
            InitBigType(lookUpEdit, businessType, null, isAddAll);
        }

        /// <summary>
        /// 获取业务大类
        /// </summary>
        /// <param name="lookUpEdit">lookUpEdit控件</param>
        /// <param name="businessType">业务类型</param>
        public static void InitBigType(this LookUpEdit lookUpEdit, BusinessType businessType)
        {
            // Adds the "all" row and applies no department condition; only the business type
            // narrows the list.
            InitBigType(lookUpEdit, businessType, null, true);
        }

        /// <summary>
        /// 获取业务大类
        /// </summary>
        /// <param name="lookUpEdit">lookUpEdit控件</param>
        /// <param name="businessType">业务类型</param>
        /// <param name="deptCode">部门编码</param>
        public static void InitBigType(this LookUpEdit lookUpEdit, BusinessType businessType, string deptCode)
        {
            // Always adds the "all" row; a null or empty deptCode makes this behave the same as
            // the overload without a department.
            InitBigType(lookUpEdit, businessType, deptCode, true);
        }

        /// <summary>
        /// 获取业务大类
        /// </summary>
        /// <param name="lookUpEdit">lookUpEdit控件</param>
        /// <param name="businessType">业务类型</param>
        /// <param name="deptCode"></param>
        /// <param name="isAddAll">是否添加全部选项</param>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static void InitBigType(this LookUpEdit lookUpEdit, BusinessType businessType, string deptCode, bool isAddAll)
        {
            // The Synchronized attribute on a static method takes the lock on the type itself, so
            // this cannot interleave with any other Synchronized method of this class while the
            // table is being changed and filtered.
            try
            {
                // NullText is emptied so the box shows nothing when EditValue matches no row; the
                // columns are cleared first because one column is added again at the end of every
                // call.
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();

                // The service returns big problems for every business type; narrowing to the
                // requested type and department happens locally through the row filter further
                // down.
                DataTable dt = CrmBaseDataFromService.FindBigProblem();
                // Logs the business type name followed directly by the row count with no
                // separator, so NONE with 42 rows is written as "NONE42".
                Logger.Write(businessType.ToString() + dt.Rows.Count);
                if (isAddAll)
                {
                    DataRow dataRow;
                    // IsColumnIncludeData looks for any row whose ID is -1; when one exists, row 0
                    // is reused and overwritten with the "all" values instead of a second row
                    // being inserted, so repeated calls do not stack several "all" rows at the
                    // top.
                    if (IsColumnIncludeData(dt, "ID", -1))
                    {
                        dataRow = dt.Rows[0];
                        // The "all" row receives the requested TYPE_CODE and DEPT_CODE so that it
                        // passes the row filter built below; without them it would be dropped
                        // along with the rows of other types.
                        dataRow["ID"] = ComboCommonValue.ComboAllKey;
                        dataRow["PROBLEM_NAME"] = ComboCommonValue.ComboAllValue;
                        dataRow["TYPE_CODE"] = (int)businessType;
                        dataRow["DEPT_CODE"] = deptCode;
                    }
                    else
                    {
                        // Otherwise a new row built from the table's schema is inserted at index
                        // 0, which places it first in the list and makes it the row that ItemIndex
                        // 0 selects at the end.
                        dataRow = dt.NewRow();
                        dataRow["ID"] = ComboCommonValue.ComboAllKey;
                        dataRow["PROBLEM_NAME"] = ComboCommonValue.ComboAllValue;
                        dataRow["TYPE_CODE"] = (int)businessType;
                        dataRow["DEPT_CODE"] = deptCode;
                        dt.Rows.InsertAt(dataRow, 0);
                    }
                }

                DataView dataView = dt.DefaultView;
                // Builds a quoted comparison: a business type whose value is 3 gives
                // TYPE_CODE='3'; the DataView converts the quoted text to the column's type when
                // it compares.
                string lookupEditFilter = "TYPE_CODE=" + String.Format("'{0}'", (int)businessType);

                if (!string.IsNullOrEmpty(deptCode))
                {
                    // With deptCode "D01" the whole filter reads TYPE_CODE='3' AND
                    // DEPT_CODE='D01'; when deptCode is null or empty this condition is skipped
                    // and every department of that type remains.
                    lookupEditFilter += " AND DEPT_CODE='" + deptCode + "'";
                }
                // The filter is set on the table's DefaultView, so it also applies to anything
                // else bound to that same default view of this table object.
                dataView.RowFilter = lookupEditFilter;
                // ToTable copies only the rows that pass the filter into a new table, so the
                // editor is bound to that snapshot and later changes to the view's filter do not
                // change its list.
                lookUpEdit.Properties.DataSource = dataView.ToTable();

                // ID is the value that ends up in EditValue, while PROBLEM_NAME is the text shown
                // both in the box and in the single popup column added next.
                lookUpEdit.Properties.ValueMember = "ID";
                lookUpEdit.Properties.DisplayMember = "PROBLEM_NAME";

                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("PROBLEM_NAME", "大类"));
                // Selects the first row of the bound copy, which is the "all" row when isAddAll is
                // true, otherwise the first matching problem if any row passed the filter.
                lookUpEdit.ItemIndex = 0;
            }
            catch (Exception ex)
            {
                // On any failure the editor is left with no data source before the exception is
                // handed to ExceptionHelper, so it does not keep showing a list from an earlier
                // call.
                lookUpEdit.Properties.DataSource = null;
                ExceptionHelper.HandleException(ex, PolicyEmnu.ExceptionShieldAndThrow);
            }
        }

        /// <summary>
        /// 判断某一个字段的值是否存在
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="columnName"></param>
        /// <param name="fieldData"></param>
        /// <returns></returns>
        public static bool IsColumnIncludeData(DataTable dt, string columnName, int fieldData)
        {
            // A null or empty table counts as "value not present", so callers go on to add an
            // "all" row; with a null table their NewRow call throws inside their own try block.
            if (dt == null || dt.Rows.Count <= 0)
            {
                return false;
            }

            // The filter compares as text: ("ID", -1) becomes ID='-1'. Any matching row anywhere
            // in the table, not only the first one, makes the result true.
            if (dt.Select(columnName + "='" + fieldData + "'").Length >= 1)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 获取业务大类
        /// </summary>
        /// <param name="lookUpEdit">lookUpEdit控件</param>
        /// <param name="businessType">业务类型</param>
        /// <param name="complaintType">投诉类型</param>
        /// <param name="isAddAll">是否添加全部选项</param>
        public static void InitBigType(this LookUpEdit lookUpEdit, BusinessType businessType, ComplaintType complaintType, bool isAddAll)
        {
            // Casts the complaint type to its int value and hands over to the int overload, which
            // filters on both TYPE_CODE and COMPLAINT_TYPE.
            InitBigType(lookUpEdit, businessType, (int)complaintType, isAddAll);
        }

        /// <summary>
        /// 获取业务大类
        /// </summary>
        /// <param name="lookUpEdit">lookUpEdit控件</param>
        /// <param name="businessType">业务类型</param>
        /// <param name="complaintType">投诉类型</param>
        /// <param name="isAddAll">是否添加全部选项</param>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static void InitBigType(this LookUpEdit lookUpEdit, BusinessType businessType, int complaintType, bool isAddAll)
        {
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();

                // Same fetch as the department overload; the differences lie in the columns the
                // "all" row is given and in the two-column filter.
                DataTable dt = CrmBaseDataFromService.FindBigProblem();
                if (isAddAll)
                {
                  DataRow  dataRow;
                  // Reuse-or-insert as in the department overload; here the "all" row gets
                  // COMPLAINT_TYPE as well, so it survives the filter that requires both columns
                  // to match.
                  if (IsColumnIncludeData(dt, "ID", -1))
                  {
                      dataRow = dt.Rows[0];
                      dataRow["ID"] = ComboCommonValue.ComboAllKey;
                      dataRow["PROBLEM_NAME"] = ComboCommonValue.ComboAllValue;
                      dataRow["TYPE_CODE"] = (int)businessType;
                      dataRow["COMPLAINT_TYPE"] = complaintType;
                  }
                  else
                  {
                      dataRow = dt.NewRow();
                      dataRow["ID"] = ComboCommonValue.ComboAllKey;
                      dataRow["PROBLEM_NAME"] = ComboCommonValue.ComboAllValue;
                      dataRow["TYPE_CODE"] = (int)businessType;
                      dataRow["COMPLAINT_TYPE"] = complaintType;
                      dt.Rows.InsertAt(dataRow, 0);
                  }
                }

                DataView dataView = dt.DefaultView;
                // Unquoted numbers: business type 3 with complaint type 1 gives TYPE_CODE=3 AND
                // COMPLAINT_TYPE=1. Unlike the department overload there is no optional part, so
                // every kept row must match both values.
                string lookupEditFilter = "TYPE_CODE=" + (int)businessType + " AND COMPLAINT_TYPE=" + complaintType;
                dataView.RowFilter = lookupEditFilter;
                lookUpEdit.Properties.DataSource = dataView.ToTable();

                lookUpEdit.Properties.ValueMember = "ID";
                lookUpEdit.Properties.DisplayMember = "PROBLEM_NAME";

                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("PROBLEM_NAME", "大类"));
                lookUpEdit.ItemIndex = 0;
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                ExceptionHelper.HandleException(ex, PolicyEmnu.ExceptionShieldAndThrow);
            }
        }

        /// <summary>
        /// 初始化大类
        /// </summary>
        /// <param name="repositoryItemCheckedComboBoxEdit"></param>
        /// <param name="businessType"></param>
        /// <param name="complaintType"></param>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static void InitCheckComplaintBigType(RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit, BusinessType businessType, int complaintType)
        {
            try
            {
                // The checked combo is bound directly to the filtered DefaultView rather than to a
                // copied table, so it reads the live view of the big-problem table.
                DataView dataView = CrmBaseDataFromService.FindBigProblem().DefaultView;
                // Quoted filter, for example TYPE_CODE='3' AND COMPLAINT_TYPE='1'. No "all" row is
                // added here; the user ticks any number of items instead.
                string lookupEditFilter = "TYPE_CODE='" + (int)businessType + "' AND COMPLAINT_TYPE='" + complaintType + "'";
                dataView.RowFilter = lookupEditFilter;

                // Items are cleared before DataSource is set so that items added by hand earlier
                // do not mix with the bound rows.
                repositoryItemCheckedComboBoxEdit.Items.Clear();
                repositoryItemCheckedComboBoxEdit.DisplayMember = "PROBLEM_NAME";
                repositoryItemCheckedComboBoxEdit.ValueMember = "ID";
                repositoryItemCheckedComboBoxEdit.DataSource = dataView;
                // Hides the popup close button and shows ten rows before the list scrolls.
                repositoryItemCheckedComboBoxEdit.ShowPopupCloseButton = false;
                repositoryItemCheckedComboBoxEdit.DropDownRows = 10;
            }
            catch (Exception ex)
            {
                // Clears the data source on failure so the grid editor does not keep rows from a
                // previous call.
                repositoryItemCheckedComboBoxEdit.DataSource = null;
                ExceptionHelper.HandleException(ex, PolicyEmnu.ExceptionShieldAndThrow);
            }
        }

        /// <summary>
        /// 初始化小类
        /// </summary>
        /// <param name="repositoryItemCheckedComboBoxEdit"></param>
        /// <param name="bigProblem"></param>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static void InitCheckComplaintSmallType(RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit, string bigProblem)
        {
            try
            {
                // Every small problem is fetched; the big-problem IDs passed in pick out the
                // subset.
                DataView dataView = CrmBaseDataFromService.FindSmallProblem().DefaultView;
                string filter = String.Empty;

                //组装小类获取 Filter 
                var problemArray = bigProblem.Split(new[] { ", " }, StringSplitOptions.RemoveEmptyEntries).ToList();

                // bigProblem is split on comma plus space and turned into an OR chain: "12, 15"
                // gives BIG_PROBLEM_ID = '12' OR BIG_PROBLEM_ID = '15'. Text such as "12,15"
                // without the space stays one token. An empty string leaves the filter empty, and
                // an empty RowFilter shows every small problem; a null string throws on Split and
                // ends in the catch block.
                for (int i = 0; i <= problemArray.Count - 1; i++)
                {
                    if (i == 0)
                    {
                        filter = " BIG_PROBLEM_ID = '" + problemArray[i] + "'";
                    }
                    else
                    {
                        filter = filter + " OR BIG_PROBLEM_ID = '" + problemArray[i] + "'";
                    }
                }

                // Applied to the DefaultView that is then bound directly, so the editor shows only
                // small problems under the ticked big problems.
                dataView.RowFilter = filter;

                repositoryItemCheckedComboBoxEdit.Items.Clear();
                repositoryItemCheckedComboBoxEdit.DisplayMember = "PROBLEM_NAME";
                repositoryItemCheckedComboBoxEdit.ValueMember = "ID";
                // The display and value members are set before DataSource so the bound rows are
                // read with PROBLEM_NAME as text and ID as value from the start.
                repositoryItemCheckedComboBoxEdit.DataSource = dataView;

                //取消
                repositoryItemCheckedComboBoxEdit.ShowPopupCloseButton = false;
                // Ten visible rows in the drop-down, matching the big-type checked combo.
                repositoryItemCheckedComboBoxEdit.DropDownRows = 10;
            }
            catch (Exception ex)
            {
                // On failure the repository item loses its data source before ExceptionHelper
                // handles the exception.
                repositoryItemCheckedComboBoxEdit.DataSource = null;
                ExceptionHelper.HandleException(ex, PolicyEmnu.ExceptionShieldAndThrow);
            }
        }

        /// <summary>
        /// 初始化大类
        /// </summary>
        /// <param name="checkedComboBoxEdit"></param>
        /// <param name="businessType"></param>
        /// <param name="complaintType"></param>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static void InitCheckComplaintBigType(CheckedComboBoxEdit checkedComboBoxEdit, BusinessType businessType, int complaintType)
        {
            try
            {
                // Same as the repository-item overload but for a standalone editor, so every
                // setting goes through its Properties.
                DataView dataView = CrmBaseDataFromService.FindBigProblem().DefaultView;

                // For business type 3 and complaint type 1 the filter reads TYPE_CODE='3' AND
                // COMPLAINT_TYPE='1'; both columns must match.
                string lookupEditFilter = "TYPE_CODE='" + (int)businessType + "' AND COMPLAINT_TYPE='" + complaintType + "'";
                dataView.RowFilter = lookupEditFilter;

                checkedComboBoxEdit.Properties.Items.Clear();
                checkedComboBoxEdit.Properties.DisplayMember = "PROBLEM_NAME";
                checkedComboBoxEdit.Properties.ValueMember = "ID";
                checkedComboBoxEdit.Properties.DataSource = dataView;
                // SelectionStart 0 moves the caret to the start of the editor's text after the
                // rebinding.
                checkedComboBoxEdit.SelectionStart = 0;
                checkedComboBoxEdit.Properties.ShowPopupCloseButton = false;
                checkedComboBoxEdit.Properties.DropDownRows = 10;
            }
            catch (Exception ex)
            {
                // Clears the standalone editor's data source before the exception is handed on.
                checkedComboBoxEdit.Properties.DataSource = null;
                ExceptionHelper.HandleException(ex, PolicyEmnu.ExceptionShieldAndThrow);
            }
        }

        /// <summary>
        /// 初始化小类
        /// </summary>
        /// <param name="checkedComboBoxEdit"></param>
        /// <param name="bigProblem"></param>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static void InitCheckComplaintSmallType(CheckedComboBoxEdit checkedComboBoxEdit, string bigProblem)
        {
            try
            {
                // Same OR-chain construction as the repository-item overload; "7, 9" becomes
                // BIG_PROBLEM_ID = '7' OR BIG_PROBLEM_ID = '9', and an empty selection shows every
                // small problem.
                DataView dataView = CrmBaseDataFromService.FindSmallProblem().DefaultView;
                string filter = String.Empty;

                //组装小类获取 Filter 
                var problemArray = bigProblem.Split(new[] { ", " }, StringSplitOptions.RemoveEmptyEntries).ToList();

                for (int i = 0; i <= problemArray.Count - 1; i++)
                {
                    if (i == 0)
                    {
                        filter = " BIG_PROBLEM_ID = '" + problemArray[i] + "'";
                    }
                    else
                    {
                        filter = filter + " OR BIG_PROBLEM_ID = '" + problemArray[i] + "'";
                    }
                }

                dataView.RowFilter = filter;

                checkedComboBoxEdit.Properties.Items.Clear();
                checkedComboBoxEdit.Properties.DisplayMember = "PROBLEM_NAME";
                checkedComboBoxEdit.Properties.ValueMember = "ID";
                checkedComboBoxEdit.Properties.DataSource = dataView;

                //取消
                checkedComboBoxEdit.SelectionStart = 0;
                checkedComboBoxEdit.Properties.ShowPopupCloseButton = false;
                checkedComboBoxEdit.Properties.DropDownRows = 10;
            }
            catch (Exception ex)
            {
                // Same failure handling as the other checked-combo loaders.
                checkedComboBoxEdit.Properties.DataSource = null;
                ExceptionHelper.HandleException(ex, PolicyEmnu.ExceptionShieldAndThrow);
            }
        }

        #endregion

        #region 知识库大类中类小类

        #region 大类
        /// <summary>
        /// 大类
        /// </summary>
        /// <param name="lookUpEdit"></param>
        public static void InitBigType(this RepositoryItemLookUpEdit lookUpEdit)
        {
            // Grid repository editors get no "all" row by default.
            InitBigType(lookUpEdit, false);
        }

        /// <summary>
        /// 绑定大类
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="isAddAll"></param>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static void InitBigType(this RepositoryItemLookUpEdit lookUpEdit, bool isAddAll)
        {
            try
            {
                // Only NullText is reset here; the column collection is added to without being
                // cleared first.
                lookUpEdit.NullText = string.Empty;

                // Unlike the LookUpEdit overloads, no business-type filter is applied: every big
                // problem row from the service is bound, so a grid cell can show the name of any
                // type.
                DataTable dt = CrmBaseDataFromService.FindBigProblem();
                // The "all" row is added only when no row with ID -1 exists; if one does, the
                // table is bound unchanged and no row is overwritten.
                if (isAddAll && !IsColumnIncludeData(dt, "ID", -1))
                {
                    DataRow dataRow = dt.NewRow();
                    dataRow["ID"] = ComboCommonValue.ComboAllKey;
                    dataRow["PROBLEM_NAME"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(dataRow, 0);
                }

                // Bound to the fetched table itself, not to a filtered copy.
                lookUpEdit.DataSource = dt;
                lookUpEdit.ValueMember = "ID";
                lookUpEdit.DisplayMember = "PROBLEM_NAME";

                lookUpEdit.Columns.Add(new LookUpColumnInfo("PROBLEM_NAME", "大类"));
            }
            catch (Exception ex)
            {
                lookUpEdit.DataSource = null;
                ExceptionHelper.HandleException(ex, PolicyEmnu.ExceptionShieldAndThrow);
            }
        }

        #endregion

        #region 知识库大类
        /// <summary>
        /// 知识库大类
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="isAddAll"></param>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static void BindBigKnowledge(RepositoryItemLookUpEdit lookUpEdit, bool isAddAll)
        {
            DataTable dt = null;

            // The editor is reset before the try block, so even a failed fetch leaves it with no
            // old columns or rows.
            lookUpEdit.Columns.Clear();
            lookUpEdit.DataSource = null;
            lookUpEdit.NullText = string.Empty;

            try
            {
                // Fetches every big knowledge category; no parent narrows this list.
                dt = CrmBaseDataFromService.FindBigKnowledge();

                // The "all" row is keyed in ID and titled in BIG_KNOWLEDGE_TITLE, the column that
                // is shown.
                if (isAddAll && !IsColumnIncludeData(dt, "ID", -1))
                {
                    DataRow dataRow = dt.NewRow();
                    dataRow["ID"] = ComboCommonValue.ComboAllKey;
                    dataRow["BIG_KNOWLEDGE_TITLE"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(dataRow, 0);
                }

                lookUpEdit.DataSource = dt;
                lookUpEdit.ValueMember = "ID";
                lookUpEdit.DisplayMember = "BIG_KNOWLEDGE_TITLE";

                lookUpEdit.Columns.Add(new LookUpColumnInfo("BIG_KNOWLEDGE_TITLE", "知识库大类"));
            }
            catch (Exception ex)
            {
                // The data source was already cleared at the start; clearing it again also drops
                // the table bound inside the try block before the failure.
                lookUpEdit.DataSource = null;
                ExceptionHelper.HandleException(ex, PolicyEmnu.ExceptionShieldAndThrow);
            }
        }  
        #endregion

        #region 知识库中类
        /// <summary>
        /// 知识库中类
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="isAll"></param>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static void BindMidKnowledge(RepositoryItemLookUpEdit lookUpEdit, bool isAll)
        {
            DataTable dt = null;

            // Reset happens before the fetch, as in the big-knowledge loader, so a failure leaves
            // an empty editor.
            lookUpEdit.Columns.Clear();
            lookUpEdit.DataSource = null;
            lookUpEdit.NullText = string.Empty;

            try
            {
                // Every middle knowledge category across all parents, for grid cells that may hold
                // any of them.
                dt = CrmBaseDataFromService.FindMidKnowledge();

                // The "all" row uses MID_KNOWLEDGE_TITLE as its text column.
                if (isAll && !IsColumnIncludeData(dt, "ID", -1))
                {
                    DataRow dataRow = dt.NewRow();
                    dataRow["ID"] = ComboCommonValue.ComboAllKey;
                    dataRow["MID_KNOWLEDGE_TITLE"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(dataRow, 0);
                }

                lookUpEdit.DataSource = dt;
                lookUpEdit.ValueMember = "ID";
                lookUpEdit.DisplayMember = "MID_KNOWLEDGE_TITLE";

                lookUpEdit.Columns.Add(new LookUpColumnInfo("MID_KNOWLEDGE_TITLE", "知识库中类"));
            }
            catch (Exception ex)
            {
                lookUpEdit.DataSource = null;
                ExceptionHelper.HandleException(ex, PolicyEmnu.ExceptionShieldAndThrow);
            }
        } 
        #endregion

        #region 知识库小类
        /// <summary>
        /// 知识库小类
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="isAll"></param>
        public static void BindSmallKnowledge(RepositoryItemLookUpEdit lookUpEdit, bool isAll)
        {
            // This loader is not Synchronized, unlike the big and middle knowledge loaders, so it
            // runs without the type-wide lock.
            DataTable dt = null;

            lookUpEdit.Columns.Clear();
            lookUpEdit.DataSource = null;
            lookUpEdit.NullText = string.Empty;

            try
            {
                // Every small knowledge category, with no parent filter.
                dt = CrmBaseDataFromService.FindSmallKnowledge();
                if (isAll && !IsColumnIncludeData(dt, "ID", -1))
                {
                    DataRow dataRow = dt.NewRow();
                    dataRow["ID"] = ComboCommonValue.ComboAllKey;
                    // The "all" row's text goes in SMALL_KNOWLEDGE_TITLE, the display column bound
                    // below.
                    dataRow["SMALL_KNOWLEDGE_TITLE"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(dataRow, 0);
                }

                lookUpEdit.DataSource = dt;
                lookUpEdit.ValueMember = "ID";
                lookUpEdit.DisplayMember = "SMALL_KNOWLEDGE_TITLE";

                lookUpEdit.Columns.Add(new LookUpColumnInfo("SMALL_KNOWLEDGE_TITLE", "知识库小类"));
            }
            catch (Exception ex)
            {
                lookUpEdit.DataSource = null;
                ExceptionHelper.HandleException(ex, PolicyEmnu.ExceptionShieldAndThrow);
            }
        } 
        #endregion

        #region 知识库大类中类小类
        /// <summary>
        /// 知识库大类
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="isAddAll"></param>
        public static void BindBigKnowledge(LookUpEdit lookUpEdit, bool isAddAll)
        {
            DataTable dt = null;

            // Standalone-editor version: same reset before the try block, through Properties.
            lookUpEdit.Properties.Columns.Clear();
            lookUpEdit.Properties.DataSource = null;
            lookUpEdit.Properties.NullText = string.Empty;

            try
            {
                dt = CrmBaseDataFromService.FindBigKnowledge();

                if (isAddAll && !IsColumnIncludeData(dt, "ID", -1))
                {
                    DataRow dataRow = dt.NewRow();
                    dataRow["ID"] = ComboCommonValue.ComboAllKey;
                    dataRow["BIG_KNOWLEDGE_TITLE"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(dataRow, 0);
                }

                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "ID";
                lookUpEdit.Properties.DisplayMember = "BIG_KNOWLEDGE_TITLE";

                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("BIG_KNOWLEDGE_TITLE", "知识库大类"));
                // Selects row 0; an empty table with isAddAll false leaves nothing to select.
                lookUpEdit.ItemIndex = 0;
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                ExceptionHelper.HandleException(ex, PolicyEmnu.ExceptionShieldAndThrow);
            }
        }

        #region 知识库中类
        /// <summary>
        /// 知识库中类
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="bigKnowledgeId"></param>
        /// <param name="isAll"></param>
        public static void BindMidKnowledge(LookUpEdit lookUpEdit, string bigKnowledgeId, bool isAll)
        {
            DataTable dt = null;

            lookUpEdit.Properties.Columns.Clear();
            lookUpEdit.Properties.DataSource = null;
            lookUpEdit.Properties.NullText = string.Empty;

            try
            {
                // bigKnowledgeId is converted inside the try block: null converts to 0 and is
                // queried as parent 0, while non-numeric text throws FormatException, which is
                // caught and leaves the editor without a data source.
                dt = CrmBaseDataFromService.FindCbbMidKnowledgeByBig(Convert.ToInt32(bigKnowledgeId));

                // The "all" row goes at index 0 of the middle categories under the chosen parent,
                // so ItemIndex 0 picks it.
                if (isAll && !IsColumnIncludeData(dt, "ID", -1))
                {
                    DataRow dataRow = dt.NewRow();
                    dataRow["ID"] = ComboCommonValue.ComboAllKey;
                    dataRow["MID_KNOWLEDGE_TITLE"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(dataRow, 0);
                }

                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "ID";
                lookUpEdit.Properties.DisplayMember = "MID_KNOWLEDGE_TITLE";

                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("MID_KNOWLEDGE_TITLE", "知识库中类"));
                // Picks the first middle category, or the "all" row when one was added.
                lookUpEdit.ItemIndex = 0;
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                ExceptionHelper.HandleException(ex, PolicyEmnu.ExceptionShieldAndThrow);
            }
        } 
        #endregion

        #region 知识库小类
        /// <summary>
        /// 知识库小类
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="midKnowledgeId"></param>
        /// <param name="isAll"></param>
        public static void BindSmallKnowledge(LookUpEdit lookUpEdit, string midKnowledgeId, bool isAll)
        {
            DataTable dt = null;

            lookUpEdit.Properties.Columns.Clear();
            lookUpEdit.Properties.DataSource = null;
            lookUpEdit.Properties.NullText = string.Empty;

            try
            {
                // Same conversion rule as the middle loader: null midKnowledgeId becomes 0, and
                // non-numeric text is caught as a FormatException.
                dt = CrmBaseDataFromService.FindCbbSmallKnowledgeByMid(Convert.ToInt32(midKnowledgeId));
                if (isAll && !IsColumnIncludeData(dt, "ID", -1))
                {
                    DataRow dataRow = dt.NewRow();
                    dataRow["ID"] = ComboCommonValue.ComboAllKey;
                    dataRow["SMALL_KNOWLEDGE_TITLE"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(dataRow, 0);
                }

                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "ID";
                lookUpEdit.Properties.DisplayMember = "SMALL_KNOWLEDGE_TITLE";

                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("SMALL_KNOWLEDGE_TITLE", "知识库小类"));
                // Picks the first small category under the chosen middle one, or the "all" row.
                lookUpEdit.ItemIndex = 0;
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                ExceptionHelper.HandleException(ex, PolicyEmnu.ExceptionShieldAndThrow);
            }
        } 
        #endregion

        #endregion

        #endregion

        #region 投诉类型 已修改
        /// <summary>
        /// 初始化投诉类型
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="typeCode"></param>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static void InitBigType(this LookUpEdit lookUpEdit, string typeCode, bool isAddAll)
        {
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();

                // The service returns big problems already narrowed by the typeCode string, so no
                // RowFilter is needed here.
                DataTable dt = CrmBaseDataFromService.FindBigProblemByTypeCode(typeCode);
                // Adds the "all" row only when no ID of -1 is already in the narrowed table.
                if (isAddAll && !IsColumnIncludeData(dt, "ID", -1))
                {
                    DataRow dataRow = dt.NewRow();
                    dataRow["ID"] = ComboCommonValue.ComboAllKey;
                    dataRow["PROBLEM_NAME"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(dataRow, 0);
                }

                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "ID";
                lookUpEdit.Properties.DisplayMember = "PROBLEM_NAME";
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("PROBLEM_NAME", "大类"));
              
                // EditValue becomes the first row's ID as text, so an ID of 5 becomes "5"; with no
                // rows and isAddAll false, Rows[0] throws and the catch block clears the data
                // source.
                lookUpEdit.EditValue = dt.Rows[0]["ID"].ToString();

                // ItemIndex 0 then selects the same first row by position.
                lookUpEdit.ItemIndex = 0;
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                ExceptionHelper.HandleException(ex, PolicyEmnu.ExceptionShieldAndThrow);
            }
        } 
        #endregion

        /// <summary>
        /// 初始化小类
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="bigProblem"></param>
        public static void InitSmallType(this LookUpEdit lookUpEdit, string bigProblem)
        {
            // Convert.ToInt32 runs before any try block, so non-numeric text raises
            // FormatException straight to the caller, and null becomes 0, loading the small
            // problems of parent 0.
            InitSmallType(lookUpEdit, Convert.ToInt32(bigProblem));
        }

        #region 根据大类获取小类数据初始化小类
        /// <summary>
        /// 初始化小类
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="bigProblem"></param>
        public static void InitSmallType(this LookUpEdit lookUpEdit, int bigProblem)
        {
            // Adds the "all" row by default.
            InitSmallType(lookUpEdit, bigProblem, true);
        }

        /// <summary>
        /// 初始化小类
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="bigProblem"></param>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static void InitSmallType(this LookUpEdit lookUpEdit, int bigProblem, bool isAddAll)
        {
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();

                // The service returns only the small problems whose parent is bigProblem.
                DataTable dt = CrmBaseDataFromService.FindSmallProByParentId(bigProblem);
                if (isAddAll && !IsColumnIncludeData(dt, "ID", -1))
                {
                    DataRow dataRow = dt.NewRow();
                    dataRow["ID"] = ComboCommonValue.ComboAllKey;
                    dataRow["PROBLEM_NAME"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(dataRow, 0);
                }

                // Columns and members are set before DataSource here; ItemIndex 0 then picks the
                // first row, which is the "all" row when one was added.
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("PROBLEM_NAME", "小类"));
                lookUpEdit.Properties.ValueMember = "ID";
                lookUpEdit.Properties.DisplayMember = "PROBLEM_NAME";
                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.ItemIndex = 0;
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                ExceptionHelper.HandleException(ex, PolicyEmnu.ExceptionShieldAndThrow);
            }
        }

        /// <summary>
        /// 初始化小类
        /// </summary>
        /// <param name="lookUpEdit"></param>
        public static void InitSmallType(this RepositoryItemLookUpEdit lookUpEdit)
        {
            // Grid repository editors get no "all" row by default.
            InitSmallType(lookUpEdit, false);
        }

        /// <summary>
        /// 初始化小类
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="isAddAll"></param>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static void InitSmallType(this RepositoryItemLookUpEdit lookUpEdit, bool isAddAll)
        {
            try
            {
                lookUpEdit.NullText = string.Empty;

                // Every small problem with no parent filter, so grid cells can show any small
                // type's name.
                DataTable dt = CrmBaseDataFromService.FindSmallProblem();
                if (isAddAll && !IsColumnIncludeData(dt, "ID", -1))
                {
                    DataRow dataRow = dt.NewRow();
                    dataRow["ID"] = ComboCommonValue.ComboAllKey;
                    dataRow["PROBLEM_NAME"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(dataRow, 0);
                }

                lookUpEdit.DataSource = dt;
                lookUpEdit.ValueMember = "ID";
                lookUpEdit.DisplayMember = "PROBLEM_NAME";

                lookUpEdit.Columns.Add(new LookUpColumnInfo("PROBLEM_NAME", "小类"));
            }
            catch (Exception ex)
            {
                lookUpEdit.DataSource = null;
                ExceptionHelper.HandleException(ex, PolicyEmnu.ExceptionShieldAndThrow);
            }
        }
        #endregion

        /// <summary>
        /// 投诉来源
        /// </summary>
        /// <param name="lookUpEdit"></param>
        public static void InitComplaintSource(this LookUpEdit lookUpEdit)
        {
            // Adds the "all" row by default.
            InitComplaintSource(lookUpEdit, true);
        }

        /// <summary>
        /// 投诉来源
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="isAddAll"></param>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static void InitComplaintSource(this LookUpEdit lookUpEdit, bool isAddAll)
        {
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();

                // Complaint sources, keyed by ID and shown through NAME.
                DataTable dt = CrmBaseDataFromService.FindComplaintSource();

                // The "all" row's text is written to NAME, the display column of this table.
                if (isAddAll && !IsColumnIncludeData(dt, "ID", -1))
                {
                    DataRow dataRow = dt.NewRow();
                    dataRow["ID"] = ComboCommonValue.ComboAllKey;
                    dataRow["NAME"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(dataRow, 0);
                }

                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "ID";
                lookUpEdit.Properties.DisplayMember = "NAME";

                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NAME", "来源"));
                // Selects the first source, or the "all" row when it was added.
                lookUpEdit.ItemIndex = 0;
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                ExceptionHelper.HandleException(ex, PolicyEmnu.ExceptionShieldAndThrow);
            }
        }

        /// <summary>
        /// 投诉来源
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="isAddAll"></param>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static void InitComplaintSource(this LookUpEdit lookUpEdit, ComplaintType complaintType, bool isAddAll)
        {
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();

                DataTable dt = CrmBaseDataFromService.FindComplaintSource();
                // Narrows to one complaint type by copying the matching rows into a new table:
                // complaint type 2 gives COMPLAINT_TYPE = '2'. The "all" row is added after this
                // step, so it needs no COMPLAINT_TYPE value to stay in the list.
                dt = new DataView(dt) { RowFilter = "COMPLAINT_TYPE = '" + (int)complaintType + "'" }.ToTable();
                if (isAddAll && !IsColumnIncludeData(dt, "ID", -1))
                {
                    DataRow dataRow = dt.NewRow();
                    dataRow["ID"] = ComboCommonValue.ComboAllKey;
                    dataRow["NAME"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(dataRow, 0);
                }

                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "ID";
                lookUpEdit.Properties.DisplayMember = "NAME";

                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NAME", "来源"));
                // Selects the first row of the narrowed copy.
                lookUpEdit.ItemIndex = 0;
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                ExceptionHelper.HandleException(ex, PolicyEmnu.ExceptionShieldAndThrow);
            }
        }

        /// <summary>
        /// 投诉来源
        /// </summary>
        /// <param name="lookUpEdit"></param>
        public static void InitComplaintSource(this RepositoryItemLookUpEdit lookUpEdit)
        {
            // Grid repository editors get no "all" row by default.
            InitComplaintSource(lookUpEdit, false);
        }

        /// <summary>
        /// 投诉来源
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="isAddAll"></param>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static void InitComplaintSource(this RepositoryItemLookUpEdit lookUpEdit, bool isAddAll)
        {
            try
            {
                lookUpEdit.NullText = string.Empty;

                // The whole source table is bound, with no complaint-type filter.
                DataTable dt = CrmBaseDataFromService.FindComplaintSource();
                if (isAddAll && !IsColumnIncludeData(dt, "ID", -1))
                {
                    DataRow dataRow = dt.NewRow();
                    dataRow["ID"] = ComboCommonValue.ComboAllKey;
                    dataRow["NAME"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(dataRow, 0);
                }

                lookUpEdit.DataSource = dt;
                lookUpEdit.ValueMember = "ID";
                lookUpEdit.DisplayMember = "NAME";

                lookUpEdit.Columns.Add(new LookUpColumnInfo("NAME", "来源"));
            }
            catch (Exception ex)
            {
                lookUpEdit.DataSource = null;
                ExceptionHelper.HandleException(ex, PolicyEmnu.ExceptionShieldAndThrow);
            }
        }

        #region 常用语
        /// <summary>
        /// 常用语
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="stationId"></param>
        /// <param name="oftenlevel"></param>
        public static void InitOftenLanguageConfig(LookUpEdit lookUpEdit, string stationId, int oftenlevel)
        {
            try
            {
                // Not Synchronized, and no "all" row is added; instead a blank entry is appended
                // below.
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();

                /*
                 * 过滤掉投诉无效导致工作量系统冲红的处理语
                 */

                DataView dv = CrmBaseDataService.FindOftenLanguageByStation(stationId, oftenlevel).DefaultView;
                // Drops rows whose REFERRED text ends with either of two numeric codes or contains
                // either of two marked phrases; a pattern with a leading % only, like '%506002',
                // matches text that ends with those digits.
                dv.RowFilter = "REFERRED NOT LIKE '%506002' AND REFERRED NOT LIKE '%508001' AND REFERRED NOT LIKE '%(贝贝网)%' AND REFERRED NOT LIKE '%非菜鸟/智能语音%'";
                // ToTable copies the remaining rows, so the blank row below is added to the copy
                // and not to the table the service returned.
                var dt = dv.ToTable();
                // The blank entry with empty NAME and REFERRED is added at the end with Rows.Add
                // rather than at index 0, giving the user a way to choose no phrase; its other
                // columns keep their defaults.
                DataRow dataRow = dt.NewRow();
                dataRow["NAME"] = string.Empty;
                dataRow["REFERRED"] = string.Empty;
                dt.Rows.Add(dataRow);

                lookUpEdit.Properties.DataSource = dt;
                // NAME is what comes back as EditValue, and REFERRED is the shown text; no
                // ItemIndex is set, so nothing is preselected.
                lookUpEdit.Properties.ValueMember = "NAME";
                lookUpEdit.Properties.DisplayMember = "REFERRED";

                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("REFERRED", "常用语"));
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                ExceptionHelper.HandleException(ex, PolicyEmnu.ExceptionShieldAndThrow);
            }
        } 
        #endregion

        /// <summary>
        /// 加载常用语(异常)
        /// </summary>
        /// <param name="lookUpEdit"></param>
        public static void InitExceptionDamageOftenLanguageConfig(LookUpEdit lookUpEdit, int oftenlevel)
        {
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();

                // Same pattern for phrases looked up by level only; this filter has three
                // exclusions, so rows containing the fourth phrase that InitOftenLanguageConfig
                // drops are kept here.
                DataView dv = CrmBaseDataService.FindOftenLanguageByExceptionDamage(oftenlevel).DefaultView;
                dv.RowFilter = "REFERRED NOT LIKE '%506002' AND REFERRED NOT LIKE '%508001' AND REFERRED NOT LIKE '%(贝贝网)%'";
                var dt = dv.ToTable();
                DataRow dataRow = dt.NewRow();
                dataRow["NAME"] = string.Empty;
                dataRow["REFERRED"] = string.Empty;
                // Blank choice appended last, as in InitOftenLanguageConfig.
                dt.Rows.Add(dataRow);

                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "NAME";
                lookUpEdit.Properties.DisplayMember = "REFERRED";

                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("REFERRED", "常用语"));
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                ExceptionHelper.HandleException(ex, PolicyEmnu.ExceptionShieldAndThrow);
            }
        }

        /// <summary>
        /// 前端人员
        /// </summary>
        /// <param name="lookUpEdit"></param>
        public static void InitBeforeStaffUserInfo(LookUpEdit lookUpEdit)
        {
            // Adds the "all" row by default.
            InitBeforeStaffUserInfo(lookUpEdit, true);
        }

        /// <summary>
        /// 前端人员
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="isAddAll"></param>
        public static void InitBeforeStaffUserInfo(LookUpEdit lookUpEdit, bool isAddAll)
        {
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();

                // Front-line staff are keyed by USER_CODE, so the duplicate check and the "all"
                // row use USER_CODE instead of ID.
                DataTable dt = CrmBaseDataFromService.FindBeforeStaffUserInfo();
                if (isAddAll && !IsColumnIncludeData(dt, "USER_CODE", -1))
                {
                    DataRow dataRow = dt.NewRow();
                    dataRow["USER_CODE"] = ComboCommonValue.ComboAllKey;
                    dataRow["USER_NAME"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(dataRow, 0);
                }
                // Column, members and source are bound in that order; then EditValue is taken from
                // row 0's USER_CODE as text and ItemIndex 0 points at the same first row.
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("USER_NAME", "登记人"));
                lookUpEdit.Properties.ValueMember = "USER_CODE";
                lookUpEdit.Properties.DisplayMember = "USER_NAME";
                lookUpEdit.Properties.DataSource = dt;
                // An empty table with isAddAll false throws on Rows[0]; the catch block then
                // clears the data source.
                lookUpEdit.EditValue = dt.Rows[0]["USER_CODE"].ToString();

                lookUpEdit.ItemIndex = 0;
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                ExceptionHelper.HandleException(ex, PolicyEmnu.ExceptionShieldAndThrow);
            }
        }

        /// <summary>
        /// 后端人员
        /// </summary>
        /// <param name="lookUpEdit"></param>
        public static void InitBackStaffUserInfo(LookUpEdit lookUpEdit)
        {
            // Adds the "all" row by default.
            InitBackStaffUserInfo(lookUpEdit, true);
        }

        /// <summary>
        /// 后端人员
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="isAddAll"></param>
        public static void InitBackStaffByComplaint(LookUpEdit lookUpEdit, bool isAddAll, ComplaintType complaintType)
        {
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();

                // The service narrows back-office staff by complaint type, so no client-side
                // filter follows.
                DataTable dt = CrmBaseDataFromService.FindBackStaffByComplaint(complaintType);
                if (isAddAll && !IsColumnIncludeData(dt, "USER_CODE", -1))
                {
                    DataRow dataRow = dt.NewRow();
                    dataRow["USER_CODE"] = ComboCommonValue.ComboAllKey;
                    dataRow["USER_NAME"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(dataRow, 0);
                }

                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("USER_NAME", "接单人"));
                lookUpEdit.Properties.ValueMember = "USER_CODE";
                lookUpEdit.Properties.DisplayMember = "USER_NAME";
                lookUpEdit.Properties.DataSource = dt;
                // Preselects the first row's USER_CODE as text, the "all" key when that row was
                // inserted.
                lookUpEdit.EditValue = dt.Rows[0]["USER_CODE"].ToString();

                lookUpEdit.ItemIndex = 0;
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                ExceptionHelper.HandleException(ex, PolicyEmnu.ExceptionShieldAndThrow);
            }
        }

        /// <summary>
        /// 后端人员
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="isAddAll"></param>
        public static void InitBackStaffUserInfo(LookUpEdit lookUpEdit, bool isAddAll)
        {
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();

                // All back-office staff, without a complaint-type filter.
                DataTable dt = CrmBaseDataFromService.FindBackStaffUserInfo();
                if (isAddAll && !IsColumnIncludeData(dt, "USER_CODE", -1))
                {
                    DataRow dataRow = dt.NewRow();
                    dataRow["USER_CODE"] = ComboCommonValue.ComboAllKey;
                    dataRow["USER_NAME"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(dataRow, 0);
                }

                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("USER_NAME", "接单人"));
                lookUpEdit.Properties.ValueMember = "USER_CODE";
                lookUpEdit.Properties.DisplayMember = "USER_NAME";
                lookUpEdit.Properties.DataSource = dt;
                // An empty result without the "all" row throws here and is handled by the catch
                // block.
                lookUpEdit.EditValue = dt.Rows[0]["USER_CODE"].ToString();

                lookUpEdit.ItemIndex = 0;
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                ExceptionHelper.HandleException(ex, PolicyEmnu.ExceptionShieldAndThrow);
            }
        }

        /// <summary>
        /// Adds the "all" row by default.
        /// </summary>
        public static void InitAllBackStaffUserInfo(LookUpEdit lookUpEdit)
        {
            InitAllBackStaffUserInfo(lookUpEdit, true);
        }

        /// <summary>
        /// Loads the users returned by FindUserByHead for the isSuperManager flag under a name
        /// column, with the same "all" row and first-row selection as the staff loaders.
        /// </summary>
        public static void InitUserByHead(LookUpEdit lookUpEdit, bool isAddAll, bool isSuperManager)
        {
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();

                // The isSuperManager flag is passed straight to the service, which decides which
                // users come back.
                DataTable dt = CrmBaseDataFromService.FindUserByHead(isSuperManager);
                if (isAddAll && !IsColumnIncludeData(dt, "USER_CODE", -1))
                {
                    DataRow dataRow = dt.NewRow();
                    dataRow["USER_CODE"] = ComboCommonValue.ComboAllKey;
                    dataRow["USER_NAME"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(dataRow, 0);
                }

                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("USER_NAME", "姓名"));
                lookUpEdit.Properties.ValueMember = "USER_CODE";
                lookUpEdit.Properties.DisplayMember = "USER_NAME";
                lookUpEdit.Properties.DataSource = dt;
                // EditValue takes the first row's USER_CODE as text before ItemIndex selects the
                // same row.
                lookUpEdit.EditValue = dt.Rows[0]["USER_CODE"].ToString();

                lookUpEdit.ItemIndex = 0;
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                ExceptionHelper.HandleException(ex, PolicyEmnu.ExceptionShieldAndThrow);
            }
        }

        /// <summary>
        /// 获取接单人
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="isAddAll"></param>
        public static void InitAllBackStaffUserInfo(LookUpEdit lookUpEdit, bool isAddAll)
        {
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();

                // Back-office staff across all teams; each row carries its team leader's name as
                // well.
                DataTable dt = CrmBaseDataFromService.FindAllBackStaffUserInfo();
                if (isAddAll && !IsColumnIncludeData(dt, "USER_CODE", -1))
                {
                    DataRow dataRow = dt.NewRow();
                    dataRow["USER_CODE"] = ComboCommonValue.ComboAllKey;
                    dataRow["USER_NAME"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(dataRow, 0);
                }

                // Two popup columns, the user name and the team leader's name from HEAD_USER_NAME;
                // the "all" row leaves HEAD_USER_NAME unset, so that cell is blank.
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("USER_NAME", "接单人"));
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("HEAD_USER_NAME", "接单人组长"));
                lookUpEdit.Properties.ValueMember = "USER_CODE";
                lookUpEdit.Properties.DisplayMember = "USER_NAME";
                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.EditValue = dt.Rows[0]["USER_CODE"].ToString();

                lookUpEdit.ItemIndex = 0;
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                ExceptionHelper.HandleException(ex, PolicyEmnu.ExceptionShieldAndThrow);
            }
        }

        /// <summary>
        /// 组长
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="isAddAll"></param>
        public static void InitHeadUser(LookUpEdit lookUpEdit, bool isAddAll,ComplaintType complaintType)
        {
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();
                // Team leaders for one complaint type, from the service.
                DataTable dt = CrmBaseDataFromService.FindHeadUser(complaintType);

                // Leaders are keyed by HEAD_USER_CODE, so the -1 check looks in that column.
                if (isAddAll && !IsColumnIncludeData(dt, "HEAD_USER_CODE", -1))
                {
                    DataRow dataRow = dt.NewRow();
                    dataRow["HEAD_USER_CODE"] = ComboCommonValue.ComboAllKey;
                    dataRow["HEAD_USER_NAME"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(dataRow, 0);
                }

                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("HEAD_USER_NAME", "组长名称"));
                // The editor keys and displays on HEAD_USER_CODE and HEAD_USER_NAME, and the
                // optional "all" row fills the HEAD_USER_* columns.
                lookUpEdit.Properties.ValueMember = "HEAD_USER_CODE";
                lookUpEdit.Properties.DisplayMember = "HEAD_USER_NAME";
                lookUpEdit.Properties.DataSource = dt;
                // Preselects the first leader's code as text, the "all" key when that row was
                // inserted.
                lookUpEdit.EditValue = dt.Rows[0]["HEAD_USER_CODE"].ToString();
                lookUpEdit.ItemIndex = 0;
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                ExceptionHelper.HandleException(ex, PolicyEmnu.ExceptionShieldAndThrow);
            }
        }

        /// <summary>
        /// 获取接单人
        /// </summary>
        /// <param name="lookUpEdit"></param>
        public static void InitAllBeforeStaffUserInfo(LookUpEdit lookUpEdit)
        {
            // Adds the "all" row by default.
            InitAllBeforeStaffUserInfo(lookUpEdit, true);
        }

        /// <summary>
        /// 获取接单人
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="isAddAll"></param>
        public static void InitAllBeforeStaffUserInfo(LookUpEdit lookUpEdit, bool isAddAll)
        {
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();

                // All front-line staff, without a leader or complaint-type filter.
                DataTable dt = CrmBaseDataFromService.FindAllBeforeStaffUserInfo();
                if (isAddAll && !IsColumnIncludeData(dt, "USER_CODE", -1))
                {
                    DataRow dataRow = dt.NewRow();
                    dataRow["USER_CODE"] = ComboCommonValue.ComboAllKey;
                    dataRow["USER_NAME"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(dataRow, 0);
                }

                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("USER_NAME", "接单人"));
                lookUpEdit.Properties.ValueMember = "USER_CODE";
                lookUpEdit.Properties.DisplayMember = "USER_NAME";
                lookUpEdit.Properties.DataSource = dt;
                // Preselects the first row's USER_CODE as text.
                lookUpEdit.EditValue = dt.Rows[0]["USER_CODE"].ToString();

                lookUpEdit.ItemIndex = 0;
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                ExceptionHelper.HandleException(ex, PolicyEmnu.ExceptionShieldAndThrow);
            }
        }

        /// <summary>
        /// 获取接单人
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="isAddAll"></param>
        public static void InitAllBeforeStaffHeaderInfo(LookUpEdit lookUpEdit, bool isAddAll)
        {
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();

                // Team leaders of the front-line staff.
                DataTable dt = CrmBaseDataFromService.FindAllBeforeStaffHeader();
                if (isAddAll && !IsColumnIncludeData(dt, "HEAD_USER_CODE", -1))
                {
                    DataRow dataRow = dt.NewRow();
                    dataRow["HEAD_USER_CODE"] = ComboCommonValue.ComboAllKey;
                    dataRow["HEAD_USER_NAME"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(dataRow, 0);
                }

                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("HEAD_USER_NAME", "接单人"));
                // Team leaders are bound by HEAD_USER_CODE and HEAD_USER_NAME, and so are the "all"
                // duplicate check and insert.
                lookUpEdit.Properties.ValueMember = "HEAD_USER_CODE";
                lookUpEdit.Properties.DisplayMember = "HEAD_USER_NAME";
                lookUpEdit.Properties.DataSource = dt;
                // An empty result without the "all" row throws on Rows[0] and lands in the catch
                // block.
                lookUpEdit.EditValue = dt.Rows[0]["HEAD_USER_CODE"].ToString();

                lookUpEdit.ItemIndex = 0;
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                ExceptionHelper.HandleException(ex, PolicyEmnu.ExceptionShieldAndThrow);
            }
        }

        /// <summary>
        /// 获取接单人
        /// </summary>
        /// <param name="lookUpEdit"></param>
        public static void InitAllBeforeStaffUserInfo(LookUpEdit lookUpEdit, bool isAddAll, string headerCode)
        {
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();

                // Only the front-line users under headerCode, which is passed to the service as
                // given.
                DataTable dt = CrmBaseDataFromService.FindBeforUserInfoByHead(headerCode);
                if (isAddAll && !IsColumnIncludeData(dt, "USER_CODE", -1))
                {
                    DataRow dataRow = dt.NewRow();
                    dataRow["USER_CODE"] = ComboCommonValue.ComboAllKey;
                    dataRow["USER_NAME"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(dataRow, 0);
                }

                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("USER_NAME", "接单人"));
                lookUpEdit.Properties.ValueMember = "USER_CODE";
                lookUpEdit.Properties.DisplayMember = "USER_NAME";
                lookUpEdit.Properties.DataSource = dt;
                // Preselects the first user's code as text.
                lookUpEdit.EditValue = dt.Rows[0]["USER_CODE"].ToString();

                lookUpEdit.ItemIndex = 0;
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                ExceptionHelper.HandleException(ex, PolicyEmnu.ExceptionShieldAndThrow);
            }
        }

        #region 投诉发起类型
        /// <summary>
        /// 投诉发起类型
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="type"></param>
        public static void InitComplaintTypeLookUpEdit(LookUpEdit lookUpEdit, Type type, IDictionary<string, bool> functionRight)
        {
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();

                // GetFieldTexts gives one EnumDescription per field of the given enum type, each
                // with its numeric value and display text.
                EnumDescription[] enums = EnumDescription.GetFieldTexts(type);
                List<EnumComBoxInfo> dt = new List<EnumComBoxInfo>();

                // A null rights dictionary returns after the columns were cleared but before
                // DataSource is replaced, so the editor keeps whatever source it had, with no
                // visible columns.
                if (functionRight == null)
                {
                    return;
                }

                foreach (EnumDescription item in enums)
                {
                    // One right admits only the member whose value is 2, and the CustomerManual
                    // right admits every member except 2, so holding both lists each member once.
                    // With members 1, 2 and 3: the first right alone gives 2, CustomerManual alone
                    // gives 1 and 3, both give 1, 2, 3. A key present with the value false counts
                    // as not held.
                    if (functionRight.ContainsKey(SecurityFunctionRights.TaoBaoManual) && functionRight[SecurityFunctionRights.TaoBaoManual])
                    {
                        if (2 == item.EnumValue)
                        {
                            dt.Add(new EnumComBoxInfo { Key = item.EnumValue, Value = item.EnumDisplayText });
                        }
                    }

                    if (functionRight.ContainsKey(SecurityFunctionRights.CustomerManual) && functionRight[SecurityFunctionRights.CustomerManual])
                    {
                        if (2 != item.EnumValue)
                        {
                            dt.Add(new EnumComBoxInfo { Key = item.EnumValue, Value = item.EnumDisplayText });
                        }
                    }
                }

                // The "all" entry always goes first, so with neither right the list holds only
                // that entry, and the Count check below always passes.
                EnumComBoxInfo comboAll = new EnumComBoxInfo() { Key = ComboCommonValue.ComboAllKey, Value = ComboCommonValue.ComboAllValue };
                dt.Insert(0, comboAll);

                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "Key";
                lookUpEdit.Properties.DisplayMember = "Value";

                // One popup column on Value with an empty caption.
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("Value", ""));
                if (dt.Count > 0)
                {
                    // EditValue is set to the first key, here the "all" key, before ItemIndex
                    // selects the same row.
                    lookUpEdit.EditValue = dt[0].Key;
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                ExceptionHelper.HandleException(ex, PolicyEmnu.ExceptionShieldAndThrow);
            }
        }

        /// <summary>
        /// 投诉发起类型
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="type"></param>
        public static void InitComplaintTypeLookUpEdit(LookUpEdit lookUpEdit, Type type, bool addAll, IDictionary<string, bool> functionRight)
        {
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();

                EnumDescription[] enums = EnumDescription.GetFieldTexts(type);
                List<EnumComBoxInfo> dt = new List<EnumComBoxInfo>();

                if (functionRight == null)
                {
                    return;
                }

                foreach (EnumDescription item in enums)
                {
                    if (functionRight.ContainsKey(SecurityFunctionRights.TaoBaoManual) && functionRight[SecurityFunctionRights.TaoBaoManual])
                    {
                        if (2 == item.EnumValue)
                        {

                            dt.Add(new EnumComBoxInfo { Key = item.EnumValue, Value = item.EnumDisplayText });
                        }
                    }

                    if (functionRight.ContainsKey(SecurityFunctionRights.CustomerManual) && functionRight[SecurityFunctionRights.CustomerManual])
                    {
                        if (2 != item.EnumValue)
                        {

                            dt.Add(new EnumComBoxInfo { Key = item.EnumValue, Value = item.EnumDisplayText });
                        }
                    }
                }
                // The "all" entry is added only when addAll is true and the CustomerManual right
                // is held. With only the other right the list is the single value-2 entry,
                // selected by default; with neither right the list is empty and the Count check
                // skips selection.
                if (addAll && functionRight.ContainsKey(SecurityFunctionRights.CustomerManual) && functionRight[SecurityFunctionRights.CustomerManual])
                {
                    var comboAll = new EnumComBoxInfo() { Key = ComboCommonValue.ComboAllKey, Value = ComboCommonValue.ComboAllValue };
                    dt.Insert(0, comboAll);
                }
                

                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "Key";
                lookUpEdit.Properties.DisplayMember = "Value";

                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("Value", ""));
                if (dt.Count > 0)
                {
                    // Preselects whatever entry ended up first: the "all" entry, or the first
                    // permitted enum member.
                    lookUpEdit.EditValue = dt[0].Key;
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                ExceptionHelper.HandleException(ex, PolicyEmnu.ExceptionShieldAndThrow);
            }
        }

         /// <summary>
        /// 投诉发起类型
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="type"></param>
        public static void InitComplaintTypeLookUpEdit(LookUpEdit lookUpEdit, Type type,bool addAll)
        {
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();

                // No rights check here: every enum member is listed in the order GetFieldTexts
                // returns, with no "all" entry.
                EnumDescription[] enums = EnumDescription.GetFieldTexts(type);
                List<EnumComBoxInfo> dt = new List<EnumComBoxInfo>();

                foreach (EnumDescription item in enums)
                {
                  dt.Add(new EnumComBoxInfo {Key = item.EnumValue, Value = item.EnumDisplayText});
                }
              
                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "Key";
                lookUpEdit.Properties.DisplayMember = "Value";

                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("Value", ""));
                // The first member is preselected when the enum has any fields.
                if (dt.Count > 0)
                {
                    lookUpEdit.EditValue = dt[0].Key;
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                ExceptionHelper.HandleException(ex, PolicyEmnu.ExceptionShieldAndThrow);
            }
        }
        #region 加工类别 不能传入空做判断条件,改成传入“isRegisStation”标示
        /// <summary>
        /// 加工类别
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="type"></param>
        public static void InitProcessCategoryLookUpEdit(this LookUpEdit lookUpEdit, Type type, bool isRegisStation)
        {
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();

                EnumDescription[] enums = EnumDescription.GetFieldTexts(type);

                List<EnumComBoxInfo> dt = new List<EnumComBoxInfo>();
                foreach (EnumDescription item in enums)
                {
                    // With isRegisStation true every member is listed; otherwise the member whose
                    // value is 10 is left out. Members 1, 10 and 11 give all, 1, 10, 11 in the
                    // first case and all, 1, 11 in the second.
                    if (isRegisStation)
                    {
                        dt.Add(new EnumComBoxInfo { Key = item.EnumValue, Value = item.EnumDisplayText });
                        continue;
                    }

                    if (10 != item.EnumValue)
                    {
                        dt.Add(new EnumComBoxInfo { Key = item.EnumValue, Value = item.EnumDisplayText });
                    }
                }

                // The "all" entry is always inserted, so the list is never empty and the first
                // entry is always selected.
                var comboAll = new EnumComBoxInfo { Key = ComboCommonValue.ComboAllKey, Value = ComboCommonValue.ComboAllValue };
                dt.Insert(0, comboAll);

                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "Key";
                lookUpEdit.Properties.DisplayMember = "Value";

                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("Value", ""));
                if (dt.Count > 0)
                {
                    lookUpEdit.EditValue = dt[0].Key;
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                ExceptionHelper.HandleException(ex, PolicyEmnu.ExceptionShieldAndThrow);
            }
        } 
        #endregion
        #endregion

        #region 订单渠道
        /// <summary>
        /// 订单渠道类型
        /// </summary>
        /// <param name="lookUpEdit"></param>
        public static void InitOrderChannel(this LookUpEdit lookUpEdit)
        {
            // Adds the "all" row by default.
            InitOrderChannel(lookUpEdit, true);
        }

        /// <summary>
        /// 订单渠道
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="isAddAll"></param>
        public static void InitOrderChannel(this LookUpEdit lookUpEdit, bool isAddAll)
        {
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();

                // Order channels are keyed by ORDER_CHANNEL_CODE, so the duplicate check compares
                // that column with '-1' and the "all" row fills it.
                DataTable dt = CrmBaseDataFromService.FindOrderChannel();
                if (isAddAll && !IsColumnIncludeData(dt, "ORDER_CHANNEL_CODE", -1))
                {
                    DataRow dataRow = dt.NewRow();
                    dataRow["ORDER_CHANNEL_CODE"] = ComboCommonValue.ComboAllKey;
                    dataRow["ORDER_CHANNEL_NAME"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(dataRow, 0);
                }

                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "ORDER_CHANNEL_CODE";
                lookUpEdit.Properties.DisplayMember = "ORDER_CHANNEL_NAME";

                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("ORDER_CHANNEL_NAME", "订单渠道"));
                // Selects the first channel, or the "all" row when it was added.
                lookUpEdit.ItemIndex = 0;
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                ExceptionHelper.HandleException(ex, PolicyEmnu.ExceptionShieldAndThrow);
            }
        }

        /// <summary>
        /// 订单渠道
        /// </summary>
        /// <param name="lookUpEdit"></param>
        public static void InitOrderChannel(this RepositoryItemLookUpEdit lookUpEdit)
        {
            // Grid repository editors get no "all" row by default.
            InitOrderChannel(lookUpEdit, false);
        }

        /// <summary>
        /// 订单渠道
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="isAddAll"></param>
        public static void InitOrderChannel(this RepositoryItemLookUpEdit lookUpEdit, bool isAddAll)
        {
            try
            {
                lookUpEdit.NullText = string.Empty;

                // The whole channel table is bound for grid cells; the "all" row is added only on
                // request.
                DataTable dt = CrmBaseDataFromService.FindOrderChannel();
                if (isAddAll && !IsColumnIncludeData(dt, "ORDER_CHANNEL_CODE", -1))
                {
                    DataRow dataRow = dt.NewRow();
                    dataRow["ORDER_CHANNEL_CODE"] = ComboCommonValue.ComboAllKey;
                    dataRow["ORDER_CHANNEL_NAME"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(dataRow, 0);
                }

                lookUpEdit.DataSource = dt;
                lookUpEdit.ValueMember = "ORDER_CHANNEL_CODE";
                lookUpEdit.DisplayMember = "ORDER_CHANNEL_NAME";

                lookUpEdit.Columns.Add(new LookUpColumnInfo("ORDER_CHANNEL_NAME", "订单渠道"));
            }
            catch (Exception ex)
            {
                lookUpEdit.DataSource = null;
                ExceptionHelper.HandleException(ex, PolicyEmnu.ExceptionShieldAndThrow);
            }
        }
        #endregion

        #region 国际问题类型
        /// <summary>
        /// 国际问题大类（表格显示）
        /// </summary>
        public static void InitInternationalBigType(RepositoryItemLookUpEdit lookUpEdit)
        {
            // The service methods are passed as Func<DataTable> method groups; big and middle
            // types share the comproblemtypeid and comproblemtypenm columns, while small types use
            // SSTYPEID and TYPENAME.
            InitInternationalType(lookUpEdit, CrmBaseDataService.FindInternationalBigProblem, "comproblemtypeid", "comproblemtypenm", "大类");
        }

        /// <summary>
        /// 国际问题中类（表格显示）
        /// </summary>
        public static void InitInternationalMidType(RepositoryItemLookUpEdit lookUpEdit)
        {
            InitInternationalType(lookUpEdit, CrmBaseDataService.FindInternationalMidProblem, "comproblemtypeid", "comproblemtypenm", "中类");
        }

        /// <summary>
        /// 国际问题小类（表格显示）
        /// </summary>
        public static void InitInternationalSmallType(RepositoryItemLookUpEdit lookUpEdit)
        {
            InitInternationalType(lookUpEdit, CrmBaseDataService.FindInternationalSmallProblem, "SSTYPEID", "TYPENAME", "小类");
        }

        /// <summary>
        /// Shared loader for the three international problem lists: calls find once, binds its
        /// table with the given value and display columns, and adds one popup column captioned with
        /// caption; no "all" row is added and nothing is selected.
        /// </summary>
        private static void InitInternationalType(RepositoryItemLookUpEdit lookUpEdit, Func<DataTable> find, string valueMember, string displayMember, string caption)
        {
            try
            {
                lookUpEdit.NullText = string.Empty;
                lookUpEdit.Columns.Clear();
                // find runs inside the try block, so a failing service call is caught and the data
                // source ends up null.
                lookUpEdit.DataSource = find();
                lookUpEdit.ValueMember = valueMember;
                lookUpEdit.DisplayMember = displayMember;
                lookUpEdit.Columns.Add(new LookUpColumnInfo(displayMember, caption));
            }
            catch (Exception ex)
            {
                lookUpEdit.DataSource = null;
                ExceptionHelper.HandleException(ex, PolicyEmnu.ExceptionShieldAndThrow);
            }
        }
        #endregion

        #region 加载组长
        /// <summary>
        /// 组长
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="isAddAll"></param>
        public static void InitAllHeadUser(LookUpEdit lookUpEdit, bool isAddAll)
        {
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();

                // All team leaders, without the complaint-type filter used by InitHeadUser.
                DataTable dt = CrmBaseDataFromService.FindAllHeadUser();
                if (isAddAll && !IsColumnIncludeData(dt, "HEAD_USER_CODE", -1))
                {
                    DataRow dataRow = dt.NewRow();
                    dataRow["HEAD_USER_CODE"] = ComboCommonValue.ComboAllKey;
                    dataRow["HEAD_USER_NAME"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(dataRow, 0);
                }

                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("HEAD_USER_NAME", "组长名称"));
                lookUpEdit.Properties.ValueMember = "HEAD_USER_CODE";
                lookUpEdit.Properties.DisplayMember = "HEAD_USER_NAME";
                lookUpEdit.Properties.DataSource = dt;

                // No EditValue is set here, unlike InitHeadUser; ItemIndex 0 alone picks the first
                // row.
                lookUpEdit.ItemIndex = 0;
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                ExceptionHelper.HandleException(ex, PolicyEmnu.ExceptionShieldAndThrow);
            }
        }

        #endregion

        #region 热点问题和公示信息配置
        /// <summary>
        /// 热点问题和公示信息配置
        /// </summary>
        /// <param name="edit"></param>
        public static void InitEndStation(CheckedComboBoxEdit edit)
        {
            // No try block: an exception from the data service reaches the caller, and the editor
            // keeps its cleared items with the members already set.
            edit.Properties.Items.Clear();
            edit.Properties.DisplayMember = "Name";
            edit.Properties.ValueMember = "Code";
            // Name and Code must be members of the items FindCentralDistrictInfo returns, since
            // the display and value bindings look them up by these names.
            edit.Properties.DataSource = CommonDataService.FindCentralDistrictInfo();
            edit.SelectionStart = 0;
        }

        /// <summary>
        /// 热点问题和公示信息配置
        /// </summary>
        /// <param name="edit"></param>
        public static void InitEndPerson(CheckedComboBoxEdit edit)
        {
            // Same no-try pattern for users; the upper-case NAME and CODE members must match the
            // data that FindUser returns.
            edit.Properties.Items.Clear();
            edit.Properties.DisplayMember = "NAME";
            edit.Properties.ValueMember = "CODE";
            edit.Properties.DataSource = UserDataService.FindUser();
            // SelectionStart 0 puts the caret at the start of the editor's text after binding.
            edit.SelectionStart = 0;
        } 
        #endregion
    }
}
