/*
 * Adds an unbound Boolean check-box column to a grid view and keeps the checked rows in a private
 * list of row objects. The grid reads the column's value through CustomUnboundColumnData, which
 * answers from the list, and writes edited values back through the same handler. Clicks in the
 * column go through RowCellClick to SelectRow, which updates the list and refreshes that row.
 * Because the list holds row objects and not handles, a row stays checked when its handle changes.
 */
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace NORRAREL.Framework.Client.CoreManager
{
    /// <summary>
    /// 给表格加一列复选框，勾选的行即选中的行
    /// </summary>
    public class GridCheckMarksSelection
    {
        private readonly GridView view;

        /// <summary>
        /// Rows in the order they were checked; GetSelectedRow indexes into this order, and
        /// Contains and Remove use the row objects' Equals.
        /// </summary>
        private readonly List<object> selection = new List<object>();

        public GridCheckMarksSelection(GridView view)
        {
            this.view = view;
            // The column is unbound, so its field name need not exist in the data source; values
            // come only from the event handler.
            CheckMarkColumn = view.Columns.AddField("CheckMarkSelection");
            CheckMarkColumn.Caption = "选择";
            CheckMarkColumn.UnboundType = UnboundColumnType.Boolean;
            CheckMarkColumn.ColumnEdit = new RepositoryItemCheckEdit();
            // Sorting is turned off for this column.
            CheckMarkColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            CheckMarkColumn.Width = 40;
            CheckMarkColumn.Visible = true;
            // Placed first, left of all data columns.
            CheckMarkColumn.VisibleIndex = 0;
            view.CustomUnboundColumnData += View_CustomUnboundColumnData;
            view.RowCellClick += View_RowCellClick;
        }

        /// <summary>
        /// 复选框列
        /// </summary>
        public GridColumn CheckMarkColumn { get; private set; }

        public int SelectedCount
        {
            get { return selection.Count; }
        }

        /// <summary>
        /// 第 index 个选中的行
        /// </summary>
        public object GetSelectedRow(int index)
        {
            return selection[index];
        }

        public bool IsRowSelected(int rowHandle)
        {
            object row = view.GetRow(rowHandle);
            // A handle without a row object is never reported as selected.
            return row != null && selection.Contains(row);
        }

        public void SelectRow(int rowHandle, bool select)
        {
            object row = view.GetRow(rowHandle);
            // Returns when the state already matches, so the list never holds duplicates and
            // removing an unchecked row does nothing.
            if (row == null || IsRowSelected(rowHandle) == select)
                return;
            if (select)
                selection.Add(row);
            else
                selection.Remove(row);
            // Redraws the row so the grid asks CustomUnboundColumnData again and shows the new
            // check mark.
            view.RefreshRow(rowHandle);
        }

        public void ClearSelection()
        {
            selection.Clear();
            // Every check mark may change, so all rows are refreshed rather than one.
            view.RefreshData();
        }

        private void View_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column != CheckMarkColumn)
                return;
            // Read requests are answered straight from the list, for this column only.
            if (e.IsGetData)
                e.Value = selection.Contains(e.Row);
            else if (e.Row != null && (e.Value is bool) && (bool)e.Value != selection.Contains(e.Row))
            {
                if ((bool)e.Value)
                    selection.Add(e.Row);
                else
                    selection.Remove(e.Row);
            }
        }

        private void View_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Negative handles are not data rows and cannot be checked.
            if (e.Column != CheckMarkColumn || e.RowHandle < 0)
                return;
            SelectRow(e.RowHandle, !IsRowSelected(e.RowHandle));
            // Marks the click as handled so the grid does not process it further after the
            // selection was toggled here.
            e.Handled = true;
        }
    }

    /// <summary>
    /// 复选框选择列（与 GridCheckMarksSelection 相同）
    /// </summary>
    public class GridCheckSelection : GridCheckMarksSelection
    {
        public GridCheckSelection(GridView view)
            : base(view)
        {
        }
    }
}
