/*
 * Maintains the table of stations assigned to a province and city, on top of a shared grid-editing
 * base form. The search panel's province, city and station choices become WHERE filters in the
 * SetParameter override, and the search button runs BindData. Saves go through the Update
 * override, which first runs Validate and only then builds an insert adapter and sends the data
 * set. While a city cell is being edited, the form holds a filtered view of the city lookup in a
 * field and disposes it when the editor closes. Import, export and an Excel import template round
 * out the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using C5.CRM.Client.Common;
using C5.CRM.Client.Statistics.Dao;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using C5.Mdm.Client.Service;
using C5.Common.Client;
using NORRAREL.Framework.Client.FileHelper;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Client.Statistics
{
    [View("/Statistics/FrmCityArea")]
    public partial class FrmCityArea : C5.CRM.Client.Common.FrmSimpleDataBase
    {
        /// <summary>
        /// Filled on first read of Mappers and then reused.
        /// </summary>
        private IList<ExcelMapper> _mappers;
        private static readonly ParameterInfoHelper ParamHelper = new ParameterInfoHelper();
        /// <summary>
        /// Filtered city list for the open cell editor; set in gridView1_ShownEditor and disposed
        /// in gridView1_HiddenEditor.
        /// </summary>
        private DataView clone;

        public FrmCityArea()
        {
            InitializeComponent();
            // Hands this form's grid and view to the base form so its shared list and edit logic
            // work on them.
            GridControl = gridControl1;
            GridView = gridView1;
        }

        /// <summary>
        /// 表列和属性的映射集合
        /// </summary>
        private IList<ExcelMapper> Mappers
        {
            get
            {
                // The three entries map record properties to the same header captions, in the same
                // order, that btnXiaZai_Click writes into the template.
                if (_mappers == null)
                {
                    _mappers = new List<ExcelMapper>();
                    _mappers.Add(new ExcelMapper("StationCode", "网点编号", ExcelMapper.ConvertType.ValidationStationCode));
                    _mappers.Add(new ExcelMapper("ProvinceId", "省名称", ExcelMapper.ConvertType.Province));
                    _mappers.Add(new ExcelMapper("CityId", "市名称", ExcelMapper.ConvertType.City));
                    
                }
                return _mappers;
            }
        }

        #region 事件处理

        /// <summary>
        /// 建城区网点维护
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmCityArea_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;
            Initialize();
        }

        /// <summary>
        /// 导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reads the chosen file through Mappers into BCityAreaInfo records and hands the
            // result to StatisticsDao.Instance.ImportCityArea.
            Util.Import<BCityAreaInfo>(this, Mappers, o => StatisticsDao.Instance.ImportCityArea(o));
        }

        /// <summary>
        /// 建城区网点维护导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            C5.CRM.Client.Common.ExeclUtil.Export("建城区网点", gridControl1);
        }
        #endregion

        #region 辅助函数

        /// <summary>
        /// 加载
        /// </summary>
        private void Initialize()
        {
            //导入菜单
            DevExpress.XtraBars.BarButtonItem btnImport = new DevExpress.XtraBars.BarButtonItem();
            btnImport.Caption = "导入";
            btnImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnImport_ItemClick);
            AddMenuItem(btnImport);

            //导出菜单
            DevExpress.XtraBars.BarButtonItem btnExport = new DevExpress.XtraBars.BarButtonItem();
            btnExport.Caption = "导出";
            btnExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnExport_ItemClick);
            AddMenuItem(btnExport);

            // The province combo feeds the search filter; picking a province reloads the city
            // combo in cmbProvince_EditValueChanged.
            MdmComBoxHelper.InitProvince(cmbProvince, true);

            //初使化网店
            MdmGridLookUpEditHelper.InitStation(gccbStation);
            MdmGridLookUpEditHelper.InitProvince(gccbProvince);
            MdmGridLookUpEditHelper.InitCity(gccbCity);

            //初使化网点
            MdmAutoCompleteHelper.InitStationAutoComplete(actxtProcessStationCode);

            //查询下拉框
            MdmGridViewHelper.InitStationGridView(gccbSearchStation);
            // Base query for the grid; SetParameter adds its conditions to this.
            SelectCommandString = "SELECT ID,PROVINCE_ID,CITY_ID,STATION_CODE,CREATE_TIME,CREATE_USER_CODE,CREATE_USER_NAME,CREATE_STATION_CODE,UPDATE_USER_CODE,UPDATE_USER_NAME,UPDATE_STATION_CODE,UPDATE_TIME,DELETE_TAG,REMARK FROM CRM_B_CITY_AREA";
            DefalutAddColumn = "STATION_CODE";
            DefalutEditColumn = "STATION_CODE";

            TableName = "CRM_B_CITY_AREA";
            gridControl1.DataSource = bindingSource1;
        }

        /// <summary>
        /// 数据校验
        /// </summary>
        /// <param name="dataSet">修改后的DATASET</param>
        /// <returns>校验结果</returns>
        private bool Validate(DataSet dataSet)
        {
            // Only the first row of the first table is checked, so each save is treated as one
            // changed row.
            DataRow row = dataSet.Tables[0].Rows[0];
            if (row.RowState == DataRowState.Deleted)
            {
                // A deleted row needs neither field checks nor the duplicate check.
                return true;
            }

            bool hasError = false;
            string message = string.Empty;

            // Each empty field adds one line to message, so a row missing station and province
            // yields two lines in one error box.
            Validate(row["STATION_CODE"], "网点", ref message, ref hasError);
            Validate(row["PROVINCE_ID"], "省", ref message, ref hasError);
            Validate(row["CITY_ID"], "市", ref message, ref hasError);

            if (hasError)
            {
                CommonUI.ShowErrorMessageBox(message);
                return false;
            }

            string sWhere = null;
            // Calls the base method, not this class's override, so the search-panel filters are
            // not part of the duplicate query.
            base.SetParameter(ref sWhere);
            sWhere += " AND STATION_CODE =:STATION_CODE";
            ParameterInfos.Add(new ParameterInfo("STATION_CODE", row["STATION_CODE"].ToString()));
            // An edited row is excluded by its own ID, otherwise it would count itself as a
            // duplicate of its unchanged station code.
            if (row.RowState == DataRowState.Modified)
            {
                sWhere += " AND ID <>:ID";
                ParameterInfos.Add(new ParameterInfo("ID", row["ID"].ToString()));
            }
            //机构编号重复性判断
            string sql = "SELECT COUNT(*) FROM CRM_B_CITY_AREA" + sWhere;

            DataSet result = WcfDataAccessHelper.ExecuteDataset(sql, new[] { "CRM_B_CITY_AREA" }, ParameterInfos);
            decimal number = default(decimal);
            // The count stays zero when no table or row comes back; otherwise it is read from the
            // first cell as a decimal.
            if (result != null && result.Tables[0] != null && result.Tables[0].Rows.Count > 0)
            {
                number = (decimal)result.Tables[0].Rows[0][0];
            }

            // Any other row with the same station code blocks the save, so each station code
            // appears at most once in the table.
            if (number > decimal.Zero)
            {
                CommonUI.ShowErrorMessageBox("不能重复添加网点编号:" + row["STATION_CODE"]);
                return false;
            }

            return true;
        }

        private void Validate(object colValue, string colDisplay, ref string message, ref bool hasError)
        {
            // Only a DBNull value counts as empty; an empty string passes, and hasError is never
            // reset once set.
            bool error = true;
            if ((colValue is DBNull))
            {
                message += string.Format("{0}不能为空{1}", colDisplay, Environment.NewLine);
                hasError |= error;
            }
        }

        #endregion

        #region 重写父类方法
        protected override void SetParameter(ref string sWhere)
        {
            base.SetParameter(ref sWhere);
            // A value of -1 is skipped, as is an empty choice, so neither adds a province
            // condition.
            if (cmbProvince.EditValue != null && cmbProvince.EditValue.ToString() != "-1")
            {
                sWhere += " AND PROVINCE_ID =:PROVINCE_ID";
                ParameterInfos.Add(new ParameterInfo("PROVINCE_ID", cmbProvince.EditValue.ToString()));
            }
            if (cmbCity.EditValue != null && cmbCity.EditValue.ToString() != "-1")
            {
                sWhere += " AND CITY_ID =:CITY_ID";
                ParameterInfos.Add(new ParameterInfo("CITY_ID", cmbCity.EditValue.ToString()));
            }

            // Tag is set only when an item is picked from the autocomplete list, so typed text
            // that was never picked adds no station filter.
            if (actxtProcessStationCode.Tag != null)
            {
                sWhere += " AND STATION_CODE =:STATION_CODE";
                ParameterInfos.Add(new ParameterInfo("STATION_CODE", actxtProcessStationCode.Tag.ToString()));
            }
        }

        protected override int Update(DataSet dataSet, string sTableName, string sSeq)
        {
            // A failed check returns 0 rows saved and leaves the data set unsent.
            if (!Validate(dataSet))
            {
                return 0;
            }
            DatabaseAccessHelper dataAccess = new DatabaseAccessHelper();

            dataSet = dataAccess.GetConstantValue(dataSet);

            BatchParamInfo oBatchParamInfo = new BatchParamInfo();
            // Builds the insert statement and its parameters from the first row, passing the
            // sequence name and ID as the key column.
            oBatchParamInfo = dataAccess.GetInsertNoValue(dataSet.Tables[0].Rows[0], sTableName, sSeq, "ID");

            DataAdapterInfo oDataAdapterInfo = new DataAdapterInfo();
            oDataAdapterInfo.Build = true;
            oDataAdapterInfo.SelectSql = SelectCommandString;
            oDataAdapterInfo.InsertSql = oBatchParamInfo.SqlString;
            oDataAdapterInfo.InsertParameters = ParamHelper.ToParameterArray(oBatchParamInfo.ParameterList);
            // Renamed to "Table", the default source table name a DataAdapter maps to, before the
            // data set and adapter description are sent.
            dataSet.Tables[0].TableName = "Table";
            return WcfDataAccessHelper.UpdateDataset(oDataAdapterInfo, dataSet);
        }
        #endregion

        #region 页面控件事件处理

        private void btnSearch_Click(object sender, EventArgs e)
        {
            BindData();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Item 0 is the first entry each combo was loaded with.
            cmbProvince.ItemIndex = 0;
            cmbCity.ItemIndex = 0;
            // Triggers are switched off while Text and Tag are cleared so the change is not
            // handled as user typing, then switched back on.
            SetTriggersState(false);
            actxtProcessStationCode.Tag = null;
            actxtProcessStationCode.Text = null;
            SetTriggersState(true);
        }

        private void actxtProcessStationCode_ItemSelected(object obj)
        {
            DataRowView dv = obj as DataRowView;
            if (dv != null)
            {
                SetTriggersState(false);
                // The box shows the station NAME while Tag keeps its CODE, which SetParameter uses
                // as the filter value.
                actxtProcessStationCode.Text = dv["NAME"].ToString();
                actxtProcessStationCode.Tag = dv["CODE"].ToString();
                SetTriggersState(true);
            }
        }

        private void SetTriggersState(bool state)
        {
            this.actxtProcessStationCode.TriggersEnabled = state;
        }


        private void actxtProcessStationCode_TextChanged(object sender, EventArgs e)
        {
            // Any text change drops the stored code, so a station filter needs a fresh pick from
            // the list.
            actxtProcessStationCode.Tag = null;
        }

        private void cmbProvince_EditValueChanged(object sender, EventArgs e)
        {
            // Columns are cleared first; when the province is null the city combo keeps no columns
            // and no list.
            cmbCity.Properties.Columns.Clear();
            if (cmbProvince.EditValue != null)
            {
                MdmComBoxHelper.InitCity(cmbCity, cmbProvince.EditValue.ToString(), true);
            }
        }
        #endregion

        #region 编辑页面事件处理

        private void gccbSearchStation_EditValueChanged(object sender, EventArgs e)
        {
            // After a station is chosen in the grid, focus jumps to the province cell, the next
            // field to fill.
            SetFocusView(this.gridControl1, "PROVINCE_ID");
        }
        private void SetFocusView(DevExpress.XtraGrid.GridControl grid, string columnName)
        {
            // Does nothing when the focused view is not a column view or has no column of that
            // name.
            if (grid.FocusedView is DevExpress.XtraGrid.Views.Base.ColumnView)
            {
                DevExpress.XtraGrid.Views.Base.ColumnView view = grid.FocusedView as DevExpress.XtraGrid.Views.Base.ColumnView;
                DevExpress.XtraGrid.Columns.GridColumn column = view.Columns[columnName];
                if (column != null)
                {
                    view.FocusedColumn = column;
                }
            }
        }

        private void gridView1_HiddenEditor(object sender, EventArgs e)
        {
            // Frees the filtered city view built when the editor opened, so each edit starts from
            // the full lookup table.
            if (clone != null)
            {
                clone.Dispose();
                clone = null;
            }
        }

        private void gridView1_ShownEditor(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            // Only the city cell with a lookup editor gets its list narrowed; other cells and
            // editors are left unchanged.
            if (gridView.FocusedColumn.FieldName == "CITY_ID" && gridView.ActiveEditor is DevExpress.XtraEditors.LookUpEdit)
            {
                DevExpress.XtraEditors.LookUpEdit cb = (LookUpEdit)gridView.ActiveEditor;
                DataTable data = cb.Properties.DataSource as DataTable;
                this.clone = new DataView(data);
                DataRow row = gridView.GetDataRow(gridView.FocusedRowHandle);
                // With province 11 the filter is PARENT_ID = '11', showing only that province's
                // cities; an empty province leaves the list unfiltered.
                if (row["PROVINCE_ID"].ToString() != "")
                {
                    this.clone.RowFilter = "PARENT_ID = '" + row["PROVINCE_ID"] + "'";
                }
                // The editor now reads the filtered view; gridView1_HiddenEditor disposes it when
                // the editor closes.
                cb.Properties.DataSource = this.clone;
            }
        }

        #endregion

        /// <summary>
        /// 导入模板下载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnXiaZai_Click(object sender, EventArgs e)
        {
                try
            {
                //创建一个Excel文件
                HSSFWorkbook hssfworkbook = new HSSFWorkbook();
                //创建Excel sheet
                HSSFSheet hssfsheet = (HSSFSheet)hssfworkbook.CreateSheet("建城区网点维护");

                // Row 0 is the header row that the CreateCell calls fill.
                hssfsheet.CreateRow(0);

                //创建列
                ExcelImportExportBiz.indexColumn = 0;
                // The index is reset to 0 first so the three headers land in columns 0, 1 and 2,
                // with red and white colour indexes marking them required.
                ExcelImportExportBiz.CreateCell(hssfworkbook, "网点编号", HSSFColor.Red.Index, HSSFColor.White.Index);
                ExcelImportExportBiz.CreateCell(hssfworkbook, "省名称", HSSFColor.Red.Index, HSSFColor.White.Index);
                ExcelImportExportBiz.CreateCell(hssfworkbook, "市名称", HSSFColor.Red.Index, HSSFColor.White.Index);

                //添加重要提示
                HSSFSheet toolSheet = (HSSFSheet)hssfworkbook.CreateSheet("重要提示");
                HSSFRow toolRow = (HSSFRow)toolSheet.CreateRow(0);
                HSSFCellStyle toolStyle = (HSSFCellStyle)hssfworkbook.CreateCellStyle();
                HSSFFont toolFont = (HSSFFont)hssfworkbook.CreateFont();
                toolFont.Color = HSSFColor.Black.Index;
                toolFont.FontHeightInPoints = 11;
                toolStyle.SetFont(toolFont);
                HSSFCell toolCell = (HSSFCell)toolRow.CreateCell(0);
                // Widths count in 1/256 of a character, so 1024 * 30 = 30720 gives a column about
                // 120 characters wide for the notes.
                toolSheet.SetColumnWidth(0, 1024 * 30);
                toolCell.CellStyle = toolStyle;

                // The notes are one newline-separated string placed in a single cell of the second
                // sheet.
                string str = "1.红色标注为必输入项；\n";
                str += "2.所有单元格均为 文本 格式；\n";
                str += "3.本系统只支持excel2003及以前格式的导入，不支持excel2007格式的导入。即仅支持文件类型为 xls 的；\n";
                str += "4.严禁修改本模板格式，严禁移动各个工作表的顺序。\n";

                toolCell.SetCellValue(str);

                // Writes the .xls file; any failure while building or saving goes to
                // CommonUI.HandleUIException instead of escaping the click handler.
                ExcelImportExportBiz.ExportExecl(hssfworkbook, "建城区网点维护导入模板.xls");
            }
                catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
    }
  }
}
