// Stand-in for DevExpress written for this project (not the vendor's code): the grid control — shows its DataSource through its MainView.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    /// <summary>The views of a GridControl (main view and level templates).</summary>
    public class ViewRepositoryCollection : Collection<BaseView>
    {
        private readonly GridControl owner;

        public ViewRepositoryCollection(GridControl owner) { this.owner = owner; }

        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }

        protected override void InsertItem(int index, BaseView item)
        {
            if (item == null || Contains(item)) return;
            base.InsertItem(index, item);
            item.GridControl = owner;
        }
    }

    /// <summary>A detail level of a master-detail grid: the relation and the view that shows it.</summary>
    public class GridLevelNode
    {
        public GridLevelNode() { Nodes = new GridLevelNodeCollection(); }
        public string RelationName { get; set; } = "";
        public BaseView LevelTemplate { get; set; }
        public GridLevelNodeCollection Nodes { get; private set; }
    }

    public class GridLevelNodeCollection : Collection<GridLevelNode>
    {
        public void AddRange(GridLevelNode[] nodes) { foreach (var n in nodes) Add(n); }
        public GridLevelNode Add(string relationName, BaseView template)
        {
            var n = new GridLevelNode { RelationName = relationName, LevelTemplate = template };
            Add(n);
            return n;
        }
    }

    public class GridLevelTree : GridLevelNode
    {
    }

    /// <summary>The record navigator under the grid (kept for its settings; the grid shows no navigator).</summary>
    public class ControlNavigator
    {
        public Padding Margin { get; set; }
        public bool Visible { get; set; }
    }

    [ToolboxItem(true)]
    public class GridControl : UserControl, ISupportInitialize
    {
        /// <summary>The handle of no row.</summary>
        public const int InvalidRowHandle = int.MinValue;
        /// <summary>The handle of the row for entering a new record.</summary>
        public const int NewItemRowHandle = int.MinValue + 1;

        private object dataSource;
        private string dataMember = "";
        private BaseView mainView;
        private BaseView focusedView;
        private int initCount;

        public GridControl()
        {
            ViewCollection = new ViewRepositoryCollection(this);
            RepositoryItems = new RepositoryItemCollection();
            LevelTree = new GridLevelTree();
            EmbeddedNavigator = new ControlNavigator();
            BorderStyle = BorderStyle.FixedSingle;
        }

        public ViewRepositoryCollection ViewCollection { get; private set; }
        public ViewRepositoryCollection Views { get { return ViewCollection; } }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public GridLevelTree LevelTree { get; private set; }
        public ControlNavigator EmbeddedNavigator { get; private set; }
        public ToolTipController ToolTipController { get; set; }
        public bool ShowOnlyPredefinedDetails { get; set; }
        public Views.Base.BaseView DefaultView { get { return mainView; } }

        /// <summary>The rows to show: a DataTable, DataView, DataSet (with DataMember), BindingSource or a list of objects.</summary>
        [AttributeProvider(typeof(IListSource)), DefaultValue(null)]
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                if (initCount == 0) BindMainView();
            }
        }

        [DefaultValue("")]
        public string DataMember
        {
            get { return dataMember; }
            set
            {
                dataMember = value ?? "";
                if (initCount == 0 && dataSource != null) BindMainView();
            }
        }

        /// <summary>The view the control shows.</summary>
        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value) return;
                var gv = mainView as GridView;
                if (gv != null) gv.Detach(this);
                mainView = value;
                focusedView = value;
                if (value == null) return;
                if (value.GridControl != this) value.GridControl = this;
                if (initCount == 0) BindMainView();
            }
        }

        public BaseView FocusedView
        {
            get { return focusedView ?? mainView; }
            set { focusedView = value; }
        }

        private void BindMainView()
        {
            var cv = mainView as ColumnView;
            if (cv == null) return;
            var gv = cv as GridView;
            if (gv != null) gv.Attach(this);
            cv.SetDataSource(dataSource, dataMember);
        }

        /// <summary>A click in the hosted grid is a click on the control too.</summary>
        internal void RaiseClick(EventArgs e) { OnClick(e); }
        internal void RaiseDoubleClick(EventArgs e) { OnDoubleClick(e); }

        /// <summary>Places the DataGridView of the main view (with its find box, auto filter row and footer) in this control.</summary>
        internal void HostGrid(GridViewGrid grid)
        {
            // The rows appear in a hosted DataGridView, with the find box, auto filter row and
            // footer placed beside it as sibling controls, whereas DevExpress draws the rows
            // inside the GridControl itself.
            SuspendLayout();
            Controls.Add(grid.FooterPanel);
            Controls.Add(grid.AutoFilterPanel);
            Controls.Add(grid.FindBox);
            Controls.Add(grid);
            grid.BringToFront();
            ResumeLayout(true);
        }

        internal void UnhostGrid(GridViewGrid grid)
        {
            Controls.Remove(grid);
            Controls.Remove(grid.FindBox);
            Controls.Remove(grid.AutoFilterPanel);
            Controls.Remove(grid.FooterPanel);
        }

        public void BeginInit() { initCount++; }

        public void EndInit()
        {
            if (initCount > 0 && --initCount == 0 && mainView != null) BindMainView();
        }

        public void BeginUpdate() { if (mainView != null) mainView.BeginUpdate(); }
        public void EndUpdate() { if (mainView != null) mainView.EndUpdate(); }

        /// <summary>Reads the data source again (after it was changed in place).</summary>
        public void RefreshDataSource()
        {
            var cv = mainView as ColumnView;
            if (cv != null) cv.SetDataSource(dataSource, dataMember);
        }

        public override void Refresh()
        {
            if (mainView != null) mainView.RefreshData();
            base.Refresh();
        }

        public void ExportToXls(string filePath) { if (mainView != null) mainView.ExportToXls(filePath); }
        public void ExportToXls(string filePath, XlsExportOptions options) { if (mainView != null) mainView.ExportToXls(filePath, options); }
        public void ExportToXlsx(string filePath) { if (mainView != null) mainView.ExportToXlsx(filePath); }
        public void ExportToXlsx(string filePath, XlsxExportOptions options) { if (mainView != null) mainView.ExportToXlsx(filePath, options); }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                var gv = mainView as GridView;
                if (gv != null) gv.Detach(this);
            }
            base.Dispose(disposing);
        }
    }
}
