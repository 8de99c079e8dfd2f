/*
 * Configures DevExpress editors and grid views from cached or dictionary data and from a JSON
 * column-layout file. The two Init lookup methods bind a data source, show one name column and
 * report any failure through ExceptionHelper. InitColumn and GetColumns(gv, name) read the same
 * file at strRoute\fileName.txt and pick the first InterfaceColumnsInfo whose Name matches. They
 * then walk its GridControlInfo entries in index order, matching them to grid columns by field
 * name. InitColumn applies that layout to the grid, while GetColumns turns it into GridColumnsInfo
 * descriptors, falling back to the grid's visible columns when no layout applies.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Midero.BLL;
using Midero.Cache;
using Midero.Entity;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;

namespace Midero.Client.Common
{
    /// <summary>
    /// DEV中GridControl绑定的相关方法
    /// </summary>
    public class GridControlBinding
    {
        /// <summary>
        /// 获取结束组名称数据
        /// </summary>
        /// <param name="lookUpEdit"></param>
        public static void InitEndGroupName(RepositoryItemLookUpEdit lookUpEdit)
        {
            try
            {
                lookUpEdit.NullText = string.Empty;
                // Rows come straight from the cached EndGroups values; the editor stores groupCode
                // and displays groupName.
                lookUpEdit.DataSource = CacheEntity.EndGroups.Values;
                lookUpEdit.ValueMember = "groupCode";
                lookUpEdit.DisplayMember = "groupName";
                // Columns.Add appends, so calling this twice on one editor shows the name column
                // twice.
                lookUpEdit.Columns.Add(new LookUpColumnInfo
                {
                    FieldName = "groupName",
                    Caption = "目的组名称"
                });
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        /// 获取结算类型数据
        /// </summary>
        /// <param name="lookUpEdit"></param>
        public static void InitSettleType(LookUpEdit lookUpEdit)
        {
            try
            {
                // Settle types come from the SettleType dictionary via CommonCusHelper; the editor
                // stores code and displays name.
                List<TSysDict> lstSettleType = new CommonCusHelper().GetSysDict("SettleType");
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.DataSource = lstSettleType;
                lookUpEdit.Properties.ValueMember = "code";
                lookUpEdit.Properties.DisplayMember = "name";
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo
                {
                    FieldName = "name",
                    Caption = "结算类型名称"
                });
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex);
            }
        }

        #region 将实体列编码转转换为实体列配置文件的方法
        /// <summary>
        ///初始化列屏幕路径和文件名
        /// </summary>
        public static string fileName = "界面列配置文件";
        /// <summary>
        /// The layout file is read from the application start folder. Both fields are public and
        /// mutable, so changing them redirects every later read.
        /// </summary>
        public static string strRoute = Application.StartupPath;

        /// <summary>
        /// 从列文件中初始化列
        /// </summary>
        /// <param name="gv">Gridview控件</param>
        /// <param name="name">列文件名称（格式为实体名称.cs。比如：Student.cs）</param>
        public static void InitColumn(GridView gv, string name)
        {
            try
            {
                // With no layout file the grid is left as designed and nothing is logged.
                if (File.Exists(strRoute + "\\" + fileName + ".txt"))
                {
                    //从文件读取列编码格式
                    var r = new StreamReader(strRoute + "\\" + fileName + ".txt", false);
                    String read = r.ReadToEnd();
                    r.Close();
                    // An empty file deserializes to null and the Where below then throws; the
                    // catch logs it and the grid stays unchanged.
                    List<InterfaceColumnsInfo> modles = JsonConvert.DeserializeObject<List<InterfaceColumnsInfo>>(read);
                    List<InterfaceColumnsInfo> model = modles.Where(l => l.Name == name).ToList();
                    if (model.Count > 0)
                    {
                        GridView newGv = new GridView();
                        // Entries are processed in ascending index order. Grid columns not named
                        // in the file keep their existing settings.
                        IOrderedEnumerable<GridControlInfo> o = model[0].GridControlInfo.OrderBy(g => g.index);
                        gv.OptionsFind.AlwaysVisible = model[0].ShowSearch;
                        foreach (GridControlInfo item in o)
                        {
                            foreach (GridColumn gridcolumn in gv.Columns)
                            {
                                // The entry's fileName holds the grid FieldName to match. For
                                // example, an entry with fileName Weight and index 2 moves the
                                // Weight column to VisibleIndex 2 and sets its visibility, width
                                // and colours.
                                if (item.fileName == gridcolumn.FieldName)
                                {
                                    gridcolumn.VisibleIndex = item.index;
                                    gridcolumn.Visible = item.display;
                                    gridcolumn.Width = item.columnWidth;
                                    gridcolumn.AppearanceHeader.ForeColor = item.columnHeadForeColor;
                                    gridcolumn.AppearanceCell.ForeColor = item.columnCellForeColor;
                                    gridcolumn.AppearanceCell.BackColor = item.columnCellBgColor;
                                    // The stored format string is applied only when the entry's
                                    // type is DateTime; other columns keep their current display
                                    // format.
                                    if (item.columnType == typeof(DateTime))
                                    {
                                        gridcolumn.DisplayFormat.FormatType = FormatType.DateTime;
                                        gridcolumn.DisplayFormat.FormatString = item.columnFormat;
                                    }
                                    // Only an exact match of the enum name selects CheckedList;
                                    // any other value, including null or empty, falls back to
                                    // List.
                                    if (item.filterPopupMode == FilterPopupMode.CheckedList.ToString())
                                    {
                                        gridcolumn.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
                                    }
                                    else
                                    {
                                        gridcolumn.OptionsFilter.FilterPopupMode = FilterPopupMode.List;
                                    }
                                }
                            }
                        }
                        gv = newGv;
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure part-way leaves the columns already processed with their new settings.
                Logger.Write(ex);
            }
        }

        /// <summary>
        /// 自定义列信息
        /// </summary>
        /// <param name="gv"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public static List<GridColumnsInfo> GetColumns(GridView gv, string name)
        {
            try
            {
                if (File.Exists(strRoute + "\\" + fileName + ".txt"))
                {
                    var r = new StreamReader(strRoute + "\\" + fileName + ".txt", false);
                    String read = r.ReadToEnd();
                    r.Close();
                    var columns = new List<GridColumnsInfo>();
                    List<InterfaceColumnsInfo> m = JsonConvert.DeserializeObject<List<InterfaceColumnsInfo>>(read);
                    List<InterfaceColumnsInfo> model = m.Where(l => l.Name == name).ToList();
                    if (model.Count > 0)
                    {
                        IOrderedEnumerable<GridControlInfo> o = model[0].GridControlInfo.OrderBy(g => g.index);
                        gv.OptionsFind.AlwaysVisible = model[0].ShowSearch;
                        foreach (GridControlInfo item in o)
                        {
                            // Columns captioned 操作, Mark, 查 or with an empty caption are never
                            // reported, even if the file lists them.
                            foreach (GridColumn gridcolumn in gv.Columns.Where(c => !c.Caption.Equals("操作") && !c.Caption.Equals("Mark") && !c.Caption.Equals("") && !c.Caption.Equals("查")))
                            {
                                if (item.fileName == gridcolumn.FieldName)
                                {

                                    // Entries marked as not displayed are left out of the result
                                    // entirely.
                                    if (!item.display)
                                    {
                                        continue;
                                    }
                                    var columnModle = new GridColumnsInfo();
                                    columnModle.name = gridcolumn.Caption;
                                    columnModle.value = gridcolumn.FieldName;
                                    columnModle.index = item.index;
                                    // type starts as the field name. It becomes date for
                                    // DateTime-formatted columns or Double for columns with a Sum
                                    // summary, and the date check wins when both apply.
                                    columnModle.type = gridcolumn.FieldName;

                                    if (gridcolumn.DisplayFormat.FormatType == FormatType.DateTime)
                                        columnModle.type = "date";
                                    else if (gridcolumn.SummaryItem != null)
                                    {
                                        if (gridcolumn.SummaryItem.SummaryType == DevExpress.Data.SummaryItemType.Sum)
                                            columnModle.type = "Double";
                                    }
                                    columns.Add(columnModle);
                                }
                            }
                        }
                        // Output order follows the file's index order, and a field listed twice in
                        // the file appears twice.
                        return columns;
                    }
                }
                // A missing file or no matching entry falls back to the grid's visible columns. An
                // exception instead returns null, so callers must handle null.
                return GetColumns(gv);
            }
            catch (Exception ex)
            {
                Logger.Write(ex);
                return null;
            }
        }

        /// <summary>
        /// 获取GridView中的列信息
        /// </summary>
        /// <param name="gridView">控件对象</param>
        /// <returns></returns>
        public static List<GridColumnsInfo> GetColumns(GridView gridView)
        {
            List<GridColumnsInfo> list = new List<GridColumnsInfo>();
            try
            {

                // Only visible columns are described. Action, blank, sender and recipient name and
                // address columns are skipped.
                var columns = gridView.Columns.Where(c => c.Visible == true);

                foreach (GridColumn gridColumn in columns.Where(c => !c.Caption.Equals("操作") && !c.Caption.Equals("Mark") && !c.Caption.Equals("") && !c.Caption.Equals("查") && !c.Caption.Equals("收件人地址") && !c.Caption.Equals("收件人姓名") && !c.Caption.Equals("寄件人姓名") && !c.Caption.Equals("寄件人地址")))
                {
                    if (!gridColumn.Visible)
                    {
                        continue;
                    }
                    var columnModle = new GridColumnsInfo();
                    columnModle.name = gridColumn.Caption;
                    columnModle.value = gridColumn.FieldName;
                    columnModle.index = gridColumn.VisibleIndex;

                    // Unlike the layout-driven overload, type stays null unless the column is
                    // date-formatted or has a Sum summary.
                    if (gridColumn.DisplayFormat.FormatType == FormatType.DateTime)
                        columnModle.type = "date";
                    try
                    {
                        // A failure reading the summary is logged, and the column is still added
                        // without the Double type.
                        if (gridColumn.SummaryItem != null)
                        {
                            if (gridColumn.SummaryItem.SummaryType == DevExpress.Data.SummaryItemType.Sum)
                                columnModle.type = "Double";
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Logger.Write(ex.Message);
                    }
                    list.Add(columnModle);
                }
                // Sorting by VisibleIndex puts the list in on-screen order, whatever the
                // collection order is.
                list = list.OrderBy(o => o.index).ToList();
            }
            catch (Exception ex)
            {
                // An error here returns whatever was collected before it, possibly an empty list,
                // and never null.
                Logger.Write(ex.Message);
            }

            return list;
        }
        #endregion
    }
}
