/*
 * Holds what a background load of fault entries needs, then turns the returned entries into
 * grouped checkbox rows on a grid. OnLoadCompleted takes the IAsyncResult of a getSource call and
 * ends that call on the callback thread. It groups entries by big-category id and name, and builds
 * the rows on the UI thread through owner.Invoke. Each checkbox feeds owner's
 * checkEdit_CheckedChanged. All three fields must be set before the callback runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using C5.CRM.Service.MalfunctionRepair.Contract;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;

namespace C5.CRM.Client.MalfunctionRepair
{
    public partial class UcMalfunctionApply
    {
        /// <summary>
        /// 异步加载故障小类的上下文：加载完成后在界面线程按大类分组生成勾选行
        /// </summary>
        private class LoadCallbackContext
        {
            public UcMalfunctionApply owner;
            public VGridControl vGridControl1;
            public GetSource getSource;

            public void OnLoadCompleted(IAsyncResult ar)
            {
                IList<SmallProblemInfo> data;
                try
                {
                    data = getSource.EndInvoke(ar);
                }
                catch (Exception)
                {
                    // A failed service call is swallowed here, and no rows are added.
                    return;
                }
                // Groups keep the order in which each category first appears, so sections are
                // numbered in that order.
                var bigProblems = data.GroupBy(s => new { s.BigProblemId, s.BigProblemName }).ToList();
                owner.Invoke(new ThreadStart(() =>
                {
                    int sectionNumber = 1;
                    foreach (var big in bigProblems)
                    {
                        CategoryRow categoryRow = new CategoryRow();
                        // The postfix increment gives the first group "1、" + name, the next "2、" +
                        // name.
                        categoryRow.Properties.Caption = sectionNumber++ + "、" + big.Key.BigProblemName;
                        foreach (var small in big)
                        {
                            EditorRow row = new EditorRow();
                            row.Properties.FieldName = "CheckBoxRowItem";
                            // Tag holds the entry's id, which checkEdit_CheckedChanged casts to
                            // decimal when the box is unticked.
                            RepositoryItemCheckEdit check = new RepositoryItemCheckEdit { NullStyle = StyleIndeterminate.Unchecked, Caption = small.SmallProblemName, Tag = small.SmallProblemid };
                            check.ValueChecked = true;
                            check.GlyphAlignment = HorzAlignment.Near;
                            check.CheckedChanged += owner.checkEdit_CheckedChanged;
                            row.Properties.RowEdit = check;
                            categoryRow.ChildRows.Add(row);
                        }
                        // Rows are appended after any rows the grid already has.
                        vGridControl1.Rows.Add(categoryRow);
                    }
                }));
            }
        }
    }
}
