/*
 * Shows customer evaluation statistics per station in a paged grid and exports both that grid and
 * a per-customer detail report. The constructor adds one extra grid column per field record from
 * the service, links the pager to bindingSource1, and fills the province and city pickers. Query
 * reloads the pager, which calls pgDataBaseQuery_LoadData to fetch a page of station rows and
 * their satisfaction counts, then pivots them into a DataTable of percentages. SetCondition turns
 * the province, city and date controls into the criterion used by both the paged query and
 * GetDetails. Detail export rebuilds the banded header on the hidden gridControl2 and fills it
 * from GetDetails, whose column names (title id plus result value) match the header's FieldNames.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract.Criterion;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Utility;
using C5.Common;


namespace C5.CRM.Client.RealEvaluation
{
    [View("/RealEvaluation/EvaluationStatement")]
    public class FrmEvaluationStatement : FrmBase
    {
        /// <summary>
        /// Keeps every controller created by LimitMonth so it stays referenced for the form's
        /// lifetime; reset adds another one each time.
        /// </summary>
        private List<DateEditController> dateEditControllers = new List<DateEditController>();
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnReSet;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dtStartTime;
        private DevExpress.XtraEditors.DateEdit dtEndTime;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private PagerControl pgDataBaseQuery;
        private DevExpress.XtraGrid.Columns.GridColumn col_StationCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_StationName;
        private DevExpress.XtraGrid.Columns.GridColumn col_OneTypeScore;
        private DevExpress.XtraGrid.Columns.GridColumn col_TwoTypeOne;
        private DevExpress.XtraGrid.Columns.GridColumn col_TwoTypeTwo;
        private DevExpress.XtraGrid.Columns.GridColumn col_TwoTypeThree;
        private DevExpress.XtraGrid.Columns.GridColumn col_TwoTypeFour;
        private DevExpress.XtraGrid.Columns.GridColumn col_ThreeTypeOne;
        private DevExpress.XtraGrid.Columns.GridColumn col_ThreeTypeTwo;
        private DevExpress.XtraGrid.Columns.GridColumn col_ThreeTypeThree;
        private DevExpress.XtraGrid.Columns.GridColumn col_ThreeTypeFour;
        private DevExpress.XtraGrid.Columns.GridColumn col_ThreeTypeFive;
        private DevExpress.XtraGrid.Columns.GridColumn col_ThreeTypeSix;
        private DevExpress.XtraGrid.Columns.GridColumn col_ThreeTypeSeven;
        private DevExpress.XtraGrid.Columns.GridColumn col_ThreeTypeEight;
        private DevExpress.XtraGrid.Columns.GridColumn col_ThreeTypeNine;
        private DevExpress.XtraGrid.Columns.GridColumn col_ThreeTypeTen;
        private DevExpress.XtraGrid.Columns.GridColumn col_ThreeTypeEleven;
        private DevExpress.XtraGrid.Columns.GridColumn col_ThreeTypeTwelve;
        private System.Windows.Forms.BindingSource bindingSource1;
        private AutoCompleteTextBox atxtPro;
        private DevExpress.XtraEditors.LookUpEdit autoCity;
        /// <summary>
        /// Invisible grid used only as the layout source for the detail export; its bands and
        /// columns are rebuilt on every export.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgc_EvaluatedStationCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgc_EvaluatedStationName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgc_EvaluatedCustomerMobile;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgc_EvaluatedCustomerName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgc_SendTime;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgc_ManagementAreaName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgc_ProvinceName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgc_CityName;
        private System.Windows.Forms.BindingSource bindingSource2;
        /// <summary>
        /// Designer band holding the eight fixed detail columns; export clean-up keeps this band
        /// and its columns and removes everything else.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;

        public FrmEvaluationStatement()
        {
            InitializeComponent();
            
            // Must run before any page loads so the dynamic columns exist when the pager binds
            // data.
            SetGrid();
            // The designer leaves the pager's BindingSource null, so this assignment is what
            // connects the pager's results to bindingSource1 and therefore to gridControl1.
            this.pgDataBaseQuery.BindingSource = bindingSource1;

            //加载省下拉框
            MdmAutoCompleteHelper.InitProvinceAutoComplete(atxtPro);

            // With a null parent code the filter in InitCity becomes ParentCode = '', so at start
            // the list holds the "all" entry plus any cities with an empty parent code.
            InitCity(autoCity, null, true);
        }

        /// <summary>
        /// 根据数据库字段生成统计表格列
        /// </summary>
        public void SetGrid()
        {
            //获取数据库字段
            var dataBaseCriterion = new DataBaseCriterion()
            {
                DeleteTag = 0,
            };

            // Only records with DeleteTag 0 are requested; an empty list adds no columns and
            // leaves the 19 designer columns.
            var dataCollection =
           ServiceInvoker.Invoke<IRealEvaluationService, IList<DataBaseInfo>>(
               service => service.FindDataBaseInfoList(dataBaseCriterion), ModuleName.CRM);

            foreach (var item in dataCollection)
            {
                // Cells bind by FieldName, so a column shows data only when the loaded table has a
                // column whose name equals item.Id.
                DevExpress.XtraGrid.Columns.GridColumn code = new DevExpress.XtraGrid.Columns.GridColumn();
                code.Caption = item.TitleName;
                code.FieldName = item.Id;
                code.Name = "gc_" + item.Id;
                code.Width = 70;
                code.Visible = true;
                code.OptionsColumn.AllowEdit = false;
                // Using the current column count appends to the end: the designer defines indexes
                // 0 to 18, so the first dynamic column gets 19, the next 20, and so on.
                code.VisibleIndex = this.gridView1.Columns.Count; ;
                this.gridView1.Columns.Add(code);
            }
        }

        /// <summary>
        /// 评价统计 加载数据
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalRecords"></param>
        /// <returns></returns>
        private object pgDataBaseQuery_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            // Any failure, including in either service call, goes to the catch, then falls through
            // to return null with totalRecords 0.
            try
            {
                // Paired with HideProgress in the finally block, so the indicator is cleared on
                // success, on the empty path and on exceptions.
                ShowProgress("正在查询数据库字段维护信息...");

                // The service orders the page by CreateTime; the criterion object built here is
                // reused for the second call below.
                var pageCriterion = new PageCriterion<EvaluationCriterion>()
                {
                    PageIndex = pageIndex,
                    PageSize = pageSize,
                    Criterion = SetCondition(),
                    OrderField = "CreateTime"
                };

                // First call: one page of per-station statement rows plus the overall TotalRecords
                // used by the pager.
                var pageInfo = ServiceInvoker.Invoke<IRealEvaluationService, PageData<EvaluationStatementInfo>>(
                           service => service.Get(pageCriterion), ModuleName.CRM);
                // Fills the same criterion with this page's station codes, so the count query
                // below covers only stations on the page and not the whole result set.
                pageCriterion.Criterion.EvaluatedStationCodes = new List<string>();

                foreach (EvaluationStatementInfo item in pageInfo.DataBody)
                {
                    pageCriterion.Criterion.EvaluatedStationCodes.Add(item.EvaluationStationCode);
                }

                // Second call: satisfaction counts for the listed stations, later matched back to
                // rows by station code.
                var dataCollection =
                   ServiceInvoker.Invoke<IRealEvaluationService, IList<EvaluationSatisfyInfo>>(
                       service => service.GetSatisfyCount(pageCriterion.Criterion), ModuleName.CRM);

                // An empty page skips table building and reaches totalRecords = 0 and return null
                // after the try block.
                if (pageInfo.DataBody.Count > 0)
                {
                    foreach (EvaluationStatementInfo item in pageInfo.DataBody)
                    {
                        // Each row gets a fresh list of the count records whose
                        // EvaluatedStationCode equals its EvaluationStationCode; a row with no
                        // match keeps an empty list.
                        item.EvaluationSatisfyInfos = new List<EvaluationSatisfyInfo>();
                        foreach (EvaluationSatisfyInfo info in dataCollection)
                        {
                            if (info.EvaluatedStationCode == item.EvaluationStationCode)
                            {
                                item.EvaluationSatisfyInfos.Add(info);
                            }
                        }
                    }
                    {
                        // This table, not the service objects, is what the grid binds to, so its
                        // column names must equal the grid columns' FieldNames.
                        var dt = new DataTable();
                        int maxDetail = 0;
                        int maxIndex = 0;
                        for (int i = 0; i < pageInfo.DataBody.Count; i++)
                        {
                            // Finds the row with the most count records; the strict > keeps the
                            // first one on ties, and if every list is empty maxIndex stays 0.
                            if (pageInfo.DataBody[i].EvaluationSatisfyInfos.Count > maxDetail)
                            {
                                maxIndex = i;
                                maxDetail = pageInfo.DataBody[i].EvaluationSatisfyInfos.Count;
                            }
                        }
                        // Adds a text column for every public string property of
                        // EvaluationStatementInfo; the named assignments below use these columns.
                        foreach (System.Reflection.PropertyInfo info in typeof(EvaluationStatementInfo).GetProperties(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public))
                        {
                            if (info.PropertyType.FullName == "System.String")
                            {
                                dt.Columns.Add(info.Name);
                            }
                        }
                        // The dynamic columns come only from the chosen row's list, one per
                        // EvaluationTitleId in that list.
                        foreach (EvaluationSatisfyInfo info in pageInfo.DataBody[maxIndex].EvaluationSatisfyInfos)
                        {
                            dt.Columns.Add(info.EvaluationTitleId);
                        }
                        for (int i = 0; i < pageInfo.DataBody.Count; i++)
                        {
                            DataRow row = dt.NewRow();
                            // Fixed columns are copied field by field; their names match the
                            // designer grid's FieldNames such as EvaluationStationCode and
                            // TwoTypeOne.
                            row["EvaluationStationCode"] = pageInfo.DataBody[i].EvaluationStationCode;
                            row["EvaluationStationName"] = pageInfo.DataBody[i].EvaluationStationName;
                            row["OneTypeScore"] = pageInfo.DataBody[i].OneTypeScore;
                            row["TwoTypeOne"] = pageInfo.DataBody[i].TwoTypeOne;
                            row["TwoTypeTwo"] = pageInfo.DataBody[i].TwoTypeTwo;
                            row["TwoTypeThree"] = pageInfo.DataBody[i].TwoTypeThree;
                            row["TwoTypeFour"] = pageInfo.DataBody[i].TwoTypeFour;
                            row["ThreeTypeOne"] = pageInfo.DataBody[i].ThreeTypeOne;
                            row["ThreeTypeTwo"] = pageInfo.DataBody[i].ThreeTypeTwo;
                            row["ThreeTypeThree"] = pageInfo.DataBody[i].ThreeTypeThree;
                            row["ThreeTypeFour"] = pageInfo.DataBody[i].ThreeTypeFour;
                            row["ThreeTypeFive"] = pageInfo.DataBody[i].ThreeTypeFive;
                            row["ThreeTypeSix"] = pageInfo.DataBody[i].ThreeTypeSix;
                            row["ThreeTypeSeven"] = pageInfo.DataBody[i].ThreeTypeSeven;
                            row["ThreeTypeEight"] = pageInfo.DataBody[i].ThreeTypeEight;
                            row["ThreeTypeNine"] = pageInfo.DataBody[i].ThreeTypeNine;
                            row["ThreeTypeTen"] = pageInfo.DataBody[i].ThreeTypeTen;
                            row["ThreeTypeEleven"] = pageInfo.DataBody[i].ThreeTypeEleven;
                            row["ThreeTypeTwelve"] = pageInfo.DataBody[i].ThreeTypeTwelve;
                            foreach (EvaluationSatisfyInfo info in pageInfo.DataBody[i].EvaluationSatisfyInfos)
                            {
                                // The float division gives a ratio that p2 prints as a percentage
                                // with two decimals; for example 7 satisfied of 8 evaluations
                                // gives 0.875, shown as 87.50 percent.
                                double avg = (float)info.SatisfyCount / (float)info.EvaluationCount;
                                row[info.EvaluationTitleId] = (avg.ToString("p2"));
                            }
                            dt.Rows.Add(row);
                        }
                        // The pager gets the total across all pages, not the count on this page,
                        // so it can show the page count.
                        totalRecords = pageInfo.TotalRecords;
                        return dt;
                    }
                }
            }
            catch (Exception ex)
            {
                // Reports the error through the framework's UI handler, then execution continues
                // to the fallback return.
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
            }
            finally
            {
                HideProgress();
            }
            totalRecords = 0;
            return null;
        }

        /// <summary>
        /// 查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Query only asks the pager to reload; the pager calls pgDataBaseQuery_LoadData, which
            // reads the filter controls again through SetCondition.
            this.pgDataBaseQuery.ReLoadData();


        }
        #region 省市区

        /// <summary>
        /// 联动地区
        /// </summary>
        /// <param name="obj"></param>
        private void atxtPro_ItemSelected(object obj)
        {
            // Only a DataRowView selection is handled; any other object leaves the province box
            // and city list unchanged.
            var row = obj as DataRowView;
            if (row != null)
            {
                // Triggers stay off only while the chosen Name and Code are written into the box,
                // then are switched back on.
                atxtPro.TriggersEnabled = false;
                atxtPro.Text = row["Name"] as string;
                atxtPro.Tag = row["Code"] as string;
                atxtPro.TriggersEnabled = true;

                // The province Code becomes the ParentCode filter for the city list.
                var proCode = row["Code"] as string;

                autoCity.Properties.Columns.Clear();
                InitCity(this.autoCity, proCode, true);
            }
        }
        /// <summary>
        /// 初始化区域
        /// </summary>
        /// <param name="lookUpEdit"></param>
        private void InitCity(LookUpEdit lookUpEdit, string parentCode, bool isAddAll)
        {
            // Clears old settings first so calling this again for a new province replaces the list
            // rather than adding to it.
            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();
            try
            {
                // Filters the city table returned by DistrictService down to rows whose ParentCode
                // equals the given code.
                var dataView = new DataView(DistrictService.FindCity())
                {
                    RowFilter = string.Format("ParentCode  = '{0}'", parentCode)
                };

                // ToTable produces a new table with only the filtered rows, so the inserted "all"
                // row does not touch the service's table.
                var dt = dataView.ToTable().Copy();

                if (isAddAll)
                {
                    DataRow dr = dt.NewRow();

                    dr["EvaluationTitleId"] = ComboCommonValue.ComboAllKey;
                    dr["Code"] = ComboCommonValue.ComboAllKey;
                    dr["Name"] = ComboCommonValue.ComboAllValue;
                    // Placing the "all" row at index 0 makes it the default that the next lines
                    // select and the entry reset returns to.
                    dt.Rows.InsertAt(dr, 0);
                }


                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "Code";
                lookUpEdit.Properties.DisplayMember = "Name";
                lookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "地区名称"));
                // Selects the first row; with isAddAll false and no matching cities there is no
                // row 0, the access throws, and the catch clears the data source.
                lookUpEdit.EditValue = dt.Rows[0]["Code"];
                lookUpEdit.ItemIndex = 0;
            }
            catch (Exception ex)
            {
                // On any failure the lookup is left with no data source, then the error is passed
                // to the framework handler.
                lookUpEdit.Properties.DataSource = null;
                ExceptionHelper.HandleException(ex);
            }
        }
        /// <summary>
        /// 查询条件
        /// </summary>
        /// <returns></returns>
        public EvaluationCriterion SetCondition()
        {
            var dataBaseCriterion = new EvaluationCriterion();
            // Blank or whitespace-only province text means no province filter; otherwise the text
            // is sent as entered, untrimmed.
            if (!string.IsNullOrEmpty(this.atxtPro.Text.Trim()))
            {
                dataBaseCriterion.ProvinceName = this.atxtPro.Text;
            }
            // City filter is set only when the selected value is not the "all" key, and it sends
            // the displayed city name, not the code.
            if ((string)this.autoCity.EditValue != ComboCommonValue.ComboAllKey.ToString())
            {
                dataBaseCriterion.CityName = this.autoCity.Text;
            }
            if (!string.IsNullOrEmpty(this.dtStartTime.Text))
            {
                // Rebuilding the date from a formatted string sets the start to 00:00:00 of the
                // chosen day and, below, the end to 23:59:59, so both days are fully included.
                dataBaseCriterion.CreateStartTime = DateTime.Parse(this.dtStartTime.DateTime.ToString("yyyy-MM-dd 00:00:00"));
            }
            if (!string.IsNullOrEmpty(this.dtEndTime.Text))
            {
                dataBaseCriterion.CreateEndTime = DateTime.Parse(this.dtEndTime.DateTime.ToString("yyyy-MM-dd 23:59:59"));
            }
            // These two flags are always set the same way, whatever the controls hold.
            dataBaseCriterion.IsAll = 0;
            dataBaseCriterion.DeleteTag = 0;
            return dataBaseCriterion;
        }

        #endregion

        /// <summary>
        /// Builds the banded header on the hidden gridControl2 from the category table: top-level
        /// band, then sub-category, then one band per question, with one column per
        /// EvaluationResult value. It then exports the detail rows. Bands and columns from an
        /// earlier export are removed first, keeping the designer band.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Columns are removed back to front so each RemoveAt leaves the indexes still to visit
            // unchanged.
            this.bandedGridView1.OptionsView.ColumnAutoWidth = false;
            for (int i = bandedGridView1.Columns.Count - 1; i >= 0; i--)
            {
                if (((DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn)bandedGridView1.Columns[i]).OwnerBand != this.gridBand1)
                {
                    bandedGridView1.Columns.RemoveAt(i);
                }
            }
            // Bands are cleared the same way, keeping only gridBand1, so repeated exports do not
            // pile up headers.
            for (int i = bandedGridView1.Bands.Count - 1; i >= 0; i--)
            {
                if (bandedGridView1.Bands[i] != this.gridBand1)
                {
                    bandedGridView1.Bands.RemoveAt(i);
                }
            }
            #region 报表头
            // One row per sub-category, joined to its top-level category; the same result feeds
            // both the bands and the columns GetDetails creates.
            DataSet ds = this.FindSmallMiddType();
            DataView dv = new DataView(ds.Tables[0]);
            // Passing true to ToTable keeps only distinct pairs, giving one outer band per
            // top-level category.
            DataTable dt1 = dv.ToTable(true, "MiddleTypeId", "MiddleTypeName");
            //外层 
            DataRow[] dtr = new DataRow[dt1.Rows.Count];
            dt1.Rows.CopyTo(dtr, 0);
            //中层dt中间大类:小类 1:2  1:3  1:4
            DataTable dt2 = dv.ToTable(true, "SmallTypeId", "SmallTypeName", "MiddleTypeId", "MiddleTypeName");

            foreach (DataRow drMddle in dtr)
            {
                DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandMiddle1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
                //大类
                gridBandMiddle1.Caption = drMddle["MiddleTypeId"].ToString();
                // Selects the sub-categories whose MiddleTypeId equals this band's id, one child
                // band each.
                DataRow[] dtrMedd = dt2.Select(string.Format("MiddleTypeId='{0}'", drMddle["MiddleTypeId"]));
                foreach (DataRow drSmall in dtrMedd)
                {
                    DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1X = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
                    //小类
                    gridBand1X.Caption = drSmall["SmallTypeName"].ToString();
                    gridBand1X.Width = 1000;
                    gridBandMiddle1.Children.Add(gridBand1X);
                    // Rows of the full table for this sub-category; each becomes an innermost
                    // band.
                    DataRow[] dData = ds.Tables[0].Select(string.Format("SmallTypeId='{0}'", drSmall["SmallTypeId"]));
                    foreach (DataRow drData in dData)
                    {
                        DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
                        //问题描述
                        gridBand1.Caption = drData["EvaluationTitleName"].ToString();
                        gridBand1.Width = 300;
                        gridBand1X.Children.Add(gridBand1);
                        //满意度
                        foreach (EnumDescription itemEnum in EnumDescription.GetFieldTexts(typeof(EvaluationResult)))
                        {
                            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgc_Satisfaction = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                            bgc_Satisfaction.Caption = itemEnum.EnumDisplayText;
                            // The field name is the title id followed by the enum value;
                            // GetDetails builds its columns and cells with the same concatenation
                            // so each count lands under its header.
                            bgc_Satisfaction.FieldName = drData["EvaluationTitleId"].ToString() + itemEnum.EnumValue;
                            bgc_Satisfaction.Name = drData["EvaluationTitleId"].ToString() + itemEnum.EnumValue;
                            bgc_Satisfaction.Visible = true;
                            // Width is sized to fit the caption, since auto width is off for this
                            // view.
                            bgc_Satisfaction.Width = bgc_Satisfaction.GetBestWidth();
                            bandedGridView1.Columns.Add(bgc_Satisfaction);
                            gridBand1.Columns.Add(bgc_Satisfaction);
                        }
                    }
                }
                // The outer band is added only after its whole subtree of child bands and columns
                // is built.
                bandedGridView1.Bands.Add(gridBandMiddle1);
            }
            #endregion

            // Binds fresh detail rows to the hidden grid so the export has data laid out under the
            // new header.
            this.bindingSource2.DataSource = GetDetails();
            // The delegate calls GetDetails again, so every time the exporter runs it the detail
            // query and pivot are repeated.
            ExeclUtil.Export("客户评价统计报表", gridControl2, () => GetDetails());
        }
        /// <summary>
        /// 查询评价小类及其所属大类
        /// </summary>
        /// <returns></returns>
        public DataSet FindSmallMiddType()
        {
            // Self-join: ta rows with ParentId 0 are top-level categories and tb rows are their
            // children at the given Level; because tb.Level is tested in WHERE, categories without
            // such a child drop out, as with an inner join.
            var sql = @"  
select 
       tb.Id  SmallTypeId, 
       tb.TitleName SmallTypeName,
       ta.Id MiddleTypeId, 
       ta.TitleName MiddleTypeName
from DataBaseMainTitle ta 
       left join DataBaseMainTitle tb on ta.Id = tb.ParentId 
where  ta.ParentId = 0 and tb.Level = @intLevel";

            var parms = new List<ParameterInfo>() 
            {
                new ParameterInfo("@intLevel",3)
            };

            // The level is passed as a parameter, here 3, and the result table is named
            // PotalRecords inside the returned DataSet.
            return WcfDataAccessHelper.ExecuteDataset(sql, new string[] { "PotalRecords" }, parms);

        }

        /// <summary>
        /// 点击重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReSet_Click(object sender, EventArgs e)
        {


            // Index 0 is the "all" row InitCity inserts, so the city filter is cleared; the city
            // list itself is not reloaded for the cleared province.
            this.autoCity.ItemIndex = 0;
            this.atxtPro.Text = string.Empty;

            // Reapplies the same LimitMonth setup as on load to the two date editors.
            this.dateEditControllers.Add(DateEditController.LimitMonth(dtStartTime, dtEndTime, 1));
        }

        /// <summary>
        /// 报表导出
        /// </summary>
        /// <returns></returns>
        private DataTable GetDetails()
        {
            // The eight fixed column names match the FieldNames of the designer's bgc columns;
            // SendTime is typed DateTime so it exports as a date.
            var dtt = new DataTable();
            #region 评价明细
            dtt.Columns.Add("ProvinceName");
            dtt.Columns.Add("CityName");
            dtt.Columns.Add("ManagementAreaName");
            dtt.Columns.Add("EvaluatedCustomerName");
            dtt.Columns.Add("EvaluatedCustomerMobile");
            dtt.Columns.Add("SendTime", typeof(DateTime));
            dtt.Columns.Add("EvaluatedStationCode");
            dtt.Columns.Add("EvaluatedStationName");

            // Uses the same filters as the on-screen query, read from the controls at the time of
            // export.
            var evaluation = this.SetCondition();
            IList<EvaluationSatisfyInfo> dataCollection =
                 ServiceInvoker.Invoke<IRealEvaluationService, IList<EvaluationSatisfyInfo>>(
                     service => service.GetSatisfyCountDetails(evaluation), ModuleName.CRM);

            // Adds one column per category row per EvaluationResult value, named the same way as
            // the banded columns in btnExport_Click.
            foreach (DataRow item in this.FindSmallMiddType().Tables[0].Rows)
            {
                foreach (EnumDescription itemEnum in EnumDescription.GetFieldTexts(typeof(EvaluationResult)))
                {
                    dtt.Columns.Add(item["EvaluationTitleId"].ToString() + itemEnum.EnumValue);
                }
            }
            // One output row per evaluated station; each count record in the group fills one cell
            // of that row.
            var evaluatedStationCodeGroup = dataCollection.GroupBy(eva => eva.EvaluatedStationCode);
            foreach (var item in evaluatedStationCodeGroup)
            {
                var dr = dtt.NewRow();
                foreach (var items in item)
                {

                    // Every record in the group writes the same base fields, so the last record's
                    // customer, area and time are the ones kept.
                    dr["EvaluatedCustomerName"] = items.EvaluatedCustomerName;
                    dr["ManagementAreaName"] = items.ManagementAreaName;
                    dr["ProvinceName"] = items.ProvinceName;
                    dr["CityName"] = items.CityName;
                    dr["EvaluatedCustomerMobile"] = items.EvaluatedCustomerMobile;
                    dr["SendTime"] = items.SendTime;
                    dr["EvaluatedStationName"] = items.EvaluatedStationName;
                    dr["EvaluatedStationCode"] = items.EvaluatedStationCode;
                    //按评价题目和评价结果写入对应列
                    string columnName = items.EvaluationTitleId + items.EvaluationResult;
                    // Writes the count into the column for that title and result; a repeated title
                    // and result pair in one station overwrites the earlier count.
                    dr[columnName] = items.SatisfyCount;
                }
                dtt.Rows.Add(dr);
            }
            #endregion

            return dtt;
        }

        private void FrmEvaluationStatement_Load(object sender, EventArgs e)
        {
            // Runs when the form loads, linking the start and end date editors through LimitMonth
            // with 1 as its argument.
            this.dateEditControllers.Add(DateEditController.LimitMonth(dtStartTime, dtEndTime, 1));
        }

        /// <summary>
        /// 导出统计表格数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            string title = "数据库字段维护";
            // Adjusts gridView1 column widths before exporting; only the rows currently bound,
            // that is the loaded page, go into the file.
            ExeclUtil.ExportBestWith(this.gridView1);
            ExeclUtil.Export(title, this.gridControl1);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer components only during explicit disposal, then lets the base form
            // dispose the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: gridControl2 is created invisible, the pager uses page size 15 and
        /// raises LoadData into pgDataBaseQuery_LoadData, and Load is wired to
        /// FrmEvaluationStatement_Load.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.atxtPro = new AutoCompleteTextBox();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnReSet = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtStartTime = new DevExpress.XtraEditors.DateEdit();
            this.dtEndTime = new DevExpress.XtraEditors.DateEdit();
            this.autoCity = new DevExpress.XtraEditors.LookUpEdit();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource2 = new System.Windows.Forms.BindingSource();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bgc_EvaluatedStationCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgc_EvaluatedStationName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgc_EvaluatedCustomerMobile = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgc_EvaluatedCustomerName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgc_SendTime = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgc_ManagementAreaName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgc_ProvinceName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgc_CityName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_StationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_StationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_OneTypeScore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_TwoTypeOne = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_TwoTypeTwo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_TwoTypeThree = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_TwoTypeFour = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ThreeTypeOne = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ThreeTypeTwo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ThreeTypeThree = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ThreeTypeFour = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ThreeTypeFive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ThreeTypeSix = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ThreeTypeSeven = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ThreeTypeEight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ThreeTypeNine = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ThreeTypeTen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ThreeTypeEleven = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ThreeTypeTwelve = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pgDataBaseQuery = new PagerControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.atxtPro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.simpleButton1);
            this.groupControl1.Controls.Add(this.atxtPro);
            this.groupControl1.Controls.Add(this.btnExport);
            this.groupControl1.Controls.Add(this.btnReSet);
            this.groupControl1.Controls.Add(this.btnQuery);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.dtStartTime);
            this.groupControl1.Controls.Add(this.dtEndTime);
            this.groupControl1.Controls.Add(this.autoCity);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(809, 79);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "查询条件";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(634, 48);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 233;
            this.simpleButton1.Text = "导出统计";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // atxtPro
            // 
            this.atxtPro.ItemCount = 0;
            this.atxtPro.Location = new System.Drawing.Point(88, 25);
            this.atxtPro.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.atxtPro.Name = "atxtPro";
            this.atxtPro.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtPro.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtPro.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtPro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.atxtPro.SelectAll = false;
            this.atxtPro.SelectItem = null;
            this.atxtPro.SelectValue = null;
            this.atxtPro.Size = new System.Drawing.Size(126, 20);
            this.atxtPro.TabIndex = 231;
            this.atxtPro.TriggersEnabled = true;
            this.atxtPro.ItemSelected += new System.Action<object>(this.atxtPro_ItemSelected);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(722, 48);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 10;
            this.btnExport.Text = "导出明细";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnReSet
            // 
            this.btnReSet.Location = new System.Drawing.Point(544, 48);
            this.btnReSet.Name = "btnReSet";
            this.btnReSet.Size = new System.Drawing.Size(75, 23);
            this.btnReSet.TabIndex = 9;
            this.btnReSet.Text = "重置";
            this.btnReSet.Click += new System.EventHandler(this.btnReSet_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(454, 48);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 8;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.Location = new System.Drawing.Point(224, 54);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(72, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "*结束时间：";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Location = new System.Drawing.Point(5, 54);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(72, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "*开始时间：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(236, 28);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "所属城市：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(17, 28);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "所属省份：";
            // 
            // dtStartTime
            // 
            this.dtStartTime.EditValue = null;
            this.dtStartTime.Location = new System.Drawing.Point(88, 51);
            this.dtStartTime.Name = "dtStartTime";
            this.dtStartTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartTime.Properties.Mask.EditMask = "";
            this.dtStartTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.dtStartTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtStartTime.Size = new System.Drawing.Size(125, 20);
            this.dtStartTime.TabIndex = 5;
            // 
            // dtEndTime
            // 
            this.dtEndTime.EditValue = null;
            this.dtEndTime.Location = new System.Drawing.Point(302, 51);
            this.dtEndTime.Name = "dtEndTime";
            this.dtEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndTime.Properties.Mask.EditMask = "";
            this.dtEndTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.dtEndTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtEndTime.Size = new System.Drawing.Size(125, 20);
            this.dtEndTime.TabIndex = 7;
            // 
            // autoCity
            // 
            this.autoCity.Location = new System.Drawing.Point(301, 25);
            this.autoCity.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.autoCity.Name = "autoCity";
            this.autoCity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCity.Properties.NullText = "";
            this.autoCity.Properties.PopupSizeable = false;
            this.autoCity.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.autoCity.Size = new System.Drawing.Size(126, 20);
            this.autoCity.TabIndex = 232;
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.bindingSource2;
            this.gridControl2.Location = new System.Drawing.Point(596, 133);
            this.gridControl2.MainView = this.bandedGridView1;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(179, 256);
            this.gridControl2.TabIndex = 233;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView1});
            this.gridControl2.Visible = false;
            // 
            // bandedGridView1
            // 
            this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1});
            this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bgc_ProvinceName,
            this.bgc_CityName,
            this.bgc_ManagementAreaName,
            this.bgc_EvaluatedCustomerName,
            this.bgc_EvaluatedCustomerMobile,
            this.bgc_SendTime,
            this.bgc_EvaluatedStationCode,
            this.bgc_EvaluatedStationName});
            this.bandedGridView1.GridControl = this.gridControl2;
            this.bandedGridView1.Name = "bandedGridView1";
            this.bandedGridView1.OptionsView.ColumnAutoWidth = false;
            this.bandedGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "基本信息";
            this.gridBand1.Columns.Add(this.bgc_EvaluatedStationCode);
            this.gridBand1.Columns.Add(this.bgc_EvaluatedStationName);
            this.gridBand1.Columns.Add(this.bgc_EvaluatedCustomerMobile);
            this.gridBand1.Columns.Add(this.bgc_EvaluatedCustomerName);
            this.gridBand1.Columns.Add(this.bgc_SendTime);
            this.gridBand1.Columns.Add(this.bgc_ManagementAreaName);
            this.gridBand1.Columns.Add(this.bgc_ProvinceName);
            this.gridBand1.Columns.Add(this.bgc_CityName);
            this.gridBand1.MinWidth = 20;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 637;
            // 
            // bgc_EvaluatedStationCode
            // 
            this.bgc_EvaluatedStationCode.Caption = "被评价网点编号";
            this.bgc_EvaluatedStationCode.FieldName = "EvaluatedStationCode";
            this.bgc_EvaluatedStationCode.Name = "bgc_EvaluatedStationCode";
            this.bgc_EvaluatedStationCode.Visible = true;
            this.bgc_EvaluatedStationCode.Width = 97;
            // 
            // bgc_EvaluatedStationName
            // 
            this.bgc_EvaluatedStationName.Caption = "被评价网点名称";
            this.bgc_EvaluatedStationName.FieldName = "EvaluatedStationName";
            this.bgc_EvaluatedStationName.Name = "bgc_EvaluatedStationName";
            this.bgc_EvaluatedStationName.Visible = true;
            this.bgc_EvaluatedStationName.Width = 108;
            // 
            // bgc_EvaluatedCustomerMobile
            // 
            this.bgc_EvaluatedCustomerMobile.Caption = "客户手机号码";
            this.bgc_EvaluatedCustomerMobile.FieldName = "EvaluatedCustomerMobile";
            this.bgc_EvaluatedCustomerMobile.Name = "bgc_EvaluatedCustomerMobile";
            this.bgc_EvaluatedCustomerMobile.Visible = true;
            this.bgc_EvaluatedCustomerMobile.Width = 95;
            // 
            // bgc_EvaluatedCustomerName
            // 
            this.bgc_EvaluatedCustomerName.Caption = "客户姓名";
            this.bgc_EvaluatedCustomerName.FieldName = "EvaluatedCustomerName";
            this.bgc_EvaluatedCustomerName.Name = "bgc_EvaluatedCustomerName";
            this.bgc_EvaluatedCustomerName.Visible = true;
            this.bgc_EvaluatedCustomerName.Width = 59;
            // 
            // bgc_SendTime
            // 
            this.bgc_SendTime.Caption = "发送时间";
            this.bgc_SendTime.FieldName = "SendTime";
            this.bgc_SendTime.Name = "bgc_SendTime";
            this.bgc_SendTime.Visible = true;
            this.bgc_SendTime.Width = 62;
            // 
            // bgc_ManagementAreaName
            // 
            this.bgc_ManagementAreaName.Caption = "管理区名称";
            this.bgc_ManagementAreaName.FieldName = "ManagementAreaName";
            this.bgc_ManagementAreaName.Name = "bgc_ManagementAreaName";
            this.bgc_ManagementAreaName.Visible = true;
            this.bgc_ManagementAreaName.Width = 79;
            // 
            // bgc_ProvinceName
            // 
            this.bgc_ProvinceName.Caption = "省份名称";
            this.bgc_ProvinceName.FieldName = "ProvinceName";
            this.bgc_ProvinceName.Name = "bgc_ProvinceName";
            this.bgc_ProvinceName.Visible = true;
            this.bgc_ProvinceName.Width = 78;
            // 
            // bgc_CityName
            // 
            this.bgc_CityName.Caption = "城市名称";
            this.bgc_CityName.FieldName = "CityName";
            this.bgc_CityName.Name = "bgc_CityName";
            this.bgc_CityName.Visible = true;
            this.bgc_CityName.Width = 59;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 79);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(809, 438);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_StationCode,
            this.col_StationName,
            this.col_OneTypeScore,
            this.col_TwoTypeOne,
            this.col_TwoTypeTwo,
            this.col_TwoTypeThree,
            this.col_TwoTypeFour,
            this.col_ThreeTypeOne,
            this.col_ThreeTypeTwo,
            this.col_ThreeTypeThree,
            this.col_ThreeTypeFour,
            this.col_ThreeTypeFive,
            this.col_ThreeTypeSix,
            this.col_ThreeTypeSeven,
            this.col_ThreeTypeEight,
            this.col_ThreeTypeNine,
            this.col_ThreeTypeTen,
            this.col_ThreeTypeEleven,
            this.col_ThreeTypeTwelve});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // col_StationCode
            // 
            this.col_StationCode.Caption = "被评价网点编号";
            this.col_StationCode.FieldName = "EvaluationStationCode";
            this.col_StationCode.Name = "col_StationCode";
            this.col_StationCode.OptionsColumn.AllowEdit = false;
            this.col_StationCode.Visible = true;
            this.col_StationCode.VisibleIndex = 0;
            this.col_StationCode.Width = 92;
            // 
            // col_StationName
            // 
            this.col_StationName.Caption = "被评价网点名称";
            this.col_StationName.FieldName = "EvaluationStationName";
            this.col_StationName.Name = "col_StationName";
            this.col_StationName.OptionsColumn.AllowEdit = false;
            this.col_StationName.Visible = true;
            this.col_StationName.VisibleIndex = 1;
            this.col_StationName.Width = 103;
            // 
            // col_OneTypeScore
            // 
            this.col_OneTypeScore.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.col_OneTypeScore.AppearanceHeader.Options.UseForeColor = true;
            this.col_OneTypeScore.Caption = "综合得分";
            this.col_OneTypeScore.FieldName = "OneTypeScore";
            this.col_OneTypeScore.Name = "col_OneTypeScore";
            this.col_OneTypeScore.OptionsColumn.AllowEdit = false;
            this.col_OneTypeScore.Visible = true;
            this.col_OneTypeScore.VisibleIndex = 2;
            this.col_OneTypeScore.Width = 55;
            // 
            // col_TwoTypeOne
            // 
            this.col_TwoTypeOne.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.col_TwoTypeOne.AppearanceHeader.Options.UseForeColor = true;
            this.col_TwoTypeOne.Caption = "收件";
            this.col_TwoTypeOne.FieldName = "TwoTypeOne";
            this.col_TwoTypeOne.Name = "col_TwoTypeOne";
            this.col_TwoTypeOne.OptionsColumn.AllowEdit = false;
            this.col_TwoTypeOne.Visible = true;
            this.col_TwoTypeOne.VisibleIndex = 3;
            this.col_TwoTypeOne.Width = 55;
            // 
            // col_TwoTypeTwo
            // 
            this.col_TwoTypeTwo.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.col_TwoTypeTwo.AppearanceHeader.Options.UseForeColor = true;
            this.col_TwoTypeTwo.Caption = "服务";
            this.col_TwoTypeTwo.FieldName = "TwoTypeTwo";
            this.col_TwoTypeTwo.Name = "col_TwoTypeTwo";
            this.col_TwoTypeTwo.OptionsColumn.AllowEdit = false;
            this.col_TwoTypeTwo.Visible = true;
            this.col_TwoTypeTwo.VisibleIndex = 4;
            this.col_TwoTypeTwo.Width = 55;
            // 
            // col_TwoTypeThree
            // 
            this.col_TwoTypeThree.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.col_TwoTypeThree.AppearanceHeader.Options.UseForeColor = true;
            this.col_TwoTypeThree.Caption = "时效";
            this.col_TwoTypeThree.FieldName = "TwoTypeThree";
            this.col_TwoTypeThree.Name = "col_TwoTypeThree";
            this.col_TwoTypeThree.OptionsColumn.AllowEdit = false;
            this.col_TwoTypeThree.Visible = true;
            this.col_TwoTypeThree.VisibleIndex = 5;
            this.col_TwoTypeThree.Width = 55;
            // 
            // col_TwoTypeFour
            // 
            this.col_TwoTypeFour.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.col_TwoTypeFour.AppearanceHeader.Options.UseForeColor = true;
            this.col_TwoTypeFour.Caption = "派件";
            this.col_TwoTypeFour.FieldName = "TwoTypeFour";
            this.col_TwoTypeFour.Name = "col_TwoTypeFour";
            this.col_TwoTypeFour.OptionsColumn.AllowEdit = false;
            this.col_TwoTypeFour.Visible = true;
            this.col_TwoTypeFour.VisibleIndex = 6;
            this.col_TwoTypeFour.Width = 55;
            // 
            // col_ThreeTypeOne
            // 
            this.col_ThreeTypeOne.AppearanceHeader.ForeColor = System.Drawing.Color.Purple;
            this.col_ThreeTypeOne.AppearanceHeader.Options.UseForeColor = true;
            this.col_ThreeTypeOne.Caption = "态度";
            this.col_ThreeTypeOne.FieldName = "ThreeTypeOne";
            this.col_ThreeTypeOne.Name = "col_ThreeTypeOne";
            this.col_ThreeTypeOne.OptionsColumn.AllowEdit = false;
            this.col_ThreeTypeOne.Visible = true;
            this.col_ThreeTypeOne.VisibleIndex = 7;
            this.col_ThreeTypeOne.Width = 55;
            // 
            // col_ThreeTypeTwo
            // 
            this.col_ThreeTypeTwo.AppearanceHeader.ForeColor = System.Drawing.Color.Purple;
            this.col_ThreeTypeTwo.AppearanceHeader.Options.UseForeColor = true;
            this.col_ThreeTypeTwo.Caption = "着装规范";
            this.col_ThreeTypeTwo.FieldName = "ThreeTypeTwo";
            this.col_ThreeTypeTwo.Name = "col_ThreeTypeTwo";
            this.col_ThreeTypeTwo.OptionsColumn.AllowEdit = false;
            this.col_ThreeTypeTwo.Visible = true;
            this.col_ThreeTypeTwo.VisibleIndex = 8;
            this.col_ThreeTypeTwo.Width = 55;
            // 
            // col_ThreeTypeThree
            // 
            this.col_ThreeTypeThree.AppearanceHeader.ForeColor = System.Drawing.Color.Purple;
            this.col_ThreeTypeThree.AppearanceHeader.Options.UseForeColor = true;
            this.col_ThreeTypeThree.Caption = "上门及时";
            this.col_ThreeTypeThree.FieldName = "ThreeTypeThree";
            this.col_ThreeTypeThree.Name = "col_ThreeTypeThree";
            this.col_ThreeTypeThree.OptionsColumn.AllowEdit = false;
            this.col_ThreeTypeThree.Visible = true;
            this.col_ThreeTypeThree.VisibleIndex = 9;
            this.col_ThreeTypeThree.Width = 55;
            // 
            // col_ThreeTypeFour
            // 
            this.col_ThreeTypeFour.AppearanceHeader.ForeColor = System.Drawing.Color.Purple;
            this.col_ThreeTypeFour.AppearanceHeader.Options.UseForeColor = true;
            this.col_ThreeTypeFour.Caption = "服务";
            this.col_ThreeTypeFour.FieldName = "ThreeTypeFour";
            this.col_ThreeTypeFour.Name = "col_ThreeTypeFour";
            this.col_ThreeTypeFour.OptionsColumn.AllowEdit = false;
            this.col_ThreeTypeFour.Visible = true;
            this.col_ThreeTypeFour.VisibleIndex = 10;
            this.col_ThreeTypeFour.Width = 55;
            // 
            // col_ThreeTypeFive
            // 
            this.col_ThreeTypeFive.AppearanceHeader.ForeColor = System.Drawing.Color.Purple;
            this.col_ThreeTypeFive.AppearanceHeader.Options.UseForeColor = true;
            this.col_ThreeTypeFive.Caption = "包装完好";
            this.col_ThreeTypeFive.FieldName = "ThreeTypeFive";
            this.col_ThreeTypeFive.Name = "col_ThreeTypeFive";
            this.col_ThreeTypeFive.OptionsColumn.AllowEdit = false;
            this.col_ThreeTypeFive.Visible = true;
            this.col_ThreeTypeFive.VisibleIndex = 11;
            this.col_ThreeTypeFive.Width = 55;
            // 
            // col_ThreeTypeSix
            // 
            this.col_ThreeTypeSix.AppearanceHeader.ForeColor = System.Drawing.Color.Purple;
            this.col_ThreeTypeSix.AppearanceHeader.Options.UseForeColor = true;
            this.col_ThreeTypeSix.Caption = "价格合理";
            this.col_ThreeTypeSix.FieldName = "ThreeTypeSix";
            this.col_ThreeTypeSix.Name = "col_ThreeTypeSix";
            this.col_ThreeTypeSix.OptionsColumn.AllowEdit = false;
            this.col_ThreeTypeSix.Visible = true;
            this.col_ThreeTypeSix.VisibleIndex = 12;
            this.col_ThreeTypeSix.Width = 55;
            // 
            // col_ThreeTypeSeven
            // 
            this.col_ThreeTypeSeven.AppearanceHeader.ForeColor = System.Drawing.Color.Purple;
            this.col_ThreeTypeSeven.AppearanceHeader.Options.UseForeColor = true;
            this.col_ThreeTypeSeven.Caption = "沟通顺畅";
            this.col_ThreeTypeSeven.FieldName = "ThreeTypeSeven";
            this.col_ThreeTypeSeven.Name = "col_ThreeTypeSeven";
            this.col_ThreeTypeSeven.OptionsColumn.AllowEdit = false;
            this.col_ThreeTypeSeven.Visible = true;
            this.col_ThreeTypeSeven.VisibleIndex = 13;
            this.col_ThreeTypeSeven.Width = 55;
            // 
            // col_ThreeTypeEight
            // 
            this.col_ThreeTypeEight.AppearanceHeader.ForeColor = System.Drawing.Color.Purple;
            this.col_ThreeTypeEight.AppearanceHeader.Options.UseForeColor = true;
            this.col_ThreeTypeEight.Caption = "时效";
            this.col_ThreeTypeEight.FieldName = "ThreeTypeEight";
            this.col_ThreeTypeEight.Name = "col_ThreeTypeEight";
            this.col_ThreeTypeEight.OptionsColumn.AllowEdit = false;
            this.col_ThreeTypeEight.Visible = true;
            this.col_ThreeTypeEight.VisibleIndex = 14;
            this.col_ThreeTypeEight.Width = 55;
            // 
            // col_ThreeTypeNine
            // 
            this.col_ThreeTypeNine.AppearanceHeader.ForeColor = System.Drawing.Color.Purple;
            this.col_ThreeTypeNine.AppearanceHeader.Options.UseForeColor = true;
            this.col_ThreeTypeNine.Caption = "签收规范";
            this.col_ThreeTypeNine.FieldName = "ThreeTypeNine";
            this.col_ThreeTypeNine.Name = "col_ThreeTypeNine";
            this.col_ThreeTypeNine.OptionsColumn.AllowEdit = false;
            this.col_ThreeTypeNine.Visible = true;
            this.col_ThreeTypeNine.VisibleIndex = 15;
            this.col_ThreeTypeNine.Width = 55;
            // 
            // col_ThreeTypeTen
            // 
            this.col_ThreeTypeTen.AppearanceHeader.ForeColor = System.Drawing.Color.Purple;
            this.col_ThreeTypeTen.AppearanceHeader.Options.UseForeColor = true;
            this.col_ThreeTypeTen.Caption = "查询";
            this.col_ThreeTypeTen.FieldName = "ThreeTypeTen";
            this.col_ThreeTypeTen.Name = "col_ThreeTypeTen";
            this.col_ThreeTypeTen.OptionsColumn.AllowEdit = false;
            this.col_ThreeTypeTen.Visible = true;
            this.col_ThreeTypeTen.VisibleIndex = 16;
            this.col_ThreeTypeTen.Width = 55;
            // 
            // col_ThreeTypeEleven
            // 
            this.col_ThreeTypeEleven.AppearanceHeader.ForeColor = System.Drawing.Color.Purple;
            this.col_ThreeTypeEleven.AppearanceHeader.Options.UseForeColor = true;
            this.col_ThreeTypeEleven.Caption = "投诉处理";
            this.col_ThreeTypeEleven.FieldName = "ThreeTypeEleven";
            this.col_ThreeTypeEleven.Name = "col_ThreeTypeEleven";
            this.col_ThreeTypeEleven.OptionsColumn.AllowEdit = false;
            this.col_ThreeTypeEleven.Visible = true;
            this.col_ThreeTypeEleven.VisibleIndex = 17;
            this.col_ThreeTypeEleven.Width = 55;
            // 
            // col_ThreeTypeTwelve
            // 
            this.col_ThreeTypeTwelve.AppearanceHeader.ForeColor = System.Drawing.Color.Purple;
            this.col_ThreeTypeTwelve.AppearanceHeader.Options.UseForeColor = true;
            this.col_ThreeTypeTwelve.Caption = "其他";
            this.col_ThreeTypeTwelve.FieldName = "ThreeTypeTwelve";
            this.col_ThreeTypeTwelve.Name = "col_ThreeTypeTwelve";
            this.col_ThreeTypeTwelve.OptionsColumn.AllowEdit = false;
            this.col_ThreeTypeTwelve.Visible = true;
            this.col_ThreeTypeTwelve.VisibleIndex = 18;
            this.col_ThreeTypeTwelve.Width = 55;
            // 
            // pgDataBaseQuery
            // 
            this.pgDataBaseQuery.BindingSource = null;
            this.pgDataBaseQuery.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pgDataBaseQuery.Location = new System.Drawing.Point(0, 517);
            this.pgDataBaseQuery.Marked = false;
            this.pgDataBaseQuery.Name = "pgDataBaseQuery";
            this.pgDataBaseQuery.PageDisplayFormat = "第{0}页/共{1}页";
            this.pgDataBaseQuery.PageIndex = 1;
            this.pgDataBaseQuery.PageSize = 15;
            this.pgDataBaseQuery.RecordDisplayFormat = "共{0}条记录";
            this.pgDataBaseQuery.RecordSimpleDisplayFormat = null;
            this.pgDataBaseQuery.Size = new System.Drawing.Size(809, 37);
            this.pgDataBaseQuery.TabIndex = 198;
            this.pgDataBaseQuery.TotalRecords = 0;
            this.pgDataBaseQuery.LoadData += new PagerControl.LoadDataEventHandler(this.pgDataBaseQuery_LoadData);
            // 
            // FrmEvaluationStatement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(809, 554);
            this.Controls.Add(this.gridControl2);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.pgDataBaseQuery);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmEvaluationStatement";
            this.Text = "客户评价统计报表";
            this.Load += new System.EventHandler(this.FrmEvaluationStatement_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.atxtPro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
