/*
 * A DevExpress WinForms screen that searches order detail rows by sender name and mobile, shows
 * them in a grid, and writes edited sender addresses back to the database. A search or a pager
 * load calls Fill. Fill has SetParameter build the WHERE text and the shared ParameterInfos list,
 * runs the query, and the form keeps the result in dataSet and binds its first table to the grid.
 * When the user saves, btnUpdateCus_Click commits the grid edit, checks the changed rows with
 * CheckRowData and writes them with Update. It then accepts the changes and reloads through
 * LoadData. FindPage builds a separate paged query with a row count and returns the rows as
 * OrderInfo objects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Data.DataAccess;
using C5.Common.Client;
using C5.CRM.Common.Model.ViewModel;
using C5.CRM.Service.Contract;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Client.Ord
{
    [View("/Order/FrmCustomerInfoHistory")]
    public class FrmCustomerInfoHistory : FrmBase
    {
        #region Filelds

        /// <summary>
        /// 参数集
        /// </summary>
        private static readonly ParameterInfoHelper ParamHelper = new ParameterInfoHelper();

        /// <summary>
        /// 参数
        /// </summary>
        private List<ParameterInfo> _parameterInfos;

        /// <summary>
        /// 数据源
        /// </summary>
        private DataSet _dataSet;

        /// <summary>
        /// 设计器变量
        /// </summary>
        private IContainer components;

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labCustomerTel;
        private DevExpress.XtraEditors.LabelControl labCustomerName;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.TextEdit txtCustomerTel;
        private DevExpress.XtraEditors.TextEdit txtCustomerName;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        /// <summary>
        /// Bound to dataSet.Tables[0] by the search, pager and reload paths, so edits in this grid
        /// land directly in the form's DataSet.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcCustomerInfoHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerTel;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerAddress;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit gtxtProblemName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbComplaintLevel;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit gchkIsFine;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit gtxtFines;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbTypeCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbDept;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbComplaintType;
        public DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbCompanyType;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit searchCbbBigProblem;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit searchgcbbBuessionType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit searchgcbbCompaintType;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtSeriaNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit gchkIsSingle;
        private DevExpress.XtraGrid.Columns.GridColumn colRowId;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraEditors.SimpleButton btnUpdateCus;

        #endregion

        #region Properties

        /// <summary>
        /// 参数集
        /// </summary>
        private List<ParameterInfo> ParameterInfos
        {
            // Shared between SetParameter, which replaces it, Fill, which reads it, and Update,
            // which replaces it once per written row.
            get { return _parameterInfos; }
            set { _parameterInfos = value; }
        }

        /// <summary>
        /// 数据集
        /// </summary>
        public DataSet dataSet
        {
            // Holds the DataSet last loaded by Fill; the save handler reads its pending changes,
            // so it must have been filled by a search before saving.
            get { return _dataSet; }
            set { _dataSet = value; }
        }

        #endregion

        #region Constructed
        public FrmCustomerInfoHistory()
        {
            InitializeComponent();
            // Subscribed after InitializeComponent because pagerControl1 is created there; before
            // that call the field is null.
            pagerControl1.LoadData += pagerControl1_LoadData;
            
        }

        #endregion

        #region Events

        /// <summary>
        /// 窗体事件-窗体LOAD
        /// </summary>
        private void FrmCustomerInfoHistory_Load(object sender, EventArgs e)
        {

        }

        #endregion

        #region 功能函数

        /// <summary>
        /// 设置参数
        /// </summary>
        protected void SetParameter(ref string sWhere)
        {
            // A new list is created on every call. Update sets its own list for each row it writes.
            ParameterInfos = new List<ParameterInfo>();

            // Whitespace-only input is treated as empty, so no condition or parameter is added.
            // For example, name "  Wang " gives the pattern "%Wang%" after trimming.
            if (!string.IsNullOrWhiteSpace(txtCustomerName.Text))
            {
                sWhere += " AND cid.SenderName LIKE :SENDERNAME ";
                ParameterInfos.Add(new ParameterInfo("SENDERNAME", "%" + txtCustomerName.Text.Trim() + "%"));
            }
            if (!string.IsNullOrWhiteSpace(txtCustomerTel.Text))
            {
                // The phone filter here is an exact match, while FindPage matches the phone with
                // LIKE and wildcards, so the two queries can return different rows for the same
                // input.
                sWhere += " AND cid.SenderMobile = :SENDERMOBILE ";
                ParameterInfos.Add(new ParameterInfo("SENDERMOBILE", txtCustomerTel.Text.Trim()));
            }

            
        }
        
        /// <summary>
        /// 取数据
        /// </summary>
        /// <returns></returns>
        public DataSet Fill(ref int totalRecord)
        {
          
            // The "where 1=1" lets SetParameter append each condition with a leading AND, whether
            // zero, one or two filters apply.
            string psSql = @"select cid.senderName, cid.SenderMobile, cid.senderAddress ,cid.id from CrmOrderInfoDetail cid where 1=1";

            string sWhere = "";
            // SetParameter must run before the query executes because it replaces ParameterInfos;
            // the parameter names in sWhere must match the entries it adds.
            SetParameter(ref sWhere);
            psSql += sWhere;
            
            return DaoObjectFactory.Instance.CreateDao<IDataAccessBase, DataAccessBase>().ExecuteDataset(psSql, ParameterInfos);
        }

        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public IList<OrderInfo> FindPage(OrderPageCriterion criterion)
        {
            

            // The inner select is wrapped with rownum as rn so the paging helper can cut a page by
            // row number; the WHERE clause is passed separately rather than appended here.
            string psSql = @"select * from (select a.*, rownum rn 
                                        from ( select cid.senderName, cid.SenderMobile, cid.senderAddress ,cid.id
                                          from CrmOrderInfoDetail cid ";
            // The count query shares the same WHERE text and parameter list as the page query, so
            // TotalRecord counts exactly the filtered rows.
            StringBuilder sbCsql = new StringBuilder(@"select count(1) from CrmOrderInfoDetail cid ");

            var parameterInfos = new List<ParameterInfo>();
            StringBuilder where = new StringBuilder(@" where 1=1");

            if (!string.IsNullOrWhiteSpace(txtCustomerName.Text))
            {
                where.Append(" AND cid.SenderName LIKE :SENDERNAME ");
                parameterInfos.Add(new ParameterInfo("SENDERNAME", "%" + txtCustomerName.Text.Trim() + "%"));
            }
            if (!string.IsNullOrWhiteSpace(txtCustomerTel.Text))
            {
                where.Append(" AND cid.SenderMobile LIKE :SENDERMOBILE ");
                parameterInfos.Add(new ParameterInfo("SENDERMOBILE", "%" + txtCustomerTel.Text.Trim() + "%"));
            }



            // The criterion is changed in place, so the caller's object sees the incremented
            // index, and passing the same criterion twice advances it twice.
            criterion.PageIndex += 1;


            IList<OrderInfo> list = new List<OrderInfo>();


            string sql = DBHelper.GetPageSelectSql("a.id DESC", psSql, "rn", where.ToString(), criterion.PageIndex,
                criterion.PageSize);
            var db = DaoObjectFactory.Instance.CreateDao<IDataAccessBase, DataAccessBase>();
            DataSet ds = db.ExecuteDataset(sql, parameterInfos);
            //获取总条数
            sbCsql.Append(where.ToString());
            // The scalar result is converted with Convert.ToInt32, so a numeric database type of
            // any width becomes an int total.
            criterion.TotalRecord = Convert.ToInt32(db.ExecuteScalar(sbCsql.ToString(), parameterInfos));
            if (ds != null && ds.Tables.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                if (dt != null && dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow row = dt.Rows[i];
                        OrderInfo info = new OrderInfo();

                        // Column names are read in upper case because the select list is unquoted
                        // and the database returns them folded to upper case, matching the grid
                        // column FieldNames.
                        info.SenderName = row["SENDERNAME"] as string;
                        info.SenderMobile = row["SENDERMOBILE"] as string;
                        info.SenderAddress = row["SENDERADDRESS"] as string;
                        info.Id = row["ID"] as string;
            
                        list.Add(info);
                    }
                }
            }

            // An empty or missing result table yields an empty list, not null.
            return list;
        }


        /// <summary>
        /// 更改操作
        /// </summary>
        /// <param name="dataSet">数据集</param>
        /// <param name="sTableName">表名</param>
        /// <param name="sSeq">序列</param>
        /// <returns>更新记录条数</returns>
        protected int Update(DataSet dataSet, string sTableName, string sSeq)
        {
            #region

            // Only the address is written, which matches the grid, where the address column is the
            // only one left editable.
            var sql = @"update crmorderinfodetail set senderaddress=:SENDERADDRESS 
                where id= :ID ";
            // Every changed row is written, each with its own fresh parameter list.
            #endregion

            var db = DaoObjectFactory.Instance.CreateDao<IDataAccessBase, DataAccessBase>();
            // The sum of affected rows across all statements; with no rows in the change set the
            // loop does not run and 0 is returned.
            int count = 0;
            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                ParameterInfos = new List<ParameterInfo>();
                ParameterInfos.Add(new ParameterInfo("SENDERADDRESS", row["SENDERADDRESS"]));
                ParameterInfos.Add(new ParameterInfo("ID", row["ID"]));
                count += db.ExecuteNonQuery(sql, ParameterInfos);
            }
            return count;
        }

        /// <summary>
        /// 检查行是否有错
        /// </summary>
        /// <param name="dsChange"></param>
        /// <returns></returns>
        protected bool CheckRowData(DataSet dsChange)
        {
            string sMessage = string.Empty;
            string sColumn = string.Empty;
            // This checks only the first row of the change set, while Update writes every changed
            // row. A DBNull address converts to an empty string and fails the check.
            if (string.IsNullOrEmpty(dsChange.Tables[0].Rows[0]["SENDERADDRESS"].ToString()))
            {
                sColumn += string.IsNullOrEmpty(sColumn) ? "SENDERADDRESS" : "";
                sMessage += "【客户地址】不能为空！" + Environment.NewLine;
            }
            // Moves focus to the offending column and opens its editor so the user can correct the
            // value right after the message.
            gridView1.FocusedColumn = gridView1.Columns[sColumn];
            gridView1.ShowEditor();
            if (!string.IsNullOrEmpty(sMessage))
            {
                CommonUI.ShowNoticeMessageBox(sMessage);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 校验
        /// </summary>
        /// <param name="dataSet">数据集</param>
        /// <returns>是否异常</returns>
        private bool ValidateData(DataSet dataSet)
        {
            bool hasError = false;
            string errMessage = "";

            DataRow dr = dataSet.Tables[0].Rows[0];
            if (dr.RowState != DataRowState.Deleted)
            {
                string customerCode = dr["ID"].ToString();

                var parameterInfos = new List<ParameterInfo>();

                parameterInfos.Add(new ParameterInfo("ID", customerCode));
                if (hasError)
                {
                    CommonUI.ShowNoticeMessageBox(errMessage);
                }
            }
            return hasError;
        }

        #endregion

        #region 组件事件
        /// <summary>
        /// 控件事件-查询
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            int iTatol = 0;
            gcCustomerInfoHistory.DataSource = null;
            // The phone number is required here even though SetParameter would also accept a
            // name-only filter.
            if (string.IsNullOrWhiteSpace(txtCustomerTel.Text.Trim()))
            {
                CommonUI.ShowMessageBox("请输入客户电话");
                return;
            }
            // The total passed by reference is not read afterwards; the grid shows the full
            // filtered result of Fill.
            dataSet = Fill(ref iTatol);
            gcCustomerInfoHistory.DataSource = dataSet.Tables[0];
        }

        protected void LoadData()
        {
            int iTatol = 0;
            // Re-queries with whatever the search boxes currently contain, so rows saved but no
            // longer matching the filter disappear from the grid.
            dataSet = Fill(ref iTatol);
            gcCustomerInfoHistory.DataSource = dataSet.Tables[0];
        }

        /// <summary>
        /// 控件事件-加载数据
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalRecords"></param>
        /// <returns></returns>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            // Preset because it is an out parameter; Fill leaves it unchanged, and on an exception
            // the handler reports it under the UI policy and the pager receives null.
            totalRecords = 0;
            try
            {
                dataSet = Fill(ref totalRecords);
                return dataSet.Tables[0];
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, PolicyEmnu.UI);
            }
            return null;
        }

        /// <summary>
        /// 公用函数 grid行无效时 切换转到有效控件，避免UpdateCurrentRow中出现FocusedRowHandle为负数的情况
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="columnName"></param>
        private void SetFocusView(GridControl grid, string columnName)
        {
            //DevExpress.XtraGrid.Views.Base.ColumnView 这个类基本上 gridview cardview 和 banded都是从这个类继承而来。
            DevExpress.XtraGrid.Views.Base.ColumnView view = grid.FocusedView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (view != null)
            {
                DevExpress.XtraGrid.Columns.GridColumn column = view.Columns[columnName];
                if (column != null)
                {
                    view.FocusedColumn = column;
                    // The row handle is taken from gridView1, not from the focused view, so this
                    // matches only when gridView1 is the focused view.
                    view.FocusedRowHandle =gridView1.FocusedRowHandle;
                }
            }
        }

        /// <summary>
        /// 修改客户信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdateCus_Click(object sender, EventArgs e)
        {
            ColumnView view = gcCustomerInfoHistory.FocusedView as ColumnView;
            if (view == null)
            {
                return;
            }
            try
            {
                // Posts the cell being edited into its DataRow; if the view rejects the value,
                // saving stops and the row keeps its editor state.
                if (!view.UpdateCurrentRow())//让当前修改行数据生效
                {
                    return;
                }
                // Before any search dataSet is null; the resulting exception is passed to
                // HandleUIException by the catch below.
                if (dataSet.HasChanges())
                {
                    if (CheckRowData(dataSet.GetChanges()))
                    {
                        // GetChanges is called again so Update receives its own copy of the
                        // modified rows; the table name and sequence arguments are passed empty.
                        if (Update(dataSet.GetChanges(), "", "") > 0)
                        {
                            //修改成功设置dataset的修改状态为更改状态
                            dataSet.AcceptChanges();
                            CommonUI.ShowNoticeMessageBox("客户信息修改成功！");
                            // Reloading replaces dataSet and the grid source, so any earlier
                            // change state is discarded.
                            LoadData();
                        }
                    }
                }
                else
                {
                    CommonUI.ShowNoticeMessageBox("客户信息没有更改，无需占存！");
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Only clears the filter boxes; the grid keeps its rows until the next search.
            txtCustomerName.Text = string.Empty;
            txtCustomerTel.Text = string.Empty;
        }

        #endregion

        #region 设计器生成代码

        /// <summary>
        /// 释放
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent as shown never creates components, so the null check keeps
            // Dispose from throwing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Every BeginInit and SuspendLayout at the top is paired with an EndInit or ResumeLayout
        /// at the end, so controls apply their properties in one batch once all of them are set.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnUpdateCus = new DevExpress.XtraEditors.SimpleButton();
            this.txtCustomerTel = new DevExpress.XtraEditors.TextEdit();
            this.txtCustomerName = new DevExpress.XtraEditors.TextEdit();
            this.labCustomerTel = new DevExpress.XtraEditors.LabelControl();
            this.labCustomerName = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.gcCustomerInfoHistory = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRowId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gtxtProblemName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcbbComplaintLevel = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gchkIsFine = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gtxtFines = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcbbTypeCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcbbDept = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcbbComplaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcbbCompanyType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.searchCbbBigProblem = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.searchgcbbBuessionType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.searchgcbbCompaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.txtSeriaNo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gchkIsSingle = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.bar2 = new DevExpress.XtraBars.Bar();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomerInfoHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtxtProblemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbComplaintLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gchkIsFine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtxtFines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbTypeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbDept)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbComplaintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbCompanyType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchCbbBigProblem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchgcbbBuessionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchgcbbCompaintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeriaNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gchkIsSingle)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnUpdateCus);
            this.groupControl1.Controls.Add(this.txtCustomerTel);
            this.groupControl1.Controls.Add(this.txtCustomerName);
            this.groupControl1.Controls.Add(this.labCustomerTel);
            this.groupControl1.Controls.Add(this.labCustomerName);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1008, 80);
            this.groupControl1.TabIndex = 123;
            this.groupControl1.Text = "查询条件";
            // 
            // btnUpdateCus
            // 
            this.btnUpdateCus.Location = new System.Drawing.Point(229, 50);
            this.btnUpdateCus.Name = "btnUpdateCus";
            this.btnUpdateCus.Size = new System.Drawing.Size(75, 23);
            this.btnUpdateCus.TabIndex = 127;
            this.btnUpdateCus.Text = "修改客户";
            this.btnUpdateCus.Click += new System.EventHandler(this.btnUpdateCus_Click);
            // 
            // txtCustomerTel
            // 
            this.txtCustomerTel.Location = new System.Drawing.Point(267, 25);
            this.txtCustomerTel.Name = "txtCustomerTel";
            this.txtCustomerTel.Size = new System.Drawing.Size(125, 20);
            this.txtCustomerTel.TabIndex = 126;
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Location = new System.Drawing.Point(69, 25);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Size = new System.Drawing.Size(125, 20);
            this.txtCustomerName.TabIndex = 125;
            // 
            // labCustomerTel
            // 
            this.labCustomerTel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labCustomerTel.Location = new System.Drawing.Point(213, 28);
            this.labCustomerTel.Name = "labCustomerTel";
            this.labCustomerTel.Size = new System.Drawing.Size(48, 14);
            this.labCustomerTel.TabIndex = 121;
            this.labCustomerTel.Text = "客户电话";
            // 
            // labCustomerName
            // 
            this.labCustomerName.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labCustomerName.Location = new System.Drawing.Point(15, 28);
            this.labCustomerName.Name = "labCustomerName";
            this.labCustomerName.Size = new System.Drawing.Size(48, 14);
            this.labCustomerName.TabIndex = 121;
            this.labCustomerName.Text = "客户名称";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(120, 50);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 118;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(10, 50);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 118;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 673);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "第{0}/{1}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "显示{0}-{1}，共{2}条";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(1008, 57);
            this.pagerControl1.TabIndex = 186;
            this.pagerControl1.TotalRecords = 0;
            // 
            // gcCustomerInfoHistory
            // 
            this.gcCustomerInfoHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCustomerInfoHistory.Location = new System.Drawing.Point(0, 80);
            this.gcCustomerInfoHistory.MainView = this.gridView1;
            this.gcCustomerInfoHistory.Name = "gcCustomerInfoHistory";
            this.gcCustomerInfoHistory.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gtxtProblemName,
            this.gcbbComplaintLevel,
            this.gchkIsFine,
            this.gtxtFines,
            this.gcbbTypeCode,
            this.gcbbDept,
            this.gcbbComplaintType,
            this.gcbbCompanyType,
            this.searchCbbBigProblem,
            this.searchgcbbBuessionType,
            this.searchgcbbCompaintType,
            this.txtSeriaNo,
            this.gchkIsSingle});
            this.gcCustomerInfoHistory.Size = new System.Drawing.Size(1008, 593);
            this.gcCustomerInfoHistory.TabIndex = 187;
            this.gcCustomerInfoHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colRowId,
            this.colCustomerName,
            this.colCustomerTel,
            this.colCustomerAddress});
            this.gridView1.GridControl = this.gcCustomerInfoHistory;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.Caption = "ID";
            this.colId.FieldName = "ID";
            this.colId.Name = "colId";
            this.colId.Width = 40;
            // 
            // colRowId
            // 
            this.colRowId.Caption = "序号";
            this.colRowId.FieldName = "rn";
            this.colRowId.Name = "colRowId";
            this.colRowId.OptionsColumn.AllowEdit = false;
            this.colRowId.Visible = true;
            this.colRowId.VisibleIndex = 0;
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "客户名称";
            this.colCustomerName.FieldName = "SENDERNAME";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.OptionsColumn.AllowEdit = false;
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 1;
            this.colCustomerName.Width = 103;
            // 
            // colCustomerTel
            // 
            this.colCustomerTel.Caption = "客户电话";
            this.colCustomerTel.FieldName = "SENDERMOBILE";
            this.colCustomerTel.Name = "colCustomerTel";
            this.colCustomerTel.OptionsColumn.AllowEdit = false;
            this.colCustomerTel.Visible = true;
            this.colCustomerTel.VisibleIndex = 2;
            this.colCustomerTel.Width = 92;
            // 
            // colCustomerAddress
            // 
            this.colCustomerAddress.Caption = "客户地址";
            this.colCustomerAddress.FieldName = "SENDERADDRESS";
            this.colCustomerAddress.Name = "colCustomerAddress";
            this.colCustomerAddress.Visible = true;
            this.colCustomerAddress.VisibleIndex = 3;
            this.colCustomerAddress.Width = 205;
            // 
            // gtxtProblemName
            // 
            this.gtxtProblemName.AutoHeight = false;
            this.gtxtProblemName.MaxLength = 100;
            this.gtxtProblemName.Name = "gtxtProblemName";
            // 
            // gcbbComplaintLevel
            // 
            this.gcbbComplaintLevel.AutoHeight = false;
            this.gcbbComplaintLevel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbComplaintLevel.Name = "gcbbComplaintLevel";
            this.gcbbComplaintLevel.NullText = "";
            // 
            // gchkIsFine
            // 
            this.gchkIsFine.AutoHeight = false;
            this.gchkIsFine.Name = "gchkIsFine";
            this.gchkIsFine.NullText = "空";
            this.gchkIsFine.ValueChecked = ((short)(0));
            this.gchkIsFine.ValueUnchecked = ((short)(1));
            // 
            // gtxtFines
            // 
            this.gtxtFines.AutoHeight = false;
            this.gtxtFines.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.gtxtFines.Name = "gtxtFines";
            // 
            // gcbbTypeCode
            // 
            this.gcbbTypeCode.AutoHeight = false;
            this.gcbbTypeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbTypeCode.Name = "gcbbTypeCode";
            this.gcbbTypeCode.NullText = "";
            // 
            // gcbbDept
            // 
            this.gcbbDept.AutoHeight = false;
            this.gcbbDept.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbDept.Name = "gcbbDept";
            this.gcbbDept.NullText = "";
            // 
            // gcbbComplaintType
            // 
            this.gcbbComplaintType.AutoHeight = false;
            this.gcbbComplaintType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbComplaintType.Name = "gcbbComplaintType";
            this.gcbbComplaintType.NullText = "";
            // 
            // gcbbCompanyType
            // 
            this.gcbbCompanyType.AutoHeight = false;
            this.gcbbCompanyType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbCompanyType.Name = "gcbbCompanyType";
            this.gcbbCompanyType.NullText = "";
            // 
            // searchCbbBigProblem
            // 
            this.searchCbbBigProblem.AutoHeight = false;
            this.searchCbbBigProblem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "查询", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.searchCbbBigProblem.Name = "searchCbbBigProblem";
            this.searchCbbBigProblem.NullText = "";
            this.searchCbbBigProblem.View = this.repositoryItemSearchLookUpEdit1View;
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // searchgcbbBuessionType
            // 
            this.searchgcbbBuessionType.AutoHeight = false;
            this.searchgcbbBuessionType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchgcbbBuessionType.Name = "searchgcbbBuessionType";
            // 
            // searchgcbbCompaintType
            // 
            this.searchgcbbCompaintType.AutoHeight = false;
            this.searchgcbbCompaintType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchgcbbCompaintType.Name = "searchgcbbCompaintType";
            // 
            // txtSeriaNo
            // 
            this.txtSeriaNo.AutoHeight = false;
            this.txtSeriaNo.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtSeriaNo.MaxLength = 5;
            this.txtSeriaNo.Name = "txtSeriaNo";
            // 
            // gchkIsSingle
            // 
            this.gchkIsSingle.AutoHeight = false;
            this.gchkIsSingle.Name = "gchkIsSingle";
            this.gchkIsSingle.NullText = "空";
            this.gchkIsSingle.ValueChecked = ((short)(1));
            this.gchkIsSingle.ValueUnchecked = ((short)(0));
            // 
            // bar2
            // 
            this.bar2.DockCol = 0;
            // 
            // FrmCustomerInfoHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.gcCustomerInfoHistory);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmCustomerInfoHistory";
            this.Text = "FrmCustomerInfoHistory";
            this.Load += new System.EventHandler(this.FrmCustomerInfoHistory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomerInfoHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtxtProblemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbComplaintLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gchkIsFine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtxtFines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbTypeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbDept)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbComplaintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbCompanyType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchCbbBigProblem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchgcbbBuessionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchgcbbCompaintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeriaNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gchkIsSingle)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
