/*
 * Loads every problem asynchronously and fills vGridControl with one numbered category row per big
 * problem, each holding one check box row per small problem. The query runs on a worker thread
 * through a delegate's BeginInvoke, and its callback hands the grid building to the UI thread with
 * Invoke. Each check box raises checkEdit_CheckedChanged and carries its small problem id in Tag.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using C5.CRM.Client.Common;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Client.Net;
using C5.Mdm.Client.Service;
using NORRAREL.Framework.Data;
using DevExpress.XtraVerticalGrid.Rows;
using C5.CRM.Service.MalfunctionRepair.Contract;
using NORRAREL.SecurityCenter.Core;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;

namespace C5.CRM.Client.MalfunctionRepair
{
    public partial class UcMalfunctionApply : UcBaseControl
    {
        /// <summary>
        /// Matches the signature of GetAllProblemInfos, so that call can be started asynchronously
        /// through BeginInvoke.
        /// </summary>
        private delegate IList<SmallProblemInfo> GetSource(int problemType);

        //初始化数据
        private void InitializeData(params object[] paramObjs)
        {
            GetSource getSource = MalfunctionRepairManager.GetCommonInstance().GetAllProblemInfos;
            // The query gets problemType 1, and this callback runs off the UI thread.
            getSource.BeginInvoke(1, ar =>
            {
                IList<SmallProblemInfo> data;
                try
                {
                    // EndInvoke rethrows any exception from the query, so if it fails the grid is
                    // simply left empty with no message.
                    data = getSource.EndInvoke(ar);
                }
                catch (System.Exception)
                {
                    return;
                }
                //分组查询出所有的大类问题——》用于构造VGridControl中的CategoryRow
                var bigProblem = data.GroupBy(s => new { s.BigProblemId, s.BigProblemName }).Select(g => new SmallProblemInfo() { BigProblemId = g.Key.BigProblemId, BigProblemName = g.Key.BigProblemName }).ToList();
                // Controls may only be changed on the UI thread; Invoke runs this there and blocks
                // the worker until it finishes.
                this.Invoke(new ThreadStart(() =>
                  {
                      CategoryRow[] categoryRows = new CategoryRow[bigProblem.Count];
                      int index = 0;
                      // Always index + 1: index fills the zero-based array slot, sectionNumber is
                      // the shown number.
                      int sectionNumber = 1;
                      foreach (var p in bigProblem)
                      {
                          CategoryRow categoryRow = new CategoryRow();
                          // For the third category this gives "3、" followed by its name.
                          categoryRow.Properties.Caption = sectionNumber + "、" + p.BigProblemName;
                          //根据大类id查询出相应的小类问题
                          List<SmallProblemInfo> problemSource = data.Where(s => s.BigProblemId == p.BigProblemId).ToList();
                          //初始化BaseRow
                          editRows = new BaseRow[problemSource.Count];
                          //构造checkBoxRowItem
                          //这里循环创建出来的checkBoxRowItem，其属性值都一样，
                          //如果不创建新的对象的话，在将这些checkBoxRowItem加入VerticalGridControl中时，
                          //会造成这些checkBoxRowItem实际上是同一个人，因此只会显示一个checkBoxRowItem
                          //为了解决这个问题，所以在循环内重现创建一个checkBoxRowItem
                          for (int i = 0; i < problemSource.Count; i++)
                          {
                              editRowCheckBoxItem = new EditorRow();
                              editRowCheckBoxItem.Properties.FieldName = "CheckBoxRowItem";
                              // A null value shows as unchecked.
                              checkEdit = new RepositoryItemCheckEdit() { NullStyle = StyleIndeterminate.Unchecked, Caption = problemSource[i].SmallProblemName, Tag = problemSource[i].SmallProblemid };
                              checkEdit.ValueChecked = true;
                              checkEdit.CheckedChanged += checkEdit_CheckedChanged;
                              editRowCheckBoxItem.Properties.RowEdit = checkEdit;
                              editRows.SetValue(editRowCheckBoxItem, i);
                              checkEdit.GlyphAlignment = HorzAlignment.Near;
                          }
                          categoryRow.ChildRows.AddRange(editRows);
                          categoryRows.SetValue(categoryRow, index);
                          index++;
                          sectionNumber++;
                      }
                      // The categories are added in one call only after all of them are built.
                      vGridControl.Rows.AddRange(categoryRows);
                      vGridControl.RecordWidth = 1200;
                  }));
            }, null);
        }


    }
}
