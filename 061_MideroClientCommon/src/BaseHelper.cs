/*
 * Gathers static helpers that forms call to set up DevExpress grids, export grid data, show alert
 * notices and tooltips, add group header buttons, add or remove columns, copy objects between
 * types and trim process memory. The export paths check the view's DataRowCount, hand the rows to
 * DataGridHelper, and report through ShowNotice, whose alert click can open the exported file. Two
 * static fields hold state shared by all callers: Y sets the vertical position of every alert, and
 * ExportTempName is joined to the grid name before an export. Header buttons made by SetButton
 * carry captions that the AddGroupEvent handlers compare against, so both must use the same
 * caption text.
 */
using Midero.Client.Common.CustomForm;
using DevExpress.Utils;
using DevExpress.Utils.Design;
using DevExpress.Utils.ToolTip;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Utility;
using CoreManager = NORRAREL.Framework.Client.CoreManager;
namespace Midero.Client.Common
{
   /// <summary>
   /// Holds only static members, so the state kept in Y and ExportTempName is process-wide and
   /// shared by every form.
   /// </summary>
   public class BaseHelper
    {

        /// <summary>
        /// Win32 call used by ClearMemory; passing -1 for both sizes asks Windows to trim the
        /// process working set as far as it can.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern int SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

        /// <summary>
        /// Vertical pixel position for alert forms, read by Alt_BeforeFormShow; 0 means use the
        /// default of 140.
        /// </summary>
        public static int Y = 0;

        /// <summary>
        /// GridViewInit / BindingDataSource 的初始化方式
        /// </summary>
        public static class GridVietInitType
        {
            /// <summary>
            /// 默认初始化（智能筛选）
            /// </summary>
            public const int FocusedType = 0;

            /// <summary>
            /// 单元格多选
            /// </summary>
            public const int HiddenMenuType = 1;

            /// <summary>
            /// 直接绑定
            /// </summary>
            public const int AlwaysType = 0;
        }

        /// <summary>
        ///  GridView显示
        /// </summary>
        /// <param name="e"></param>
        /// <param name="list"></param>
        public static void GridViewDisplay(CustomColumnDisplayTextEventArgs e, params string[] list)
        {
            // When called with no names, params yields an empty array, so ClearData receives an
            // empty list.
            List<string> tempList = list.ToList();
            GridViewHelper.ClearData(e, tempList);
        }

        /// <summary>
        /// 公共GridView初始化
        /// </summary>
        /// <param name="op"></param>
        /// <param name="gridViews"></param>
        public static void GridViewInit(int op, params GridView[] gridViews)
        {
            // Dispatches on op: 0 applies InitGridViewNew plus checked-list filter popups and
            // contains-matching auto filters, 1 switches to multi-cell selection, and 2 runs the
            // plain InitGridView; any other value does nothing. The GridVietInitType constants
            // cover only 0 and 1, and FocusedType and AlwaysType both equal 0, so either selects
            // the first branch.
            switch (op)
            {
                case 0:
                    if (gridViews.Any())
                    {
                        foreach (var gridView in gridViews)
                        {
                            GridViewHelper.InitGridViewNew(gridView, false, true, false, true, true);

                            // Applies only to the columns present once InitGridViewNew returns;
                            // columns added to the view later are not touched.
                            foreach (GridColumn item in gridView.Columns)
                            {
                                item.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList; //智能筛选
                                item.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains; //筛选包含条件
                            }
                        }
                    }
                    break;
                case 1:

                    if (gridViews.Any())
                    {
                        foreach (var gridView in gridViews)
                        {
                            // MultiSelect must be on for CellSelect mode to let the user select a
                            // block of cells instead of whole rows.
                            gridView.OptionsSelection.MultiSelect = true;
                            gridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
                        }
                    }
                    break;
                case 2:

                    if (gridViews.Any())
                    {
                        foreach (var gridView in gridViews)
                        {
                            GridViewHelper.InitGridView(gridView);
                        }
                    }
                    break;
            }
        }


        public static void GridColumnInit(params GridColumn[] gridColumns)
        {
            if (gridColumns.Any())
            {
                foreach (var item in gridColumns)
                {
                    // EditorShowMode is set on the column's owning view, so it changes every
                    // column of that view, and passing several columns from one view just repeats
                    // the same setting.
                    item.View.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
                }
            }
        }


