// Stand-in for DevExpress written for this project (not the vendor's code): lookup editors whose rows are also held by a GridView (Properties.View),
// so the code can read the chosen row as Properties.View.GetFocusedRow().
using System;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Lookup settings with a grid view over the data source; the view's focused row follows the chosen value.</summary>
    public class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        private GridView view;

        public RepositoryItemGridLookUpEditBase()
        {
            DataSourceChanged += (s, e) => BindView();
        }

        /// <summary>The view listing the rows (its columns say which fields the popup shows).</summary>
        public GridView View
        {
            get
            {
                if (view == null) View = new GridView();
                return view;
            }
            set
            {
                view = value;
                BindView();
            }
        }

        private void BindView()
        {
            if (view != null && !IsLoading) view.SetDataSource(DataSource, null);
        }

        public override void EndInit()
        {
            base.EndInit();
            BindView();
        }

        /// <summary>Focuses the view's row holding <paramref name="value"/> in the ValueMember field.</summary>
        internal void FocusRowOf(object value)
        {
            if (view == null) return;
            int index = value == null || value is DBNull ? -1 : GetDataSourceRowIndex(KeyField, value);
            if (view.DataSource != DataSource) view.SetDataSource(DataSource, null);
            view.FocusedRowHandle = index < 0 ? DevExpress.XtraGrid.GridControl.InvalidRowHandle : view.GetRowHandle(index);
        }

        public override void Assign(RepositoryItem item)
        {
            BeginInit();
            base.Assign(item);
            var g = item as RepositoryItemGridLookUpEditBase;
            if (g != null) view = g.view;
            EndInit();
        }
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        public override BaseEdit CreateEditor() { var e = new GridLookUpEdit(); e.Properties.Assign(this); return e; }
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        public override BaseEdit CreateEditor() { var e = new SearchLookUpEdit(); e.Properties.Assign(this); return e; }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>A lookup whose rows are listed by Properties.View; the chosen row is the view's focused row.</summary>
    public class GridLookUpEditBase : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemGridLookUpEditBase(); }

        public new RepositoryItemGridLookUpEditBase Properties { get { return (RepositoryItemGridLookUpEditBase)base.Properties; } }

        protected override void OnEditValueChanged()
        {
            Properties.FocusRowOf(EditValue);
            base.OnEditValueChanged();
        }

        protected override void OnDropDown(EventArgs e)
        {
            Properties.FocusRowOf(EditValue);
            base.OnDropDown(e);
        }
    }

    public class GridLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemGridLookUpEdit(); }
        public new RepositoryItemGridLookUpEdit Properties { get { return (RepositoryItemGridLookUpEdit)base.Properties; } }
    }

    /// <summary>A grid lookup where typing searches the list.</summary>
    public class SearchLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSearchLookUpEdit(); }
        public new RepositoryItemSearchLookUpEdit Properties { get { return (RepositoryItemSearchLookUpEdit)base.Properties; } }
    }
}
