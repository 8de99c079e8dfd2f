/*
 * Builds a dialog that lets the user choose which columns of a grid view are shown and in what
 * order, and whether the find panel stays visible. The constructor sorts the grid's columns into a
 * private list and fills a checked list box in the same order; the up and down buttons move
 * entries in both together. Save applies the choices to the grid, then rewrites a shared JSON file
 * that holds one entry per configuration name. Cancel closes without touching the grid or the
 * file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Midero.Entity;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.CoreManager;

namespace Midero.Client.Common.CustomForm
{
    /// <summary>
    /// 自定义列：勾选显示的列、调整列顺序，保存到界面列配置文件（按名称区分，GridControlBinding.InitColumn 读取）
    /// </summary>
    public partial class CusColumnIndex : FrmBase
    {
        private readonly GridView gridView;
        private readonly string name;
        /// <summary>
        /// Must stay index-aligned with lstColumns.Items, because Move and btnSave_Click pair
        /// columns[i] with list item i.
        /// </summary>
        private readonly List<GridColumn> columns;

        /// <param name="gridView">要设置的表格</param>
        /// <param name="name">配置名称（一般为窗体名+表格名）</param>
        public CusColumnIndex(GridView gridView, string name)
        {
            InitializeComponent();
            this.gridView = gridView;
            this.name = name;
            // 显示的列按显示顺序在前，隐藏的列在后
            columns = gridView.Columns.Cast<GridColumn>()
                .OrderBy(c => c.Visible ? c.VisibleIndex : int.MaxValue).ToList();
            foreach (GridColumn column in columns)
            {
                // Each item starts checked when its column is currently visible.
                lstColumns.Items.Add(column.Caption, column.Visible);
            }
            chkShowSearch.Checked = gridView.OptionsFind.AlwaysVisible;
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            Move(-1);
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            Move(1);
        }

        private void Move(int step)
        {
            int index = lstColumns.SelectedIndex;
            int target = index + step;
            // Ignores a click with nothing selected or when the item is already first (step -1) or
            // last (step +1).
            if (index < 0 || target < 0 || target >= columns.Count)
            {
                return;
            }
            GridColumn column = columns[index];
            // The check state is read before removal because re-inserting the caption adds an
            // unchecked item.
            bool isChecked = lstColumns.GetItemChecked(index);
            columns.RemoveAt(index);
            columns.Insert(target, column);
            lstColumns.Items.RemoveAt(index);
            lstColumns.Items.Insert(target, column.Caption);
            lstColumns.SetItemChecked(target, isChecked);
            // Reselecting the moved item lets repeated clicks keep moving the same column.
            lstColumns.SelectedIndex = target;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                var info = new InterfaceColumnsInfo
                {
                    Name = name,
                    ShowSearch = chkShowSearch.Checked,
                    GridControlInfo = new List<GridControlInfo>()
                };
                // Visible indexes are handed out in list order to checked columns only; for
                // checked, unchecked, checked this gives 0, -1, 1.
                int visibleIndex = 0;
                for (int i = 0; i < columns.Count; i++)
                {
                    GridColumn column = columns[i];
                    bool display = lstColumns.GetItemChecked(i);
                    column.Visible = display;
                    column.VisibleIndex = display ? visibleIndex++ : -1;
                    // Each column's layout and appearance is captured after its visibility is set,
                    // so index and display match what the grid now shows.
                    info.GridControlInfo.Add(new GridControlInfo
                    {
                        columnName = column.Caption,
                        index = column.VisibleIndex,
                        display = display,
                        fileName = column.FieldName,
                        columnWidth = column.Width,
                        columnHeadForeColor = column.AppearanceHeader.ForeColor,
                        columnCellForeColor = column.AppearanceCell.ForeColor,
                        columnCellBgColor = column.AppearanceCell.BackColor,
                        columnType = column.DisplayFormat.FormatType == FormatType.DateTime ? typeof(DateTime) : typeof(string),
                        columnFormat = column.DisplayFormat.FormatString,
                        filterPopupMode = column.OptionsFilter.FilterPopupMode.ToString()
                    });
                }
                gridView.OptionsFind.AlwaysVisible = chkShowSearch.Checked;

                // 同一文件保存所有界面的列配置，替换本名称的一项
                string path = GridControlBinding.strRoute + "\\" + GridControlBinding.fileName + ".txt";
                // A missing file or one whose JSON reads back as null both start from an empty
                // list.
                List<InterfaceColumnsInfo> all = File.Exists(path)
                    ? JsonConvert.DeserializeObject<List<InterfaceColumnsInfo>>(File.ReadAllText(path)) ?? new List<InterfaceColumnsInfo>()
                    : new List<InterfaceColumnsInfo>();
                // Removing every entry with this name before adding keeps one entry per name,
                // however many times it is saved.
                all.RemoveAll(l => l.Name == name);
                all.Add(info);
                File.WriteAllText(path, JsonConvert.SerializeObject(all));
                // Setting DialogResult closes a modal dialog and tells the caller the save went
                // through.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Any failure in building, reading or writing is handed to the common UI handler,
                // and the dialog stays open.
                CommonUI.HandleUIException(ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