        /// <summary>
        /// 清空筛选
        /// </summary>
        /// <param name="gridViews"></param>
        public static void ClearFilter(params GridView[] gridViews)
        {
            foreach (var gridView in gridViews)
            {
                // Sorting is cleared on every view, while the filter string is only reset when one
                // is set.
                gridView.ClearSorting();      //清空GridView排序
                if (!String.IsNullOrEmpty(gridView.ActiveFilterString))
                {
                    gridView.ActiveFilterString = string.Empty;  //清空GridView过滤条件
                }
            }
        }

        /// <summary>
        /// 显示列头查询
        /// </summary>
        /// <param name="gridViews"></param>
        public static void ShowQueryPanel(XtraTabControl tabControl, params GridView[] gridViews)
        {
            try
            {
                // If no page is selected, the exception that follows is swallowed by the empty
                // catch, so the call does nothing.
                XtraTabPage selectPage = tabControl.SelectedTabPage;
                foreach (var gridView in gridViews)
                {
                    // Controls.Contains checks direct children only, so a grid nested inside
                    // another container on the page is not toggled.
                    if (selectPage.Controls.Contains(gridView.GridControl))
                    {
                        // Both options are flipped rather than set, so each call toggles the find
                        // panel and the auto filter row together; a view whose two settings start
                        // out different stays out of step.
                        gridView.OptionsFind.AlwaysVisible = !gridView.OptionsFind.AlwaysVisible;
                        gridView.OptionsView.ShowAutoFilterRow =! gridView.OptionsView.ShowAutoFilterRow;
                    }
                }
            }
            catch (Exception ex)
            {

            }

        }


