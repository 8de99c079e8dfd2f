/*
 * Lets the user search internal notices by title and view them in a grid, one page at a time. The
 * button or Enter key stores the title text and asks the pager to reload. The pager then calls the
 * loader with a page index and size. The loader sends the criterion as JSON to the information
 * search service and turns the JSON reply back into a page of notices for the bound grid.
 * DoDetailsEvent is raised when a row is double-clicked, or at once when a search returns exactly
 * one record.
 */
#region

using System;
using System.Windows.Forms;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Data.Model;
using ModuleName = C5.Common.ModuleName;
using NORRAREL.Framework.Client.Net;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using C5.CRM.Common;

#endregion

namespace C5.CRM.Client.InformationSearch
{
    /// <summary>
    /// 按标题查询内部公告
    /// </summary>
    public partial class UcIntNoticeSelect : UcBaseControl
    {
        /// <summary>
        /// Subscribers get the selected notice row; it is null-checked before each call, so leaving
        /// it unset is allowed.
        /// </summary>
        public Action<object> DoDetailsEvent;
        /// <summary>
        /// The loader trims this value on every page load, so it is filled from the text box before
        /// each reload.
        /// </summary>
        private string title;

        public UcIntNoticeSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Always reports false, so the setup in the Load handler runs even inside the designer.
        /// </summary>
        protected new bool DesignMode
        {
            get { return false; }
        }

        private void UcIntNoticeSelect_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                pagerControl1.RecordSimpleDisplayFormat = "全国共有 <color=red> {0} </color> 条匹配记录";
                // Binds the pager to the grid's binding source so each page the loader returns is
                // shown in the grid.
                pagerControl1.BindingSource = bindingSource1;
                pagerControl1.PageSize = 15;
                pagerControl1.LoadData += pagerControl1_LoadData;
                gridView1.IndicatorWidth = 40;
                GridViewHelper.Readonly(gridView1);
                gridView1.OptionsCustomization.AllowSort = true;
                gridView1.FocusRectStyle = DrawFocusRectStyle.RowFocus;
                gridView1.OptionsBehavior.Editable = false;
                gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            }
        }

        private void btnSelectNotice_Click(object sender, EventArgs e)
        {
            ShowProgress("正在查询维护信息，请稍后...");

            title = txtNoticeTitle.Text;
            // Runs the loader with the stored title; the progress text stays up until it returns.
            pagerControl1.ReLoadData();

            HideProgress();
        }

        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            // Stays 0 when the service reply deserializes to null, so the pager then shows no
            // records.
            totalRecords = 0;
            var pageCriterion = new PageCriterion<IntNoticeCriterion>
            {
                PageIndex = pageIndex,
                PageSize = pageSize,
                Criterion = new IntNoticeCriterion()
            };
            pageCriterion.Criterion.NewTitle = title.Trim();
            var pageCustInfo =
                JsonConvert.DeserializeObject<PageData<IntNoticeInfo>>(
                    ServiceInvoker.Invoke<IInformationSearchService, string>(
                        service => service.FindPageIntNotice(JsonConvert.SerializeObject(pageCriterion)),
                        ModuleName.CRM));

            if (pageCustInfo != null)
            {
                totalRecords = pageCustInfo.TotalRecords;
                // With one match the details are opened straight away; that page is still returned
                // so the grid also shows the row.
                if (totalRecords == 1)
                {
                    OnDoDetailsEvent(pageCustInfo.DataBody[0]);
                }
                return pageCustInfo.DataBody;
            }
            return null;
        }

        private void OnDoDetailsEvent(object obj)
        {
            if (DoDetailsEvent != null)
            {
                DoDetailsEvent(obj);
            }
        }

        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            // The argument is the focused row, or null when no row has focus.
            OnDoDetailsEvent(gridView1.GetFocusedRow());
        }

        private void txtNoticeTitle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter runs the same search as the button.
                btnSelectNotice_Click(null, new EventArgs());
            }
        }

        #region 自定义列表中的Cell显示

        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // The 40-pixel indicator width set at load leaves room for these row numbers.
            GridViewHelper.AddRowNumber(e);
        }

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Only the level column is recolored; other values keep the default color.
            if (e.Column.FieldName == "NEWLEVEL")
            {
                var noticeLevel = (string)gridView1.GetRowCellValue(e.RowHandle, e.Column);
                if (noticeLevel == "重要")
                {
                    e.Appearance.ForeColor = GridCellColorManager.GetIntNoticeColor[IntNoticeLevel.Normal];

                }
                if (noticeLevel == "紧急")
                {
                    e.Appearance.ForeColor = C5.CRM.Common.GridCellColorManager.GetIntNoticeColor[IntNoticeLevel.Urgent];
                }
            }
        }

        #endregion
    }
}
