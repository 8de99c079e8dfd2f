/*
 * Provides a base form for maintaining one table in a grid. A subclass sets SelectCommandString,
 * TableName, GridControl and GridView. Searching loads rows through Fill into dataSet, and
 * bindingSource1 exposes that DataSet to the grid. A private editStatus acts as a small state
 * machine: -1 after load, 0 while browsing, 1 while adding and 2 while editing. The toolbar
 * handlers, ShowingEditor and CustomDrawCell all read it to decide which row may be edited or
 * highlighted. Save flushes the active editor, lets subclasses veto through CheckRowData, hands
 * the changed rows to the overridable Update and, on a nonzero result, accepts the changes and
 * queries again.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;

namespace C5.CRM.Client.Common
{
    public partial class FrmSimpleDataBase : FrmBase
    {
        #region 初始化
        /// <summary>
        /// Base query that Fill concatenates directly with the WHERE text from SetParameter, so it
        /// must not carry its own WHERE clause unless SetParameter is overridden to match.
        /// </summary>
        protected string SelectCommandString { get; set; }
        /// <summary>
        /// Field name of the column that Edit focuses first; Save also uses it as the column to
        /// move focus to.
        /// </summary>
        protected string DefalutEditColumn { get; set; }
        protected string DefalutAddColumn { get; set; }
        /// <summary>
        /// Field names that ShowingEditor refuses to open while editing an existing row (editStatus
        /// 2); they stay editable when adding.
        /// </summary>
        protected string[] EditReadonlyColumns { get; set; }
        /// <summary>
        /// Name of the DataTable in dataSet and of the bound DataMember; InitGridView sets it to
        /// "Table" when empty, and Save derives the "SEQ_" name passed to Update from it.
        /// </summary>
        protected string TableName { get; set; }
        protected GridControl GridControl { get; set; }
        protected GridView GridView { get; set; }
        Rectangle _PropertyName = new Rectangle();
        /// <summary>
        /// Rebuilt by every SetParameter call, so it only holds the parameters of the latest query.
        /// </summary>
        protected List<ParameterInfo> ParameterInfos;
        /// <summary>
        /// Grid row handle of the row being added or edited; ShowingEditor and CustomDrawCell
        /// compare focused and drawn rows against it.
        /// </summary>
        private int addOreditRow;
        protected IDataAdapter dataAdapter;
        protected DataSet dataSet;
        /// <summary>
        /// -1 until the first successful search, 0 while browsing, 1 while adding, 2 while editing;
        /// Add, Edit and Delete do nothing unless it is 0.
        /// </summary>
        private int editStatus;
        /// <summary>
        /// ID of the row removed by Delete, or null; Save uses it to choose the delete overload of
        /// CheckRowData. Add, Edit and Undo reset it.
        /// </summary>
        private string deleteRowId;
        public FrmSimpleDataBase()
        {
            this.InitializeComponent();
        }
        public virtual DataSet Fill()
        {
            // The text sent is SelectCommandString followed by the WHERE clause from SetParameter,
            // run against the CRM database with the result table named TableName.
            string selectCommand = SelectCommandString;
            string sWhere = "";
            this.SetParameter(ref sWhere);
            return WcfDataAccessHelper.ExecuteDataset(selectCommand + sWhere, C5.Common.DataBaseName.CRM, new string[] { TableName }, ParameterInfos);
        }
        public virtual DataSet Fill(ref int totalRecord)
        {

            // Runs the same query as Fill(); totalRecord is not assigned here.
            string selectCommand = SelectCommandString;
            string sWhere = "";
            this.SetParameter(ref sWhere);
            return WcfDataAccessHelper.ExecuteDataset(selectCommand + sWhere, C5.Common.DataBaseName.CRM, new string[] { TableName }, ParameterInfos);
        }
        /// <summary>
        /// 设置Fill的参数,默认返回所有未删除的行
        /// </summary>
        /// <returns></returns>
        protected virtual void SetParameter(ref string sWhere)
        {
            // A new list is created on each call so parameters from an earlier query never leak
            // into this one.
            ParameterInfos = new List<ParameterInfo>();
            // With SelectCommandString "SELECT * FROM T" the final text becomes "SELECT * FROM T
            // WHERE DELETE_TAG = :DELETE_TAG " with DELETE_TAG bound to "0".
            sWhere += " WHERE DELETE_TAG = :DELETE_TAG ";
            ParameterInfos.Add(new ParameterInfo("DELETE_TAG", "0"));
        }
        /// <summary>
        /// 初始化GridView,不做绑定操作
        /// </summary>
        protected void InitGridView()
        {
            // Both Fill and bindingSource1.DataMember rely on this name, so it gets a default
            // before any query runs.
            if (string.IsNullOrEmpty(TableName))
            {
                TableName = "Table";
            }
            if (GridView != null)
            {
                // The grid starts non-editable; Add and Edit switch Editable on for the focused
                // view, and Save and Undo switch it off again.
                GridViewHelper.Readonly(GridView);
                GridView.OptionsBehavior.Editable = false;
                GridView.OptionsBehavior.ReadOnly = false;
                // These handlers implement the add/edit row restrictions, forward validation and
                // new-row defaults to the overridable hooks, and colour the active row.
                GridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(gridView1_ShowingEditor);
                GridView.ValidateRow += new ValidateRowEventHandler(gridView1_ValidateRow);
                GridView.InvalidRowException += new InvalidRowExceptionEventHandler(gridView1_InvalidRowException);
                GridView.InitNewRow += new InitNewRowEventHandler(gridView1_InitNewRow);
                GridView.CustomDrawCell += new RowCellCustomDrawEventHandler(GridView_CustomDrawCell);
            }

            // Save and Undo become usable only once an add, edit or delete has started.
            bbtnSave.Enabled = bbtnRedo.Enabled = false;
        }
        #region 设置显示行的颜色
        void GridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // In edit mode only the row being edited is tinted; returning early skips the add-mode
            // check below.
            if (editStatus == 2 && e.RowHandle == addOreditRow)
            {
                e.Appearance.BackColor = Color.PowderBlue;
                return;
            }
            if (editStatus == 1)
            {
                // In add mode both the row created by AddNew and the grid's new-item row are
                // tinted, matching the rows ShowingEditor lets the user edit.
                if (e.RowHandle == addOreditRow || e.RowHandle == DevExpress.XtraGrid.GridControl.NewItemRowHandle)
                {
                    e.Appearance.BackColor = Color.PowderBlue;
                }
            }
        }
        #endregion
        /// <summary>
        /// 当处于编辑状态,保存撤销按钮可用时blocked掉用户离开当前行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView_BeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
            if (editStatus != 0)
            {
                e.Allow = false;
            }
        }
        /// <summary>
        /// 可编辑状态时，触发验证行数据事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void ValidateRowData(ColumnView columnView, ValidateRowEventArgs e)
        {
        }
        /// <summary>
        /// 增加新行时，默认一些列的值
        /// 用多少写多少就行了，写事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void InitNewRow(DataRowView dataRow)
        {

        }
        /// <summary>
        /// 数据库验证删除行数据，子类可以重写
        /// </summary>
        /// <param name="dsChange"></param>
        /// <returns></returns>
        protected virtual string CheckRowData(DataSet dsChange, string deleteRowId)
        {
            return "";
        }
        /// <summary>
        /// 数据库验证新增或修改行数据，子类可以重写
        /// </summary>
        /// <param name="dsChange"></param>
        /// <returns></returns>
        protected virtual string CheckRowData(DataSet dsChange)
        {
            return "";
        }

        /// <summary>
        /// Always returns false, so the check in Form1_Load always passes and InitGridView always
        /// runs on load.
        /// </summary>
        protected bool DesignMode
        {
            get { return false; }
        }
        #endregion

        private void Form1_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                // Stays -1 until a search succeeds, so Add, Edit and Delete do nothing before data
                // has been loaded.
                this.editStatus = -1;
                this.InitGridView();
            }
        }

        private void bbtnSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.BindData();
        }

        #region 查询
        protected void BindData()
        {
            // An enabled Save button means an add, edit or delete is pending, and querying again
            // would replace dataSet and lose those changes.
            if (bbtnSave.Enabled)
            {
                CommonUI.ShowNoticeMessageBox("现在是编辑模式，不允许查询！");
                return;
            }

            try
            {
                ShowProgress("查询中，请稍候……");
                // Binding to the DataSet with DataMember TableName gives a list of DataRowView
                // items, which Delete and InitNewRow cast to.
                dataSet = this.Fill();
                bindingSource1.DataMember = this.TableName;
                bindingSource1.DataSource = dataSet;
                this.editStatus = 0;
                // Browse mode starts with the first row focused.
                GridView.FocusedRowHandle = 0;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                HideProgress();
            }
        }
        /// <summary>
        /// Runs Fill(ref totalRecord) and stores the result in dataSet, but leaves bindingSource1
        /// unchanged.
        /// </summary>
        protected void BindData(ref int totalRecord)
        {
            if (bbtnSave.Enabled)
            {
                CommonUI.ShowNoticeMessageBox("现在是编辑模式，不允许查询！");
                return;
            }

            try
            {
                ShowProgress("查询中，请稍候……");
                dataSet = this.Fill(ref totalRecord);
                this.editStatus = 0;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                HideProgress();
            }
        }
        #endregion

        #region 编辑
        /// <summary>
        /// 子类需要在保存数据集时候 init数据集关联关系
        /// </summary>
        protected virtual void EditItem()
        {

        }
        private void bbtnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // An add, edit or delete is already pending, or no search has loaded data yet.
            if (editStatus != 0)
            {
                return;
            }

            deleteRowId = null;
            editStatus = 2;
            ColumnView colvw = (ColumnView)GridControl.FocusedView;
            // Only a data row (handle 0 or above) can be edited; a negative handle such as a group
            // row or no focus ends the handler.
            if (colvw.FocusedRowHandle >= 0)
            {
                addOreditRow = colvw.FocusedRowHandle;
            }
            else
            {
                return;
            }

            colvw.OptionsBehavior.Editable = true;
            // Delete is switched off too, so the only way out of edit mode is Save or Undo.
            bbtnAdd.Enabled = bbtnEdit.Enabled = bbtnDelete.Enabled = false;
            bbtnSave.Enabled = bbtnRedo.Enabled = true;
            if (!string.IsNullOrEmpty(DefalutEditColumn))
            {
                GridColumn column = colvw.Columns[DefalutEditColumn];
                if (column != null)
                {
                    colvw.FocusedRowHandle = addOreditRow;
                    colvw.FocusedColumn = column;
                }
            }

            // Opens the in-place editor on the focused cell right away; ShowingEditor still
            // applies the row and read-only column checks.
            colvw.ShowEditor();
        }
        private void bbtnRedo_ItemClick(object sender, ItemClickEventArgs e)
        {

            deleteRowId = null;
            ColumnView colvw = (ColumnView)GridControl.FocusedView;

            // CancelEdit runs first so an uncommitted AddNew row is dropped from the binding list.
            // RejectChanges then restores every row that was added, changed or deleted since the
            // last AcceptChanges.
            bindingSource1.CancelEdit();
            dataSet.RejectChanges();
            colvw.RefreshData();

            // Calls the overridable EnableButton, so a subclass can keep some buttons off after an
            // undo.
            this.EnableButton();
            bbtnSave.Enabled = bbtnRedo.Enabled = false;
            colvw.OptionsBehavior.Editable = false;
            editStatus = 0;


        }
        private void bbtnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (editStatus != 0)
            {
                return;
            }
            deleteRowId = null;
            editStatus = 1;
            ColumnView colvw = (ColumnView)GridControl.FocusedView;

            // AddNew appends a row to the bound DataTable and moves Position to it; the grid's
            // InitNewRow event then fires the InitNewRow hook.
            bindingSource1.AddNew();
            // The binding position is mapped to the row handle that ShowingEditor and
            // CustomDrawCell compare against.
            this.addOreditRow = colvw.GetRowHandle(bindingSource1.Position);

            colvw.OptionsBehavior.Editable = true;
            bbtnAdd.Enabled = bbtnEdit.Enabled = bbtnDelete.Enabled = false;
            bbtnSave.Enabled = bbtnRedo.Enabled = true;
            if (!string.IsNullOrEmpty(DefalutAddColumn))
            {
                GridColumn column = colvw.Columns[DefalutAddColumn];
                if (column != null)
                {
                    // Focus goes to the grid's new-item row rather than addOreditRow;
                    // ShowingEditor accepts either while adding.
                    colvw.FocusedRowHandle = GridControl.NewItemRowHandle;
                    colvw.FocusedColumn = column;
                }
            }

            // Opens the in-place editor on the focused cell right away; ShowingEditor still
            // decides whether it may open.
            colvw.ShowEditor();

        }
        private void bbtnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Deleting is only allowed while browsing, and editStatus stays 0 afterwards.
            if (editStatus == 0)
            {
                DataRowView drv = (DataRowView)bindingSource1.Current;
                if (drv == null)
                {
                    CommonUI.ShowNoticeMessageBox("请选择您要删除的数据");
                    return;
                }
                // The bound table must have an ID column. The value is kept so Save can pass it to
                // the delete overload of CheckRowData.
                deleteRowId = drv.Row["ID"].ToString();
                // On a row loaded from the database this marks it Deleted instead of dropping it,
                // so it shows up in GetChanges and can be restored by Undo.
                bindingSource1.RemoveCurrent();
                bbtnAdd.Enabled = bbtnEdit.Enabled = false;
                bbtnSave.Enabled = bbtnRedo.Enabled = true;
            }
        }
        private void bbtnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The cast of a null FocusedView yields null, which the next check handles.
            ColumnView colvw = (ColumnView)GridControl.FocusedView;
            if (colvw == null)
            {
                return;
            }
            GridColumn tempColumn;
            // Moving focus to another column closes the active in-place editor and posts its value
            // to the row before validation.
            if (!string.IsNullOrEmpty(DefalutEditColumn))
            {
                GridColumn defalutColumn = colvw.Columns[DefalutEditColumn];
                if (defalutColumn != null && defalutColumn != colvw.FocusedColumn)
                {
                    tempColumn = defalutColumn;
                }
                else
                {
                    // Example: with the focused column at visible index 0, focus moves to
                    // Columns[1]; at any other index it moves to Columns[0].
                    tempColumn = (colvw.FocusedColumn.VisibleIndex > 0) ? colvw.Columns[0] : colvw.Columns[1];
                }
            }
            else
            {
                tempColumn = (colvw.FocusedColumn.VisibleIndex > 0) ? colvw.Columns[0] : colvw.Columns[1];
            }
            colvw.FocusedColumn = tempColumn;
            try
            {
                // Runs the grid's row validation, which includes ValidateRowData; false means the
                // row was rejected, and the handler ends without a message.
                if (!colvw.UpdateCurrentRow())
                {
                    return;
                }
                if (colvw.HasColumnErrors)
                {
                    CommonUI.ShowNoticeMessageBox("数据输入有误");
                    return;
                }
                //把环境中数据放到 datable中
                bindingSource1.EndEdit();

                // Nothing has been added, changed or deleted since the last AcceptChanges, so a
                // notice is shown instead.
                if (dataSet.HasChanges())
                {
                    string checkResult = "";
                    // After a Delete only the delete overload runs. After an add or edit
                    // deleteRowId is null and the other overload gets the changed rows.
                    if (deleteRowId != null)
                    {
                        checkResult = this.CheckRowData(dataSet.GetChanges(), deleteRowId);
                    }
                    else
                    {
                        checkResult = this.CheckRowData(dataSet.GetChanges());
                    }
                    if (checkResult != "")
                    {
                        CommonUI.ShowNoticeMessageBox(checkResult);
                        return;
                    }
                    //调用更新方法，把datagridview修改的数据提交到数据库
                    int i = Update(dataSet.GetChanges(), TableName, "SEQ_" + TableName);
                    // -7 is treated as a duplicate-row result; the changes stay pending so the
                    // user can correct them or press Undo.
                    if (i == -7)
                    {
                        CommonUI.ShowNoticeMessageBox("该行数据重复！");
                        return;

                    }
                    else if (i > 0 || i < 0)
                    {
                        // Any other nonzero result counts as success; a result of 0 shows nothing
                        // and leaves the form in its pending state.
                        dataSet.AcceptChanges();
                        bbtnAdd.Enabled
                            = bbtnEdit.Enabled
                            = bbtnDelete.Enabled
                            = true;
                        // Save must be disabled before LoadData, because BindData refuses to query
                        // while Save is enabled.
                        bbtnSave.Enabled =
                        bbtnRedo.Enabled = false;
                        colvw.OptionsBehavior.Editable = false;
                        editStatus = 0;
                        this.LoadData();
                    }
                }
                else
                {
                    CommonUI.ShowNoticeMessageBox("没有修改的数据");
                }

            }
            catch (Exception ex)
            {
                //对于未捕获异常的处理， 因为客户端代码在执行过程中遇到服务端抛出的异常（含自定义异常）
                //都被win框架转换为FaultException，因此需要在客户端代码进行异常捕获处理，只有明确异常类型，
                //才能按照自己希望的方式来处理，以消息框的方式显示异常在基础功能框架中有统一方式，不需要每个
                //开发人员自行处理，增加开发难度,捕获后不需要进行处理
                //注意： 这种异常都只适合上传属于此窗体的提交内容
                CommonUI.HandleUIException(ex);
            }
        }
        /// <summary>
        /// 子类在保存成功后重载
        /// </summary>
        protected virtual void LoadData()
        {
            this.BindData();
        }
        /// <summary>
        /// 子类继承实现保存方法
        /// </summary>
        /// <param name="dataSet"></param>
        /// <param name="sTableName"></param>
        /// <param name="sSeq"></param>
        /// <returns></returns>
        protected virtual int Update(DataSet dataSet, string sTableName, string sSeq)
        {
            return 0;
        }
        #region 验证数据

        /// <summary>
        /// 构造新增验证数据集
        /// </summary>
        /// <param name="dataSet"></param>
        /// <param name="CheckColumns"></param>
        /// <returns></returns>
        protected virtual IList<BatchParamInfo> GetCheck(DataSet dataSet, IList<string> CheckColumns)
        {

            // Uses SelectCommandString as the base query for each check.
            return GetCheck(dataSet, CheckColumns, SelectCommandString);
        }

        /// <summary>
        /// 构造新增验证数据集
        /// </summary>
        /// <param name="dataSet"></param>
        /// <param name="CheckColumns"></param>
        /// <param name="sql"></param>
        /// <returns></returns>
        protected virtual IList<BatchParamInfo> GetCheck(DataSet dataSet, IList<string> CheckColumns, string sql)
        {
            IList<BatchParamInfo> list = new List<BatchParamInfo>();
            // Only the first row of the first table is examined, so the DataSet is expected to
            // hold a single changed row, as from GetChanges.
            DataRow dr = dataSet.Tables[0].Rows[0];
            //如果是数据集中的元素被删除了
            if (dr.RowState == DataRowState.Deleted)
            {
                // A deleted row has no values to check for duplicates, so the list is empty.
                return list;
            }
            // Each entry produces one query; an entry may list several comma-separated columns
            // that must match together.
            foreach (string checkColumn in CheckColumns)
            {
                List<ParameterInfo> paras = new List<ParameterInfo>();
                BatchParamInfo bpi = new BatchParamInfo()
                {
                    SqlString = sql + CreateWhere(checkColumn, dr, ref paras),
                    ParameterList = paras
                };
                list.Add(bpi);
            }
            return list;
        }

        protected virtual string CreateWhere(string checkColumn, DataRow dr, ref List<ParameterInfo> parameters)
        {
            // The list passed in is replaced, so each check gets its own parameter list.
            parameters = new List<ParameterInfo>();
            string sWhere = " WHERE DELETE_TAG = :DELETE_TAG";
            parameters.Add(new ParameterInfo("DELETE_TAG", "0"));

            string[] columns;
            // A comma after the first character splits the entry into several columns; each part
            // is trimmed before use.
            if (checkColumn.IndexOf(',') > 0)
            {
                columns = checkColumn.Split(',');
            }
            else
            {
                columns = new string[] { checkColumn };
            }
            foreach (string column in columns)
            {
                string columnTemp = column.Trim();
                // Empty values, including DBNull, are left out of the match. Example: "NAME, CODE"
                // with NAME "A" and CODE empty gives " WHERE DELETE_TAG = :DELETE_TAG AND NAME =
                // :NAME".
                if (dr[columnTemp].ToString() != "")
                {
                    sWhere += " AND " + columnTemp + " = :" + columnTemp;
                    parameters.Add(new ParameterInfo(columnTemp, dr[columnTemp]));
                }
            }
            // An edited row would otherwise match itself, so its own ID is excluded.
            if (dr.RowState == DataRowState.Modified)
            {
                sWhere += " AND ID!=:ID";
                parameters.Add(new ParameterInfo("ID", dr["ID"]));
            }
            return sWhere;
        }
        #endregion

        #region DevExpress的事件处理
        private void gridView1_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ColumnView colvw = (ColumnView)GridControl.FocusedView;
            // While adding, only the grid's new-item row and the row created by AddNew may open an
            // editor.
            if (editStatus == 1)
            {
                if (colvw.FocusedRowHandle != DevExpress.XtraGrid.GridControl.NewItemRowHandle && colvw.FocusedRowHandle != addOreditRow)
                {
                    e.Cancel = true;
                    return;
                }
            }
            else if (editStatus == 2)
            {
                // While editing, only the chosen row may open an editor, and never on a column
                // listed in EditReadonlyColumns.
                if (colvw.FocusedRowHandle != addOreditRow)
                {
                    e.Cancel = true;
                    return;
                }
                if (EditReadonlyColumns != null && EditReadonlyColumns.Length > 0)
                {
                    string fieldName = colvw.FocusedColumn.FieldName;
                    foreach (string editReadonlyColumn in EditReadonlyColumns)
                    {
                        if (editReadonlyColumn == fieldName)
                        {
                            e.Cancel = true;
                        }
                    }
                }
            }
        }
        //验证行数据
        private void gridView1_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // Passes the view and event args to the overridable ValidateRowData.
            ColumnView colvw = (ColumnView)sender;
            ValidateRowData(colvw, e);
        }

        private void gridView1_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // Suppresses the grid's own error message for an invalid row; ValidateRowData is
            // responsible for telling the user.
            e.ExceptionMode = ExceptionMode.NoAction;
        }
        private void gridView1_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // The grid is bound through bindingSource1 to a DataTable, so each row object is a
            // DataRowView.
            DataRowView dr = (DataRowView)((ColumnView)sender).GetRow(e.RowHandle);
            InitNewRow(dr);
        }
        #endregion
        #endregion

        /// <summary>
        /// 添加按钮到系统菜单中
        /// </summary>
        /// <param name="item"></param>
        public void AddMenuItem(BarButtonItem item)
        {
            // Adds the item to the bar that barManager1 uses as its main menu.
            bar2.Manager.MainMenu.AddItem(item);
        }
        /// <summary>
        /// 编辑刚刚结束，启动增加按钮
        /// </summary>
        protected virtual void EnableButton()
        {
            // The base version re-enables Add, Edit and Delete; Save and Undo are handled by the
            // caller.
            bbtnAdd.Enabled = bbtnEdit.Enabled = bbtnDelete.Enabled = true;
        }

        /// <summary>
        /// 供子类调用的功能的接口
        /// </summary>
        protected void EditOnly(bool isAdministrator, ReturnHandle rHandle)
        {
            // Edit is always enabled, while Add and Delete follow isAdministrator; the optional
            // callback receives the same flag.
            bbtnEdit.Enabled = true;
            bbtnAdd.Enabled = bbtnDelete.Enabled = isAdministrator;
            //如果isAdministrator为false. 可搜索
            if (rHandle != null)
            {
                rHandle(isAdministrator);
            }
        }
    }
}
