// Stand-in for DevExpress Utils (not the vendor's code): a collection that tells its owner when it changes.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DevExpress.Utils
{
    /// <summary>List used for editor buttons, items and columns; raises Changed unless inside BeginUpdate/EndUpdate.</summary>
    public class ChangeNotifyCollection<T> : Collection<T>
    {
        private int updateCount;

        public event EventHandler Changed;

        public void AddRange(IEnumerable<T> items)
        {
            if (items == null) return;
            BeginUpdate();
            try { foreach (T item in items) Add(item); }
            finally { EndUpdate(); }
        }

        public void BeginUpdate() { updateCount++; }

        public void EndUpdate()
        {
            if (updateCount > 0) updateCount--;
            if (updateCount == 0) OnChanged();
        }

        protected virtual void OnChanged()
        {
            if (updateCount == 0) Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); OnChanged(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
    }
}
