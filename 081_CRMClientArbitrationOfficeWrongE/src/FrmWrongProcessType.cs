/*
 * Provides a paged grid screen for maintaining rows of T_EDI_PHONE_EXCEPTION_TYPE, with search,
 * validation, duplicate checks and saving built on the FrmSimpleDataBase hooks. The pager's
 * LoadData event calls the inherited BindData, and Fill pages the query using the where text and
 * ParameterInfos that SetParameter rebuilds just before. New rows get audit fields in InitNewRow.
 * Update stamps modified rows, turns deleted rows into soft deletes and sends the dataset through
 * WcfDataAccessHelper. TableName is switched to the real table only while Update runs and is
 * always set back to "TABLE", which is the binding source's DataMember.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using C5.Common;
using C5.Common.Client;
using C5.CRM.Client.Common;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.SecurityCenter.Core;

namespace CRM.Client.ArbitrationOffice.WrongExpress
{
    [View("/WrongPiecesOfProcessing/FrmWrongProcessType")]
    public class FrmWrongProcessType : FrmSimpleDataBase
    {
        /// <summary>
        /// Shared by every instance; Update uses it only to turn the insert template's parameter
        /// list into an array.
        /// </summary>
        private static readonly ParameterInfoHelper ParamHelper = new ParameterInfoHelper();

        private IContainer components;
        private PanelControl panelControl1;
        private SimpleButton btnReset;
        private SimpleButton btnSelect;
        public PagerControl pgQualityQuery;
        private GridControl gridControl1;
        private GridView gridview;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem4;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlItem layoutControlItem5;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem6;
        private GridColumn colRejectReason;
        private GridColumn colCreateUser;
        private GridColumn colSortNumber;
        private TextEdit txtProcessType;
        private LayoutControlItem layoutControlItem2;
        private GridColumn gridColumn2;
        private GridColumn gridColumn1;
        private GridColumn colFlag;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private GridColumn colCenter;
        private RepositoryItemLookUpEdit cbbYesOrNoCenter;
        private GridColumn colEXTEND_1;
        private RepositoryItemLookUpEdit cbbBatchReject;

        public FrmWrongProcessType()
        {
            // GridControl and GridView are assigned after InitializeComponent because the fields
            // they copy are created there.
            InitializeComponent();
            GridControl = gridControl1;
            GridView = gridview;
        }

        public override DataSet Fill(ref int totalRecord)
        {
            var swhere = "";
            this.SetParameter(ref swhere);
            // The pager counts pages from 1 (it starts at PageIndex 1), while the query takes a
            // zero-based index. For example, page 2 with PageSize 15 is sent as PageIndex 1 and
            // returns rows 16-30 ordered by SORT_NUMBER.
            PageData result = WcfDataAccessHelper.ExecutePageQuery(new PageCriterion
            {
                PageIndex = pgQualityQuery.PageIndex - 1,
                PageSize = pgQualityQuery.PageSize,
                TableName = "T_EDI_PHONE_EXCEPTION_TYPE",
                SelectFiels = "*",
                StringOrder = "SORT_NUMBER",
                StringWhere = swhere
            }, DataBaseName.CRM, this.ParameterInfos);
            // The total is handed back by ref so the pager can show its record count and page
            // count.
            totalRecord = result.Total;
            return result.DataBody;
        }

        /// <summary>
        /// Only the first row of the first table is checked. A deleted row passes with no message.
        /// fieldName keeps only the first failing column, because each check appends only while it
        /// is still empty.
        /// </summary>
        protected override string CheckRowData(DataSet dsChange)
        {
            string result = "";
            string fieldName = "";
            DataRow dr = dsChange.Tables[0].Rows[0];
            if (dr.RowState == DataRowState.Deleted)
            {
                return result;
            }
            if (string.IsNullOrEmpty(dr["REJECT_REASON"].ToString()))
            {
                fieldName += (string.IsNullOrEmpty(fieldName) ? "REJECT_REASON" : "");
                result = result + "不合格类别名称不能为空" + Environment.NewLine;
            }
            if (!string.IsNullOrEmpty(dr["MIN_WEIGHT"].ToString()) && !string.IsNullOrEmpty(dr["MAX_WEIGHT"].ToString()))
            {
                // Convert throws on text that is not numeric, so only numeric weights reach the
                // range checks. The sign check runs only when both weights are filled in. For
                // example, MIN 5 and MAX 3 fail the second check but pass the first.
                if (Convert.ToDecimal(dr["MIN_WEIGHT"].ToString()) < decimal.Zero || Convert.ToDecimal(dr["MAX_WEIGHT"].ToString()) < decimal.Zero)
                {
                    fieldName += (string.IsNullOrEmpty(fieldName) ? "MIN_WEIGHT" : "");
                    result += "重量不能为负数";
                }
                if (Convert.ToDouble(dr["MIN_WEIGHT"].ToString()) > Convert.ToDouble(dr["MAX_WEIGHT"].ToString()))
                {
                    fieldName += (string.IsNullOrEmpty(fieldName) ? "MIN_WEIGHT" : "");
                    result += "最小重量不能大于最大重量";
                }
            }
            if (string.IsNullOrEmpty(dr["SORT_NUMBER"].ToString()))
            {
                fieldName += (string.IsNullOrEmpty(fieldName) ? "SORT_NUMBER" : "");
                result = result + "排序号不能为空" + Environment.NewLine;
            }
            else if (Convert.ToInt32(dr["SORT_NUMBER"]) < 0)
            {
                fieldName += (string.IsNullOrEmpty(fieldName) ? "SORT_NUMBER" : "");
                result += "排序号不能为负数";
            }
            if (string.IsNullOrEmpty(dr["FLAG"].ToString()))
            {
                fieldName += (string.IsNullOrEmpty(fieldName) ? "FLAG" : "");
                result = result + "是否有效不能为空" + Environment.NewLine;
            }
            // Columns are indexed by field name, which is why fieldName holds column names. The
            // first failing cell is focused and opened for editing.
            gridview.FocusedColumn = gridview.Columns[fieldName];
            gridview.ShowEditor();
            return result;
        }

        /// <summary>
        /// Builds the extra where text for the base class's uniqueness check: a row clashes if
        /// another row has the same REJECT_REASON or SORT_NUMBER. For rows that are neither added
        /// nor modified, the text comes back empty.
        /// </summary>
        protected override string CreateWhere(string checkColumn, DataRow dr, ref List<ParameterInfo> parameters)
        {
            string where = string.Format("", new object[0]);
            if (dr.RowState == DataRowState.Modified)
            {
                where += " and ID <> :ID";
                parameters.Add(new ParameterInfo("ID", dr["ID"]));
                where += " and (  REJECT_REASON = :REJECT_REASON ";
                parameters.Add(new ParameterInfo("REJECT_REASON", dr["REJECT_REASON"]));
                where += string.Format(" or {0} = :{0} )", "SORT_NUMBER");
                // The compared value is EXTEND_1 joined to the sort number text. With EXTEND_1 ""
                // and sort 3 it is "3"; with EXTEND_1 "Y" and sort 3 it is "Y3".
                parameters.Add(new ParameterInfo("SORT_NUMBER", string.Concat(dr["EXTEND_1"], dr["SORT_NUMBER"].ToString())));
            }
            else if (dr.RowState == DataRowState.Added)
            {
                where += " and (  REJECT_REASON = :REJECT_REASON ";
                parameters.Add(new ParameterInfo("REJECT_REASON", dr["REJECT_REASON"]));
                where += string.Format(" or {0} = :{0} )", "SORT_NUMBER");
                parameters.Add(new ParameterInfo("SORT_NUMBER", string.Concat(dr["EXTEND_1"], dr["SORT_NUMBER"].ToString())));
            }
            return where;
        }

        protected override void InitNewRow(DataRowView dataRow)
        {
            base.InitNewRow(dataRow);
            // Creator fields come from the logged-in user and station. ID is a new GUID string, so
            // inserts never reuse a key.
            dataRow["CREATE_USER_ID"] = AuthManager.AuthUserInfo.LoginName;
            dataRow["CREATE_USER"] = AuthManager.AuthUserInfo.UserName;
            dataRow["ROUTE_ID"] = AuthManager.AuthUserInfo.StationId;
            dataRow["CREATE_TIME"] = CoreTime.SystemTime;
            dataRow["DEL_FLAG"] = 'N';
            dataRow["ID"] = Guid.NewGuid().ToString();
            dataRow["EXTEND_1"] = "";
            // Milliseconds since 1970-01-01: ticks are 100 ns, so dividing by 10000 gives ms. One
            // second past that base is 10,000,000 ticks, which gives 1000.
            dataRow["LASTUPDATETIME"] = ((CoreTime.SystemTime.Ticks - new DateTime(1970, 1, 1).Ticks) / 10000L);
        }

        protected override void LoadData()
        {
            pgQualityQuery.ReLoadData();
        }

        protected override void SetParameter(ref string sWhere)
        {
            // Rows with DEL_FLAG 'Y' (soft-deleted by Update) are always left out of the search.
            sWhere += " AND DEL_FLAG = 'N' ";
            // The list is replaced on every call, so a filter from an earlier search never carries
            // over into Fill.
            this.ParameterInfos = new List<ParameterInfo>();
            if (!string.IsNullOrEmpty(txtProcessType.Text))
            {
                sWhere += " and REJECT_REASON like :REJECT_REASON ";
                // Matches the text anywhere in the name. For example, "abc" is bound as "%abc%".
                this.ParameterInfos.Add(new ParameterInfo("REJECT_REASON", "%" + txtProcessType.Text + "%"));
            }
        }

        protected override int Update(DataSet dataset, string tableName, string seq)
        {
            int result;
            try
            {
                DatabaseAccessHelper databaseAccessHelper = new DatabaseAccessHelper();
                // The real table name is needed while the insert SQL is built. The finally block
                // puts back "TABLE" even if the save throws.
                base.TableName = "T_EDI_PHONE_EXCEPTION_TYPE";
                for (int i = 0; i < dataset.Tables[0].Rows.Count; i++)
                {
                    DataRow dataRow = dataset.Tables[0].Rows[i];
                    if (dataRow.RowState == DataRowState.Deleted)
                    {
                        // RejectChanges restores the row's earlier values. Setting DEL_FLAG then
                        // marks it modified, so the delete is saved as an update (a soft delete).
                        // These rows skip the MODIFY_* stamping below.
                        dataRow.RejectChanges();
                        dataRow["DEL_FLAG"] = 'Y';
                    }
                    else if (dataRow.RowState == DataRowState.Modified)
                    {
                        dataRow["MODIFY_USER"] = AuthManager.AuthUserInfo.UserName;
                        dataRow["MODIFY_USER_ID"] = AuthManager.AuthUserInfo.LoginName;
                        dataRow["MODIFY_TIME"] = CoreTime.SystemTime;
                        dataRow["MODIFY_ROUTE_ID"] = AuthManager.AuthUserInfo.StationId;
                        dataRow["LASTUPDATETIME"] = ((CoreTime.SystemTime.Ticks - new DateTime(1970, 1, 1).Ticks) / 10000L);
                    }
                }
                // The insert template is built from the first row, so the dataset is expected to
                // hold at least one row.
                BatchParamInfo insertNoValue = databaseAccessHelper.GetInsertNoValue(dataset.Tables[0].Rows[0], base.TableName, seq, "");
                DataAdapterInfo dataAdapterInfo = new DataAdapterInfo();
                dataAdapterInfo.Build = true;
                dataAdapterInfo.SelectSql = this.SelectCommandString;
                dataAdapterInfo.InsertSql = insertNoValue.SqlString;
                dataAdapterInfo.InsertParameters = FrmWrongProcessType.ParamHelper.ToParameterArray(insertNoValue.ParameterList);
                // The table is renamed to match the DataMember name used throughout the form
                // before the check info is gathered.
                dataset.Tables[0].TableName = "TABLE";
                dataAdapterInfo.CheckInfos = this.GetCheck(dataset, new string[]
                {
                string.Empty
                });
                result = WcfDataAccessHelper.UpdateDataset(dataAdapterInfo, dataset);
            }
            finally
            {
                base.TableName = "TABLE";
            }
            return result;
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Only clears the filter; the grid is not reloaded until the search button is pressed.
            this.txtProcessType.Text = string.Empty;
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            this.pgQualityQuery.ReLoadData();
        }

        private void FrmProcessType_Load(object sender, EventArgs e)
        {
            // SelectCommandString later becomes the adapter's select SQL in Update.
            this.SelectCommandString = "select * from T_EDI_PHONE_EXCEPTION_TYPE";
            this.DefalutAddColumn = "";
            this.DefalutEditColumn = "";
            this.TableName = "TABLE";
            this.gridControl1.DataSource = this.bindingSource1;
            // All three lookup columns (FLAG, IS_CENTER, EXTEND_1) offer the same ItemNumberType
            // values.
            EnumBindHelper.InitRepositoryItemLookUpEdit(this.repositoryItemLookUpEdit1, typeof(ItemNumberType));
            EnumBindHelper.InitRepositoryItemLookUpEdit(this.cbbYesOrNoCenter, typeof(ItemNumberType));
            EnumBindHelper.InitRepositoryItemLookUpEdit(this.cbbBatchReject, typeof(ItemNumberType));
        }

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Rows with DEL_FLAG "Y" get the distinct style that ColorHelper applies.
            ColorHelper.SetRowCellStyle(e, "DEL_FLAG", "Y", (string)null, (string)null, this.gridview);
        }

        /// <summary>
        /// pageIndex and pageSize are not read here; Fill takes them straight from the pager.
        /// </summary>
        private object pgQualityQuery_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            object result;
            try
            {
                // The out parameter must be assigned before BindData takes it by ref.
                totalRecords = 0;
                this.BindData(ref totalRecords);
                result = this.dataSet.Tables[0];
            }
            finally
            {
                // Focus returns to the first row even if loading throws.
                this.GridView.FocusedRowHandle = 0;
            }
            return result;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Column FieldName values must match the table's column names: CheckRowData focuses
        /// columns by those names, and the pager starts at page 1 with 15 rows and calls
        /// pgQualityQuery_LoadData.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.layoutControl1 = new LayoutControl();
            this.txtProcessType = new TextEdit();
            this.pgQualityQuery = new PagerControl();
            this.btnSelect = new SimpleButton();
            this.btnReset = new SimpleButton();
            this.gridControl1 = new GridControl();
            this.gridview = new GridView();
            this.colRejectReason = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn1 = new GridColumn();
            this.colFlag = new GridColumn();
            this.repositoryItemLookUpEdit1 = new RepositoryItemLookUpEdit();
            this.colCreateUser = new GridColumn();
            this.colSortNumber = new GridColumn();
            this.colCenter = new GridColumn();
            this.cbbYesOrNoCenter = new RepositoryItemLookUpEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlGroup4 = new LayoutControlGroup();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.layoutControlItem4 = new LayoutControlItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.emptySpaceItem3 = new EmptySpaceItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.emptySpaceItem6 = new EmptySpaceItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.colEXTEND_1 = new GridColumn();
            this.cbbBatchReject = new RepositoryItemLookUpEdit();
            ((ISupportInitialize)this.bindingSource1).BeginInit();
            ((ISupportInitialize)this.panelControl1).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)this.layoutControl1).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)this.txtProcessType.Properties).BeginInit();
            ((ISupportInitialize)this.gridControl1).BeginInit();
            ((ISupportInitialize)this.gridview).BeginInit();
            ((ISupportInitialize)this.repositoryItemLookUpEdit1).BeginInit();
            ((ISupportInitialize)this.cbbYesOrNoCenter).BeginInit();
            ((ISupportInitialize)this.layoutControlGroup1).BeginInit();
            ((ISupportInitialize)this.layoutControlGroup4).BeginInit();
            ((ISupportInitialize)this.layoutControlItem3).BeginInit();
            ((ISupportInitialize)this.layoutControlItem6).BeginInit();
            ((ISupportInitialize)this.layoutControlGroup2).BeginInit();
            ((ISupportInitialize)this.layoutControlItem4).BeginInit();
            ((ISupportInitialize)this.emptySpaceItem2).BeginInit();
            ((ISupportInitialize)this.emptySpaceItem3).BeginInit();
            ((ISupportInitialize)this.layoutControlItem5).BeginInit();
            ((ISupportInitialize)this.emptySpaceItem1).BeginInit();
            ((ISupportInitialize)this.emptySpaceItem6).BeginInit();
            ((ISupportInitialize)this.layoutControlItem2).BeginInit();
            ((ISupportInitialize)this.cbbBatchReject).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "TABLE";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.layoutControl1);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new Point(0, 24);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(1140, 398);
            this.panelControl1.TabIndex = 1;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtProcessType);
            this.layoutControl1.Controls.Add(this.pgQualityQuery);
            this.layoutControl1.Controls.Add(this.btnSelect);
            this.layoutControl1.Controls.Add(this.btnReset);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(2, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(1419, 254, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(1136, 394);
            this.layoutControl1.TabIndex = 279;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtProcessType
            // 
            this.txtProcessType.Location = new Point(67, 25);
            this.txtProcessType.Name = "txtProcessType";
            this.txtProcessType.Size = new Size(162, 20);
            this.txtProcessType.StyleController = this.layoutControl1;
            this.txtProcessType.TabIndex = 336;
            // 
            // pgQualityQuery
            // 
            this.pgQualityQuery.BindingSource = this.bindingSource1;
            this.pgQualityQuery.Location = new Point(5, 359);
            this.pgQualityQuery.Marked = false;
            this.pgQualityQuery.Name = "pgQualityQuery";
            this.pgQualityQuery.PageDisplayFormat = "{0}/{1}";
            this.pgQualityQuery.PageIndex = 1;
            this.pgQualityQuery.PageSize = 15;
            this.pgQualityQuery.RecordDisplayFormat = "{0}-{1} / {2}";
            this.pgQualityQuery.RecordSimpleDisplayFormat = null;
            this.pgQualityQuery.Size = new Size(1126, 30);
            this.pgQualityQuery.TabIndex = 277;
            this.pgQualityQuery.TotalRecords = 0;
            this.pgQualityQuery.LoadData += new PagerControl.LoadDataEventHandler(this.pgQualityQuery_LoadData);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new Point(16, 49);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new Size(75, 22);
            this.btnSelect.StyleController = this.layoutControl1;
            this.btnSelect.TabIndex = 275;
            this.btnSelect.Text = "查询";
            this.btnSelect.Click += new EventHandler(this.btnSelect_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new Point(154, 49);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new Size(75, 22);
            this.btnReset.StyleController = this.layoutControl1;
            this.btnReset.TabIndex = 331;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new EventHandler(this.btnReset_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Location = new Point(5, 101);
            this.gridControl1.MainView = this.gridview;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemLookUpEdit1,
            this.cbbYesOrNoCenter,
            this.cbbBatchReject});
            this.gridControl1.Size = new Size(1126, 254);
            this.gridControl1.TabIndex = 278;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridview});
            // 
            // gridview
            // 
            this.gridview.Columns.AddRange(new GridColumn[] {
            this.colRejectReason,
            this.gridColumn2,
            this.gridColumn1,
            this.colFlag,
            this.colCreateUser,
            this.colSortNumber,
            this.colCenter,
            this.colEXTEND_1});
            this.gridview.GridControl = this.gridControl1;
            this.gridview.Name = "gridview";
            this.gridview.OptionsView.ColumnAutoWidth = false;
            this.gridview.OptionsView.ShowGroupPanel = false;
            this.gridview.RowCellStyle += new RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            // 
            // colRejectReason
            // 
            this.colRejectReason.Caption = "不合格类别名称";
            this.colRejectReason.FieldName = "REJECT_REASON";
            this.colRejectReason.Name = "colRejectReason";
            this.colRejectReason.Visible = true;
            this.colRejectReason.VisibleIndex = 0;
            this.colRejectReason.Width = 270;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "最大重量";
            this.gridColumn2.FieldName = "MAX_WEIGHT";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "最小重量";
            this.gridColumn1.FieldName = "MIN_WEIGHT";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            // 
            // colFlag
            // 
            this.colFlag.Caption = "是否有效";
            this.colFlag.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colFlag.FieldName = "FLAG";
            this.colFlag.Name = "colFlag";
            this.colFlag.Visible = true;
            this.colFlag.VisibleIndex = 3;
            this.colFlag.Width = 120;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // colCreateUser
            // 
            this.colCreateUser.Caption = "创建人";
            this.colCreateUser.FieldName = "CREATE_USER";
            this.colCreateUser.Name = "colCreateUser";
            this.colCreateUser.OptionsColumn.AllowEdit = false;
            this.colCreateUser.Visible = true;
            this.colCreateUser.VisibleIndex = 5;
            this.colCreateUser.Width = 100;
            // 
            // colSortNumber
            // 
            this.colSortNumber.Caption = "排序号";
            this.colSortNumber.FieldName = "SORT_NUMBER";
            this.colSortNumber.Name = "colSortNumber";
            this.colSortNumber.Visible = true;
            this.colSortNumber.VisibleIndex = 4;
            this.colSortNumber.Width = 100;
            // 
            // colCenter
            // 
            this.colCenter.Caption = "是否中心";
            this.colCenter.ColumnEdit = this.cbbYesOrNoCenter;
            this.colCenter.FieldName = "IS_CENTER";
            this.colCenter.Name = "colCenter";
            this.colCenter.Visible = true;
            this.colCenter.VisibleIndex = 6;
            this.colCenter.Width = 100;
            // 
            // cbbYesOrNoCenter
            // 
            this.cbbYesOrNoCenter.AutoHeight = false;
            this.cbbYesOrNoCenter.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cbbYesOrNoCenter.Name = "cbbYesOrNoCenter";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlGroup4,
            this.layoutControlGroup2});
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new Size(1136, 394);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "列表";
            this.layoutControlGroup4.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem6});
            this.layoutControlGroup4.Location = new Point(0, 76);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new Size(1136, 318);
            this.layoutControlGroup4.Text = "列表";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridControl1;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(1130, 258);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.pgQualityQuery;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new Point(0, 258);
            this.layoutControlItem6.MaxSize = new Size(0, 34);
            this.layoutControlItem6.MinSize = new Size(192, 34);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new Size(1130, 34);
            this.layoutControlItem6.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "查询条件";
            this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem4,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.layoutControlItem5,
            this.emptySpaceItem1,
            this.emptySpaceItem6,
            this.layoutControlItem2});
            this.layoutControlGroup2.Location = new Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new Size(1136, 76);
            this.layoutControlGroup2.Text = "查询条件";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnSelect;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new Point(11, 24);
            this.layoutControlItem4.MaxSize = new Size(79, 26);
            this.layoutControlItem4.MinSize = new Size(79, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(79, 26);
            this.layoutControlItem4.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new Point(228, 24);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new Size(902, 26);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new Point(228, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new Size(902, 24);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnReset;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new Point(149, 24);
            this.layoutControlItem5.MaxSize = new Size(79, 26);
            this.layoutControlItem5.MinSize = new Size(79, 26);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(79, 26);
            this.layoutControlItem5.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new Point(90, 24);
            this.emptySpaceItem1.MaxSize = new Size(59, 26);
            this.emptySpaceItem1.MinSize = new Size(59, 26);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(59, 26);
            this.emptySpaceItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new Point(0, 0);
            this.emptySpaceItem6.MaxSize = new Size(11, 50);
            this.emptySpaceItem6.MinSize = new Size(11, 50);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new Size(11, 50);
            this.emptySpaceItem6.SizeConstraintsType = SizeConstraintsType.Custom;
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtProcessType;
            this.layoutControlItem2.CustomizationFormText = "处理类型";
            this.layoutControlItem2.Location = new Point(11, 0);
            this.layoutControlItem2.MinSize = new Size(105, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(217, 24);
            this.layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "处理类型";
            this.layoutControlItem2.TextSize = new Size(48, 14);
            // 
            // colEXTEND_1
            // 
            this.colEXTEND_1.Caption = "批量驳回";
            this.colEXTEND_1.ColumnEdit = this.cbbBatchReject;
            this.colEXTEND_1.FieldName = "EXTEND_1";
            this.colEXTEND_1.Name = "colEXTEND_1";
            this.colEXTEND_1.Visible = true;
            this.colEXTEND_1.VisibleIndex = 7;
            this.colEXTEND_1.Width = 88;
            // 
            // cbbBatchReject
            // 
            this.cbbBatchReject.AutoHeight = false;
            this.cbbBatchReject.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cbbBatchReject.Name = "cbbBatchReject";
            // 
            // FrmWrongProcessType
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1140, 422);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmWrongProcessType";
            this.Text = "错件处理类型";
            this.Load += new EventHandler(this.FrmProcessType_Load);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            ((ISupportInitialize)this.bindingSource1).EndInit();
            ((ISupportInitialize)this.panelControl1).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((ISupportInitialize)this.layoutControl1).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)this.txtProcessType.Properties).EndInit();
            ((ISupportInitialize)this.gridControl1).EndInit();
            ((ISupportInitialize)this.gridview).EndInit();
            ((ISupportInitialize)this.repositoryItemLookUpEdit1).EndInit();
            ((ISupportInitialize)this.cbbYesOrNoCenter).EndInit();
            ((ISupportInitialize)this.layoutControlGroup1).EndInit();
            ((ISupportInitialize)this.layoutControlGroup4).EndInit();
            ((ISupportInitialize)this.layoutControlItem3).EndInit();
            ((ISupportInitialize)this.layoutControlItem6).EndInit();
            ((ISupportInitialize)this.layoutControlGroup2).EndInit();
            ((ISupportInitialize)this.layoutControlItem4).EndInit();
            ((ISupportInitialize)this.emptySpaceItem2).EndInit();
            ((ISupportInitialize)this.emptySpaceItem3).EndInit();
            ((ISupportInitialize)this.layoutControlItem5).EndInit();
            ((ISupportInitialize)this.emptySpaceItem1).EndInit();
            ((ISupportInitialize)this.emptySpaceItem6).EndInit();
            ((ISupportInitialize)this.layoutControlItem2).EndInit();
            ((ISupportInitialize)this.cbbBatchReject).EndInit();
            this.ResumeLayout(false);
        }
    }
}