        /// <summary>
        /// 调用自定义列显示
        /// </summary>
        public static void CustomIndex(Form form, XtraTabControl tabControl, params GridView[] gridViews)
        {
            try
            {
                XtraTabPage selectPage = tabControl.SelectedTabPage;
                foreach (var gridView in gridViews)
                {
                    if (selectPage.Controls.Contains(gridView.GridControl))
                    {
                        // The key is the form name followed by the view name, e.g. FrmOrder and
                        // gridView1 give FrmOrdergridView1; InitCustomIndex passes the same key to
                        // GridControlBinding.InitColumn, so the two match only while both names
                        // stay the same.
                        CusColumnIndex cus = new CusColumnIndex(gridView, form.Name + gridView.Name);
                        cus.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors, such as no selected page, go to CommonUI.HandleUIException instead of
                // being ignored as in ShowQueryPanel.
                CommonUI.HandleUIException(ex);
            }
        }




        /// <summary>
        /// 调用自定义列显示
        /// </summary>
        public static void InitCustomIndex(Form form, params GridView[] gridViews)
        {
            try
            {
                foreach (var gridView in gridViews)
                {
                    // Uses the same form-plus-view key that CustomIndex gives to CusColumnIndex.
                    GridControlBinding.InitColumn(gridView, form.Name + gridView.Name);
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
        /// <param name="gridView"></param>
        /// <param name="fileName"></param>
        public static void Export(GridView gridView, string fileName)
        {
            try
            {
                // DataRowCount counts the data rows the view currently shows, so a filter that
                // hides every row also blocks the export.
                if (gridView.DataRowCount == 0)
                {
                    ShowNotice("导出数据不能为空");
                    return;
                }
                else
                {
                    // The success notice appears only when DataGridHelper.Export returns true; a
                    // false result ends here without a message.
                    if (DataGridHelper.Export(gridView, fileName))
                    {
                        ShowNotice("导出成功");
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 导出泛型
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="gridView"></param>
        /// <param name="data"></param>
        /// <param name="fileName"></param>
        /// <param name="isOpen"></param>
        public static void ExportData<T>(GridView gridView, List<T> data, string fileName,bool isOpen = true)
        {            
            // Passes string.Empty as filePath, leaving the choice of path to
            // DataGridHelper.Export.
            ExportFunc<T>(gridView, data, fileName,string.Empty, isOpen);
        }

        /// <summary>
        /// 导出泛型(含文件路径)
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="gridView"></param>
        /// <param name="data"></param>
        /// <param name="fileName"></param>
        /// <param name="filePath"></param>
        public static void ExportData<T>(GridView gridView, List<T> data, string fileName, string filePath, bool isOpen = true)
        {
            ExportFunc<T>(gridView, data, fileName, filePath, isOpen);
        }

        /// <summary>
        /// 导出多个表格泛型
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="gridView"></param>
        /// <param name="data"></param>
        /// <param name="fileName"></param>
        /// <param name="filePath"></param>
        private static void ExportFunc<T>(GridView gridView, List<T> data, string fileName, string filePath, bool isOpen = true)
        {
            if (gridView.DataRowCount == 0)
            {
                ShowNotice("导出数据不能为空");
                return;
            }
            else
            {
                // ExportTempName is copied into DataGridHelper only when isOpen is true and the
                // prefix is non-empty, e.g. prefix Report and view gridView1 give ReportgridView1.
                // Otherwise DataGridHelper.ExportTempName keeps whatever an earlier export left in
                // it, because it is not reset here.
                if (isOpen)
                {
                    if (!string.IsNullOrEmpty(ExportTempName))
                    {
                        DataGridHelper.ExportTempName = ExportTempName + gridView.Name;
                    }
                }
               
                // The rows written are whatever DataGridHelper.GetFilterDatas returns for this
                // view and list; the view, fileName, filePath and isOpen are passed on with them.
                if (DataGridHelper.Export(DataGridHelper.GetFilterDatas<T>(gridView, data), gridView, fileName, filePath,isOpen))
                {
                    ShowNotice("导出成功");
                }
            }
        }

        /// <summary>
        /// 弹出通知
        /// </summary>
        /// <param name="noticeContent"></param>
        /// <param name="location"></param>
        public static AlertControl ShowNotice(string noticeContent,AlertFormLocation location = AlertFormLocation.BottomRight)
        {
            AlertControl alt = new AlertControl();
            alt.FormShowingEffect = AlertFormShowingEffect.SlideVertical;
            // AutoFormDelay of 3000 ms closes the alert after three seconds; AllowHtmlText lets
            // the size, bold and color tags below render.
            alt.AutoFormDelay = 3000;
            alt.AllowHtmlText = true;
            alt.FormLocation = location;
            // Null or empty content falls back to the default save-success text.
            if (string.IsNullOrEmpty(noticeContent))
            {
                noticeContent = "保存成功!";
            }
            // With no main form, nothing is shown, but the configured control is still returned.
            if (CoreManager.FrmMainParent.GetFrmMain != null)
            {
                // Invoke runs the work on the main form's UI thread and waits for it, so
                // ShowNotice can be called from a worker thread.
                CoreManager.FrmMainParent.GetFrmMain.Invoke(new Action(() =>
                {
                    AlertInfo info = new AlertInfo("<size=11><b>系统通知<b></size>",
                      @"<br><size=12><b><color=green>" + noticeContent + @"</color><b></size><br>");
                    info.Image = DevExpress.Images.ImageResourceCache.Default.GetImageById("info", ImageSize.Size32x32, ImageType.Colored);

                    // Each alert gets its own BeforeFormShow subscription, and that handler sets
                    // the form's location itself.
                    alt.BeforeFormShow += Alt_BeforeFormShow;

                    alt.AlertClick += (ss, ee) => {

                        // Only the export-success text makes a click open the file; any other
                        // message ignores the click. The path is read at click time, so it is
                        // whatever DataGridHelper.ExportFilePath holds then.
                        if ("导出成功".Equals(noticeContent))
                        {
                            if(!string.IsNullOrEmpty(DataGridHelper.ExportFilePath))
                            {
                                DataGridHelper.OpenFile(DataGridHelper.ExportFilePath);
                            }
                        }
                        
                    };
                    alt.Show(CoreManager.FrmMainParent.GetFrmMain, info);
                }));
            }
            return alt;
        }

        /// <summary>
        /// 弹出通知含文件路径
        /// </summary>
        /// <param name="noticeContent"></param>
        /// <param name="url"></param>
        /// <param name="location"></param>
        /// <returns></returns>
        public static AlertControl ShowNotice(string noticeContent,string url, AlertFormLocation location = AlertFormLocation.BottomRight)
        {
            // Works like the one-argument ShowNotice, except for what a click on the
            // export-success alert opens.
            AlertControl alt = new AlertControl();
            alt.FormShowingEffect = AlertFormShowingEffect.SlideVertical;
            alt.AutoFormDelay = 3000;
            alt.AllowHtmlText = true;
            alt.FormLocation = location;
            if (string.IsNullOrEmpty(noticeContent))
            {
                noticeContent = "保存成功!";
            }
            if (CoreManager.FrmMainParent.GetFrmMain != null)
            {
                CoreManager.FrmMainParent.GetFrmMain.Invoke(new Action(() =>
                {
                    AlertInfo info = new AlertInfo("<size=11><b>系统通知<b></size>",
                      @"<br><size=12><b><color=green>" + noticeContent + @"</color><b></size><br>");
                    info.Image = DevExpress.Images.ImageResourceCache.Default.GetImageById("info", ImageSize.Size32x32, ImageType.Colored);

                    alt.BeforeFormShow += Alt_BeforeFormShow;

                    alt.AlertClick += (ss, ee) => {

                        if ("导出成功".Equals(noticeContent))
                        {
                            // Opens the url the caller passed, captured when the notice was shown,
                            // instead of DataGridHelper.ExportFilePath.
                            DataGridHelper.OpenFile(url);
                        }

                    };
                    alt.Show(CoreManager.FrmMainParent.GetFrmMain, info);
                }));
            }
            return alt;
        }

        private static void Alt_BeforeFormShow(object sender, AlertFormEventArgs e)
        {
            // Example: a working area 1920 pixels wide puts the alert at x 1620, with y 140 while
            // Y is 0 and y equal to Y otherwise; every alert uses the same point.
            var screenWidth = Screen.PrimaryScreen.WorkingArea.Width;
            if (Y == 0)
            {
                e.Location = new Point(screenWidth - 300, 140);//右上角
            }
            else
            {
                e.Location = new Point(screenWidth - 300, Y);//右上角
            }
        }

        /// <summary>
        /// 标题栏按钮导出泛型
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="gc"></param>
        /// <param name="gridView"></param>
        /// <param name="data"></param>
        /// <param name="fileName"></param>
        public static void AddGroupEvent<T>(GroupControl gc, GridView gridView, List<T> data, string fileName = "", bool isOpen=true)
        {
            // Each call adds another handler, so wiring the same group twice exports twice per
            // click. The list is captured by reference here, so items added to it later are
            // exported, but a new list assigned elsewhere is not seen.
            gc.CustomButtonClick += (s, e) =>
            {
                // Captions are compared exactly, so the buttons must be created, e.g. through
                // SetButton, with the captions 查 and 导出.
                if (e.Button.Properties.Caption == "查")
                {
                    gridView.OptionsFind.AlwaysVisible = !gridView.OptionsFind.AlwaysVisible;
                }
                if (e.Button.Properties.Caption == "导出")
                {
                    // The file name is fileName plus a 14-digit local timestamp and .xlsx; with
                    // the default empty fileName the name is only the timestamp.
                    ExportData<T>(gridView, data, fileName + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xlsx", isOpen);
                }

            };
        }

        public static GroupBoxButton SetButton(string buttonName, string buttonChineseName, GroupControl gc)
        {
            GroupBoxButton button = new GroupBoxButton();
            button.Style = DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton;
            // buttonName is used as a DevExpress image id; when no image matches, the button falls
            // back to showing its caption text.
            Image image = DevExpress.Images.ImageResourceCache.Default.GetImageById(buttonName, ImageSize.Size16x16, ImageType.Colored);
            if (image != null)
            {
                button.Image = image;
                button.ToolTip = buttonChineseName;
                button.UseCaption = false;
                // Caption is set even when it is hidden, because AddGroupEvent matches clicks by
                // caption.
                button.Caption = buttonChineseName;
                // The header button location is a setting of the whole group, so the last button
                // added decides it for all buttons on the group.
                gc.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
            }
            else
            {
                button.Caption = buttonChineseName;
                button.UseCaption = true;
                gc.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.Default;
            }
            gc.CustomHeaderButtons.Add(button);

            return button;

        }

        /// <summary>
        /// Wires the same find-toggle and export actions as the GroupControl overload, for a layout
        /// group's header buttons.
        /// </summary>
        public static void AddGroupEvent<T>(LayoutControlGroup gc, GridView gridView, List<T> data, string fileName = "", bool isOpen = true)
        {
            gc.CustomButtonClick += (s, e) =>
                {
                    if (e.Button.Properties.Caption == "查")
                    {
                        gridView.OptionsFind.AlwaysVisible = !gridView.OptionsFind.AlwaysVisible;
                    }
                    if (e.Button.Properties.Caption == "导出")
                    {
                        ExportData<T>(gridView, data, fileName + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xlsx", isOpen);
                    }
                };
        }

        public static GroupBoxButton SetButton(string buttonName, string buttonChineseName, LayoutControlGroup gc)
        {
            GroupBoxButton button = new GroupBoxButton();
            button.Style = DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton;
            Image image = DevExpress.Images.ImageResourceCache.Default.GetImageById(buttonName, ImageSize.Size16x16, ImageType.Colored);
            if (image != null)
            {
                button.Image = image;
                button.ToolTip = buttonChineseName;
                button.UseCaption = false;
                button.Caption = buttonChineseName;
                gc.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
            }
            else
            {
                button.Caption = buttonChineseName;
                button.UseCaption = true;
                // Unlike the GroupControl overload, both branches place the buttons before the
                // text.
                gc.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
            }
            gc.CustomHeaderButtons.Add(button);

            return button;

        }

        /// <summary>
        /// 添加ToolTip（非面板）
        /// </summary>
        /// <param name="control"></param>
        /// <param name="toolTip"></param>
        public static void AddToolTip(Control control, string toolTitle, string toolTip)
        {
            // An empty or null tip is replaced with ConstHelper.WAYBILL_TIP_10000.
            if (string.IsNullOrEmpty(toolTip))
            {
                toolTip = ConstHelper.WAYBILL_TIP_10000;
            }

            ToolTipController controller = new ToolTipController();

            ToolTipControllerShowEventArgs args = controller.CreateShowArgs();
            // The hint stays up to 60000 ms, which is one minute.
            controller.AutoPopDelay = 60000;
            controller.AllowHtmlText = true;
            args.ShowBeak = true;
            args.Rounded = true;
            args.IconSize = ToolTipIconSize.Small;
            args.RoundRadius = 10;
            args.IconType = ToolTipIconType.Information;
            args.ToolTip = toolTip;
            args.Title = toolTitle;
            args.ToolTipType = ToolTipType.Default;
            // Only a PictureEdit is wired: it is made read-only with no context menu and shows the
            // hint on every MouseEnter. For any other control the controller is created but never
            // attached, so nothing is shown.
            if (control is PictureEdit)
            {
                PictureEdit picture = control as PictureEdit;
                picture.ReadOnly = true;
                picture.Properties.ShowMenu = false;
                picture.ToolTipController = controller;

                control.MouseEnter += (ss, ee) =>
                {
                    controller.ShowHint(args);
                };
            }


        }

        /// <summary>
        /// 添加ToolTip// （面板使用）
        /// </summary>
        /// <param name="item"></param>
        /// <param name="toolTip"></param>
        public static void AddToolTip(LayoutControlItem item, string toolTitle, string toolTip, ToolTipIconType iconType = ToolTipIconType.Hand)
        {
            // Writes straight into the item's own tooltip options without a controller, so a later
            // call simply overwrites the title, text and icon.
            item.OptionsToolTip.AllowHtmlString = DevExpress.Utils.DefaultBoolean.True;
            item.OptionsToolTip.ToolTip = toolTip;
            item.OptionsToolTip.ToolTipTitle = toolTitle;
            item.OptionsToolTip.ToolTipIconType = iconType;//设置报错图标

        }

        /// <summary>
        /// 增加列
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="caption"></param>
        /// <param name="fileName"></param>
        /// <param name="width"></param>
        /// <param name="columnIndex"></param>
        public static void AddColumns(GridView gridView, string caption, string fileName, int width, int columnIndex)
        {
            // fileName is matched against FieldName; when a column with that field already exists
            // nothing changes, not even its caption or width.
            GridColumn column = gridView.Columns.FirstOrDefault(f => f.FieldName == fileName);
            if (column == null)
            {
                column = new GridColumn();

                column.AppearanceHeader.Options.UseTextOptions = true;
                column.AppearanceHeader.Options.UseFont = true;

                column.AppearanceCell.Options.UseTextOptions = true;
                column.AppearanceCell.Options.UseFont = true;

                //设置表头字体风格  
                column.AppearanceHeader.FontStyleDelta = FontStyle.Bold;
                //设置表头横向居中对齐  
                column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                //设置单元格横向居中对齐  
                column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                column.Caption = caption;

                column.FieldName = fileName;
                column.Width = width;
                column.VisibleIndex = columnIndex;
                column.Visible = true;

                //设置日期转换格式
                if (fileName.Contains("Time"))
                {
                    // The Time check is a case-sensitive substring match, e.g. CreateTime
                    // qualifies but createtime does not; matching columns show the full date and
                    // time down to milliseconds.
                    column.DisplayFormat.FormatType = FormatType.DateTime;
                    column.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss.fff";
                }

                gridView.Columns.Add(column);
            }
        }


        /// <summary>
        /// 删除列
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="fileName"></param>
        public static void RemoveColumns(GridView gridView, string fileName)
        {
            // Only the first column with that field name is removed; a field that is not present
            // is ignored.
            GridColumn column = gridView.Columns.FirstOrDefault(f => f.FieldName == fileName);
            if (column != null)
            {
                gridView.Columns.Remove(column);
            }
        }


        /// <summary>
        /// 释放内存
        /// </summary>
        public static void ClearMemory()
        {
            try
            {
                // Collect and then WaitForPendingFinalizers lets finalizers run before the working
                // set is trimmed; objects released by those finalizers are reclaimed only by a
                // later collection. Exceptions are swallowed by the empty catch.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                {
                    SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
                }
            }
            catch { }

        }

        /// <summary>
        /// 实体转换
        /// </summary>
        /// <typeparam name="D"></typeparam>
        /// <typeparam name="S"></typeparam>
        /// <param name="s"></param>
        /// <returns></returns>
        public static D CopyEntity<D, S>(S s)
        {
            // D needs a public parameterless constructor, or CreateInstance throws before any
            // copying starts.
            D d = Activator.CreateInstance<D>();
            try
            {
                // A null source makes GetType throw; the runtime type is used, so properties
                // declared on a derived source type are copied too.
                var sType = s.GetType();

                var dType = typeof(D);

                var proList = sType.GetProperties();
                foreach (var sPro in proList)
                {
                    var dPro = dType.GetProperties();
                    foreach (var item in dPro)
                    {
                        // Properties pair by exact, case-sensitive name with no type check, e.g. a
                        // source with Id and Name copied to a target with Id and Code sets only
                        // Id; a name match with an incompatible type makes SetValue throw, and
                        // that exception is rethrown.
                        if (item.Name == sPro.Name)
                        {
                            if (sPro.CanRead && item.CanWrite)
                            {
                                item.SetValue(d, sPro.GetValue(s, null), null);
                            }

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





        /// <summary>
        /// 导出自定义列泛型
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="gridView"></param>
        /// <param name="data"></param>
        /// <param name="fileName"></param>
        /// <param name="filePath"></param>
        /// <param name="columnsTemp"></param>
        public static void ExportDataNew<T>(GridView gridView, List<T> data, string fileName, string filePath, List<string> columnsTemp)
        {
            ExportFuncNew<T>(gridView, data, fileName, filePath, columnsTemp);
        }

        /// <summary>
        /// 导出自定义列数据源
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="gridView"></param>
        /// <param name="data"></param>
        /// <param name="fileName"></param>
        /// <param name="filePath"></param>
        /// <param name="columnsTemp"></param>
        private static void ExportFuncNew<T>(GridView gridView, List<T> data, string fileName, string filePath, List<string> columnsTemp)
        {
            // Uses the same empty-view check as ExportFunc, but this path shows no success notice
            // after ExportNew.
            if (gridView.DataRowCount == 0)
            {
                ShowNotice("导出数据不能为空");
                return;
            }
            else
            {
                DataGridHelper.ExportNew<T>(DataGridHelper.GetFilterDatas<T>(gridView, data), gridView, fileName, filePath,columnsTemp);
            }
        }

        /// <summary>
        /// Prefix for DataGridHelper.ExportTempName, joined with the view name in ExportFunc; an
        /// empty value means the prefix is not applied.
        /// </summary>
        public static string ExportTempName = string.Empty;

        /// <summary>
        /// 选择导出
        /// </summary>
        /// <param name="gridViews"></param>
        public static void GridViewCheckList(params GridView[] gridViews)
        {
            if (gridViews.Any())
            {
                foreach (var gridView in gridViews)
                {
                    foreach (GridColumn item in gridView.Columns)
                    {
                        // Only the filter popup mode changes here; the contains auto filter and
                        // the InitGridViewNew call from case 0 of GridViewInit are not applied.
                        item.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList; //智能筛选
                    }
                }
            }
            
        }
    }
}
