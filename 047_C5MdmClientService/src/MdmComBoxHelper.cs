/*
 * Fills DevExpress lookup, checked-combo and grid repository editors with lists fetched from
 * DistrictService, CommonDataService, OrgDataService and InternationalCusDao: provinces, cities,
 * districts/counties, delivery-time types, express contents, station types and products. Most
 * methods follow one pattern. They fetch a DataTable, may narrow it with a DataView row filter on
 * a parent key, and may put an "all" row built from ComboCommonValue at the top. Then they set
 * DataSource, ValueMember, DisplayMember and one NAME column and select the first row. The
 * district variants differ mainly in which column is the value (ID or CODE) and which parent
 * column (PARENT_ID or PARENT_CODE) filters the child list. Each method catches its own
 * exceptions. NewInitForeignProduct is the only one that loads on a worker thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using NORRAREL.Security;
using NORRAREL.Framework.Core;
using C5.Common;
using C5.Common.Client;
using C5.Mdm.Client.Service.Dao;
using C5.Mdm.Service.Contract;
using System.Windows.Forms;

namespace C5.Mdm.Client.Service
{
    /// <summary>
    /// 主数据——下拉列表控件的公共帮助类
    /// </summary>
    public class MdmComBoxHelper
    {

/// <summary> 
        /// 绑定省市数据
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="isAddAll">是否添加全部选项</param>
        public static void InitProvince(LookUpEdit lookUpEdit, bool isAddAll)
        {
            // An empty NullText makes the editor show a blank instead of DevExpress's default
            // placeholder text when EditValue matches no row.
            lookUpEdit.Properties.NullText = string.Empty;
            // Clearing first keeps repeated calls on the same editor from adding a second and
            // third NAME column to the dropdown.
            lookUpEdit.Properties.Columns.Clear();
            try
            {
                DataTable provinceTable;
                // The table is copied only when the "all" row will be added, so that row goes into
                // the copy and not into the table FindProvince returned.
                if (isAddAll)
                {
                    provinceTable = DistrictService.FindProvince().Copy();
                }
                else
                {
                    provinceTable = DistrictService.FindProvince();
                }
                if (provinceTable != null)
                {
                    if(isAddAll)
                    {
                        // Only ID and NAME are filled on the "all" row; every other column keeps
                        // its column default.
                        DataRow allDataRow = provinceTable.NewRow();
                        allDataRow["ID"] = ComboCommonValue.ComboAllKey;
                        allDataRow["NAME"] = ComboCommonValue.ComboAllValue;
                        // Inserting at index 0 puts the "all" entry at the top of the list, where
                        // the selection set just below reads it.
                        provinceTable.Rows.InsertAt(allDataRow, 0);
                    }
                    lookUpEdit.Properties.DataSource = provinceTable;
                    lookUpEdit.Properties.ValueMember = "ID";
                    lookUpEdit.Properties.DisplayMember = "NAME";
                    lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NAME", "省份"));
                    // Selects whatever row 0 now holds. With isAddAll true that is ComboAllKey, so
                    // the editor starts on "all"; with false it starts on the first province the
                    // service returned. An empty table with isAddAll false makes Rows[0] throw,
                    // and the catch block handles it.
                    lookUpEdit.EditValue = provinceTable.Rows[0]["ID"];
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception ex)
            {
                // Any failure leaves the editor with no data source; this method does not pass the
                // exception on or report it.
                lookUpEdit.Properties.DataSource = null;
            }
        }
         #region 新增寄件人省市区绑定

        /// <summary>
        /// Works like InitProvince but also puts ComboAllKey into CODE on the "all" row, so that
        /// row has a key in both ID and CODE.
        /// </summary>
        public static void InitPostProvince(LookUpEdit lookUpEdit, bool isAddAll)
        {
            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();
            try
            {
                DataTable provinceTable;
                if (isAddAll)
                {
                    provinceTable = DistrictService.FindProvince().Copy();
                }
                else
                {
                    provinceTable = DistrictService.FindProvince();
                }
                if (provinceTable != null)
                {
                    if (isAddAll)
                    {
                        DataRow allDataRow = provinceTable.NewRow();
                        allDataRow["ID"] = ComboCommonValue.ComboAllKey;
                        // Filling CODE as well as ID means code that reads either column from the
                        // selected row gets the "all" key rather than a default value.
                        allDataRow["CODE"] = ComboCommonValue.ComboAllKey;
                        allDataRow["NAME"] = ComboCommonValue.ComboAllValue;
                        provinceTable.Rows.InsertAt(allDataRow, 0);
                    }
                    lookUpEdit.Properties.DataSource = provinceTable;
                    lookUpEdit.Properties.ValueMember = "ID";
                    lookUpEdit.Properties.DisplayMember = "NAME";
                    lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NAME", "省份"));
                    lookUpEdit.EditValue = provinceTable.Rows[0]["ID"];
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
            }
        }
        #endregion

        /// <summary> 
        /// 绑定省市数据
        /// </summary>
        /// <param name="lookUpEdit"></param>
        ///  <param name="isAddAll">是否添加全部选项</param>
        public static void InitProvinceByCode(LookUpEdit lookUpEdit, bool isAddAll)
        {
            lookUpEdit.Properties.NullText = string.Empty;
            try
            {
                // There is no Copy here, so with isAddAll true the "all" row is inserted into the
                // very table FindProvince returned.
                DataTable provinceTable = DistrictService.FindProvince();
                if (provinceTable != null)
                {
                    if (isAddAll)
                    {
                        DataRow allDataRow = provinceTable.NewRow();
                        // The value column in this variant is CODE, so the "all" key goes into
                        // CODE and ID is left at its default.
                        allDataRow["CODE"] = ComboCommonValue.ComboAllKey;
                        allDataRow["NAME"] = ComboCommonValue.ComboAllValue;
                        provinceTable.Rows.InsertAt(allDataRow, 0);
                    }
                    lookUpEdit.Properties.DataSource = provinceTable;
                    lookUpEdit.Properties.ValueMember = "CODE";
                    lookUpEdit.Properties.DisplayMember = "NAME";
                    lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NAME", "省份"));
                    // The editor starts on row 0's CODE, which is ComboAllKey when the "all" row
                    // was added.
                    lookUpEdit.EditValue = provinceTable.Rows[0]["CODE"];
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
            }
        }

        /// <summary> 
        /// 绑定城市数据
        /// </summary>
        /// <param name="lookUpEdit"></param>
        ///  <param name="isAddAll">是否添加全部选项</param>
        ///   <param name="parentCode">父级code</param>
        public static void InitCityByCode(LookUpEdit lookUpEdit, string parentCode, bool isAddAll)
        {
            lookUpEdit.Properties.NullText = string.Empty;
            try
            {
                DataTable cityTable = DistrictService.FindCity();
                DataView cityView = new DataView(cityTable);
                // An exact match on PARENT_CODE, so only rows whose PARENT_CODE equals parentCode
                // are listed.
                cityView.RowFilter = "  PARENT_CODE = '" + parentCode + "'";
                // ToTable builds a new table holding only the rows that passed the filter. Copy
                // then makes another independent table, and that is where the "all" row and the
                // binding go.
                cityTable = cityView.ToTable().Copy();
                // cityView.Table is the source table from FindCity, not the filtered result, so an
                // empty filter result still passes this test. If no row matches and isAddAll is
                // false, Rows[0] below throws and the catch block reports it.
                if (cityView.Table != null)
                {
                    if (isAddAll)
                    {
                        DataRow allDataRow = cityTable.NewRow();
                        allDataRow["ID"] = ComboCommonValue.ComboAllKey;
                        allDataRow["CODE"] = ComboCommonValue.ComboAllKey;
                        allDataRow["NAME"] = ComboCommonValue.ComboAllValue;
                        cityTable.Rows.InsertAt(allDataRow, 0);
                    }
                    lookUpEdit.Properties.DataSource = cityTable;
                    lookUpEdit.Properties.ValueMember = "CODE";
                    lookUpEdit.Properties.DisplayMember = "NAME";
                    lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NAME", "省份"));
                    lookUpEdit.EditValue = cityTable.Rows[0]["CODE"];
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                // Unlike the province methods, this catch passes the exception to ExceptionHelper
                // under the MdmClient policy after clearing the data source.
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex, PolicyEmnu.MdmClient);
            }
        }

        /// <summary> 
        /// 绑定城市数据
        /// </summary>
        /// <param name="lookUpEdit"></param>
        ///  <param name="isAddAll">是否添加全部选项</param>
        ///   <param name="parentCode">父级code</param>
        public static void InitCityByCode(RepositoryItemLookUpEdit lookUpEdit, string parentCode, bool isAddAll)
        {
            // A RepositoryItemLookUpEdit exposes its settings directly rather than through
            // Properties; these are the editor settings a grid column uses for its cells.
            lookUpEdit.NullText = string.Empty;
            try
            {
                DataTable cityTable = DistrictService.FindCity();
                DataView cityView = new DataView(cityTable);
                // This is a LIKE with wildcards on both sides, so it is a substring match. For
                // example, parentCode "11" keeps rows whose PARENT_CODE is "11", "110" or "211".
                // An empty parentCode keeps every row that has a non-null PARENT_CODE.
                cityView.RowFilter = "  PARENT_CODE like '%" + parentCode + "%'";
                cityTable = cityView.ToTable().Copy();
                if (cityView.Table != null)
                {
                    if (isAddAll)
                    {
                        DataRow allDataRow = cityTable.NewRow();
                        allDataRow["ID"] = ComboCommonValue.ComboAllKey;
                        allDataRow["CODE"] = ComboCommonValue.ComboAllKey;
                        allDataRow["NAME"] = ComboCommonValue.ComboAllValue;
                        cityTable.Rows.InsertAt(allDataRow, 0);
                    }
                    // No EditValue or ItemIndex is set, because a repository item holds no value
                    // of its own; each grid cell supplies the value from its bound field.
                    lookUpEdit.DataSource = cityTable;
                    lookUpEdit.ValueMember = "CODE";
                    lookUpEdit.DisplayMember = "NAME";
                    lookUpEdit.Columns.Add(new LookUpColumnInfo("NAME", "省份"));
                }
            }
            catch (Exception ex)
            {
                lookUpEdit.DataSource = null;
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex, PolicyEmnu.MdmClient);
            }
        }

        /// <summary> 
        /// 绑定市数据
        /// </summary>
        /// <param name="lookUpEdit"></param>
        ///  <param name="isAddAll">是否添加全部选项</param>
        ///   <param name="parentId">父级ID</param>
        public static void InitCity(LookUpEdit lookUpEdit,string parentId, bool isAddAll)
        {
            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();
            try
            {
                // The full city list is loaded, and the DataView just below narrows it to one
                // parent's children.
                DataTable cityTable = DistrictService.FindCity();
                DataView cityView = new DataView(cityTable);
                // Exact match on PARENT_ID: only rows whose PARENT_ID equals parentId pass.
                cityView.RowFilter = "  PARENT_ID = '" + parentId + "'";
                if (cityView.Table != null)
                {
                    // The filtered rows are materialised into a new table, so the "all" row is
                    // added to this table and not to the one FindCity returned.
                    DataTable showtable = cityView.ToTable().Copy();
                    if (isAddAll)
                    {
                        DataRow allDataRow = showtable.NewRow();
                        allDataRow["ID"] = ComboCommonValue.ComboAllKey;
                        allDataRow["NAME"] = ComboCommonValue.ComboAllValue;
                        showtable.Rows.InsertAt(allDataRow, 0);
                    }
                    lookUpEdit.Properties.DataSource = showtable;
                    lookUpEdit.Properties.ValueMember = "ID";
                    lookUpEdit.Properties.DisplayMember = "NAME";
                    lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NAME", "城市"));
                    lookUpEdit.EditValue = cityTable.Rows[0]["ID"];
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
            }
        }
        /// <summary> 
        /// 绑定区/县数据
        /// </summary>
        /// <param name="lookUpEdit"></param>
        ///  <param name="isAddAll">是否添加全部选项</param>
        ///   <param name="parentId">父级ID</param>
        public static void InitTown(LookUpEdit lookUpEdit, string parentId, bool isAddAll)
        {
            // Districts are keyed by ID here: the value is ID and children are chosen by
            // PARENT_ID.
            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();
            try
            {
                DataTable townTable = DistrictService.FindDistrict();
                DataView townView = new DataView(townTable);
                // This is a substring LIKE on PARENT_ID. For example, parentId "5" keeps rows
                // whose PARENT_ID is "5", "15" or "50". An empty parentId keeps every row with a
                // non-null PARENT_ID.
                townView.RowFilter = "  PARENT_ID like '%" + parentId + "%'";
                if (townView.Table != null)
                {
                    DataTable showtable = townView.ToTable().Copy();
                    if (isAddAll)
                    {
                        DataRow allDataRow = showtable.NewRow();
                        allDataRow["ID"] = ComboCommonValue.ComboAllKey;
                        allDataRow["NAME"] = ComboCommonValue.ComboAllValue;
                        showtable.Rows.InsertAt(allDataRow, 0);
                    }
                    lookUpEdit.Properties.DataSource = showtable;
                    lookUpEdit.Properties.ValueMember = "ID";
                    lookUpEdit.Properties.DisplayMember = "NAME";
                    lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NAME", "区/县"));
                    lookUpEdit.EditValue = townTable.Rows[0]["ID"];
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
            }
        }

        /// <summary> 
        /// 绑定区/县数据
        /// </summary>
        /// <param name="lookUpEdit"></param>
        ///  <param name="isAddAll">是否添加全部选项</param>
        ///   <param name="parentCode">父级code</param>
        public static void InitTownByCode(LookUpEdit lookUpEdit,string parentCode, bool isAddAll)
        {
            lookUpEdit.Properties.NullText = string.Empty;
            try
            {
                DataTable townTable = DistrictService.FindDistrict();
                DataView townView = new DataView(townTable);
                // This is a substring LIKE on PARENT_CODE, not an equality test, so a short
                // parentCode can match the children of several parents.
                townView.RowFilter = "  PARENT_CODE like '%" + parentCode + "%'";
                townTable = townView.ToTable().Copy();
                if (townView.Table != null)
                {
                    if (isAddAll)
                    {
                        DataRow allDataRow = townTable.NewRow();
                        allDataRow["ID"] = ComboCommonValue.ComboAllKey;
                        allDataRow["CODE"] = ComboCommonValue.ComboAllKey;
                        allDataRow["NAME"] = ComboCommonValue.ComboAllValue;
                        townTable.Rows.InsertAt(allDataRow, 0);
                    }
                    lookUpEdit.Properties.DataSource = townTable;
                    // CODE is the value column, and the "all" row above sets ID, CODE and NAME, so
                    // it has a key whichever column a caller reads.
                    lookUpEdit.Properties.ValueMember = "CODE";
                    lookUpEdit.Properties.DisplayMember = "NAME";
                    lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NAME", "区/县"));
                    lookUpEdit.EditValue = townTable.Rows[0]["CODE"];
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex, NORRAREL.Framework.Core.PolicyEmnu.MdmClient);
            }
        }

        /// <summary> 
        /// 绑定区/县数据
        /// </summary>
        /// <param name="lookUpEdit"></param>
        ///  <param name="isAddAll">是否添加全部选项</param>
        ///   <param name="parentCode">父级code</param>
        public static void InitTownByCode(RepositoryItemLookUpEdit lookUpEdit, string parentCode, bool isAddAll)
        {
            // This is the grid-editor form of the method above: same filter and "all" row, but no
            // initial selection, because repository items carry no value.
            lookUpEdit.NullText = string.Empty;
            try
            {
                DataTable townTable = DistrictService.FindDistrict();
                DataView townView = new DataView(townTable);
                townView.RowFilter = "  PARENT_CODE like '%" + parentCode + "%'";
                townTable = townView.ToTable().Copy();
                if (townView.Table != null)
                {
                    if (isAddAll)
                    {
                        DataRow allDataRow = townTable.NewRow();
                        allDataRow["ID"] = ComboCommonValue.ComboAllKey;
                        allDataRow["CODE"] = ComboCommonValue.ComboAllKey;
                        allDataRow["NAME"] = ComboCommonValue.ComboAllValue;
                        townTable.Rows.InsertAt(allDataRow, 0);
                    }
                    // The filtered copy is bound directly to the repository item, so every grid
                    // cell using this item shares the same list.
                    lookUpEdit.DataSource = townTable;
                    lookUpEdit.ValueMember = "CODE";
                    lookUpEdit.DisplayMember = "NAME";
                    lookUpEdit.Columns.Add(new LookUpColumnInfo("NAME", "区/县"));
                }
            }
            catch (Exception ex)
            {
                lookUpEdit.DataSource = null;
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex, NORRAREL.Framework.Core.PolicyEmnu.MdmClient);
            }
        }
        /// <summary>
        /// 绑定省市编码
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="isAddAll"></param>
        public static void InitProvinceCode(LookUpEdit lookUpEdit, bool isAddAll)
        {
            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();
            try
            {
                DataTable provinceTable ;
                if (isAddAll)
                {
                    provinceTable = DistrictService.FindProvince().Copy();
                }
                else
                {
                    provinceTable = DistrictService.FindProvince();
                }
                if (provinceTable != null)
                {
                    if (isAddAll)
                    {
                        // ChangeDataType is applied before the "all" row is added, and its result
                        // replaces provinceTable. The new row is therefore created from, and
                        // inserted into, the table it returns.
                        provinceTable = ChangeDataTypeHelp.ChangeDataType(provinceTable);
                        DataRow allDataRow = provinceTable.NewRow();
                        allDataRow["CODE"] = ComboCommonValue.ComboAllKey;
                        allDataRow["NAME"] = ComboCommonValue.ComboAllValue;
                        provinceTable.Rows.InsertAt(allDataRow, 0);
                    }
                    lookUpEdit.Properties.DataSource = provinceTable;
                    lookUpEdit.Properties.ValueMember = "CODE";
                    lookUpEdit.Properties.DisplayMember = "NAME";
                    lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NAME", "省份"));
                    // The selection is read from CODE, so with isAddAll true the editor starts on
                    // ComboAllKey, and with false on the first province's CODE.
                    lookUpEdit.EditValue = provinceTable.Rows[0]["CODE"];
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
            }
        }

        /// <summary>
        /// 绑定中国省市编码
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="isAddAll"></param>
        public static void InitChinaProvinceCode(LookUpEdit lookUpEdit, bool isAddAll)
        {
            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();
            try
            {
                DataTable provinceTable;
                if (isAddAll)
                {
                    provinceTable = DistrictService.FindProvince().Copy();
                }
                else
                {
                    provinceTable = DistrictService.FindProvince();
                }
                // The view is built over either the copy or the service's own table, depending on
                // isAddAll. Either way, filtering through the view does not remove rows from the
                // table underneath.
                DataView dv = new DataView(provinceTable);
                // This is an exact match: only rows whose PARENT_CODE is the string '086' remain.
                dv.RowFilter = "  PARENT_CODE = '086'";
                if (dv != null)
                {
                    // The filtered rows become a new table, which replaces provinceTable. The
                    // "all" row and the binding below use this reduced table.
                    provinceTable = dv.ToTable().Copy();
                    if (isAddAll)
                    {
                        provinceTable = ChangeDataTypeHelp.ChangeDataType(provinceTable);
                        DataRow allDataRow = provinceTable.NewRow();
                        allDataRow["CODE"] = ComboCommonValue.ComboAllKey;
                        allDataRow["NAME"] = ComboCommonValue.ComboAllValue;
                        provinceTable.Rows.InsertAt(allDataRow, 0);
                    }
                    lookUpEdit.Properties.DataSource = provinceTable;
                    lookUpEdit.Properties.ValueMember = "CODE";
                    lookUpEdit.Properties.DisplayMember = "NAME";
                    lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NAME", "省份"));
                    lookUpEdit.EditValue = provinceTable.Rows[0]["CODE"];
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
            }
        }

        /// <summary>
        /// 绑定省市编码
        /// </summary>
        /// <param name="ccbControl"></param>
        /// <param name="isAddAll"></param>
        public static void InitProvinceCode(CheckedComboBoxEdit ccbControl, bool isAddAll)
        {
            // CheckedComboBoxEdit items are cleared before DataSource is set, so entries from an
            // earlier call are removed.
            ccbControl.Properties.Items.Clear();
            try
            {
                DataTable provinceTable;
                if (isAddAll)
                {
                    provinceTable = DistrictService.FindProvince().Copy();
                }
                else
                {
                    provinceTable = DistrictService.FindProvince();
                }
                if (provinceTable != null)
                {
                    if (isAddAll)
                    {
                        provinceTable = ChangeDataTypeHelp.ChangeDataType(provinceTable);
                        DataRow allDataRow = provinceTable.NewRow();
                        allDataRow["CODE"] = ComboCommonValue.ComboAllKey;
                        allDataRow["NAME"] = ComboCommonValue.ComboAllValue;
                        provinceTable.Rows.InsertAt(allDataRow, 0);
                    }
                    // The checked combo shows NAME for each entry and yields CODE values for the
                    // entries the user checks.
                    ccbControl.Properties.DataSource = provinceTable;
                    ccbControl.Properties.ValueMember = "CODE";
                    ccbControl.Properties.DisplayMember = "NAME";
                    // Only the text caret is placed at the start. No EditValue is set, so this
                    // method checks no entry, not even the "all" one.
                    ccbControl.SelectionStart = 0;
                }
            }
            catch (Exception ex)
            {
                ccbControl.Properties.DataSource = null;
            }
        }

        /// <summary>
        /// 绑定中国省市编码
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="isAddAll"></param>
        public static void InitChinaProvinceCode(RepositoryItemLookUpEdit lookUpEdit, bool isAddAll)
        {
            // This is the grid-editor twin of InitChinaProvinceCode: same '086' filter and
            // optional "all" row, with no initial selection.
            lookUpEdit.NullText = string.Empty;
            lookUpEdit.Columns.Clear();
            try
            {
                DataTable provinceTable;
                if (isAddAll)
                {
                    provinceTable = DistrictService.FindProvince().Copy();
                }
                else
                {
                    provinceTable = DistrictService.FindProvince();
                }
                DataView dv = new DataView(provinceTable);
                dv.RowFilter = "  PARENT_CODE = '086'";
                if (dv != null)
                {
                    provinceTable = dv.ToTable().Copy();
                    if (isAddAll)
                    {
                        provinceTable = ChangeDataTypeHelp.ChangeDataType(provinceTable);
                        DataRow allDataRow = provinceTable.NewRow();
                        allDataRow["CODE"] = ComboCommonValue.ComboAllKey;
                        allDataRow["NAME"] = ComboCommonValue.ComboAllValue;
                        provinceTable.Rows.InsertAt(allDataRow, 0);
                    }
                    // The reduced, optionally type-changed table becomes the shared list for every
                    // grid cell using this repository item.
                    lookUpEdit.DataSource = provinceTable;
                    lookUpEdit.ValueMember = "CODE";
                    lookUpEdit.DisplayMember = "NAME";
                    lookUpEdit.Columns.Add(new LookUpColumnInfo("NAME", "省份"));
                }
            }
            catch (Exception ex)
            {
                lookUpEdit.DataSource = null;
            }
        }

        /// <summary> 
        /// 绑定市编码
        /// </summary>
        /// <param name="lookUpEdit"></param>
        ///  <param name="isAddAll">是否添加全部选项</param>
        ///   <param name="parentId">父级ID</param>
        public static void InitCityCode(LookUpEdit lookUpEdit, string parentId, bool isAddAll)
        {
            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();
            try
            {
                DataTable cityTable = DistrictService.FindCity();
                DataView cityView = new DataView(cityTable);
                // The filter is a substring LIKE on PARENT_ID while the value column is CODE, so
                // the caller passes a parent ID but reads back city codes.
                cityView.RowFilter = "  PARENT_ID like '%" + parentId + "%'";
                if (cityView.Table != null)
                {
                    // The filtered rows are copied into a new table, and only this table receives
                    // the "all" row.
                    DataTable showtable = cityView.ToTable().Copy();
                    if (isAddAll)
                    {
                        DataRow allDataRow = showtable.NewRow();
                        allDataRow["CODE"] = ComboCommonValue.ComboAllKey;
                        allDataRow["NAME"] = ComboCommonValue.ComboAllValue;
                        showtable.Rows.InsertAt(allDataRow, 0);
                    }
                    lookUpEdit.Properties.DataSource = showtable;
                    lookUpEdit.Properties.ValueMember = "CODE";
                    lookUpEdit.Properties.DisplayMember = "NAME";
                    lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NAME", "城市"));
                    lookUpEdit.EditValue = cityView[0]["CODE"];
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex, NORRAREL.Framework.Core.PolicyEmnu.MdmClient);
            }
        }
        /// <summary> 
        /// 绑定区/县编码
        /// </summary>
        /// <param name="lookUpEdit"></param>
        ///  <param name="isAddAll">是否添加全部选项</param>
        ///   <param name="parentId">父级ID</param>
        public static void InitTownCode(LookUpEdit lookUpEdit, string parentId, bool isAddAll)
        {
            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();
            try
            {
                DataTable townTable = DistrictService.FindDistrict();
                DataView townView = new DataView(townTable);
                // This is a substring LIKE on PARENT_ID over the full district list; for example,
                // parentId "2" also keeps children whose PARENT_ID is "12" or "20".
                townView.RowFilter = "  PARENT_ID like '%" + parentId + "%'";
                if (townView.Table != null)
                {
                    // This new table holds only the rows that passed the filter, plus the "all"
                    // row when requested; it is the one bound to the editor.
                    DataTable showtable = townView.ToTable().Copy();
                    if (isAddAll)
                    {
                        DataRow allDataRow = showtable.NewRow();
                        allDataRow["CODE"] = ComboCommonValue.ComboAllKey;
                        allDataRow["NAME"] = ComboCommonValue.ComboAllValue;
                        showtable.Rows.InsertAt(allDataRow, 0);
                    }
                    lookUpEdit.Properties.DataSource = showtable;
                    lookUpEdit.Properties.ValueMember = "CODE";
                    lookUpEdit.Properties.DisplayMember = "NAME";
                    lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NAME", "区/县"));
                    lookUpEdit.EditValue = townTable.Rows[0]["CODE"];
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex, NORRAREL.Framework.Core.PolicyEmnu.MdmClient);
            }
        }

        /// <summary>
        /// 绑定快递时效
        /// </summary>
        /// <param name="lookUpEdit"></param>
        public static void InitEffectiveType(LookUpEdit lookUpEdit)
        {
            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();
            try
            {
                // The result is copied so the editor holds its own table, separate from the one
                // CommonDataService returned.
                DataTable effectiveTable = CommonDataService.FindOutEffectiveType().Copy();
                // The editor is bound only when at least one row exists. Otherwise it keeps its
                // previous DataSource, with the columns already cleared above.
                if (effectiveTable != null && effectiveTable.Rows.Count > 0)
                {
                    lookUpEdit.Properties.DataSource = effectiveTable;
                    lookUpEdit.Properties.ValueMember = "CODE";
                    lookUpEdit.Properties.DisplayMember = "NAME";
                    lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NAME", "服务时效"));
                    lookUpEdit.EditValue = effectiveTable.Rows[0]["CODE"];
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex, NORRAREL.Framework.Core.PolicyEmnu.MdmClient);
            }
        }
        /// <summary>
        /// 绑定快件内容
        /// </summary>
        /// <param name="lookUpEdit"></param>
        public static void InitExpressContent(LookUpEdit lookUpEdit)
        {
            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();
            try
            {
                DataTable effectiveTable = CommonDataService.FindExpressContent().Copy();
                if (effectiveTable != null && effectiveTable.Rows.Count > 0)
                {
                    lookUpEdit.Properties.DataSource = effectiveTable;
                    lookUpEdit.Properties.ValueMember = "CODE";
                    lookUpEdit.Properties.DisplayMember = "NAME";
                    lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NAME", "快件内容"));
                    lookUpEdit.EditValue = effectiveTable.Rows[0]["CODE"];
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex, NORRAREL.Framework.Core.PolicyEmnu.MdmClient);
            }
        }

        /// <summary>
        /// This is a public static, non-readonly field, so any assignment to it changes the value
        /// for every caller in the process.
        /// </summary>
        public static string SelectAllValue = "1";
        /// <summary>
        /// 绑定营销网点类型
        /// </summary>
        /// <param name="lookUpEdit"></param>
        public static void InitStationTypeLookUpEdit(LookUpEdit lookUpEdit)
        {
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();
                // The station-type table uses Key and Value columns rather than CODE and NAME,
                // which is why the members below differ from the other methods.
                DataTable effectiveTable = OrgDataService.GetStationType().Copy();
                lookUpEdit.Properties.DataSource = effectiveTable;
                lookUpEdit.Properties.ValueMember = "Key";
                lookUpEdit.Properties.DisplayMember = "Value";
                // The dropdown has one column with an empty header caption.
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("Value", ""));
                // Binding happens even for an empty table; only the initial selection needs at
                // least one row.
                if (effectiveTable.Rows.Count > 0)
                {
                    lookUpEdit.EditValue = effectiveTable.Rows[0]["Key"];
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex, NORRAREL.Framework.Core.PolicyEmnu.MdmClient);
            }
        }
        /// <summary>
        /// 绑定根据客户产品获取的详细时效
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="type"></param>
        public static void InitDetailEffectiveType(LookUpEdit lookUpEdit, EffectiveType type, List<string> filterList, bool isAddDefaultValue)
        {
            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();
            try
            {
                // The type, filter list and default-value flag are all passed through to
                // FindDetailEffective, which builds the rows. The result is bound without a copy.
                DataTable effectiveTable = CommonDataService.FindDetailEffective(type, filterList, isAddDefaultValue);
                if (effectiveTable != null && effectiveTable.Rows.Count > 0)
                {
                    lookUpEdit.Properties.DataSource = effectiveTable;
                    lookUpEdit.Properties.ValueMember = "CODE";
                    lookUpEdit.Properties.DisplayMember = "NAME";
                    lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NAME", "服务时效"));
                    lookUpEdit.EditValue = effectiveTable.Rows[0]["CODE"];
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex, NORRAREL.Framework.Core.PolicyEmnu.MdmClient);
            }
        }

        #region 初始化国际销售产品
         
        /// <summary>
        /// The method returns at once; the product list is loaded on a thread-pool task and bound
        /// later. The control argument is used only to marshal work back to the UI thread, so its
        /// window handle must exist or Invoke fails.
        /// </summary>
        public static void NewInitForeignProduct(LookUpEdit lookUpEdit, Control control)
        {
            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();

            // This local is written on the worker thread and read inside the second Invoke; it
            // stays null if GetAllProduct throws.
            IList<ProductInfo> productList = null;
            // Control.Invoke blocks the worker until the delegate has run on the UI thread, so the
            // two Invoke calls below run in order.
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                try
                {
                    productList = InternationalCusDao.GetAllProduct();
                }
                catch (Exception ex)
                {
                    // The error path runs on the UI thread, clears the data source and reports the
                    // exception. Execution then continues to the second Invoke with productList
                    // still null.
                    control.Invoke(new Action(() =>
                    {
                        lookUpEdit.Properties.DataSource = null;
                        ExceptionHelper.HandleException(ex, PolicyEmnu.MdmClient);
                    }));
                }
            

                // This runs on the UI thread whether or not loading failed. With a null or empty
                // list nothing is bound, and the editor keeps its earlier DataSource with its
                // columns cleared.
                control.Invoke(new Action(() =>
                {
                    if (productList != null)
                    {
                        if (productList != null && productList.Count > 0)
                        {
                            // The editor is bound to ProductInfo objects rather than a DataTable.
                            // "Code" and "Name" are their property names, so they must match
                            // ProductInfo exactly.
                            lookUpEdit.Properties.DataSource = productList;
                            lookUpEdit.Properties.ValueMember = "Code";
                            lookUpEdit.Properties.DisplayMember = "Name";
                            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("Name", "销售产品"));                                                   
                            // Selecting index 0 lets the editor take EditValue from the first
                            // product's Code; no "all" row is added in this method.
                            lookUpEdit.ItemIndex = 0;
                        }                      
                    }
                }));
            });

        }
        #endregion
        /// <summary>
        /// 绑定区/县数据
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="row"></param>
        /// <param name="isAddAll"></param>
        public static void InitTown(LookUpEdit lookUpEdit,string[] row, bool isAddAll)
        {
            try
            {
                // The whole district table is used with no parent filter, and it is copied so the
                // extra row does not go into the service's table.
                DataTable dt = C5.Mdm.Client.Service.DistrictService.FindDistrict().Copy();
                if (isAddAll)
                {
                    DataRow dr = dt.NewRow();
                    // The caller-supplied row gives the code in element 0 and the name in element
                    // 1, so it needs at least two elements. ID is not filled.
                    dr["CODE"] = row[0];
                    dr["NAME"] = row[1];
                    dt.Rows.InsertAt(dr, 0);
                }
                // The editor is configured only after the table is ready, so a failure above
                // leaves all of the editor's earlier settings untouched.
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();
                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "CODE";
                lookUpEdit.Properties.DisplayMember = "NAME";
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NAME", "区/县"));
                lookUpEdit.ItemIndex = 0;
            }
            catch (Exception ex)
            {
                // Failures are reported through ExceptionHelper, but the data source is not
                // cleared here, so the editor keeps its previous list.
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex, NORRAREL.Framework.Core.PolicyEmnu.MdmClient);
            }
        }

        /// <summary>
        /// 绑定市数据
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="row"></param>
        /// <param name="isAddAll"></param>
        public static void InitCity(LookUpEdit lookUpEdit,string[] row, bool isAddAll)
        {
            try
            {
                // This is the city counterpart of the method above: the full city table is copied,
                // and an optional caller-built first row is added, with no parent filter.
                DataTable dt = C5.Mdm.Client.Service.DistrictService.FindCity().Copy();
                if (isAddAll)
                {
                    DataRow dr = dt.NewRow();
                    dr["CODE"] = row[0];
                    dr["NAME"] = row[1];
                    dt.Rows.InsertAt(dr, 0);
                }
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();
                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "CODE";
                lookUpEdit.Properties.DisplayMember = "NAME";
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NAME", "城市"));
                lookUpEdit.ItemIndex = 0;
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex, NORRAREL.Framework.Core.PolicyEmnu.MdmClient);
            }
        }

        /// <summary>
        /// 绑定省份数据
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="row"></param>
        /// <param name="isAddAll"></param>
        public static void InitProvince(LookUpEdit lookUpEdit,string[] row, bool isAddAll)
        {
            try
            {
                // This is the province counterpart: all provinces from the copied table, CODE as
                // the value, and row[0] and row[1] as the optional first entry.
                DataTable dt = C5.Mdm.Client.Service.DistrictService.FindProvince().Copy();
                if (isAddAll)
                {
                    DataRow dr = dt.NewRow();
                    dr["CODE"] = row[0];
                    dr["NAME"] = row[1];
                    dt.Rows.InsertAt(dr, 0);
                }
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();
                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "CODE";
                lookUpEdit.Properties.DisplayMember = "NAME";
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NAME", "省份"));
                lookUpEdit.ItemIndex = 0;
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex, NORRAREL.Framework.Core.PolicyEmnu.MdmClient);
            }
        }


    }
}
