// Stand-in for DevExpress written for this project (not the vendor's code): the base of the views a GridControl shows.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>A view of a GridControl's data; the control shows its MainView.</summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;
        private int updateCount;
        private int initCount;

        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public string ViewCaption { get; set; } = "";
        public BorderStyles BorderStyle { get; set; }

        /// <summary>The control that shows this view (the designer sets it together with GridControl.MainView).</summary>
        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value) return;
                var old = gridControl;
                gridControl = value;
                if (old != null && old.MainView == this) old.MainView = null;
                if (value != null && !value.ViewCollection.Contains(this)) value.ViewCollection.Add(this);
                if (value != null && value.MainView == null) value.MainView = this;
            }
        }

        public bool IsLockUpdate { get { return updateCount > 0 || initCount > 0; } }

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler GotFocus;
        public event EventHandler LostFocus;

        public virtual void BeginInit() { initCount++; }

        public virtual void EndInit()
        {
            if (initCount > 0 && --initCount == 0) OnEndUpdate();
        }

        public void BeginUpdate() { updateCount++; }

        public void EndUpdate()
        {
            if (updateCount > 0 && --updateCount == 0 && initCount == 0) OnEndUpdate();
        }

        public void CancelUpdate() { if (updateCount > 0) updateCount--; }
        public void BeginDataUpdate() { BeginUpdate(); }
        public void EndDataUpdate() { EndUpdate(); RefreshData(); }

        /// <summary>Called when the last BeginUpdate/BeginInit ends: the view shows its layout again.</summary>
        protected virtual void OnEndUpdate() { LayoutChanged(); }

        /// <summary>Re-reads the data source and shows it.</summary>
        public virtual void RefreshData() { }

        /// <summary>Creates a column for each field of the data source.</summary>
        public virtual void PopulateColumns() { }

        /// <summary>Applies layout changes (columns, options) to the screen.</summary>
        public virtual void LayoutChanged() { }

        /// <summary>The control's data source seen by this view (set through the GridControl or the lookup editor that owns it).</summary>
        public virtual object DataSource { get { return null; } }

        /// <summary>The number of rows the view shows (a view without rows has none).</summary>
        public virtual int RowCount { get { return 0; } }

        /// <summary>Gives the keyboard focus to the control that shows this view.</summary>
        public bool Focus()
        {
            if (gridControl == null) return false;
            return gridControl.Focus();
        }

        public void Invalidate() { if (gridControl != null) gridControl.Invalidate(true); }

        public void ExportToXls(string filePath) { ExportToXls(filePath, new XlsExportOptions()); }

        public void ExportToXls(string filePath, XlsExportOptions options)
        {
            DevExpress.XtraGrid.Export.GridExporter.Export(this, filePath, false, options == null || options.TextExportMode == TextExportMode.Text, options == null || options.ShowGridLines);
        }

        public void ExportToXlsx(string filePath) { ExportToXlsx(filePath, new XlsxExportOptions()); }

        public void ExportToXlsx(string filePath, XlsxExportOptions options)
        {
            DevExpress.XtraGrid.Export.GridExporter.Export(this, filePath, true, options == null || options.TextExportMode == TextExportMode.Text, options == null || options.ShowGridLines);
        }

        internal void RaiseClick(EventArgs e) { Click?.Invoke(this, e); }
        internal void RaiseDoubleClick(EventArgs e) { DoubleClick?.Invoke(this, e); }
        internal void RaiseMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); }
        internal void RaiseMouseUp(MouseEventArgs e) { MouseUp?.Invoke(this, e); }
        internal void RaiseMouseMove(MouseEventArgs e) { MouseMove?.Invoke(this, e); }
        internal void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        internal void RaiseKeyUp(KeyEventArgs e) { KeyUp?.Invoke(this, e); }
        internal void RaiseKeyPress(KeyPressEventArgs e) { KeyPress?.Invoke(this, e); }
        internal void RaiseGotFocus() { GotFocus?.Invoke(this, EventArgs.Empty); }
        internal void RaiseLostFocus() { LostFocus?.Invoke(this, EventArgs.Empty); }

        public override string ToString() { return string.IsNullOrEmpty(Name) ? GetType().Name : Name; }
    }
}
