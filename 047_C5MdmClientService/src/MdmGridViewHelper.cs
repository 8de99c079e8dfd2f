/*
 * Configures DevExpress RepositoryItemSearchLookUpEdit editors for picking employees, stations,
 * concentration areas and management areas. Each Init method binds a DataTable from a data service
 * and chooses the display and value columns. It then adds a visible code column, a visible name
 * column and a hidden pinyin column with captions, blanks the null text and hides the clear
 * button. Nothing here removes columns added by an earlier call on the same editor. SetCellFocus
 * moves focus in a grid to a named column on the current row.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using C5.Mdm.Service.Contract.BasicData.DownLoadInfo;
using System.Collections.Generic;

namespace C5.Mdm.Client.Service
{
    /// <summary>
    /// RepositoryItemSearchLookUpEdit Column
    /// </summary>
    public class MdmGridViewHelper
    {

        #region 初始化网点员工


        /// <summary>
        /// 加载网点员工：员工编号、员工姓名、拼音
        /// </summary>
        public static void InitUserGridView(RepositoryItemSearchLookUpEdit searchLookUpEdit)
        {
            // Delegates with the caption prefix 员工, so the columns read 员工编号, 员工名称 and 员工拼音.
            MdmGridViewHelper.InitUserGridView(searchLookUpEdit, "员工");
        }

        /// <summary>
        /// 加载网点员工：员工编号、员工姓名、拼音
        /// </summary>
        public static void InitUserGridView(RepositoryItemSearchLookUpEdit searchLookUpEdit, string columnCaption)
        {
            // Loads users without a station filter; the three-argument overload passes stationCode
            // to FindUser instead.
            searchLookUpEdit.DataSource = UserDataService.FindUser();
            // Both display and value use CODE, so the closed editor shows the employee code rather
            // than the name.
            searchLookUpEdit.DisplayMember = "CODE";
            searchLookUpEdit.ValueMember = "CODE";

            GridColumn gc1 = searchLookUpEdit.View.Columns.AddField("CODE");
            gc1.VisibleIndex = 0;
            gc1.Caption = columnCaption + "编号";

            //员工名字
            GridColumn gc2 = searchLookUpEdit.View.Columns.AddField("NAME");
            gc2.VisibleIndex = 1;
            gc2.Caption = columnCaption + "名称";

            //拼音
            GridColumn gc3 = searchLookUpEdit.View.Columns.AddField("SIMPLE_PINYIN");
            gc3.VisibleIndex = 2;
            // The pinyin column stays in the view but is hidden from the popup.
            gc3.Visible = false;
            gc3.Caption = columnCaption + "拼音";
            // An empty NullText leaves the editor blank when no value is chosen, and the clear
            // button is hidden.
            searchLookUpEdit.NullText = "";
            searchLookUpEdit.ShowClearButton = false;

        }

        /// <summary>
        /// 加载网点员工：员工编号、员工姓名、拼音
        /// </summary>
        public static void InitUserGridView(RepositoryItemSearchLookUpEdit searchLookUpEdit, string columnCaption, string stationCode)
        {
            // Same layout as the two-argument overload; only the user list is narrowed to the
            // given stationCode.
            searchLookUpEdit.DataSource = UserDataService.FindUser(stationCode);
            searchLookUpEdit.DisplayMember = "CODE";
            searchLookUpEdit.ValueMember = "CODE";

            GridColumn gc1 = searchLookUpEdit.View.Columns.AddField("CODE");
            gc1.VisibleIndex = 0;
            gc1.Caption = columnCaption + "编号";

            //员工名字
            GridColumn gc2 = searchLookUpEdit.View.Columns.AddField("NAME");
            gc2.VisibleIndex = 1;
            gc2.Caption = columnCaption + "名称";

            //拼音
            GridColumn gc3 = searchLookUpEdit.View.Columns.AddField("SIMPLE_PINYIN");
            gc3.VisibleIndex = 2;
            gc3.Visible = false;
            gc3.Caption = columnCaption + "拼音";
            searchLookUpEdit.NullText = "";
            searchLookUpEdit.ShowClearButton = false;
        }

        #endregion

        #region 网点

        /// <summary>
        /// 加载网点：网点编号、网点名称、拼音
        /// </summary>
        public static void InitStationGridView(RepositoryItemSearchLookUpEdit searchLookUpEdit)
        {
            // The editor is bound to a copy, so it does not hold the same table object that
            // FindOrg returned.
            searchLookUpEdit.DataSource = OrgDataService.FindOrg().Copy();
            // Unlike the employee editor, the closed editor shows NAME while the stored value is
            // still CODE.
            searchLookUpEdit.DisplayMember = "NAME";
            searchLookUpEdit.ValueMember = "CODE";

            GridColumn gc1 = searchLookUpEdit.View.Columns.AddField("CODE");
            gc1.VisibleIndex = 0;
            gc1.Caption = "网点编号";

            //网点名字
            GridColumn gc2 = searchLookUpEdit.View.Columns.AddField("NAME");
            gc2.VisibleIndex = 1;
            gc2.Caption = "网点名称";

            //拼音
            GridColumn gc3 = searchLookUpEdit.View.Columns.AddField("SIMPLE_PINYIN");
            gc3.VisibleIndex = 2;
            gc3.Visible = false;
            gc3.Caption = "网点拼音";
            searchLookUpEdit.NullText = "";
            searchLookUpEdit.ShowClearButton = false;
        }

        /// <summary>
        /// 加载集散区：集散区编号、集散区名称、拼音
        /// </summary>
        public static void InitConcentratAreaGridView(RepositoryItemSearchLookUpEdit searchLookUpEdit)
        {
            // Column names here are Code and Name in mixed case, matching the table built by
            // ConcentAreaService, and the list includes the user's own station even when it is
            // missing from the cache.
            searchLookUpEdit.DataSource = ConcentAreaService.FindConcentAreaStation().Copy();
            searchLookUpEdit.DisplayMember = "Name";
            searchLookUpEdit.ValueMember = "Code";

            GridColumn gc1 = searchLookUpEdit.View.Columns.AddField("Code");
            gc1.VisibleIndex = 0;
            gc1.Caption = "网点编号";

            //集散区名字
            GridColumn gc2 = searchLookUpEdit.View.Columns.AddField("Name");
            gc2.VisibleIndex = 1;
            gc2.Caption = "网点名称";

            //拼音
            GridColumn gc3 = searchLookUpEdit.View.Columns.AddField("SIMPLE_PINYIN");
            gc3.VisibleIndex = 2;
            gc3.Visible = false;
            gc3.Caption = "网点拼音";
            searchLookUpEdit.NullText = "";
            searchLookUpEdit.ShowClearButton = false;
        }

        /// <summary>
        /// 加载管理区：管理区编号、管理区名称、拼音
        /// </summary>
        public static void InitManageAreaGridView(RepositoryItemSearchLookUpEdit searchLookUpEdit)
        {
            // Bound directly without a copy; like the employee editor, it both displays and stores
            // CODE.
            searchLookUpEdit.DataSource = OrgDataService.FindManageOrg();
            searchLookUpEdit.DisplayMember = "CODE";
            searchLookUpEdit.ValueMember = "CODE";

            GridColumn gc1 = searchLookUpEdit.View.Columns.AddField("CODE");
            gc1.VisibleIndex = 0;
            gc1.Caption = "管理区编号";

            //管理区名字
            GridColumn gc2 = searchLookUpEdit.View.Columns.AddField("NAME");
            gc2.VisibleIndex = 1;
            gc2.Caption = "管理区名称";

            //拼音
            GridColumn gc3 = searchLookUpEdit.View.Columns.AddField("SIMPLE_PINYIN");
            gc3.VisibleIndex = 2;
            gc3.Visible = false;
            gc3.Caption = "网点拼音";
            searchLookUpEdit.NullText = "";
            searchLookUpEdit.ShowClearButton = false;
        }

        #endregion

        /// <summary>
        /// 设置单元格焦点
        /// </summary>
        public static void SetCellFocus(DevExpress.XtraGrid.GridControl grdCtl, DevExpress.XtraGrid.Views.Grid.GridView grdView, List<string> colFileds)
        {
            // If the focused view is not a ColumnView, nothing is changed.
            var view = grdCtl.FocusedView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (view != null)
            {
                // The break runs after the first entry whatever the outcome, so only the first
                // field name is tried; an empty list or an unknown first name leaves focus
                // unchanged.
                foreach (var item in colFileds)
                {
                    var gridColumn = view.Columns[item];
                    if (gridColumn != null)
                    {
                        view.FocusedColumn = gridColumn;
                        // The row handle is read from grdView, not from the focused view, so the
                        // focused view moves to grdView's current row handle.
                        view.FocusedRowHandle = grdView.FocusedRowHandle;
                    }

                    break;
                }
            }
        }
    }
}
