/*
 * Fills DevExpress lookup editors, grid repository editors and checked combo boxes with pick
 * lists. Most lists come from the shared arbitration-office dictionary, which CommonDataService
 * returns either as a DataTable or as a list of AoDictInfo. Table-based methods build a DataView
 * RowFilter from a TYPE value plus deletion, disable, department and parent-type conditions, sort
 * by SORT_NUMBER, copy the result with ToTable, optionally insert a leading placeholder row keyed
 * by ComboCommonValue.ComboAllKey, bind it and preselect row 0. Region, mark-type and goods-type
 * lists come from HTTP services through EncryptHttpHelper and are turned into tables by the
 * generic ToDataTable. Goods types are also paged in 1000-row requests and cached for 30 minutes.
 */
using C5.Common;
using C5.Common.Client;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using CRM.Client.ArbitrationOffice.Business.Service;
using CommonDataService = CRM.Client.ArbitrationOffice.Business.Service.CommonDataService;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;

namespace CRM.Client.ArbitrationOffice.Business
{
    /// <summary>
    /// Has no fields, so calls share no state through the instance. Department filtering is
    /// delegated to a fresh BaseCommon per call, and dictionary data comes from static
    /// CommonDataService calls. Binders catch failures and leave the editor with a null data source
    /// rather than throwing; the grid-column and user-grid binders have no handler, so their
    /// exceptions reach the caller.
    /// </summary>
    public class ComBoxHelper
    {
        /// <summary>
        /// 管理区
        /// </summary>
        public void InitManageOrg(DevExpress.XtraEditors.LookUpEdit lookUpEdit, Boolean isAddAll = true)
        {
            // An empty NullText makes an unset value show blank. Clearing the column list first
            // means repeated calls on the same editor do not stack a second NAME column on top of
            // the first.
            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();


            try
            {
                // The filter and sort below are set on the returned table's own DefaultView. No
                // Copy() is taken here, unlike InitApplyType, so those view settings remain on
                // that table object after this method returns.
                var dtAoDict = CommonDataService.FindAoDictTable();

                StringBuilder strBuider = new StringBuilder();
                // Keeps only rows whose TYPE equals the string form of DictType.ManageArea and
                // whose DELETE_TAG is 'N', so soft-deleted areas never appear.
                strBuider.Append(string.Format("TYPE ='{0}' AND DELETE_TAG='N'", DictType.ManageArea.ToString()));

                dtAoDict.DefaultView.Sort = "SORT_NUMBER ASC";
                dtAoDict.DefaultView.RowFilter = strBuider.ToString();
                // ToTable materializes the filtered, sorted view into a new, independent table.
                // Inserting the placeholder row below therefore never adds a row to the dictionary
                // table itself.
                DataTable dt = dtAoDict.DefaultView.ToTable();
                // With isAddAll, a placeholder row is placed at index 0, ahead of the lowest
                // SORT_NUMBER entry. Only CODE and NAME are filled on it; every other column stays
                // null. The table is first passed through ChangeDataTypeHelp.ChangeDataType, and
                // the table that call returns is the one bound from here on.
                if (isAddAll)
                {
                    dt = ChangeDataTypeHelp.ChangeDataType(dt);
                    var temp = dt.NewRow();
                    temp["CODE"] = ComboCommonValue.ComboAllKey;
                    temp["NAME"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(temp, 0);
                }

                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "CODE";
                lookUpEdit.Properties.DisplayMember = "NAME";

                // Only NAME is shown in the drop-down. CODE stays hidden but is the stored value.
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NAME", "管理区名称"));

                // Preselects row 0: the placeholder when isAddAll is true, otherwise the first
                // dictionary entry by SORT_NUMBER. With zero rows, EditValue keeps whatever it
                // held before the call.
                if (dt.Rows.Count > 0)
                {
                    lookUpEdit.EditValue = dt.Rows[0]["CODE"];
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception)
            {
                // Any failure is swallowed and the editor is left bound to nothing. For example, a
                // column name in the filter that the table lacks makes the DataView throw, and the
                // drop-down then opens empty.
                lookUpEdit.Properties.DataSource = null;
            }
        }


        /// <summary>
        /// 申请类型
        /// </summary>
        public void InitApplyTypeRepositoryItemLookUpEdit(RepositoryItemLookUpEdit lookUpEdit)
        {
            lookUpEdit.NullText = string.Empty;
            try
            {
                // Grid-cell variant. It reads the AoDictInfo list instead of the table, binds the
                // Code and Name properties, and adds no placeholder and no default value.
                IList<AoDictInfo> dicts = CommonDataService.FindAoDictList();
                if (dicts != null && dicts.Count > 0)
                {
                    // Type is trimmed and upper-cased and compared with the upper-cased
                    // DictType.ApplyType text, so a stored value with stray spaces or different
                    // casing still matches. DeleteTag is not checked, so deleted entries are
                    // included.
                    var result = dicts.Where(item => item.Type.Trim().ToUpper() == DictType.ApplyType.ToString().ToUpper()).ToList();
                    // When nothing matches, the repository editor keeps its earlier DataSource,
                    // ValueMember and DisplayMember unchanged.
                    if (result != null && result.Count > 0)
                    {
                        lookUpEdit.DataSource = result;
                        lookUpEdit.ValueMember = "Code";
                        lookUpEdit.DisplayMember = "Name";
                        lookUpEdit.Columns.Add(new LookUpColumnInfo("Name", ""));
                    }
                }
            }
            catch (Exception)
            {
                lookUpEdit.DataSource = null;
            }
        }

        /// <summary>
        /// 网点驳回原因
        /// </summary>
        public void InitNetWorkManageRejectReason(DevExpress.XtraEditors.LookUpEdit lookUpEdit, Boolean isAddAll = true)
        {
            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();
            try
            {
                var dtAoDict = CommonDataService.FindAoDictTable();

                StringBuilder strBuider = new StringBuilder();
                // Same pipeline as InitManageOrg, selecting the DictType.NetworkDealPointBack
                // entries that are not soft-deleted.
                strBuider.Append(string.Format("TYPE ='{0}' AND DELETE_TAG='N'", DictType.NetworkDealPointBack.ToString()));

                dtAoDict.DefaultView.Sort = "SORT_NUMBER ASC";
                dtAoDict.DefaultView.RowFilter = strBuider.ToString();
                DataTable dt = dtAoDict.DefaultView.ToTable();
                if (isAddAll)
                {
                    dt = ChangeDataTypeHelp.ChangeDataType(dt);
                    var temp = dt.NewRow();
                    temp["CODE"] = ComboCommonValue.ComboAllKey;
                    temp["NAME"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(temp, 0);
                }

                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "CODE";
                lookUpEdit.Properties.DisplayMember = "NAME";

                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NAME", "驳回原因"));

                if (dtAoDict.Rows.Count > 0)
                {
                    lookUpEdit.EditValue = dt.Rows[0]["CODE"];
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception)
            {
                lookUpEdit.Properties.DataSource = null;
            }
        }

        /// <summary>
        /// 仲裁处理原因
        /// </summary>
        public void InitArbitrationHandleReasons(DevExpress.XtraEditors.LookUpEdit lookUpEdit, Boolean isAddAll = true, IDictionary<string, bool> functionRight = null)
        {
            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();
            try
            {
                var dtAoDict = CommonDataService.FindAoDictTable();

                StringBuilder strBuider = new StringBuilder();
                // REMARK='22' narrows the ArbitrageHandleReasons entries to one subset.
                // InitRewardPunishReasons reads the same TYPE with REMARK='23'. Passing the
                // DictType value straight to string.Format yields the same text as calling
                // ToString() on it.
                strBuider.Append(string.Format("TYPE ='{0}' AND DELETE_TAG='N' AND REMARK='22'", DictType.ArbitrageHandleReasons));

                // Whatever condition AddDeptIdRowFilter appends to strBuider, keyed on the
                // DEAL_DEPARTMENT_ID column and derived from functionRight, becomes part of the
                // filter. It must therefore run before RowFilter is assigned on the next line.
                new BaseCommon().AddDeptIdRowFilter("DEAL_DEPARTMENT_ID", functionRight, strBuider);

                dtAoDict.DefaultView.RowFilter = strBuider.ToString();
                // Two-key sort: SORT_NUMBER first, then DEAL_DEPARTMENT_ID, both ascending, since
                // a column without a direction defaults to ascending. Entries that share a sort
                // number are grouped by department.
                dtAoDict.DefaultView.Sort = "SORT_NUMBER,DEAL_DEPARTMENT_ID ASC";
                DataTable dt = dtAoDict.DefaultView.ToTable();
                if (isAddAll)
                {
                    dt = ChangeDataTypeHelp.ChangeDataType(dt);
                    var temp = dt.NewRow();
                    temp["CODE"] = ComboCommonValue.ComboAllKey;
                    temp["NAME"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(temp, 0);
                }

                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "CODE";
                lookUpEdit.Properties.DisplayMember = "NAME";

                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NAME", "处理原因"));

                if (dtAoDict.Rows.Count > 0)
                {
                    lookUpEdit.EditValue = dt.Rows[0]["CODE"];
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception)
            {
                lookUpEdit.Properties.DataSource = null;
            }
        }

        /// <summary>
        /// 投诉类型（申请大类），按权限过滤处理部门
        /// </summary>
        public void InitApplyType(DevExpress.XtraEditors.LookUpEdit lookUpEdit, Boolean isAddAll, IDictionary<string, bool> functionRight = null)
        {
            // Passes a null code, so no CODE condition is added. Every apply type the department
            // filter allows is listed.
            InitApplyType(lookUpEdit, null, isAddAll, functionRight);
        }

        /// <summary>
        /// 投诉类型（申请大类）；code 不为空时只取该类型
        /// </summary>
        public void InitApplyType(DevExpress.XtraEditors.LookUpEdit lookUpEdit, string code, Boolean isAddAll, IDictionary<string, bool> functionRight = null)
        {
            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();
            try
            {
                // Copy() makes a private table. The RowFilter and Sort set below then change only
                // the copy's view, not the table CommonDataService handed back.
                var dtAoDict = CommonDataService.FindAoDictTable().Copy();

                StringBuilder strBuider = new StringBuilder();
                strBuider.Append(string.Format("TYPE ='{0}' AND DELETE_TAG='N'", DictType.ApplyType));
                if (!string.IsNullOrEmpty(code))
                {
                    // A non-empty code narrows the list to that single entry. For example, code
                    // "12" turns the filter into TYPE ='ApplyType' AND DELETE_TAG='N' AND
                    // CODE='12' before the department condition is appended.
                    strBuider.Append(string.Format(" AND CODE='{0}'", code));
                }
                // The department condition is appended after the optional CODE clause. Both are
                // joined into one expression, so a code outside the permitted departments yields
                // an empty list.
                new BaseCommon().AddDeptIdRowFilter("DEAL_DEPARTMENT_ID", functionRight, strBuider);

                dtAoDict.DefaultView.RowFilter = strBuider.ToString();
                dtAoDict.DefaultView.Sort = "SORT_NUMBER ASC";
                DataTable dt = dtAoDict.DefaultView.ToTable();
                if (isAddAll)
                {
                    dt = ChangeDataTypeHelp.ChangeDataType(dt);
                    var temp = dt.NewRow();
                    temp["CODE"] = ComboCommonValue.ComboAllKey;
                    temp["NAME"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(temp, 0);
                }

                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "CODE";
                lookUpEdit.Properties.DisplayMember = "NAME";

                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NAME", "投诉类型"));

                if (dt.Rows.Count > 0)
                {
                    lookUpEdit.EditValue = dt.Rows[0]["CODE"];
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception)
            {
                lookUpEdit.Properties.DataSource = null;
            }
        }

        /// <summary>
        /// 投诉小类（某一申请大类下）
        /// </summary>
        public void InitSmallApplyType(DevExpress.XtraEditors.LookUpEdit lookUpEdit, string bigType, Boolean isAddAll)
        {
            // Delegates to InitApplyTypeNew with no department code. The result is rows of TYPE
            // 'ApplyType' whose EXTEND_3 equals bigType, or every enabled subtype when bigType is
            // null, empty or "-1".
            InitApplyTypeNew(null, bigType, lookUpEdit, isAddAll);
        }

        /// <summary>
        /// 仲裁依据（与 AccordingTypeAutoCompleteGetData 同一字典）
        /// </summary>
        public void InitAccordingType(DevExpress.XtraEditors.LookUpEdit lookUpEdit, Boolean isAddAll = true, IDictionary<string, bool> functionRight = null)
        {
            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();
            try
            {
                var dtAoDict = CommonDataService.FindAoDictTable();

                StringBuilder strBuider = new StringBuilder();
                // Selects the DictType.SIGN_TYPE entries and then applies the same rights-based
                // DEAL_DEPARTMENT_ID condition as the other rights-aware lists.
                strBuider.Append(string.Format("TYPE ='{0}' AND DELETE_TAG='N'", DictType.SIGN_TYPE));
                new BaseCommon().AddDeptIdRowFilter("DEAL_DEPARTMENT_ID", functionRight, strBuider);

                dtAoDict.DefaultView.RowFilter = strBuider.ToString();
                dtAoDict.DefaultView.Sort = "SORT_NUMBER ASC";
                DataTable dt = dtAoDict.DefaultView.ToTable();
                if (isAddAll)
                {
                    dt = ChangeDataTypeHelp.ChangeDataType(dt);
                    var temp = dt.NewRow();
                    temp["CODE"] = ComboCommonValue.ComboAllKey;
                    temp["NAME"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(temp, 0);
                }

                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "CODE";
                lookUpEdit.Properties.DisplayMember = "NAME";

                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NAME", "仲裁依据"));

                if (dt.Rows.Count > 0)
                {
                    lookUpEdit.EditValue = dt.Rows[0]["CODE"];
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception)
            {
                lookUpEdit.Properties.DataSource = null;
            }
        }

        /// <summary>
        /// 奖罚原因
        /// </summary>
        public void InitRewardPunishReasons(DevExpress.XtraEditors.LookUpEdit lookUpEdit, Boolean isAddAll = true, IDictionary<string, bool> functionRight = null)
        {
            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();
            try
            {
                // Works on a copy, so the REMARK='23' filter does not remain on the table returned
                // by CommonDataService.
                var dtAoDict = CommonDataService.FindAoDictTable().Copy();

                StringBuilder strBuider = new StringBuilder();
                // REMARK='23' picks the reward and penalty subset of the ArbitrageHandleReasons
                // entries. Together with InitArbitrationHandleReasons, the REMARK value is the
                // only thing that separates these two lists.
                strBuider.Append(string.Format("TYPE ='{0}' AND DELETE_TAG='N' AND REMARK='23'", DictType.ArbitrageHandleReasons));

                new BaseCommon().AddDeptIdRowFilter("DEAL_DEPARTMENT_ID", functionRight, strBuider);

                dtAoDict.DefaultView.RowFilter = strBuider.ToString();
                // Same two-key ordering as the handling-reason list: SORT_NUMBER, then
                // DEAL_DEPARTMENT_ID.
                dtAoDict.DefaultView.Sort = "SORT_NUMBER,DEAL_DEPARTMENT_ID ASC";
                DataTable dt = dtAoDict.DefaultView.ToTable();
                if (isAddAll)
                {
                    dt = ChangeDataTypeHelp.ChangeDataType(dt);
                    var temp = dt.NewRow();
                    temp["CODE"] = ComboCommonValue.ComboAllKey;
                    temp["NAME"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(temp, 0);
                }

                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "CODE";
                lookUpEdit.Properties.DisplayMember = "NAME";
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NAME", "奖罚原因"));

                if (dtAoDict.Rows.Count > 0)
                {
                    lookUpEdit.EditValue = dt.Rows[0]["CODE"];
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception)
            {
                lookUpEdit.Properties.DataSource = null;
            }
        }


        /// <summary>
        /// Items come from BaseCommon.AddType, which fills the list passed in from functionRight
        /// and addAll. Binding uses the Key and Value properties of DeptEnumComBoxInfo, and the
        /// first item's Key is preselected. Everything, including the NullText and column reset,
        /// sits inside the try block.
        /// </summary>
        public void InitDepartmentTypeLookUpEdit(DevExpress.XtraEditors.LookUpEdit lookUpEdit, Type type, Boolean addAll, IDictionary<string, bool> functionRight)
        {
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();
                List<DeptEnumComBoxInfo> deptEnumComBox = new List<DeptEnumComBoxInfo>();

                // The list is built in place by AddType; this method only binds what AddType
                // added.
                new BaseCommon().AddType(deptEnumComBox, functionRight, addAll);

                lookUpEdit.Properties.DataSource = deptEnumComBox;
                lookUpEdit.Properties.ValueMember = "Key";
                lookUpEdit.Properties.DisplayMember = "Value";

                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("Value", ""));

                if (deptEnumComBox.Count > 0)
                {
                    lookUpEdit.EditValue = deptEnumComBox[0].Key;
                    lookUpEdit.ItemIndex = 0;
                }

            }
            catch (Exception)
            {
                lookUpEdit.Properties.DataSource = null;
            }
        }

        /// <summary>
        /// 部门
        /// </summary>
        public void InitDepartmentLookUpEdit(DevExpress.XtraEditors.LookUpEdit lookUpEdit, Type type, Boolean addAll, IDictionary<string, bool> functionRight)
        {
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();
                List<DeptEnumComBoxInfo> deptEnumComBox = new List<DeptEnumComBoxInfo>();
                // AddTypeAll fills the list instead of AddType. Apart from that call, binding and
                // preselection match the department-type lookup above.
                new BaseCommon().AddTypeAll(deptEnumComBox, functionRight, addAll);

                lookUpEdit.Properties.DataSource = deptEnumComBox;
                lookUpEdit.Properties.ValueMember = "Key";
                lookUpEdit.Properties.DisplayMember = "Value";

                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("Value", ""));

                if (deptEnumComBox.Count > 0)
                {
                    lookUpEdit.EditValue = deptEnumComBox[0].Key;
                    lookUpEdit.ItemIndex = 0;
                }

            }
            catch (Exception)
            {
                lookUpEdit.Properties.DataSource = null;
            }
        }

        /// <summary>
        /// Grid repository variant of the department-type list. It binds only when AddType produced
        /// at least one item, so an empty result leaves the editor's previous source in place.
        /// NullText is not touched here.
        /// </summary>
        public void InitDepartmentTypeLookUpEdit(RepositoryItemLookUpEdit lookUpEdit, Type type, Boolean addAll, IDictionary<string, bool> functionRight)
        {
            try
            {
                List<DeptEnumComBoxInfo> deptEnumComBox = new List<DeptEnumComBoxInfo>();
                new BaseCommon().AddType(deptEnumComBox, functionRight, addAll);


                if (deptEnumComBox.Count > 0)
                {
                    lookUpEdit.DataSource = deptEnumComBox;
                    lookUpEdit.ValueMember = "Key";
                    lookUpEdit.DisplayMember = "Value";

                    lookUpEdit.Columns.Add(new LookUpColumnInfo("Value", ""));
                }

            }
            catch (Exception)
            {
                lookUpEdit.DataSource = null;
            }
        }


        /// <summary>
        /// 上报类型,应急，常规
        /// </summary>
        public void InitProcessType(DevExpress.XtraEditors.LookUpEdit lookUpEdit, Boolean isAddAll = true)
        {
            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();
            try
            {
                var dtAoDict = CommonDataService.FindAoDictTable();

                StringBuilder strBuider = new StringBuilder();
                // Rows must be undeleted (DELETE_TAG 'N') and also have DISABLE_TAG equal to 0, so
                // disabled report types are hidden as well.
                strBuider.Append(string.Format("TYPE ='{0}' AND DELETE_TAG='N' AND DISABLE_TAG=0", DictType.ReportedType.ToString()));

                dtAoDict.DefaultView.RowFilter = strBuider.ToString();
                dtAoDict.DefaultView.Sort = "SORT_NUMBER ASC";
                DataTable dt = dtAoDict.DefaultView.ToTable();
                if (isAddAll)
                {
                    dt = ChangeDataTypeHelp.ChangeDataType(dt);
                    var temp = dt.NewRow();
                    temp["CODE"] = ComboCommonValue.ComboAllKey;
                    temp["NAME"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(temp, 0);
                }

                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "CODE";
                lookUpEdit.Properties.DisplayMember = "NAME";

                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NAME", "上报类型"));

                if (dt.Rows.Count > 0)
                {
                    lookUpEdit.EditValue = dt.Rows[0]["CODE"];
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception)
            {
                lookUpEdit.Properties.DataSource = null;
            }
        }
        //上报类型,应急，常规
        public void InitProcessType(DevExpress.XtraEditors.LookUpEdit lookUpEdit, bool isDelete, Boolean isAddAll = true)
        {
            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();
            try
            {
                var dtAoDict = CommonDataService.FindAoDictTable();

                StringBuilder strBuider = new StringBuilder();
                // With isDelete, the DELETE_TAG and DISABLE_TAG conditions are dropped, so deleted
                // and disabled report types are listed too. A stored code that has since been
                // retired still has a row to display.
                if (isDelete)
                    strBuider.Append(string.Format("TYPE ='{0}' ", DictType.ReportedType.ToString()));
                else
                    strBuider.Append(string.Format("TYPE ='{0}' AND DELETE_TAG='N' AND DISABLE_TAG=0", DictType.ReportedType.ToString()));

                dtAoDict.DefaultView.RowFilter = strBuider.ToString();
                dtAoDict.DefaultView.Sort = "SORT_NUMBER ASC";
                DataTable dt = dtAoDict.DefaultView.ToTable();
                if (isAddAll)
                {
                    dt = ChangeDataTypeHelp.ChangeDataType(dt);
                    var temp = dt.NewRow();
                    temp["CODE"] = ComboCommonValue.ComboAllKey;
                    temp["NAME"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(temp, 0);
                }

                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "CODE";
                lookUpEdit.Properties.DisplayMember = "NAME";

                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NAME", "上报类型"));

                if (dt.Rows.Count > 0)
                {
                    lookUpEdit.EditValue = dt.Rows[0]["CODE"];
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception)
            {
                lookUpEdit.Properties.DataSource = null;
            }
        }

        /// <summary>
        /// 上报类型,应急，常规
        /// </summary>
        public void InitProcessTypeRepositoryItemLookUpEdit(RepositoryItemLookUpEdit lookUpEdit)
        {
            lookUpEdit.NullText = string.Empty;
            try
            {
                // Repository variant for report types. It matches TYPE case-insensitively after
                // trimming and applies no DeleteTag or disable filter.
                IList<AoDictInfo> dicts = CommonDataService.FindAoDictList();
                if (dicts != null && dicts.Count > 0)
                {
                    var result = dicts.Where(item => item.Type.Trim().ToUpper() == DictType.ReportedType.ToString().ToUpper()).ToList();
                    if (result != null && result.Count > 0)
                    {
                        lookUpEdit.DataSource = result;
                        lookUpEdit.ValueMember = "Code";
                        lookUpEdit.DisplayMember = "Name";
                        lookUpEdit.Columns.Add(new LookUpColumnInfo("Name", ""));
                    }
                }
            }
            catch (Exception)
            {
                lookUpEdit.DataSource = null;
            }
        }

        /// <summary>
        /// 物品类型
        /// </summary>
        public void InitTypesGoods(DevExpress.XtraEditors.LookUpEdit lookUpEdit, Boolean isAddAll = true)
        {

            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();

            try
            {
                var dtAoDict = CommonDataService.FindAoDictTable();

                StringBuilder strBuider = new StringBuilder();
                // Same filtered, sorted copy as the other dictionary lists, for DictType.GoodType
                // entries.
                strBuider.Append(string.Format("TYPE ='{0}' AND DELETE_TAG='N'", DictType.GoodType.ToString()));

                dtAoDict.DefaultView.RowFilter = strBuider.ToString();
                dtAoDict.DefaultView.Sort = "SORT_NUMBER ASC";
                DataTable dt = dtAoDict.DefaultView.ToTable();
                // The placeholder here is labelled '--请选择--' rather than ComboAllValue. It is
                // added straight to the ToTable copy, with no ChangeDataType step.
                if (isAddAll)
                {
                    var temp = dt.NewRow();
                    temp["CODE"] = ComboCommonValue.ComboAllKey;
                    temp["NAME"] = "--请选择--";
                    dt.Rows.InsertAt(temp, 0);
                }

                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "CODE";
                lookUpEdit.Properties.DisplayMember = "NAME";

                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NAME", "物品类型"));

                if (dt.Rows.Count > 0)
                {
                    lookUpEdit.EditValue = dt.Rows[0]["CODE"];
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception)
            {
                lookUpEdit.Properties.DataSource = null;
            }
        }



        /// <summary>
        /// 撤销类型
        /// </summary>
        public void InitRevokeTypeRepositoryItemLookUpEdit(RepositoryItemLookUpEdit lookUpEdit)
        {
            lookUpEdit.NullText = string.Empty;
            try
            {
                IList<AoDictInfo> dicts = CommonDataService.FindAoDictList();
                if (dicts != null && dicts.Count > 0)
                {
                    // Besides the trimmed, case-insensitive Type match, DeleteTag must equal "N"
                    // exactly, with no trim or case change. A value such as "n" or "N " is
                    // excluded. ToList never returns null, so only Count is checked.
                    var result = dicts.Where(item => item.Type.Trim().ToUpper() == DictType.RevokeType.ToString().ToUpper() && item.DeleteTag == "N").ToList();
                    if (result.Count > 0)
                    {
                        lookUpEdit.DataSource = result;
                        lookUpEdit.ValueMember = "Code";
                        lookUpEdit.DisplayMember = "Name";
                        lookUpEdit.Columns.Add(new LookUpColumnInfo("Name", ""));
                    }
                }
            }
            catch (Exception)
            {
                lookUpEdit.DataSource = null;
            }
        }

        /// <summary>
        /// 咨询评价撤销类型
        /// </summary>
        public void InitConsultRevokeTypeRepositoryItemLookUpEdit(RepositoryItemLookUpEdit lookUpEdit)
        {
            lookUpEdit.NullText = string.Empty;
            try
            {
                IList<AoDictInfo> dicts = CommonDataService.FindAoDictList();
                if (dicts != null && dicts.Count > 0)
                {
                    // Same filter as the revoke-type repository list, applied to
                    // DictType.ConsultRevokeType.
                    var result = dicts.Where(item => item.Type.Trim().ToUpper() == DictType.ConsultRevokeType.ToString().ToUpper() && item.DeleteTag == "N").ToList();
                    if (result.Count > 0)
                    {
                        lookUpEdit.DataSource = result;
                        lookUpEdit.ValueMember = "Code";
                        lookUpEdit.DisplayMember = "Name";
                        lookUpEdit.Columns.Add(new LookUpColumnInfo("Name", ""));
                    }
                }
            }
            catch (Exception)
            {
                lookUpEdit.DataSource = null;
            }
        }
        /// <summary>
        /// 咨询评价撤销类型
        /// </summary>
        public void InitConsultRevokeType(DevExpress.XtraEditors.LookUpEdit lookUpEdit, Boolean isAddAll = true)
        {

            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();

            try
            {
                var dtAoDict = CommonDataService.FindAoDictTable();

                StringBuilder strBuider = new StringBuilder();
                // Table-based twin of the consult revoke-type repository list: same TYPE and
                // DELETE_TAG rule, plus a placeholder literally labelled '全部'.
                strBuider.Append(string.Format("TYPE ='{0}' AND DELETE_TAG='N'", DictType.ConsultRevokeType.ToString()));

                dtAoDict.DefaultView.RowFilter = strBuider.ToString();
                dtAoDict.DefaultView.Sort = "SORT_NUMBER ASC";
                DataTable dt = dtAoDict.DefaultView.ToTable();
                if (isAddAll)
                {
                    var temp = dt.NewRow();
                    temp["CODE"] = ComboCommonValue.ComboAllKey;
                    temp["NAME"] = "全部";
                    dt.Rows.InsertAt(temp, 0);
                }

                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "CODE";
                lookUpEdit.Properties.DisplayMember = "NAME";

                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NAME", "撤销类型"));

                if (dt.Rows.Count > 0)
                {
                    lookUpEdit.EditValue = dt.Rows[0]["CODE"];
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception)
            {
                lookUpEdit.Properties.DataSource = null;
            }
        }

        /// <summary>
        /// 撤销类型
        /// </summary>
        public void InitRevokeType(DevExpress.XtraEditors.LookUpEdit lookUpEdit, Boolean isAddAll = true)
        {

            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();

            try
            {
                var dtAoDict = CommonDataService.FindAoDictTable();

                StringBuilder strBuider = new StringBuilder();
                // Table-based twin of InitRevokeTypeRepositoryItemLookUpEdit. The placeholder is
                // labelled '全部' and is added without ChangeDataType.
                strBuider.Append(string.Format("TYPE ='{0}' AND DELETE_TAG='N'", DictType.RevokeType.ToString()));

                dtAoDict.DefaultView.RowFilter = strBuider.ToString();
                dtAoDict.DefaultView.Sort = "SORT_NUMBER ASC";
                DataTable dt = dtAoDict.DefaultView.ToTable();
                if (isAddAll)
                {
                    var temp = dt.NewRow();
                    temp["CODE"] = ComboCommonValue.ComboAllKey;
                    temp["NAME"] = "全部";
                    dt.Rows.InsertAt(temp, 0);
                }

                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "CODE";
                lookUpEdit.Properties.DisplayMember = "NAME";

                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NAME", "撤销类型"));

                if (dt.Rows.Count > 0)
                {
                    lookUpEdit.EditValue = dt.Rows[0]["CODE"];
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception)
            {
                lookUpEdit.Properties.DataSource = null;
            }
        }
        /// <summary>
        /// 撤销类型
        /// </summary>
        public void InitRevokeTypeByStation(DevExpress.XtraEditors.LookUpEdit lookUpEdit, Boolean isAddAll = true)
        {

            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();

            try
            {
                var dtAoDict = CommonDataService.FindAoDictTable();

                StringBuilder strBuider = new StringBuilder();
                // Same revoke-type list as InitRevokeType, except that the NOT IN clause removes
                // eleven fixed codes. Changing which entries this station-side list hides means
                // editing that literal list. The codes are written unquoted, unlike the quoted
                // TYPE and DELETE_TAG values.
                strBuider.Append(string.Format("TYPE ='{0}' AND DELETE_TAG='N' and code not in " +
                    "(2283,2284,2291,2285,2292,2294,2293,2281,2282,2290,2286) ", DictType.RevokeType.ToString()));

                dtAoDict.DefaultView.RowFilter = strBuider.ToString();
                dtAoDict.DefaultView.Sort = "SORT_NUMBER ASC";
                DataTable dt = dtAoDict.DefaultView.ToTable();
                if (isAddAll)
                {
                    var temp = dt.NewRow();
                    temp["CODE"] = ComboCommonValue.ComboAllKey;
                    temp["NAME"] = "全部";
                    dt.Rows.InsertAt(temp, 0);
                }

                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "CODE";
                lookUpEdit.Properties.DisplayMember = "NAME";

                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NAME", "撤销类型"));

                if (dt.Rows.Count > 0)
                {
                    lookUpEdit.EditValue = dt.Rows[0]["CODE"];
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception)
            {
                lookUpEdit.Properties.DataSource = null;
            }
        }

        /// <summary>
        /// 币种
        /// </summary>
        public void InitCurrencyType(DevExpress.XtraEditors.LookUpEdit lookUpEdit, Boolean isAddAll = true)
        {

            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();

            try
            {
                var dtAoDict = CommonDataService.FindAoDictTable();

                StringBuilder strBuider = new StringBuilder();
                // Currency entries. The placeholder uses ComboAllValue but skips ChangeDataType,
                // so it is inserted into the ToTable copy as is.
                strBuider.Append(string.Format("TYPE ='{0}' AND DELETE_TAG='N'", DictType.CurrencyType.ToString()));

                dtAoDict.DefaultView.RowFilter = strBuider.ToString();
                dtAoDict.DefaultView.Sort = "SORT_NUMBER ASC";
                DataTable dt = dtAoDict.DefaultView.ToTable();
                if (isAddAll)
                {
                    var temp = dt.NewRow();
                    temp["CODE"] = ComboCommonValue.ComboAllKey;
                    temp["NAME"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(temp, 0);
                }

                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "CODE";
                lookUpEdit.Properties.DisplayMember = "NAME";

                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NAME", "币种"));

                if (dt.Rows.Count > 0)
                {
                    lookUpEdit.EditValue = dt.Rows[0]["CODE"];
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception)
            {
                lookUpEdit.Properties.DataSource = null;
            }
        }

        /// <summary>
        /// 物品类型
        /// </summary>
        public void InitTypesGoodsRepositoryItemLookUpEdit(RepositoryItemLookUpEdit lookUpEdit)
        {
            lookUpEdit.NullText = string.Empty;
            try
            {
                IList<AoDictInfo> dicts = CommonDataService.FindAoDictList();
                if (dicts != null && dicts.Count > 0)
                {
                    // Repository variant for goods types. It matches TYPE case-insensitively and
                    // keeps deleted entries, unlike InitTypesGoods, which requires DELETE_TAG 'N'.
                    var result = dicts.Where(item => item.Type.Trim().ToUpper() == DictType.GoodType.ToString().ToUpper()).ToList();
                    if (result != null && result.Count > 0)
                    {
                        lookUpEdit.DataSource = result;
                        lookUpEdit.ValueMember = "Code";
                        lookUpEdit.DisplayMember = "Name";
                        lookUpEdit.Columns.Add(new LookUpColumnInfo("Name", ""));
                    }
                }
            }
            catch (Exception)
            {
                lookUpEdit.DataSource = null;
            }
        }


        /// <summary>
        /// Binds an enum's display texts to a grid column's editor. A column whose ColumnEdit is
        /// not a RepositoryItemLookUpEdit is left alone. There is no try block, so errors from the
        /// enum or table conversion reach the caller.
        /// </summary>
        public void InitDepartmentTypeLookUpEdit(DevExpress.XtraGrid.Columns.GridColumn column, Type type)
        {
            RepositoryItemLookUpEdit lookUpEdit = column.ColumnEdit as RepositoryItemLookUpEdit;
            if (lookUpEdit != null)
            {
                // GetFieldTexts may yield null or an empty array. In both cases enumList stays
                // empty and the editor is bound to an empty table instead of failing.
                var tempList = EnumDescription.GetFieldTexts(type);
                List<EnumDescription> enumList = new List<EnumDescription>();
                if (tempList != null && tempList.Length > 0)
                {
                    enumList.AddRange(tempList);
                }

                DataTable dtEnum = new BaseCommon().ToDataTable(enumList);
                lookUpEdit.DataSource = dtEnum;
                // ValueMember and DisplayMember are both the ENUMDISPLAYTEXT column. The cell
                // therefore stores the display text itself, not the enum value, and the underlying
                // data must hold those texts to match.
                lookUpEdit.ValueMember = "ENUMDISPLAYTEXT";
                lookUpEdit.DisplayMember = "ENUMDISPLAYTEXT";
                lookUpEdit.Columns.Add(new LookUpColumnInfo("ENUMDISPLAYTEXT", ""));

            }
        }

        /// <summary>
        /// 大类
        /// </summary>
        public void InitBigApplyTypeRepositoryLookUpEdit(RepositoryItemLookUpEdit lookUpEdit, IDictionary<string, bool> functionRight)
        {
            // Starts as null and is assigned only by the matching branches below. Its value when
            // none of them matches decides what happens at the Count check.
            IList<AoDictInfo> results = null;
            lookUpEdit.NullText = string.Empty;
            try
            {
                IList<AoDictInfo> dicts = CommonDataService.FindAoDictList();
                if (dicts != null && dicts.Count > 0)
                {

                    // FindDeptId returns the permitted department ids as one comma-separated
                    // string, which the branches below split and match against DealDepartmentId.
                    string deptId = new BaseCommon().FindDeptId(functionRight);
                    var result = dicts.Where(item => item.Type.Trim().ToUpper() == DictType.ApplyType.ToString().ToUpper()).ToList();

                    // No department from the rights map means the list falls back to entries of
                    // departments "001" and "004" only, still limited to DeleteTag "N" after trim
                    // and upper-casing.
                    if (string.IsNullOrEmpty(deptId))
                    {
                        if (string.IsNullOrEmpty(deptId))
                            results = result.Where(item => item.DeleteTag.Trim().ToUpper() == "N" && (item.DealDepartmentId == "001" || item.DealDepartmentId == "004")).ToList();
                    }
                    else
                    {
                        // One id keeps that department; two ids keep either. For example,
                        // "001,004" splits into two parts and matches both. Three or more parts
                        // match neither branch, so results stays null, the Count access throws,
                        // and the bare catch clears the data source.
                        string[] strs = deptId.Split(',');
                        if (strs.Length == 1)
                            results = result.Where(item => item.DeleteTag.Trim().ToUpper() == "N" && item.DealDepartmentId == strs[0]).ToList();
                        else if (strs.Length == 2)
                            results = result.Where(item => item.DeleteTag.Trim().ToUpper() == "N" && (item.DealDepartmentId == strs[0] || item.DealDepartmentId == strs[1])).ToList();
                    }

                    if (results.Count > 0)
                    {
                        lookUpEdit.DataSource = results;
                        lookUpEdit.ValueMember = "Code";
                        lookUpEdit.DisplayMember = "Name";
                        lookUpEdit.Columns.Add(new LookUpColumnInfo("Name", ""));
                    }
                }
            }
            catch
            {
                lookUpEdit.DataSource = null;
            }
        }

        /// <summary>
        ///   大类
        /// </summary>
        public void InitBigType(string Code, DevExpress.XtraEditors.LookUpEdit lookUpEdit, Boolean isAddAll = true)
        {

            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();

            try
            {
                var dtAoDict = CommonDataService.FindAoDictTable();

                StringBuilder strBuider = new StringBuilder();
                // TYPE is the literal 'BigApplyType', not a DictType member. Rows must be
                // undeleted and have DISABLE_TAG 0. The trailing space keeps the appended AND
                // clause separated.
                strBuider.Append(string.Format("TYPE ='BigApplyType' AND DELETE_TAG='N' AND DISABLE_TAG=0 "));
                // A non-empty Code limits parent types to that DEAL_DEPARTMENT_ID. Null or empty
                // lists the parent types of every department.
                if (!string.IsNullOrEmpty(Code))
                {
                    strBuider.Append(string.Format(" AND DEAL_DEPARTMENT_ID='{0}'", Code));
                }

                // Sort is set before RowFilter here; the result is the same either way, because
                // ToTable copies the rows that pass the filter in sort order.
                dtAoDict.DefaultView.Sort = "SORT_NUMBER ASC";

                dtAoDict.DefaultView.RowFilter = strBuider.ToString();
                DataTable dt = dtAoDict.DefaultView.ToTable();
                if (isAddAll)
                {
                    dt = ChangeDataTypeHelp.ChangeDataType(dt);
                    var temp = dt.NewRow();
                    temp["CODE"] = ComboCommonValue.ComboAllKey;
                    temp["NAME"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(temp, 0);
                }

                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "CODE";
                lookUpEdit.Properties.DisplayMember = "NAME";

                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NAME", "上报大类"));

                if (dt.Rows.Count > 0)
                {
                    lookUpEdit.EditValue = dt.Rows[0]["CODE"];
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception)
            {
                lookUpEdit.Properties.DataSource = null;
            }
        }

        /// <summary>
        ///   大类
        /// </summary>
        public void InitBigTypeReport(string Code, DevExpress.XtraEditors.LookUpEdit lookUpEdit, Boolean isAddAll = true)
        {

            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();

            try
            {
                var dtAoDict = CommonDataService.FindAoDictTable();

                StringBuilder strBuider = new StringBuilder();
                // Identical filter and department handling to InitBigType. Only the placeholder
                // label differs: '请选择' instead of ComboAllValue.
                strBuider.Append(string.Format("TYPE ='BigApplyType' AND DELETE_TAG='N' AND DISABLE_TAG=0 "));
                if (!string.IsNullOrEmpty(Code))
                {
                    strBuider.Append(string.Format(" AND DEAL_DEPARTMENT_ID='{0}'", Code));
                }

                dtAoDict.DefaultView.Sort = "SORT_NUMBER ASC";

                dtAoDict.DefaultView.RowFilter = strBuider.ToString();
                DataTable dt = dtAoDict.DefaultView.ToTable();
                if (isAddAll)
                {
                    dt = ChangeDataTypeHelp.ChangeDataType(dt);
                    var temp = dt.NewRow();
                    temp["CODE"] = ComboCommonValue.ComboAllKey;
                    temp["NAME"] = "请选择";
                    dt.Rows.InsertAt(temp, 0);
                }

                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "CODE";
                lookUpEdit.Properties.DisplayMember = "NAME";

                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NAME", "上报大类"));

                if (dt.Rows.Count > 0)
                {
                    lookUpEdit.EditValue = dt.Rows[0]["CODE"];
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception)
            {
                lookUpEdit.Properties.DataSource = null;
            }
        }
        /// <summary>
        ///   大类
        /// </summary>
        public void InitBigType(string Code, DevExpress.XtraEditors.LookUpEdit lookUpEdit, bool isDelete, Boolean isAddAll = false)
        {

            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();

            try
            {
                var dtAoDict = CommonDataService.FindAoDictTable();

                StringBuilder strBuider = new StringBuilder();
                // With isDelete, only TYPE is checked, so deleted and disabled parent types are
                // included. This overload defaults isAddAll to false, but a call with three
                // arguments (code, editor, bool) binds to the first InitBigType overload, where
                // the bool is isAddAll.
                if (isDelete)
                    strBuider.Append(string.Format("TYPE ='BigApplyType' "));
                else
                    strBuider.Append(string.Format("TYPE ='BigApplyType' AND DELETE_TAG='N'  AND DISABLE_TAG=0 "));
                if (!string.IsNullOrEmpty(Code))
                {
                    strBuider.Append(string.Format(" AND DEAL_DEPARTMENT_ID='{0}'", Code));
                }
                dtAoDict.DefaultView.Sort = "SORT_NUMBER ASC";


                dtAoDict.DefaultView.RowFilter = strBuider.ToString();
                DataTable dt = dtAoDict.DefaultView.ToTable();
                if (isAddAll)
                {
                    dt = ChangeDataTypeHelp.ChangeDataType(dt);
                    var temp = dt.NewRow();
                    temp["CODE"] = ComboCommonValue.ComboAllKey;
                    temp["NAME"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(temp, 0);
                }

                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "CODE";
                lookUpEdit.Properties.DisplayMember = "NAME";

                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NAME", "上报大类"));

                if (dt.Rows.Count > 0)
                {
                    lookUpEdit.EditValue = dt.Rows[0]["CODE"];
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception)
            {
                lookUpEdit.Properties.DataSource = null;
            }
        }

        /// <summary>
        ///   小类
        /// </summary>
        public void InitApplyTypeNew(string Code, string bigType, DevExpress.XtraEditors.LookUpEdit lookUpEdit, Boolean isAddAll = true)
        {

            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();

            try
            {
                var dtAoDict = CommonDataService.FindAoDictTable();

                StringBuilder strBuider = new StringBuilder();
                // Subtype rows use the literal TYPE 'ApplyType' and must be undeleted with
                // DISABLE_TAG 0. InitApplyTypeNew and InitApplyTypeReport build this same base
                // filter.
                strBuider.Append(string.Format("TYPE ='ApplyType' AND DELETE_TAG='N'  AND DISABLE_TAG=0"));
                if (!string.IsNullOrEmpty(Code))
                {
                    strBuider.Append(string.Format(" AND DEAL_DEPARTMENT_ID='{0}'", Code));
                }
                // The parent link is EXTEND_3. A bigType of "-1" is treated like empty and adds no
                // condition. For example, bigType "-1" lists every enabled subtype, while bigType
                // "7" adds AND EXTEND_3='7'.
                if (!string.IsNullOrEmpty(bigType) && bigType != "-1")
                {
                    strBuider.Append(string.Format(" AND EXTEND_3='{0}'", bigType));
                }

                dtAoDict.DefaultView.RowFilter = strBuider.ToString();
                dtAoDict.DefaultView.Sort = "SORT_NUMBER ASC";
                DataTable dt = dtAoDict.DefaultView.ToTable();
                if (isAddAll)
                {
                    dt = ChangeDataTypeHelp.ChangeDataType(dt);
                    var temp = dt.NewRow();
                    temp["CODE"] = ComboCommonValue.ComboAllKey;
                    temp["NAME"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(temp, 0);
                }

                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "CODE";
                lookUpEdit.Properties.DisplayMember = "NAME";

                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NAME", "上报小类"));

                if (dt.Rows.Count > 0)
                {
                    lookUpEdit.EditValue = dt.Rows[0]["CODE"];
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception)
            {
                lookUpEdit.Properties.DataSource = null;
            }
        }
        /// <summary>
        /// 小类
        /// </summary>
        public void InitApplyTypeReport(string Code, string bigType, DevExpress.XtraEditors.LookUpEdit lookUpEdit, Boolean isAddAll = true)
        {

            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();

            try
            {
                var dtAoDict = CommonDataService.FindAoDictTable();

                StringBuilder strBuider = new StringBuilder();
                strBuider.Append(string.Format("TYPE ='ApplyType' AND DELETE_TAG='N'  AND DISABLE_TAG=0  "));
                if (!string.IsNullOrEmpty(Code))
                {
                    strBuider.Append(string.Format(" AND DEAL_DEPARTMENT_ID='{0}'", Code));
                }
                // Unlike InitApplyTypeNew, "-1" gets no special case here. A bigType of "-1"
                // becomes the condition EXTEND_3='-1' and keeps only rows with that literal value.
                if (!string.IsNullOrEmpty(bigType))
                {

                    strBuider.Append(string.Format(" AND EXTEND_3='{0}'", bigType));
                }

                dtAoDict.DefaultView.RowFilter = strBuider.ToString();
                dtAoDict.DefaultView.Sort = "SORT_NUMBER ASC";
                DataTable dt = dtAoDict.DefaultView.ToTable();
                if (isAddAll)
                {
                    dt = ChangeDataTypeHelp.ChangeDataType(dt);
                    var temp = dt.NewRow();
                    temp["CODE"] = ComboCommonValue.ComboAllKey;
                    temp["NAME"] = "请选择";
                    dt.Rows.InsertAt(temp, 0);
                }

                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "CODE";
                lookUpEdit.Properties.DisplayMember = "NAME";

                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NAME", "上报小类"));

                if (dt.Rows.Count > 0)
                {
                    lookUpEdit.EditValue = dt.Rows[0]["CODE"];
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                // This is the only dictionary binder that logs its exception, through
                // Logger.Write, before clearing the data source.
                Logger.Write("加载小类异常：" + ex);
            }
        }

        /// <summary>
        ///   小类
        /// </summary>
        public void InitApplyTypeNew(string Code, string bigType, DevExpress.XtraEditors.LookUpEdit lookUpEdit, bool isDelete, Boolean isAddAll = true)
        {

            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();

            try
            {
                var dtAoDict = CommonDataService.FindAoDictTable();

                StringBuilder strBuider = new StringBuilder();

                // isDelete drops the deletion and disable conditions, as in the other isDelete
                // overloads. The Code and bigType clauses, including the "-1" skip, are then
                // appended exactly as in the overload above.
                if (isDelete)
                    strBuider.Append(string.Format("TYPE ='ApplyType' "));
                else
                    strBuider.Append(string.Format("TYPE ='ApplyType' AND DELETE_TAG='N'  AND DISABLE_TAG=0 "));

                if (!string.IsNullOrEmpty(Code))
                {
                    strBuider.Append(string.Format(" AND DEAL_DEPARTMENT_ID='{0}'", Code));
                }
                if (!string.IsNullOrEmpty(bigType) && bigType != "-1")
                {

                    strBuider.Append(string.Format(" AND EXTEND_3='{0}'", bigType));
                }

                dtAoDict.DefaultView.RowFilter = strBuider.ToString();
                dtAoDict.DefaultView.Sort = "SORT_NUMBER ASC";
                DataTable dt = dtAoDict.DefaultView.ToTable();
                if (isAddAll)
                {
                    dt = ChangeDataTypeHelp.ChangeDataType(dt);
                    var temp = dt.NewRow();
                    temp["CODE"] = ComboCommonValue.ComboAllKey;
                    temp["NAME"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(temp, 0);
                }

                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "CODE";
                lookUpEdit.Properties.DisplayMember = "NAME";

                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NAME", "上报小类"));

                if (dt.Rows.Count > 0)
                {
                    lookUpEdit.EditValue = dt.Rows[0]["CODE"];
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception)
            {
                lookUpEdit.Properties.DataSource = null;
            }
        }

        /// <summary>
        /// 大类
        /// </summary>
        public void InitBigTypeRepositoryLookUpEdit(string Code, RepositoryItemLookUpEdit lookUpEdit)
        {
            List<AoDictInfo> list = new List<AoDictInfo>();

            try
            {
                var lst = CommonDataService.FindAoDictList();
                // Matches Type against "BigApplyType" exactly, with no trim or case change, and
                // applies no DeleteTag or disable filter. A null list from FindAoDictList throws
                // here and ends in the bare catch.
                list = lst.Where(l => l.Type == "BigApplyType").ToList();

                if (list != null && list.Count > 0)
                {
                    // An empty Code keeps all parent types. Otherwise only entries whose
                    // DealDepartmentId equals Code remain, and an empty result leaves the editor's
                    // earlier source untouched.
                    if (!string.IsNullOrEmpty(Code))
                        list = list.Where(l => l.DealDepartmentId == Code).ToList();

                    if (list.Count > 0)
                    {
                        lookUpEdit.DataSource = list;
                        lookUpEdit.ValueMember = "Code";
                        lookUpEdit.DisplayMember = "Name";
                        lookUpEdit.Columns.Add(new LookUpColumnInfo("Name", "上报大类"));
                    }
                }
            }
            catch
            {
                lookUpEdit.DataSource = null;
            }
        }

        /// <summary>
        ///处理人
        /// </summary>
        public void InitArbitrateUser(DevExpress.XtraEditors.LookUpEdit lookUpEdit, Boolean isAddAll, IDictionary<string, bool> functionRight = null)
        {

            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();

            try
            {
                // The user table, not the dictionary: rows with DELETE_TAG 'N', limited by the
                // rights-based condition on the DEPT_ID column and sorted by USER_CODE.
                var dtAoDict = CommonDataService.FindArbitrateUserTable();

                StringBuilder strBuider = new StringBuilder();
                strBuider.Append(string.Format("DELETE_TAG ='N'"));

                new BaseCommon().AddDeptIdRowFilter("DEPT_ID", functionRight, strBuider);

                dtAoDict.DefaultView.RowFilter = strBuider.ToString();
                dtAoDict.DefaultView.Sort = "USER_CODE ASC";
                DataTable dt = dtAoDict.DefaultView.ToTable();
                if (isAddAll)
                {
                    // The placeholder is keyed on USER_CODE and USER_NAME, because this table has
                    // no CODE or NAME columns.
                    dt = ChangeDataTypeHelp.ChangeDataType(dt);
                    var temp = dt.NewRow();
                    temp["USER_CODE"] = ComboCommonValue.ComboAllKey;
                    temp["USER_NAME"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(temp, 0);
                }

                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "USER_CODE";
                lookUpEdit.Properties.DisplayMember = "USER_NAME";

                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("USER_NAME", "员工姓名"));

                if (dt.Rows.Count > 0)
                {
                    lookUpEdit.EditValue = dt.Rows[0]["USER_CODE"];
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception)
            {
                lookUpEdit.Properties.DataSource = null;
            }
        }

        /// <summary>
        ///处理人
        /// </summary>
        public void InitArbitrateUser(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookUpEdit)
        {
            try
            {
                lookUpEdit.NullText = string.Empty;
                // The source is reset before loading. An empty or null user list then leaves the
                // editor with no items, instead of keeping a list bound earlier.
                lookUpEdit.DataSource = null;

                IList<AutomaticBaseInfo> arbitrateAutomaticBaseInfoList = CommonDataService.FindArbitrateUserList();
                if (arbitrateAutomaticBaseInfoList != null && arbitrateAutomaticBaseInfoList.Count > 0)
                {
                    lookUpEdit.DataSource = arbitrateAutomaticBaseInfoList;
                    lookUpEdit.ValueMember = "UserCode";
                    lookUpEdit.DisplayMember = "UserName";
                    lookUpEdit.Columns.Add(new LookUpColumnInfo("UserName", ""));
                }
            }
            catch (Exception)
            {
                lookUpEdit.DataSource = null;
            }
        }

        /// <summary>
        /// 回车赋值时打开运单
        /// </summary>
        /// <param name="strWaybillNo">运单号</param>
        public void SelectWaybillNo(string strWaybillNo)
        {
            try
            {
                // An empty or null waybill number does nothing. Any exception from opening the
                // order is swallowed, so the caller never sees a failure.
                if (string.IsNullOrEmpty(strWaybillNo))
                {
                    return;
                }
                FrmMainParent.GetFrmMain.LoadOpOrder(strWaybillNo);
            }
            catch { }
        }
        /// <summary>
        /// 拒绝截件原因
        /// </summary>
        public void InitRejectCutOffReason(DevExpress.XtraEditors.LookUpEdit lookUpEdit, Boolean isAddAll = true)
        {
            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();
            try
            {
                // Works on a copy. The filter and column lookups here use 'Type', 'Code' and
                // 'Name'; DataTable matches column names case-insensitively when no two columns
                // differ only by case, so these reach the same columns the other methods spell in
                // capitals.
                var dtAoDict = CommonDataService.FindAoDictTable().Copy();
                StringBuilder strBuider = new StringBuilder();
                strBuider.Append(string.Format("Type ='{0}' AND DELETE_TAG='N'", DictType.RejectCutOff));

                dtAoDict.DefaultView.RowFilter = strBuider.ToString();
                dtAoDict.DefaultView.Sort = "SORT_NUMBER ASC";
                DataTable dt = dtAoDict.DefaultView.ToTable();
                if (isAddAll)
                {
                    dt = ChangeDataTypeHelp.ChangeDataType(dt);
                    var temp = dt.NewRow();
                    temp["Code"] = ComboCommonValue.ComboAllKey;
                    temp["Name"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(temp, 0);
                }

                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "Code";
                lookUpEdit.Properties.DisplayMember = "Name";

                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("Name", "拒绝截件原因"));

                if (dtAoDict.Rows.Count > 0)
                {
                    lookUpEdit.EditValue = dt.Rows[0]["Code"];
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception)
            {
                lookUpEdit.Properties.DataSource = null;
            }
        }


        /// <summary>
        /// 管省区
        /// </summary>
        public void InitRegionManager(DevExpress.XtraEditors.LookUpEdit lookUpEdit, Boolean isAddAll = true)
        {
            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();

            try
            {
                // Region data comes from the HTTP service, not the dictionary. A null result makes
                // ToDataTable throw on the foreach, and the catch below then clears the data
                // source.
                var regionManagerInfos = SelectRegionManagerInfo();

                DataTable dt = ToDataTable(regionManagerInfos, new string[] { "RegionManagerInfo" }).Tables[0];
                // ToTable with no filter or sort is a plain copy. The placeholder is inserted into
                // the copy, not into the table ToDataTable built.
                DataTable dtRegionManagerInfo = dt.DefaultView.ToTable();
                if (isAddAll)
                {
                    var temp = dtRegionManagerInfo.NewRow();
                    temp["Code"] = ComboCommonValue.ComboAllKey;
                    temp["Name"] = "全部";
                    dtRegionManagerInfo.Rows.InsertAt(temp, 0);
                }

                lookUpEdit.Properties.DataSource = dtRegionManagerInfo;
                lookUpEdit.Properties.ValueMember = "Code";
                lookUpEdit.Properties.DisplayMember = "Name";

                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("Name", "管省区"));

                if (dtRegionManagerInfo.Rows.Count > 0)
                {
                    lookUpEdit.EditValue = dtRegionManagerInfo.Rows[0]["Code"];
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception)
            {
                lookUpEdit.Properties.DataSource = null;
            }
        }
        /// <summary>
        /// Turns any sequence into a one-table DataSet with one column per public property of T, in
        /// the order GetProperties returns them. The first tableName entry names the table; with
        /// none given it is "Table1".
        /// </summary>
        public static DataSet ToDataTable<T>(IEnumerable<T> list, params string[] tableName)
        {
            var result = new DataSet();
            List<PropertyInfo> pList = new List<PropertyInfo>();

            Type type = typeof(T);
            string tableNameStr = "Table1";
            if (tableName.Length >= 1)
            {
                tableNameStr = tableName[0];
            }
            DataTable dt = new DataTable(tableNameStr);
            Array.ForEach<PropertyInfo>(type.GetProperties(), p =>
            {
                pList.Add(p);
                Type t = p.PropertyType;
                // DataColumn does not accept Nullable<T>, so nullable properties are unwrapped.
                // For example, an int? property becomes an Int32 column, and its null values
                // become DBNull.
                if (t.IsGenericType && t.GetGenericTypeDefinition().Equals(typeof(Nullable<>)))
                {
                    dt.Columns.Add(p.Name, Nullable.GetUnderlyingType(t));
                }
                else
                {
                    dt.Columns.Add(p.Name, t);
                }
            });
            // A null list throws NullReferenceException here. The binders that call this rely on
            // their catch blocks for that case.
            foreach (T item in list)
            {
                DataRow row = dt.NewRow();
                pList.ForEach(p =>
                {
                    var value = p.GetValue(item, null);
                    // Null property values are stored as DBNull.Value, which DataRow requires in
                    // place of a null reference.
                    row[p.Name] = value == null ? DBNull.Value : value;
                });
                dt.Rows.Add(row);
            }
            result.Tables.Add(dt);
            return result;
        }

        /// <summary>
        /// 管省区
        /// </summary>
        public void InitRegionManagerRItemLookUpEdit(RepositoryItemLookUpEdit lookUpEdit)
        {
            lookUpEdit.NullText = string.Empty;
            try
            {
                // Binds the RegionManagerInfo list directly, using its Code and Name properties. A
                // null or empty result leaves the earlier source unchanged.
                IList<RegionManagerInfo> lookup = SelectRegionManagerInfo();
                if (lookup != null && lookup.Count > 0)
                {
                    lookUpEdit.DataSource = lookup;
                    lookUpEdit.ValueMember = "Code";
                    lookUpEdit.DisplayMember = "Name";
                    lookUpEdit.Columns.Add(new LookUpColumnInfo("Name", ""));
                }
            }
            catch (Exception)
            {
                lookUpEdit.DataSource = null;
            }
        }

        /// <summary>
        /// 标记类型(下拉框)
        /// </summary>
        public void initAoPageDictInfo(DevExpress.XtraEditors.LookUpEdit lookUpEdit, Boolean isAddAll)
        {
            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();

            try
            {
                var AoPageDictInfos = SelectAoPageDictInfo();
                // The whole fetched list is serialized to JSON and written to the log on every
                // call, before conversion.
                Logger.Write("标记信息:" + JsonConvert.SerializeObject(AoPageDictInfos));
                // The table name is only a label. Columns come from AoPageDictInfo's properties,
                // so binding uses the lowercase names code and name.
                DataTable dt = ToDataTable(AoPageDictInfos, new string[] { "AoPageDictInfo" }).Tables[0];
                DataTable dtRegionManagerInfo = dt.DefaultView.ToTable();
                if (isAddAll)
                {
                    var temp = dtRegionManagerInfo.NewRow();
                    temp["code"] = ComboCommonValue.ComboAllKey;
                    temp["name"] = "--请选择--";
                    dtRegionManagerInfo.Rows.InsertAt(temp, 0);
                }

                lookUpEdit.Properties.DataSource = dtRegionManagerInfo;
                lookUpEdit.Properties.ValueMember = "code";
                lookUpEdit.Properties.DisplayMember = "name";

                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("name", "管省区"));

                if (dtRegionManagerInfo.Rows.Count > 0)
                {
                    lookUpEdit.EditValue = dtRegionManagerInfo.Rows[0]["code"];
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception)
            {
                lookUpEdit.Properties.DataSource = null;
            }
        }

        /// <summary>
        /// 查询标记类型(下拉框)
        /// </summary>
        /// <returns>结果集合</returns>
        public IList<AoPageDictInfo> SelectAoPageDictInfo()
        {
            try
            {
                //获取新服务器地址
                string strURL = NORRAREL.SecurityCenter.Core.ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
                // The service base address comes from the "NewArbitrationOfficeService"
                // configuration entry. The path begins with a slash, so the configured address
                // must not end with one to avoid a double slash.
                string url = strURL + "/v1/ao/arbitrage/selectAoPageDictInfo";

                AoPageDictInfo aoSourceCriterion = new AoPageDictInfo();
                // An empty AoPageDictInfo is sent as the request body, so no criteria are applied.
                var bodyRes = EncryptHttpHelper.OpenHttpRequest<DataBody<AoPageDictInfo>, AoPageDictInfo>(url, aoSourceCriterion);
                // Only status "0" counts as success. Any other status, or no response, returns
                // null, and callers must treat null as 'no data'.
                if (bodyRes == null || (bodyRes != null && bodyRes.status != "0"))
                {
                    return null;
                }
                return bodyRes.Data.items;
            }
            catch (Exception e)
            {

                // Exceptions are shown through CommonUI.HandleUIException and then turned into a
                // null result, so callers never receive the exception.
                CommonUI.HandleUIException(e);

                return null;
            }
        }
        /// <summary>
        /// 查询区
        /// </summary>
        public IList<RegionManagerInfo> SelectRegionManagerInfo()
        {
            try
            {
                //获取新服务器地址
                string strURL = NORRAREL.SecurityCenter.Core.ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                // Unlike the mark-type call, this path has no leading slash. The
                // "ArbitrationOfficeService" address must end with "/" for the URL to be
                // well-formed.
                string url = strURL + "arbitrageConsultBaseData/selectAllProvAndManageAreaSerc";

                RegionManagerCriterion regionManagerCriterion = new RegionManagerCriterion();
                // The criterion is sent with Id fixed to "1" and no other fields set.
                regionManagerCriterion.Id = "1";
                var bodyRes = EncryptHttpHelper.OpenHttpRequest<DataBody<RegionManagerInfo>, RegionManagerCriterion>(url, regionManagerCriterion);
                if (bodyRes == null || (bodyRes != null && bodyRes.status != "0"))
                {
                    return null;
                }
                return bodyRes.Data.items;
            }
            catch (Exception e)
            {

                CommonUI.HandleUIException(e);

                return null;
            }
        }


        /// <summary>
        /// 运单员工
        /// </summary>
        public static void InitUserGridView(DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit searchLookUpEdit, string columnCaption, string stationCode)
        {
            // Users are loaded for the given station. CODE is both the stored and the shown value,
            // so the cell displays the code while the popup grid also lists the name. There is no
            // try block.
            searchLookUpEdit.DataSource = CommonDataService.FindUserByStation(stationCode);
            searchLookUpEdit.DisplayMember = "CODE";
            searchLookUpEdit.ValueMember = "CODE";

            // Columns are added to the popup view on each call without clearing it. This method is
            // meant to be called once per editor.
            GridColumn colcode = searchLookUpEdit.View.Columns.AddField("CODE");
            colcode.VisibleIndex = 0;
            colcode.Caption = columnCaption + "编号";

            GridColumn colname = searchLookUpEdit.View.Columns.AddField("NAME");
            colname.VisibleIndex = 1;
            colname.Caption = columnCaption + "名称";

            // The SIMPLE_PINYIN column is added but hidden: Visible false overrides the
            // VisibleIndex set just above.
            GridColumn colpinyin = searchLookUpEdit.View.Columns.AddField("SIMPLE_PINYIN");
            colpinyin.VisibleIndex = 2;
            colpinyin.Visible = false;
            colpinyin.Caption = columnCaption + "拼音";

            searchLookUpEdit.NullText = "";
            searchLookUpEdit.ShowClearButton = false;
        }

        /// <summary>
        /// 枚举绑定多选下拉框
        /// </summary>
        /// <param name="ccbControl">多选下拉框</param>
        /// <param name="type">枚举类型</param>
        public void InitCheckedComboBoxEdit(DevExpress.XtraEditors.CheckedComboBoxEdit ccbControl, Type type)
        {
            try
            {
                ccbControl.Properties.Items.Clear();
                // A null result from GetFieldTexts makes the foreach throw. The catch then clears
                // the source and passes the exception to HandleException.
                var tempList = EnumDescription.GetFieldTexts(type);
                List<EnumComBoxInfo> list = new List<EnumComBoxInfo>();
                foreach (var item in tempList)
                {
                    // Key holds the enum value and Value its display text, so checked items
                    // resolve to enum values and not to the text.
                    list.Add(new EnumComBoxInfo { Key = item.EnumValue, Value = item.EnumDisplayText });
                }
                ccbControl.Properties.DataSource = list;
                ccbControl.Properties.ValueMember = "Key";
                ccbControl.Properties.DisplayMember = "Value";

                ccbControl.SelectionStart = 0;
            }
            catch (Exception ex)
            {
                ccbControl.Properties.DataSource = null;
                ex.HandleException();
            }
        }

        /// <summary>
        /// 管省区
        /// </summary>
        public void InitRegionManager(DevExpress.XtraEditors.CheckedComboBoxEdit ccbControl, Boolean isAddAll = true)
        {
            ccbControl.Properties.NullText = string.Empty;
            ccbControl.Properties.Items.Clear();

            try
            {
                // Checked-combo counterpart of the region lookup. It uses the same fetch, table
                // conversion and '全部' placeholder, but sets no EditValue, so nothing is checked
                // initially.
                var regionManagerInfos = SelectRegionManagerInfo();

                DataTable dt = ToDataTable(regionManagerInfos, new string[] { "RegionManagerInfo" }).Tables[0];
                DataTable dtRegionManagerInfo = dt.DefaultView.ToTable();
                if (isAddAll)
                {
                    var temp = dtRegionManagerInfo.NewRow();
                    temp["Code"] = ComboCommonValue.ComboAllKey;
                    temp["Name"] = "全部";
                    dtRegionManagerInfo.Rows.InsertAt(temp, 0);
                }

                ccbControl.Properties.DataSource = dtRegionManagerInfo;
                ccbControl.Properties.ValueMember = "Code";
                ccbControl.Properties.DisplayMember = "Name";

                ccbControl.SelectionStart = 0;
            }
            catch (Exception ex)
            {
                ccbControl.Properties.DataSource = null;
                ex.HandleException();
            }
        }

        /// <summary>
        /// 获取物品类型
        /// </summary>
        /// <param name="parentId">父级id</param>
        public DataTable SelectPhBigGoodsTypeInfo(string parentId, bool isCache = true)
        {
            // A non-empty parentId returns small goods types under that parent. An empty one
            // returns all big types. Each set is cached under its own key for 30 minutes.
            try
            {
                //查询本地缓存
                DataTable dt = null;
                if (!string.IsNullOrEmpty(parentId))
                {
                    dt = DataCache.GetData<DataTable>("HpSmallGoodsTypeInfo");
                    // A cached but empty table counts as a miss and triggers a fresh fetch.
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        StringBuilder strBuider = new StringBuilder();
                        strBuider.Append(string.Format("parentId ='{0}' ", parentId));
                        // The filter is set on the cached table's own view and stays there until
                        // the next call replaces it. ToTable returns a detached copy holding only
                        // that parent's rows.
                        dt.DefaultView.RowFilter = strBuider.ToString();
                        var dt1 = dt.DefaultView.ToTable();
                        return dt1;
                    }
                    else
                    {
                        //缓存中没有数据，查询所有小类物品
                        var req = new HpGoodsTypeCriterion
                        {
                            typeCode = "small",
                            limit = 1000,
                            pageNo = 1,
                            status = "0"
                        };
                        // Small types are requested with typeCode "small", status "0" and 1000
                        // rows per page from page 1. GetGoodsType keeps requesting further pages
                        // into this list.
                        var lst = new List<HpGoodsTypeInfo>();

                        lst = GetGoodsType(req, lst);
                        if (lst != null)
                        {
                            DataTable tabResult = ToDataTable(lst, new string[] { "HpSmallGoodsTypeInfo" }).Tables[0];
                            // The full small-type table is cached before filtering, so later calls
                            // for other parents are answered from the cache. The expiry is
                            // absolute, 30 minutes from now.
                            DataCache.SetData("HpSmallGoodsTypeInfo", tabResult, System.DateTimeOffset.Now.AddMinutes(30));

                            StringBuilder strBuider = new StringBuilder();
                            strBuider.Append(string.Format("parentId ='{0}' ", parentId));
                            tabResult.DefaultView.RowFilter = strBuider.ToString();
                            var dt2 = tabResult.DefaultView.ToTable();
                            return dt2;
                        }
                    }
                }
                else
                {
                    //查询本地缓存
                    dt = DataCache.GetData<DataTable>("HpBigGoodsTypeInfo");
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        return dt;
                    }
                    else
                    {
                        //缓存中没有数据，查询大类物品
                        var req = new HpGoodsTypeCriterion();
                        // Big types are requested through typeCodeList holding "big" rather than
                        // through typeCode, with the same page size, start page and status as the
                        // small-type request.
                        List<string> tempCodeList = new List<string>();
                        var typeCodeGoods = "big";
                        tempCodeList.Add(typeCodeGoods);
                        req.typeCodeList = tempCodeList;
                        req.limit = 1000;
                        req.pageNo = 1;
                        req.status = "0";

                        var lst = new List<HpGoodsTypeInfo>();
                        lst = GetGoodsType(req, lst);
                        if (lst != null)
                        {
                            DataTable tabResult = ToDataTable(lst, new string[] { "HpBigGoodsTypeInfo" }).Tables[0];
                            DataCache.SetData("HpBigGoodsTypeInfo", tabResult, System.DateTimeOffset.Now.AddMinutes(30));

                            return tabResult;
                        }
                    }
                }

                // Reached only when a fetch returned null. dt then holds whatever the cache gave,
                // which is null or an empty table.
                return dt;
            }
            catch (Exception e)
            {

                CommonUI.HandleUIException(e);

                return null;
            }
        }

        /// <summary>
        /// Fetches one page and appends it to the shared list. A full page of exactly 1000 items
        /// triggers a recursive call for the next page on the same criterion object. For example,
        /// 2350 items take pages 1, 2 and 3 (1000, 1000, 350), while exactly 2000 items need a
        /// third request that returns zero.
        /// </summary>
        private List<HpGoodsTypeInfo> GetGoodsType(HpGoodsTypeCriterion criterion, List<HpGoodsTypeInfo> list)
        {
            try
            {
                // The goods-category service address comes from the "HpGoodsTypeUrl" configuration
                // entry, and the request path is appended to it.
                string strURL = NORRAREL.SecurityCenter.Core.ServiceConfigs.GetServiceElement("HpGoodsTypeUrl").ServiceAddress;

                string url = strURL + "/headless/goodsCategory/getGoodsCategory";


                var bodyRes = EncryptHttpHelper.OpenHttpRequest<DataBody<HpGoodsTypeInfo>, HpGoodsTypeCriterion>(url, criterion);

                //http请求没有返回值
                if (bodyRes == null || (bodyRes != null && bodyRes.status != "0"))
                {
                    // The log line includes the service's message when a response arrived, and
                    // nothing extra when none did.
                    Logger.Write("getGoodsCategory  request error" + (bodyRes == null ? string.Empty : bodyRes.message));
                    return null;
                }
                list.AddRange(bodyRes.Data.items);

                if (bodyRes.Data.items.Count == 1000)
                {
                    // pageNo is advanced on the caller's own criterion object, so after paging it
                    // holds the last page requested, not 1.
                    criterion.pageNo = criterion.pageNo + 1;
                    GetGoodsType(criterion, list);

                }

                return list;
            }
            catch (Exception)
            {

                return null;
            }
        }

        /// <summary>
        /// 物品类型
        /// </summary>
        public void InitHpGoodsLookUpEdit(DevExpress.XtraEditors.LookUpEdit lookUpEdit, string parentId, Boolean isAddAll = true)
        {

            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();

            try
            {
                // isCache is left at its default. A non-empty parentId loads the small types of
                // that parent; an empty one loads all big types.
                var dt = SelectPhBigGoodsTypeInfo(parentId);

                if (dt != null)
                {
                    if (isAddAll)
                    {
                        dt = ChangeDataTypeHelp.ChangeDataType(dt);
                        var temp = dt.NewRow();
                        // The goods tables use id and name, so the placeholder is keyed on id and
                        // labelled '请选择'.
                        temp["id"] = ComboCommonValue.ComboAllKey;
                        temp["name"] = "请选择";
                        dt.Rows.InsertAt(temp, 0);
                    }

                    lookUpEdit.Properties.DataSource = dt;
                    lookUpEdit.Properties.ValueMember = "id";
                    lookUpEdit.Properties.DisplayMember = "name";
                    // The column caption tells the two modes apart: '物品小类' when a parentId was
                    // given, '物品大类' for the top level.
                    if (!string.IsNullOrEmpty(parentId))
                        lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("name", "物品小类"));
                    else
                        lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("name", "物品大类"));
                    // Preselects the placeholder when isAddAll is true, otherwise the first goods
                    // type in the order the service returned them. No sort is applied to these
                    // tables.
                    if (dt.Rows.Count > 0)
                    {
                        lookUpEdit.EditValue = dt.Rows[0]["id"];
                        lookUpEdit.ItemIndex = 0;
                    }
                }
                else
                    lookUpEdit.Properties.DataSource = null;
            }
            catch (Exception)
            {
                lookUpEdit.Properties.DataSource = null;
            }
        }
    }
}
