// Stand-in for DevExpress written for this project (not the vendor's code): grid views whose column headers are grouped under bands (multi-level headers).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class OptionsBand
    {
        public bool AllowMove { get; set; } = true;
        public bool AllowHotTrack { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
    }

    /// <summary>A header over a group of columns (or of child bands).</summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public class GridBand : Component
    {
        private GridBandCollection collection;

        public GridBand()
        {
            Children = new GridBandCollection(null, this);
            Columns = new GridBandColumnCollection(this);
            AppearanceHeader = new AppearanceObject();
            OptionsBand = new OptionsBand();
            Visible = true;
            Width = 75;
        }

        public string Name { get; set; } = "";
        public string Caption { get; set; } = "";
        public string CustomizationCaption { get; set; } = "";
        public string ToolTip { get; set; } = "";
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public bool Visible { get; set; }
        public int RowCount { get; set; } = 1;
        public FixedStyle Fixed { get; set; }
        public object Tag { get; set; }
        public Image Image { get; set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public OptionsBand OptionsBand { get; private set; }
        public GridBandCollection Children { get; private set; }
        public GridBandColumnCollection Columns { get; private set; }
        public bool HasChildren { get { return Children.Count > 0; } }

        internal GridBandCollection Collection
        {
            get { return collection; }
            set { collection = value; }
        }

        public GridBand ParentBand { get { return collection == null ? null : collection.OwnerBand; } }

        public BandedGridView View
        {
            get
            {
                for (var b = this; b != null; b = b.ParentBand)
                    if (b.collection != null && b.collection.View != null) return b.collection.View;
                return null;
            }
        }

        /// <summary>Depth in the band tree (0 for a top band).</summary>
        public int Level { get { int l = 0; for (var p = ParentBand; p != null; p = p.ParentBand) l++; return l; } }

        /// <summary>
        /// This gives the band's position in its collection even when the band or a sibling is
        /// hidden. In DevExpress, VisibleIndex counts only visible bands and is -1 for a hidden
        /// band.
        /// </summary>
        public int VisibleIndex { get { return collection == null ? -1 : collection.IndexOf(this); } }

        internal void Changed() { var v = View; if (v != null) v.LayoutChanged(); }

        public override string ToString() { return Caption; }
    }

    /// <summary>The top bands of a view, or the child bands of a band.</summary>
    public class GridBandCollection : Collection<GridBand>
    {
        internal GridBandCollection(BandedGridView view, GridBand ownerBand)
        {
            View = view;
            OwnerBand = ownerBand;
        }

        public BandedGridView View { get; private set; }
        public GridBand OwnerBand { get; private set; }

        public GridBand this[string name] { get { return this.FirstOrDefault(b => b.Name == name) ?? this.FirstOrDefault(b => b.Caption == name); } }

        public GridBand AddBand(string caption)
        {
            var b = new GridBand { Caption = caption };
            Add(b);
            return b;
        }

        public new GridBand Add(GridBand band)
        {
            base.Add(band);
            return band;
        }

        public void AddRange(GridBand[] bands) { foreach (var b in bands) Add(b); }

        protected override void InsertItem(int index, GridBand item)
        {
            if (item.Collection != null && item.Collection != this) item.Collection.Remove(item);
            base.InsertItem(index, item);
            item.Collection = this;
            item.Changed();
        }

        protected override void RemoveItem(int index)
        {
            var b = this[index];
            base.RemoveItem(index);
            Detached(b);
        }

        protected override void ClearItems()
        {
            var all = this.ToList();
            base.ClearItems();
            foreach (var b in all) Detached(b);
        }

        private void Detached(GridBand b)
        {
            var view = View ?? (OwnerBand == null ? null : OwnerBand.View);
            b.Collection = null;
            if (view != null) view.LayoutChanged();
        }
    }

    /// <summary>The columns shown under a band.</summary>
    public class GridBandColumnCollection : Collection<BandedGridColumn>
    {
        private readonly GridBand band;

        internal GridBandColumnCollection(GridBand band) { this.band = band; }

        public BandedGridColumn this[string fieldName] { get { return this.FirstOrDefault(c => c.FieldName == fieldName); } }

        public void AddRange(BandedGridColumn[] columns) { foreach (var c in columns) Add(c); }

        public int VisibleColumnCount { get { return this.Count(c => c.Visible); } }

        protected override void InsertItem(int index, BandedGridColumn item)
        {
            if (item.OwnerBand != null && item.OwnerBand != band) item.OwnerBand.Columns.Remove(item);
            base.InsertItem(index, item);
            item.SetOwnerBand(band);
            band.Changed();
        }

        protected override void RemoveItem(int index)
        {
            var c = this[index];
            base.RemoveItem(index);
            c.SetOwnerBand(null);
            band.Changed();
        }

        protected override void ClearItems()
        {
            foreach (var c in this) c.SetOwnerBand(null);
            base.ClearItems();
            band.Changed();
        }
    }

    /// <summary>A column of a banded view; it shows under its OwnerBand.</summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public class BandedGridColumn : GridColumn
    {
        private GridBand ownerBand;

        public GridBand OwnerBand
        {
            get { return ownerBand; }
            set
            {
                if (ownerBand == value) return;
                if (ownerBand != null) ownerBand.Columns.Remove(this);
                if (value != null) value.Columns.Add(this);
            }
        }

        internal void SetOwnerBand(GridBand band) { ownerBand = band; }

        public int RowIndex { get; set; }
        public int RowCount { get; set; } = 1;
        public bool AutoFillDown { get; set; }
    }

    public class BandedGridColumnCollection : GridColumnCollection
    {
        public BandedGridColumnCollection(ColumnView view) : base(view) { }

        public new BandedGridColumn this[int index] { get { return (BandedGridColumn)base[index]; } }
        public new BandedGridColumn this[string fieldName] { get { return base[fieldName] as BandedGridColumn; } }
        public new BandedGridColumn ColumnByFieldName(string fieldName) { return base.ColumnByFieldName(fieldName) as BandedGridColumn; }
        public new BandedGridColumn AddField(string fieldName) { return (BandedGridColumn)base.AddField(fieldName); }
        public new BandedGridColumn AddVisible(string fieldName) { return (BandedGridColumn)base.AddVisible(fieldName); }
        public new BandedGridColumn AddVisible(string fieldName, string caption) { return (BandedGridColumn)base.AddVisible(fieldName, caption); }

        protected override void InsertItem(int index, GridColumn item)
        {
            if (!(item is BandedGridColumn)) throw new ArgumentException("A banded view takes BandedGridColumn columns.");
            base.InsertItem(index, item);
        }
    }

    /// <summary>A grid view with bands over its column headers.</summary>
    public class BandedGridView : GridView
    {
        public BandedGridView()
        {
            Bands = new GridBandCollection(this, null);
        }

        public BandedGridView(GridControl ownerGrid) : this() { GridControl = ownerGrid; }

        public GridBandCollection Bands { get; private set; }
        public new BandedGridColumnCollection Columns { get { return (BandedGridColumnCollection)base.Columns; } }

        internal override GridColumn CreateColumn() { return new BandedGridColumn(); }
        internal override GridColumnCollection CreateColumnCollection() { return new BandedGridColumnCollection(this); }

        /// <summary>Columns in band order: each visible leaf band's visible columns, bands left to right.</summary>
        internal override List<GridColumn> GetVisibleColumns()
        {
            var result = new List<GridColumn>();
            foreach (var b in LeafBands(Bands))
                result.AddRange(b.Columns.Where(c => c.Visible && base.Columns.Contains(c)));
            return result;
        }

        private static IEnumerable<GridBand> LeafBands(IEnumerable<GridBand> bands)
        {
            foreach (var b in bands.Where(x => x.Visible))
            {
                if (b.Children.Count == 0) yield return b;
                else foreach (var c in LeafBands(b.Children)) yield return c;
            }
        }

        private static IEnumerable<GridBand> AllBands(IEnumerable<GridBand> bands)
        {
            foreach (var b in bands.Where(x => x.Visible))
            {
                yield return b;
                foreach (var c in AllBands(b.Children)) yield return c;
            }
        }

        /// <summary>Number of header lines the bands take.</summary>
        internal int GetBandLevelCount()
        {
            var all = AllBands(Bands).ToList();
            return all.Count == 0 ? 0 : all.Max(b => b.Level) + 1;
        }

        /// <summary>Each visible band with the columns under it (its own and its children's).</summary>
        internal IEnumerable<KeyValuePair<GridBand, List<GridColumn>>> GetBandLayout()
        {
            var visible = VisibleColumnsInternal;
            foreach (var b in AllBands(Bands))
                yield return new KeyValuePair<GridBand, List<GridColumn>>(b, LeafBands(new[] { b }).SelectMany(l => l.Columns).Cast<GridColumn>().Where(visible.Contains).ToList());
        }

        /// <summary>A column shares its band's width with the band's other visible columns when that is wider than its own.</summary>
        internal int GetColumnWidth(GridColumn column)
        {
            var bc = column as BandedGridColumn;
            if (bc == null || bc.OwnerBand == null) return column.Width;
            int n = Math.Max(1, bc.OwnerBand.Columns.VisibleColumnCount);
            return Math.Max(column.Width, bc.OwnerBand.Width / n);
        }

        public new BandedGridHitInfo CalcHitInfo(Point pt) { return (BandedGridHitInfo)base.CalcHitInfo(pt); }
        public new BandedGridHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }

        internal override GridHitInfo CreateHitInfo() { return new BandedGridHitInfo(); }
    }

    /// <summary>A banded view whose columns may stand in several lines under a band.</summary>
    public class AdvBandedGridView : BandedGridView
    {
        /// <summary>
        /// In this stub, AdvBandedGridView adds nothing to BandedGridView, so its columns still
        /// stand on a single line. In DevExpress, an advanced banded view places columns on several
        /// lines under a band by their RowIndex and RowCount.
        /// </summary>
        public AdvBandedGridView() { }
        public AdvBandedGridView(GridControl ownerGrid) : base(ownerGrid) { }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo
{
    public class BandedGridHitInfo : GridHitInfo
    {
        public GridBand Band { get; set; }
    }
}
