/*
 * Collects WinForms and DevExpress UI helpers shared by client forms: grid view setup, sort and
 * filter resets, find-panel toggling, column layout dialogs, grid exports, copying one property of
 * the listed rows to the clipboard, slide-in alert notices, tooltips, adding and removing grid
 * columns, memory trimming, and copying entity properties by name. Most grid helpers take a params
 * array of views and apply the same change to each. The export and copy paths report their outcome
 * through ShowNotice, which builds an AlertControl and shows it on the main form's thread. The Y
 * field sets the vertical position of those alerts, and ExportTempName, when set, is handed to
 * DataGridHelper before an export that opens its file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using DevExpress.Utils;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using NORRAREL.Framework.Client.CoreManager;
using Form = System.Windows.Forms.Form;


namespace Midero.Client.Common
{
    /// <summary>
    /// 修改弹框位置 PC端
    /// </summary>
    public class BaseHelperNew
    {
        /// <summary>
        /// Vertical screen coordinate for alerts positioned by Alt_BeforeFormShow; the default of
        /// zero makes it use 140 instead.
        /// </summary>
        public int Y;

        /// <summary>
        /// Prefix that ExportFunc combines with the grid view's name and assigns to
        /// DataGridHelper.ExportTempName, only when isOpen is true and this value is non-empty.
        /// </summary>
        public string ExportTempName = string.Empty;

        /// <summary>
        /// Win32 call used by ClearMemory; passing -1 for both sizes asks Windows to trim the
        /// process working set as far as it can.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize")]
        public static extern int SetProcessWorkingSetSize(IntPtr process,
            int minSize,
            int maxSize);

        /// <summary>
        /// 消除换行符
        /// </summary>
        public void GridViewDisplay(CustomColumnDisplayTextEventArgs e, params string[] list)
        {
            // Passes the params field names on as a list; with no names given, the list is empty.
            GridViewHelper.ClearData(e, list.ToList());
        }

        /// <summary>
        /// GridView初始化
        /// </summary>
        public void GridViewInit(int op, params GridView[] gridViews)
        {
            // op selects the setup: 0 applies InitGridViewNew plus checked-list,
            // substring-matching column filters; 1 only turns on multi-cell selection; 2 applies
            // InitGridView; 3 applies InitGridViewAllowEdit plus the same column filters as 0. Any
            // other value leaves the views unchanged.
            switch (op)
            {
                case 0:
                    if (gridViews.Any())
                    {
                        foreach (var first in gridViews)
                        {
                            GridViewHelper.InitGridViewNew(first);
                            // The filter options are set after InitGridViewNew runs, so they cover
                            // the columns the view holds at call time; columns added later keep
                            // their own filter settings.
                            foreach (GridColumn gc in first.Columns)
                            {
                                // Filter popups list values as a checklist, and entries in the
                                // auto-filter row match by substring rather than by prefix.
                                gc.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
                                //过滤排序
                                gc.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains; //条件过滤
                            }
                        }
                    }
                    break;
                case 1:
                    if (gridViews.Any())
                    {
                        foreach (var second in gridViews)
                        {
                            second.OptionsSelection.MultiSelect = true;
                            // CellSelect lets the user select rectangular ranges of cells rather
                            // than whole rows.
                            second.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
                        }
                    }
                    break;
                case 2:
                    if (gridViews.Any())
                    {
                        foreach (var third in gridViews)
                        {
                            GridViewHelper.InitGridView(third);
                        }
                    }
                    break;
                case 3:
                    if (gridViews.Any())
                    {
                        foreach (var four in gridViews)
                        {
                            GridViewHelper.InitGridViewAllowEdit(four);
                            // As in case 0, the filter settings apply only to the columns present
                            // once InitGridViewAllowEdit has run.
                            foreach (GridColumn gc in four.Columns)
                            {
                                gc.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
                                //过滤排序
                                gc.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains; //条件过滤
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// 单元格编辑模式
        /// </summary>
        public void GridColumnInit(params GridColumn[] gridColumns)
        {
            if (gridColumns.Any())
            {
                foreach (var item in gridColumns)
                {
                    // EditorShowMode is a view-level option reached through each column's View.
                    // Several columns from one view just set the same value again, and cell
                    // editors then open on mouse down.
                    item.View.OptionsBehavior.EditorShowMode = EditorShowMode.MouseDown;
                }
            }           
        }

        /// <summary>
        /// GridView重置
        /// </summary>
        public void ClearFilter(params GridView[] gridViews)
        {
            foreach (var item in gridViews)
            {
                // Sorting is always cleared. The filter string is written only when one is set, so
                // a view with no filter is left untouched.
                item.ClearSorting();
                if (!string.IsNullOrEmpty(item.ActiveFilterString))
                {
                    item.ActiveFilterString = string.Empty;
                }
            }
        }

        /// <summary>
        /// 快速查询
        /// </summary>
        public void ShowQueryPanel(XtraTabControl tabControl, params GridView[] gridViews)
        {
            try
            {
                // Only views whose GridControl is a direct child of the selected tab page's
                // Controls are affected; a grid nested in another container on that page does not
                // match.
                XtraTabPage page = tabControl.SelectedTabPage;
                foreach (var gv in gridViews)
                {
                    if (page.Controls.Contains(gv.GridControl))
                    {
                        // Both settings are flipped, so each call alternates between showing and
                        // hiding them per view. If one starts visible and the other hidden, they
                        // stay opposite.
                        gv.OptionsFind.AlwaysVisible = !gv.OptionsFind.AlwaysVisible;
                        gv.OptionsView.ShowAutoFilterRow = !gv.OptionsView.ShowAutoFilterRow;
                    }
                }                
            }
            catch { }
        }
        /// <summary>
        /// 列过滤
        /// </summary>
        public void CustomIndex(Form form, XtraTabControl tabControl, params GridView[] gridViews)
        {
            try
            {
                XtraTabPage page = tabControl.SelectedTabPage;
                foreach (var gv in gridViews)
                {
                    if (page.Controls.Contains(gv.GridControl))
                    {
                        // The key is the form name concatenated with the view name.
                        // InitCustomIndex builds the same key for GridControlBinding.InitColumn,
                        // so both methods use matching keys for a given form and view.
                        CustomForm.CusColumnIndex cusColumn = new CustomForm.CusColumnIndex(gv, form.Name + gv.Name);
                        // ShowDialog blocks until the dialog closes, so when several views match,
                        // their dialogs appear one after another.
                        cusColumn.ShowDialog();
                    }
                }               
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        /// <summary>
        /// 列过滤设置
        /// </summary>
        public void InitCustomIndex(Form form, params GridView[] gridViews)
        {
            try
            {
                foreach (var gv in gridViews)
                {
                    // Applies the column setup for every view passed in, regardless of which tab
                    // is selected, using the form-plus-view-name key.
                    GridControlBinding.InitColumn(gv, form.Name + gv.Name);
                }               
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 导出
        /// </summary>
        public void Export(GridView gridView, string fileName)
        {
            try
            {
                // An empty view stops the export with a notice before DataGridHelper is called.
                if (gridView.DataRowCount == 0)
                {
                    ShowNotice("导出数据不能为空");
                    return;
                }

                // The success notice appears only when DataGridHelper.Export returns true; a false
                // result ends without any message.
                if (DataGridHelper.Export(gridView, fileName))
                {
                    ShowNotice("导出成功");
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        #region 获取单号

        /// <summary>
        /// Copies the pname property of each row to the clipboard, one value per line. With an
        /// active filter, the rows come from the view's filtered and sorted row list, so the copy
        /// follows what the grid shows. Otherwise, models is used as given, in its own order.
        /// </summary>
        public void GetCopyWaybillNos<T>(GridView gridView, List<T> models, string pname)
        {
            try
            {
                // Either an empty view or an empty model list ends with a notice asking the user
                // to run a query first.
                if (gridView.DataRowCount == 0 || models.Count == 0)
                {
                    ShowNotice("数据源为空\r\n请先点击查询按钮");
                    return;
                }

                List<T> list = new List<T>();
                if (gridView.ActiveFilterCriteria != null)
                {
                    // Each row is cast to T, so the grid must be bound to T instances; a row of
                    // another type throws and ends in the catch's failure notice.
                    var t = gridView.DataController.GetAllFilteredAndSortedRows();
                    foreach (T item in t)
                    {
                        list.Add((T)item);
                    }
                }
                else
                {
                    list = models;
                }

                // The property is found by exact, case-sensitive name among T's descriptors. If
                // none matches, p stays null and the failure notice is shown.
                PropertyDescriptorCollection pdc = TypeDescriptor.GetProperties(typeof(T));
                PropertyDescriptor p = null;
                for (int i = 0; i < pdc.Count; i++)
                {
                    if (pdc[i].Name == pname)
                    {
                        p = pdc[i];
                    }
                }

                if (p != null)
                {
                    // A null value becomes an empty line. For two rows with values A1 and A2, the
                    // clipboard receives "A1\r\nA2".
                    string t = string.Join("\r\n", list.Select(s => p.GetValue(s))); ;

                    // Clipboard.SetText throws on empty text, for example a single row whose value
                    // is null; the catch turns that into the retry notice.
                    System.Windows.Forms.Clipboard.SetText(t);

                    ShowNotice("单号已复制");
                }
                else
                {
                    ShowNotice("单号复制失败");
                }
            }
            catch (Exception ex)
            {
                ShowNotice("单号复制失败，请重新复制");
            }
        }

        #endregion

        #region 公共导出导出(GridView绑定)
        /// <summary>
        /// 公共导出导出(GridView绑定)
        /// </summary>
        public void ExportData<T>(GridView gridView, List<T> data, string fileName, bool isOpen = true)
        {
            // Both public overloads share ExportFunc; this one forwards an empty file path.
            ExportFunc(gridView, data, fileName, "", isOpen);
        }
        /// <summary>
        /// 公共导出导出(GridView绑定)
        /// </summary>
        public void ExportData<T>(GridView gridView, List<T> data, string fileName, string filePath, bool isOpen = true)
        {
            ExportFunc(gridView, data, fileName, filePath, isOpen);
        }
        /// <summary>
        /// 公共导出导出(GridView绑定)
        /// </summary>
        private void ExportFunc<T>(GridView gridView, List<T> data, string fileName, string filePath, bool isOpen = true)
        {
            // An empty view stops the export with a notice before any data is filtered.
            if (gridView.DataRowCount == 0)
            {
                ShowNotice("导出数据不能为空");
                return;
            }
            // The template name is set only for exports that open the file. It is assigned to a
            // static member of DataGridHelper rather than passed as an argument.
            if (isOpen)
            {
                if (!string.IsNullOrEmpty(ExportTempName))
                {
                    DataGridHelper.ExportTempName = ExportTempName + gridView.Name;
                }
            }
            // The rows exported are the result of GetFilterDatas(gridView, data), not data itself.
            // The success notice depends on Export returning true.
            if (DataGridHelper.Export<T>(DataGridHelper.GetFilterDatas(gridView, data), gridView, fileName, filePath, isOpen))
            {
                ShowNotice("导出成功");
            }
        }
        #endregion

        #region 弹出提示框

        //浅紫
        public AppearanceDefault Purple = new AppearanceDefault(System.Drawing.Color.Purple,
            System.Drawing.Color.Empty,
            System.Drawing.Color.Empty,
            System.Drawing.Color.Empty,
            System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
        public AppearanceDefault Red = new AppearanceDefault(System.Drawing.Color.Red,
            System.Drawing.Color.Empty,
            System.Drawing.Color.Empty,
            System.Drawing.Color.Empty,
            System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
        /// <summary>
        /// 快速创建弹框
        /// </summary>
        public AlertControl ShowNotice(string noticeContent, AlertFormLocation location = AlertFormLocation.BottomRight)
        {
            // The control is created on the calling thread. The AlertInfo, handlers and Show all
            // run inside Invoke on the main form, so the alert appears on the UI thread and closes
            // by itself after 3000 ms.
            AlertControl alt = new AlertControl
            {
                FormShowingEffect = AlertFormShowingEffect.SlideHorizontal,
                AutoFormDelay = 3000,
                AllowHtmlText = true,
                FormLocation = location
            };
            // A null or empty message falls back to a default save-success text.
            if (string.IsNullOrEmpty(noticeContent))
                noticeContent = "保存成功!";
            // When no main form is available, nothing is shown and the AlertControl is still
            // returned, unshown.
            if (FrmMainParent.GetFrmMain != null) FrmMainParent.GetFrmMain.Invoke(new Action(() =>
            {
                // The message is wrapped in DevExpress HTML-style tags, which render because
                // AllowHtmlText is true.
                AlertInfo info = new AlertInfo("<size=11><b>系统通知<b></size>", $"<br><size=12><b><color=green>{noticeContent}</color><b></size><br>")
                {
                    Image
                    = DevExpress.Images.ImageResourceCache.Default.GetImageById("info", DevExpress.Utils.Design.ImageSize.Size32x32, DevExpress.Utils.Design.ImageType.Colored)
                };
                // Each call creates its own AlertControl, so this handler is attached once per
                // control.
                alt.BeforeFormShow += Alt_BeforeFormShow;
                alt.AlertClick += (ss, ee) =>
                {
                    // A click opens a file only when the message is exactly the export-success
                    // text and DataGridHelper.ExportFilePath is non-empty.
                    if ("导出成功".Equals(noticeContent))
                    {
                        if (!string.IsNullOrEmpty(DataGridHelper.ExportFilePath))
                        {
                            DataGridHelper.OpenFile(DataGridHelper.ExportFilePath);
                        }
                    }
                };
                alt.Show(FrmMainParent.GetFrmMain, info);
            }));
            return alt;
        }

        /// <summary>
        /// Same as the first overload, except that a click on an export-success alert opens the
        /// given url through DataGridHelper.OpenFile, without checking it for empty.
        /// </summary>
        public AlertControl ShowNotice(string noticeContent, string url, AlertFormLocation location = AlertFormLocation.BottomRight)
        {
            AlertControl alt = new AlertControl
            {
                FormShowingEffect = AlertFormShowingEffect.SlideHorizontal,
                AutoFormDelay = 3000,
                AllowHtmlText = true,
                FormLocation = location
            };
            if (string.IsNullOrEmpty(noticeContent))
                noticeContent = "保存成功!";
            if (FrmMainParent.GetFrmMain != null) FrmMainParent.GetFrmMain.Invoke(new Action(() =>
            {
                AlertInfo info = new AlertInfo("<size=11><b>系统通知<b></size>", $"<br><size=12><b><color=green>{noticeContent}</color><b></size><br>")
                {
                    Image
                    = DevExpress.Images.ImageResourceCache.Default.GetImageById("info", DevExpress.Utils.Design.ImageSize.Size32x32, DevExpress.Utils.Design.ImageType.Colored)
                };
                alt.BeforeFormShow += Alt_BeforeFormShow;
                alt.AlertClick += (ss, ee) =>
                {
                    if ("导出成功".Equals(noticeContent))
                    {
                        DataGridHelper.OpenFile(url);
                    }
                };
                alt.Show(FrmMainParent.GetFrmMain, info);
            }));
            return alt;
        }

        /// <summary>
        /// Places each alert 300 px left of the right edge of the primary screen's working area, at
        /// y 140 when Y is 0 and at Y otherwise. On a 1920-pixel-wide working area with Y at 0, the
        /// alert lands at (1620, 140).
        /// </summary>
        private void Alt_BeforeFormShow(object sender, AlertFormEventArgs e)
        {
            int width = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
            if (Y == 0)
            {
                System.Drawing.Point point = new System.Drawing.Point(width - 300, 140);
                e.Location = point;
            }
            else
            {
                System.Drawing.Point point1 = new System.Drawing.Point(width - 300, this.Y);
                e.Location = point1;
            }
        }
        #endregion
        
        #region 提示框
        /// <summary>
        /// 添加提示消息
        /// </summary>
        /// <param name="control"></param>
        /// <param name="toolTitle">工具提示 Title</param>
        /// <param name="toolTip">提示内容</param>
        public void AddToolTip(System.Windows.Forms.Control control, string toolTitle, string toolTip)
        {
            // An empty tooltip falls back to a shared constant text.
            if (string.IsNullOrEmpty(toolTip))
            {
                toolTip = ConstHelper.WAYBILL_TIP_10000;
            }
            // The controller stays alive after this block, since the handler below keeps using
            // it on later mouse entries.
            ToolTipController toolControl = new ToolTipController();
            {
                // The show arguments are built once and captured by the MouseEnter handler, so
                // every hover shows the same title, text and styling.
                ToolTipControllerShowEventArgs args = toolControl.CreateShowArgs();
                // 60000 ms keeps the hint visible for a minute.
                toolControl.AutoPopDelay = 60000; //提示窗口停留的时间
                toolControl.AllowHtmlText = true; //允许文本以html形式显示
                args.ShowBeak = true; //箭头形状
                args.Rounded = true;
                args.IconSize = ToolTipIconSize.Large; //图标
                args.RoundRadius = 10;
                args.IconType = ToolTipIconType.Information; //设置图标类型
                args.ToolTip = toolTip; //提示内容
                args.Title = toolTitle;
                args.ToolTipType = ToolTipType.Default;
                // Only a PictureEdit receives the controller and handler; for any other control
                // the settings are built and nothing is attached.
                if (control is PictureEdit)
                {
                    PictureEdit pic = (PictureEdit)control;
                    ((BaseEdit)pic).ReadOnly = true;
                    // Making the picture read-only and hiding its menu stops users from changing
                    // the image through the editor.
                    pic.Properties.ShowMenu = false;
                    ((BaseControl)pic).ToolTipController = toolControl;
                    // Each call adds another controller and MouseEnter handler to the same
                    // control.
                    pic.MouseEnter += (ss, ee) =>
                    {
                        toolControl.ShowHint(args);
                    };
                }
            }
        }

        /// <summary>
        /// 添加将标签提示消息
        /// </summary>
        /// <param name="item"></param>
        /// <param name="toolTitle"></param>
        /// <param name="toolTip"></param>
        public void AddToolTip(LayoutControlItem item, string toolTitle, string toolTip, ToolTipIconType iconType = ToolTipIconType.Hand)
        {
            // Layout items carry their own tooltip options, so no controller is needed. HTML text
            // is enabled, and the icon defaults to Hand.
            item.OptionsToolTip.AllowHtmlString = DefaultBoolean.True;
            item.OptionsToolTip.ToolTip = toolTip;
            item.OptionsToolTip.ToolTipTitle = toolTitle;
            item.OptionsToolTip.ToolTipIconType = iconType;
        }

        #endregion

        #region 临时增加单元格值
        /// <summary>
        /// 添加单元格
        /// </summary>     
        public void AddColumns(GridView gridView, string caption, string fileName, int width, int columnIndex)
        {
            // Columns are matched by FieldName. If one already exists nothing changes, so repeated
            // calls add at most one column per field.
            var gc = gridView.Columns.FirstOrDefault(f => f.FieldName == fileName);
            if (gc == null)
            {
                var gnew = new GridColumn();
                gnew.AppearanceHeader.Options.UseTextOptions = true;
                gnew.AppearanceHeader.Options.UseFont = true;
                gnew.AppearanceCell.Options.UseTextOptions = true;
                gnew.AppearanceCell.Options.UseFont = true;
                gnew.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
                gnew.AppearanceHeader.TextOptions.HAlignment
                    = DevExpress.Utils.HorzAlignment.Center;
                gnew.AppearanceCell.TextOptions.HAlignment
                    = DevExpress.Utils.HorzAlignment.Center;
                gnew.Caption = caption;
                gnew.FieldName = fileName;
                gnew.Width = width;
                // VisibleIndex positions the column among the visible columns at columnIndex.
                gnew.VisibleIndex = columnIndex;
                gnew.Visible = true;
                gnew.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;//添加过滤
                // Any field name containing "Time" (case-sensitive) is displayed as a date-time
                // with milliseconds.
                if (fileName.Contains("Time"))
                {
                    gnew.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    gnew.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss.fff";
                }
                gridView.Columns.Add(gnew);
            }
        }

        /// <summary>
        /// 删除单元格
        /// </summary>     
        public void RemoveColumns(GridView gridView, string fileName)
        {
            // Removes the first column with that FieldName; a field with no column is ignored.
            var gc = gridView.Columns.FirstOrDefault(f => f.FieldName == fileName);
            if (gc != null)
            {
                gridView.Columns.Remove(gc);
            }
        }
        #endregion

        #region 清理内存

        /// <summary>
        /// 清理内存空间
        /// </summary>
        public void ClearMemory()
        {
            try
            {
                // Collecting and then waiting for finalizers lets pending finalizers run before
                // the working set is trimmed.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                // The kernel32 call is made only on NT-family Windows; elsewhere only the
                // collection happens.
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                {
                    SetProcessWorkingSetSize(System.Diagnostics.Process.GetCurrentProcess().Handle, -1, -1);
                }
            }
            catch
            {

            }
        }

        #endregion

        /// <summary>
        /// 将实体S的值赋值给D实体(返回新构造的实体(T)(新实体值为传入实体的值))
        /// </summary>
        /// <typeparam name="D"></typeparam>
        /// <typeparam name="S"></typeparam>
        /// <param name="s"></param>
        /// <returns>传入实体</returns>
        public D CopyEntity<D, S>(S s)
        {
            // D needs a public parameterless constructor. The instance is created before the try,
            // so a construction failure propagates directly.
            D d = Activator.CreateInstance<D>();
            try
            {
                // Uses the runtime type of s, so properties declared on a derived type are also
                // considered.
                Type sType = s.GetType();

                Type dType = typeof(D);
                foreach (PropertyInfo sP in sType.GetProperties())
                {
                    foreach (PropertyInfo dP in dType.GetProperties())
                    {
                        // Properties are paired by exact name only, through a nested loop over
                        // both lists. Types are not compared, so a same-named property of an
                        // incompatible type makes SetValue throw.
                        if (dP.Name == sP.Name)
                        {
                            // Write-only source properties and read-only target properties are
                            // skipped.
                            if (!sP.CanRead || !dP.CanWrite) continue;
                            dP.SetValue(d, sP.GetValue(s, null), null);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return d;
        }
    }                                                                                                                                                             
}
