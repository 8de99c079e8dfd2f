/*
 * Reads cached system dictionary entries of one type and turns each into a DevExpress grid column
 * added after the view's existing columns. AddGridColumns relies on GetSysDict, so the columns
 * follow whatever the cache holds for that type.
 */
using Midero.BLL;
using Midero.Entity;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using System.Linq;

namespace Midero.Client.Common
{
    public class CommonCusHelper
    {
        /// <summary>
        /// 获取字典数据
        /// </summary>
        /// <param name="typeName"></param>
        /// <returns></returns>
        public List<TSysDict> GetSysDict(string typeName)
        {
            return CacheBll.Instance.GetSysDicts().Values.Where(w => w.TypeName == typeName).ToList();

        }

        public void AddGridColumns(string typeName, GridView gridView)
        {
            var list = GetSysDict(typeName);
            // The count is read before any column is added, so display orders become offsets past
            // the existing columns: with 3 columns and displayorder 2, VisibleIndex is 5.
            int index = gridView.Columns.Count;
            foreach (var item in list)
            {
                DevExpress.XtraGrid.Columns.GridColumn column1 = new DevExpress.XtraGrid.Columns.GridColumn();
                // Bound rows need a property named after the entry code plus "Name".
                column1.FieldName = item.code + "Name";
                column1.Caption = item.name;
                column1.VisibleIndex = item.displayorder + index;
                // Only a visible column with the same field name blocks the add; a hidden one does
                // not.
                if (gridView.Columns.Where(f => f.FieldName == column1.FieldName && f.Visible).FirstOrDefault() == null)
                {
                    gridView.Columns.Add(column1);
                }
            }
            gridView.BestFitColumns();

        }




    }
}
