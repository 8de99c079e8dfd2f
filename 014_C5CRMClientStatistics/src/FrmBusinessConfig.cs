/*
 * Maintains the CRM_B_BUSINESS_CONFIG table, whose rows pair a station code with a name, in a
 * DevExpress grid form built on FrmSimpleDataBase. Load hands the base form its select SQL, table
 * name and default columns, and adds import and export menu items. Searches use SetParameter,
 * which adds a name LIKE filter and a station filter taken from the autocomplete box's Tag. That
 * Tag is set only when a list item is picked and is cleared on any text change. Saving goes
 * through the Update override, which runs Validate (DBNull checks plus a duplicate-count query)
 * before building an insert and sending the dataset through WcfDataAccessHelper, while
 * CheckRowData returns field messages and fills errFileds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTabbedMdi;
using System.Reflection;
using ParameterInfo = NORRAREL.Framework.Client.DataAccess.ParameterInfo;
using NORRAREL.Framework.Client.CoreManager;
using C5.Mdm.Client.Service;
using C5.CRM.Client.Common;
using System.Collections;
using NORRAREL.Framework.Client.DataAccess;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using C5.CRM.Client.Statistics.Common;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Client.Statistics.Dao;
using C5.CRM.Client.Common.ImportExcel;
using System.Data;
using NPOI.HSSF.UserModel;
using NORRAREL.Framework.Client.FileHelper;
using NPOI.HSSF.Util;
using C5.Common.Client;

namespace C5.CRM.Client.Statistics
{
    [View("/Statistics/FrmBusinessConfig")]
    public class FrmBusinessConfig : FrmSimpleDataBase
    {
        /// <summary>
        /// Column names that failed the latest CheckRowData run. It is cleared at the start of each
        /// run and holds "NAME" and "STATION_CODE" at most once each.
        /// </summary>
        private readonly List<string> errFileds = new List<string>();

        private IList<ExcelMapper> _mappers;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.LabelControl lblOrderType;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gcId;
        private DevExpress.XtraGrid.Columns.GridColumn gcStationName;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit gccbSearchStation;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gcStationCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbStation;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbProvince;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbCity;
        private AutoCompleteTextBox actxtProcessStationCode;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.SimpleButton btnXiaZai;

        /// <summary>
        /// The grid and view are handed to the base form only after InitializeComponent has created
        /// them.
        /// </summary>
        public FrmBusinessConfig()
        {
            InitializeComponent();
            base.GridControl = gridControl1;
            base.GridView = gridView1;
        }

        /// <summary>
        /// Excel-to-property mapping for import: StationCode is converted with
        /// ValidationStationCode, Name is taken as is. The list is built on first access and reused
        /// afterwards.
        /// </summary>
        private IList<ExcelMapper> Mappers
        {
            get
            {
                if (_mappers == null)
                {
                    _mappers = new List<ExcelMapper>();
                    _mappers.Add(new ExcelMapper("StationCode", "网点编号", ExcelMapper.ConvertType.ValidationStationCode));
                    _mappers.Add(new ExcelMapper("Name", "商务通名称"));
                }
                return _mappers;
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            BindData();
        }
        /// <summary>
        /// 页面初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmBusinessConfig_Load(object sender, EventArgs e)
        {

            // The guard keeps the designer from running menu setup, station lookups and the
            // base-form configuration.
            if (!DesignMode)
            {
                //菜单增加导入和导出按钮
                DevExpress.XtraBars.BarButtonItem btnImp = new DevExpress.XtraBars.BarButtonItem();
                btnImp.Caption = "导入";

                btnImp.ItemClick += btnImport_ItemClick;
                base.AddMenuItem(btnImp);

                DevExpress.XtraBars.BarButtonItem btnExp = new DevExpress.XtraBars.BarButtonItem();
                btnExp.Caption = "导出";

                btnExp.ItemClick += btnExport_ItemClick;
                base.AddMenuItem(btnExp);
                MdmGridLookUpEditHelper.InitStation(this.gccbStation);
                MdmAutoCompleteHelper.InitStationAutoComplete(this.actxtProcessStationCode);
                MdmGridViewHelper.InitStationGridView(this.gccbSearchStation);
                //设置序号宽度
                this.gridView1.IndicatorWidth = 40;
                // Update later reuses SelectCommandString as the adapter's select SQL.
                base.SelectCommandString = "SELECT ID,STATION_CODE,NAME,CREATE_TIME,CREATE_USER_CODE,CREATE_USER_NAME,CREATE_STATION_CODE,UPDATE_USER_CODE,UPDATE_USER_NAME,UPDATE_STATION_CODE,UPDATE_TIME,DELETE_TAG,REMARK FROM CRM_B_BUSINESS_CONFIG";
                base.DefalutAddColumn = "STATION_CODE";
                base.DefalutEditColumn = "STATION_CODE";
                base.TableName = "CRM_B_BUSINESS_CONFIG";
                gridControl1.DataSource = bindingSource1;
            }
        }

        /// <summary>
        /// 导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Util.Import reads the sheet through Mappers into BusinessConfigInfo objects and
            // passes them to StatisticsDao.ImportBusinessConfig.
            Util.Import<BusinessConfigInfo>(this, Mappers, o => { return StatisticsDao.Instance.ImportBusinessConfig(o); });
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Column widths are adjusted on the view before the grid is written out under the same
            // title as the form.
            ExeclUtil.ExportBestWith(this.gridView1);
            ExeclUtil.Export("网点商务通配置", this.gridControl1);
        }

        /// <summary>
        /// 验证数据
        /// </summary>
        /// <param name="dataSet"></param>
        /// <returns></returns>
        private bool Validate(System.Data.DataSet dataSet)
        {
            // Only the first row of the first table is checked, so one changed row per save is
            // assumed. A deleted row skips every check and passes.
            DataRow row = dataSet.Tables[0].Rows[0];
            if (row.RowState == DataRowState.Deleted)
            {
                return true;
            }

            bool hasError = false;
            string message = String.Empty;
            // Only DBNull fails here. An empty string passes, and CheckRowData is what reports ""
            // values.
            this.Validate(row["STATION_CODE"], "网点代码", ref message, ref hasError);
            this.Validate(row["NAME"], "商务通名称", ref message, ref hasError);

            if (hasError)
            {
                CommonUI.ShowErrorMessageBox(message);
                return false;
            }

            // The base SetParameter is called rather than this form's override, so the search-box
            // name and station filters are not added to this count query.
            string where = null;
            base.SetParameter(ref where);

            where += " AND STATION_CODE =:STATION_CODE AND NAME=:NAME";
            ParameterInfos.Add(new ParameterInfo("STATION_CODE", row["STATION_CODE"].ToString()));
            ParameterInfos.Add(new ParameterInfo("NAME", row["NAME"].ToString()));
            // For an edited row, its own ID is excluded so it does not match itself. For example,
            // editing ID 7 to station A and name X, while ID 9 already holds A and X, gives a
            // count of 1 and the save is refused.
            if (row.RowState == DataRowState.Modified)
            {
                where += " AND ID <>:ID";
                ParameterInfos.Add(new ParameterInfo("ID", row["ID"].ToString()));
            }


            string sql = "SELECT COUNT(*) FROM CRM_B_BUSINESS_CONFIG" + where;

            DataSet tmp = WcfDataAccessHelper.ExecuteDataset(sql, new string[] { "CRM_B_BUSINESS_CONFIG" }, ParameterInfos);
            decimal count = 0M;
            // If the query returns no table rows, count stays 0 and the save goes on.
            if (tmp != null && tmp.Tables[0] != null && tmp.Tables[0].Rows.Count > 0)
            {
                count = (decimal)tmp.Tables[0].Rows[0][0];
            }
            if (count > 0M)
            {
                CommonUI.ShowErrorMessageBox("不能重复添加网点编号:" + row["STATION_CODE"]);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Appends one line per DBNull column. hasError can only switch on, never back off, so one
        /// bad column fails the whole check.
        /// </summary>
        private void Validate(object colValue, string colDisplay, ref string message, ref bool hasError)
        {
            bool cuowu = colValue is DBNull;
            if (cuowu)
            {
                message = message + string.Format("{0}不能为空{1}", colDisplay, Environment.NewLine);
                hasError = hasError || cuowu;
            }
        }

        /// <summary>
        /// 设置参数
        /// </summary>
        /// <param name="sWhere"></param>
        protected override void SetParameter(ref string sWhere)
        {
            // Base conditions come first; each filter below adds a named bind parameter alongside
            // its SQL fragment.
            base.SetParameter(ref sWhere);

            // Substring match: typing "ab" binds "%ab%".
            if (!string.IsNullOrEmpty(this.txtName.Text))
            {
                sWhere += " AND NAME LIKE :NAME";
                ParameterInfos.Add(new ParameterInfo("NAME", "%" + this.txtName.Text + "%"));
            }
            // Typed text that was never picked from the list leaves Tag null, so no station filter
            // is applied.
            if (this.actxtProcessStationCode.Tag != null)
            {
                sWhere += " AND STATION_CODE =:STATION_CODE";
                ParameterInfos.Add(new ParameterInfo("STATION_CODE", this.actxtProcessStationCode.Tag.ToString()));
            }
        }

        /// <summary>
        /// 更新数据集
        /// </summary>
        /// <param name="dataSet"></param>
        /// <param name="sTableName"></param>
        /// <param name="sSeq"></param>
        /// <returns></returns>
        protected override int Update(DataSet dataSet, string sTableName, string sSeq)
        {
            // If validation fails, 0 is returned and nothing is sent.
            if (!Validate(dataSet))
            {
                return 0;
            }
            DatabaseAccessHelper helper = new DatabaseAccessHelper();
            dataSet = helper.GetConstantValue(dataSet);
            BatchParamInfo cInfo = new BatchParamInfo();
            // Insert SQL and parameters are built from the first row, with sSeq and "ID" passed as
            // the key settings. Only insert SQL is set on the adapter info.
            cInfo = helper.GetInsertNoValue(dataSet.Tables[0].Rows[0], sTableName, sSeq, "ID");

            DataAdapterInfo info = new DataAdapterInfo();
            info.Build = true;
            info.SelectSql = SelectCommandString;
            info.InsertSql = cInfo.SqlString;
            info.InsertParameters = ParamHelper.ToParameterArray(cInfo.ParameterList);
            dataSet.Tables[0].TableName = "Table";
            return WcfDataAccessHelper.UpdateDataset(info, dataSet);
        }

        private void actxtProcessStationCode_ItemSelected(object obj)
        {
            DataRowView dr = obj as DataRowView;
            if (dr != null)
            {
                // Text is assigned before Tag, so if the TextChanged handler clears Tag when Text
                // is set, the picked code written next still survives.
                this.actxtProcessStationCode.TriggersEnabled = false;
                this.actxtProcessStationCode.Text = dr["NAME"].ToString();
                this.actxtProcessStationCode.Tag = dr["CODE"].ToString();
                this.actxtProcessStationCode.TriggersEnabled = true;
            }
        }

        private void actxtProcessStationCode_TextChanged(object sender, EventArgs e)
        {
            // Clearing the code on every edit stops SetParameter from filtering by a station that
            // no longer matches the box.
            this.actxtProcessStationCode.Tag = null;
        }

        /// <summary>
        /// 重置按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Only the criteria are cleared; the grid is not re-queried until Search is clicked.
            this.actxtProcessStationCode.Tag = null;
            this.actxtProcessStationCode.Text = this.txtName.Text = "";
        }

        /// <summary>
        /// Returns an empty string when the row is valid, otherwise one line per problem. Only the
        /// first row is read, and a deleted row returns empty at once. ToString turns DBNull into
        /// "", so a null name counts as empty.
        /// </summary>
        protected override string CheckRowData(System.Data.DataSet dsChange)
        {
            //数据验证
            string message = string.Empty;
            if (errFileds.Count > 0)
            {
                errFileds.Clear();
            }
            System.Data.DataRow row = dsChange.Tables[0].Rows[0];
            if (row.RowState == System.Data.DataRowState.Deleted)
            {
                return message;
            }
            string name = row["NAME"].ToString();
            if (name == "")
            {
                message += "商务通名称不能为空！" + System.Environment.NewLine;
                errFileds.Add("NAME");
            }
            else
            {
                // A non-null result from IsUsableName is treated as a special-character failure.
                // The length check also runs, so a 51-character name with special characters
                // yields two messages but only one "NAME" entry.
                if (UtilityHelper.IsUsableName(name) != null)
                {
                    message += "商务通名称不能输入特殊字符" + System.Environment.NewLine;
                    if (!(errFileds.Contains("NAME")))
                    {
                        errFileds.Add("NAME");
                    }
                }
                if (name.Length > 50)
                {
                    message += "商务通名称长度不能超过50位" + System.Environment.NewLine;
                    if (!(errFileds.Contains("NAME")))
                    {
                        errFileds.Add("NAME");
                    }
                }
            }

            // Only emptiness is checked for the station code here; its format is not checked.
            string stationCode = row["STATION_CODE"].ToString();
            if (stationCode == "")
            {
                message += "商务通网点代码不能为空！" + System.Environment.NewLine;
                errFileds.Add("STATION_CODE");
            }
            return message;
        }
        #region 导入模板下载
        /// <summary>
        /// Shared by every instance; Update uses it to turn the insert parameter list into an
        /// array.
        /// </summary>
        private static readonly ParameterInfoHelper ParamHelper = new ParameterInfoHelper();

        private void btnXiaZai_Click(object sender, EventArgs e)
        {
            try
            {
                HSSFWorkbook xls = new HSSFWorkbook();
                HSSFSheet sheet = (HSSFSheet)xls.CreateSheet("商务通配置");

                HSSFRow row = (HSSFRow)sheet.CreateRow(0);
                // The column index is reset to 0 before the two header cells, since CreateCell
                // receives the workbook and colours but not the row.
                ExcelImportExportBiz.indexColumn = 0;
                ExcelImportExportBiz.CreateCell(xls, "网点编号", HSSFColor.Red.Index, HSSFColor.White.Index);
                ExcelImportExportBiz.CreateCell(xls, "商务通名称", HSSFColor.Red.Index, HSSFColor.White.Index);

                HSSFSheet sheet1 = (HSSFSheet)xls.CreateSheet("重要提示");
                HSSFRow row1 = (HSSFRow)sheet1.CreateRow(0);

                HSSFCellStyle fonts = (HSSFCellStyle)xls.CreateCellStyle();
                HSSFFont Font = (HSSFFont)xls.CreateFont();
                Font.Color = HSSFColor.Black.Index;
                Font.FontHeightInPoints = 11;
                fonts.SetFont(Font);
                HSSFCell cell = (HSSFCell)row1.CreateCell(0);
                // NPOI widths are in 1/256 of a character, so 30720 is 120 characters.
                sheet1.SetColumnWidth(0, 30720);
                cell.CellStyle = fonts;
                string msg = "1.红色标注为必输入项；\n";
                msg += "2.所有单元格均为 文本 格式；\n";
                msg += "3.本系统只支持excel2003及以前格式的导入，不支持excel2007格式的导入。即仅支持文件类型为 xls 的；\n";
                msg += "4.严禁修改本模板格式，严禁移动各个工作表的顺序。\n";

                // All four notes go into one cell, separated by \n.
                cell.SetCellValue(msg);

                //导出execl并把Execl文档作为参数传进去即可
                ExcelImportExportBiz.ExportExecl(xls, "商务通配置模板.xls");
            }
            catch (Exception ex)
            {
                // Any failure while building or saving the workbook goes to the shared UI
                // exception handler.
                CommonUI.HandleUIException(ex);
            }
        }
        #endregion
        /// <summary>
        /// Draws row numbers in the indicator column, whose width of 40 is set in Load.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            NORRAREL.Framework.Client.CoreManager.GridViewHelper.AddRowNumber(gridView1, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Two visible columns bind STATION_CODE: one edited through the search lookup, and one
        /// read-only through gccbStation. gcId binds "Id" and is not visible.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnXiaZai = new DevExpress.XtraEditors.SimpleButton();
            this.actxtProcessStationCode = new AutoCompleteTextBox();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.lblOrderType = new DevExpress.XtraEditors.LabelControl();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbSearchStation = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbStation = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbProvince = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbCity = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.actxtProcessStationCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbSearchStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbProvince)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbCity)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnXiaZai);
            this.groupControl1.Controls.Add(this.actxtProcessStationCode);
            this.groupControl1.Controls.Add(this.labelControl17);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.lblOrderType);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Controls.Add(this.txtName);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 24);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1008, 73);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.Text = "查询条件";
            // 
            // btnXiaZai
            // 
            this.btnXiaZai.Location = new System.Drawing.Point(260, 47);
            this.btnXiaZai.Name = "btnXiaZai";
            this.btnXiaZai.Size = new System.Drawing.Size(84, 23);
            this.btnXiaZai.TabIndex = 224;
            this.btnXiaZai.Text = "导入模板下载";
            this.btnXiaZai.Click += new System.EventHandler(this.btnXiaZai_Click);
            // 
            // actxtProcessStationCode
            // 
            this.actxtProcessStationCode.ItemCount = 0;
            this.actxtProcessStationCode.Location = new System.Drawing.Point(64, 25);
            this.actxtProcessStationCode.Name = "actxtProcessStationCode";
            this.actxtProcessStationCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.actxtProcessStationCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.actxtProcessStationCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.actxtProcessStationCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.actxtProcessStationCode.SelectAll = false;
            this.actxtProcessStationCode.SelectItem = null;
            this.actxtProcessStationCode.SelectValue = null;
            this.actxtProcessStationCode.Size = new System.Drawing.Size(125, 20);
            this.actxtProcessStationCode.TabIndex = 223;
            this.actxtProcessStationCode.TriggersEnabled = true;
            this.actxtProcessStationCode.ItemSelected += new System.Action<object>(this.actxtProcessStationCode_ItemSelected);
            this.actxtProcessStationCode.TextChanged += new System.EventHandler(this.actxtProcessStationCode_TextChanged);
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(195, 27);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(60, 14);
            this.labelControl17.TabIndex = 220;
            this.labelControl17.Text = "商务通名称";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(114, 48);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 129;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lblOrderType
            // 
            this.lblOrderType.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblOrderType.Location = new System.Drawing.Point(12, 26);
            this.lblOrderType.Name = "lblOrderType";
            this.lblOrderType.Size = new System.Drawing.Size(48, 14);
            this.lblOrderType.TabIndex = 127;
            this.lblOrderType.Text = "网点名称";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(12, 48);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 124;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(260, 24);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(125, 20);
            this.txtName.TabIndex = 222;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 97);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.gccbStation,
                this.gccbProvince,
                this.gccbCity,
                this.gccbSearchStation});
            this.gridControl1.Size = new System.Drawing.Size(1008, 633);
            this.gridControl1.TabIndex = 8;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.gcId,
                this.gcStationName,
                this.gcStationCode,
                this.gridColumn1});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            // 
            // gcId
            // 
            this.gcId.Caption = "主键";
            this.gcId.FieldName = "Id";
            this.gcId.Name = "gcId";
            // 
            // gcStationName
            // 
            this.gcStationName.Caption = "网点编号";
            this.gcStationName.ColumnEdit = this.gccbSearchStation;
            this.gcStationName.FieldName = "STATION_CODE";
            this.gcStationName.Name = "gcStationName";
            this.gcStationName.Visible = true;
            this.gcStationName.VisibleIndex = 0;
            this.gcStationName.Width = 100;
            // 
            // gccbSearchStation
            // 
            this.gccbSearchStation.AutoHeight = false;
            this.gccbSearchStation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbSearchStation.Name = "gccbSearchStation";
            this.gccbSearchStation.View = this.repositoryItemSearchLookUpEdit1View;
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gcStationCode
            // 
            this.gcStationCode.Caption = "网点名称";
            this.gcStationCode.ColumnEdit = this.gccbStation;
            this.gcStationCode.FieldName = "STATION_CODE";
            this.gcStationCode.Name = "gcStationCode";
            this.gcStationCode.OptionsColumn.AllowEdit = false;
            this.gcStationCode.OptionsColumn.ReadOnly = true;
            this.gcStationCode.Visible = true;
            this.gcStationCode.VisibleIndex = 1;
            this.gcStationCode.Width = 400;
            // 
            // gccbStation
            // 
            this.gccbStation.AutoHeight = false;
            this.gccbStation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbStation.Name = "gccbStation";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "商务通名称";
            this.gridColumn1.FieldName = "NAME";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            this.gridColumn1.Width = 551;
            // 
            // gccbProvince
            // 
            this.gccbProvince.AutoHeight = false;
            this.gccbProvince.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbProvince.Name = "gccbProvince";
            // 
            // gccbCity
            // 
            this.gccbCity.AutoHeight = false;
            this.gccbCity.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbCity.Name = "gccbCity";
            // 
            // FrmBusinessConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmBusinessConfig";
            this.Text = "网点商务通配置";
            this.Load += new System.EventHandler(this.FrmBusinessConfig_Load);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.actxtProcessStationCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbSearchStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbProvince)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbCity)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
