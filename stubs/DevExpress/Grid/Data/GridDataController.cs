// Stand-in for DevExpress written for this project (not the vendor's code): the rows a column view shows — its data source as a list, filtered and sorted, addressed by row handle.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Keeps the view's list: row handle i is the i-th row after filter and sort; its data source index is Rows[i].
    /// </summary>
    public class GridDataController
    {
        private IList list;
        private PropertyDescriptorCollection props = PropertyDescriptorCollection.Empty;
        private List<int> rows = new List<int>();
        private IBindingList watched;

        /// <summary>Raised after the source list changed on its own (rows added, removed, edited).</summary>
        internal event ListChangedEventHandler SourceChanged;

        public IList List { get { return list; } }
        internal PropertyDescriptorCollection Properties { get { return props; } }
        internal int RowCount { get { return rows.Count; } }
        /// <summary>Rows of the data source, including those the filter hides.</summary>
        public int ListSourceRowCount { get { return list == null ? 0 : list.Count; } }

        /// <summary>Takes a new data source (DataTable, DataView, DataSet, BindingSource, IList, IEnumerable or a Type).</summary>
        internal void SetDataSource(object source, string member)
        {
            if (watched != null) watched.ListChanged -= OnListChanged;
            watched = null;
            list = ResolveList(source, member);
            props = PropertyDescriptorCollection.Empty;
            if (list != null)
            {
                props = ListBindingHelper.GetListItemProperties(list);
                if (props.Count == 0 && list.Count > 0 && list[0] != null) props = TypeDescriptor.GetProperties(list[0]);
                watched = list as IBindingList;
                if (watched != null) watched.ListChanged += OnListChanged;
            }
            else if (source is Type)
                props = TypeDescriptor.GetProperties((Type)source);
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted
                || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
                props = ListBindingHelper.GetListItemProperties(list);
            SourceChanged?.Invoke(this, e);
        }

        internal static IList ResolveList(object source, string member)
        {
            if (source == null || source is Type) return null;
            var ds = source as DataSet;
            if (ds != null)
            {
                DataTable t = !string.IsNullOrEmpty(member) && ds.Tables.Contains(member) ? ds.Tables[member] : ds.Tables.Count > 0 ? ds.Tables[0] : null;
                return t == null ? null : t.DefaultView;
            }
            var ls = source as IListSource;
            if (ls != null) return ls.GetList();
            var l = source as IList;
            if (l != null) return l;
            var en = source as IEnumerable;
            if (en != null && !(source is string)) return en.Cast<object>().ToList();
            return null;
        }

        /// <summary>Rebuilds the row order: rows the filter accepts, sorted by the given columns.</summary>
        internal void Rebuild(Func<object, bool> accept, IList<KeyValuePair<Func<object, object>, bool>> sort)
        {
            var r = new List<int>();
            int n = list == null ? 0 : list.Count;
            for (int i = 0; i < n; i++)
                if (accept == null || accept(list[i])) r.Add(i);
            if (sort != null && sort.Count > 0)
            {
                var keys = r.ToDictionary(i => i, i => sort.Select(s => s.Key(list[i])).ToArray());
                r.Sort((a, b) =>
                {
                    for (int k = 0; k < sort.Count; k++)
                    {
                        int c = CompareValues(keys[a][k], keys[b][k]);
                        if (c != 0) return sort[k].Value ? -c : c;
                    }
                    return a.CompareTo(b);
                });
            }
            rows = r;
        }

        public static int CompareValues(object a, object b)
        {
            if (a is DBNull) a = null;
            if (b is DBNull) b = null;
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            if (IsNumber(a) && IsNumber(b)) return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
            if (a.GetType() == b.GetType() && a is IComparable) return ((IComparable)a).CompareTo(b);
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
        }

        internal static bool IsNumber(object o)
        {
            return o is int || o is long || o is decimal || o is double || o is float || o is short || o is byte || o is uint || o is ulong || o is ushort || o is sbyte;
        }

        /// <summary>
        /// Only handles from 0 to RowCount - 1 pass here. This stub has no grouping, so negative
        /// handles always fail, while DevExpress gives group rows negative handles and treats them
        /// as valid.
        /// </summary>
        public bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < rows.Count; }

        public int GetListSourceRowIndex(int rowHandle) { return IsValidRowHandle(rowHandle) ? rows[rowHandle] : -1; }

        public int GetRowHandle(int listSourceRowIndex) { return rows.IndexOf(listSourceRowIndex); }

        public object GetRow(int rowHandle) { return IsValidRowHandle(rowHandle) ? list[rows[rowHandle]] : null; }

        /// <summary>The rows in the order the view shows them.</summary>
        public IList GetAllFilteredAndSortedRows()
        {
            return rows.Select(i => list[i]).ToList();
        }

        internal PropertyDescriptor FindProperty(string field)
        {
            if (string.IsNullOrEmpty(field)) return null;
            return props.Find(field, false) ?? props.Find(field, true);
        }

        /// <summary>Value of a field of a row object; a field "A.B" walks into property A.</summary>
        internal object GetValue(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return null;
            var pd = FindProperty(field);
            if (pd != null && pd.ComponentType.IsInstanceOfType(row)) return pd.GetValue(row);
            var drv = row as DataRowView;
            if (drv != null) return drv.Row.Table.Columns.Contains(field) ? drv[field] : null;
            object cur = row;
            foreach (var part in field.Split('.'))
            {
                if (cur == null) return null;
                var p = TypeDescriptor.GetProperties(cur).Find(part, false) ?? TypeDescriptor.GetProperties(cur).Find(part, true);
                if (p == null) return null;
                cur = p.GetValue(cur);
            }
            return cur;
        }

        internal void SetValue(object row, string field, object value)
        {
            if (row == null || string.IsNullOrEmpty(field)) return;
            var pd = FindProperty(field);
            if (pd == null)
            {
                var drv = row as DataRowView;
                if (drv != null && drv.Row.Table.Columns.Contains(field)) { drv[field] = value ?? DBNull.Value; return; }
                int dot = field.LastIndexOf('.');
                if (dot < 0) return;
                row = GetValue(row, field.Substring(0, dot));
                if (row == null) return;
                pd = TypeDescriptor.GetProperties(row).Find(field.Substring(dot + 1), true);
                if (pd == null) return;
            }
            if (pd.IsReadOnly) return;
            object v = ConvertTo(value, pd.PropertyType);
            pd.SetValue(row, v == null && row is DataRowView ? DBNull.Value : v);
            var drv2 = row as DataRowView;
            if (drv2 != null && drv2.IsEdit) drv2.EndEdit();
        }

        internal Type GetFieldType(string field)
        {
            var pd = FindProperty(field);
            return pd == null ? null : pd.PropertyType;
        }

        internal static object ConvertTo(object value, Type type)
        {
            if (type == null) return value;
            var u = Nullable.GetUnderlyingType(type);
            var t = u ?? type;
            if (value == null || value is DBNull || (value is string && (string)value == "" && t != typeof(string)))
                return type.IsValueType && u == null ? Activator.CreateInstance(type) : null;
            if (t.IsInstanceOfType(value)) return value;
            if (t.IsEnum) return value is string ? Enum.Parse(t, (string)value) : Enum.ToObject(t, value);
            try { return Convert.ChangeType(value, t); }
            catch (Exception) { return value; }
        }
    }
}
