/*
 * Runs a two-tab report of follow-up counts grouped by station, one tab keyed by waybill and one
 * by order, over a date range, a station and an order source. A search button builds a shared
 * criteria object with SetConditions and sets SearchType, then asks the pager to reload. The
 * pager's LoadData handler uses SearchType to call the matching paged service and fills
 * bindingSource1. Both grids are bound to bindingSource1, so the last loaded page is what either
 * tab shows. Export buttons rebuild the criteria and fetch the full, unpaged list for the
 * spreadsheet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using C5.Common;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Client.Net;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using Newtonsoft.Json;
using System.Data;
using System.IO;
using DevExpress.XtraGrid.Views.Grid;
using C5.Mdm.Client.Service;
using DevExpress.XtraEditors.Controls;
using NORRAREL.Framework.Data.Model;
using DevExpress.XtraGrid;

namespace C5.CRM.Client.ComplaintConsult
{
    [View("/ComplaintConsult/FrmStationCuiJianReport")]
    public partial class FrmStationCuiJianReport : FrmBase
    {
        public FrmStationCuiJianReport()
        {
            InitializeComponent();
            // Only the waybill grid is made read-only here; the order grid keeps its designer
            // settings.
            GridViewHelper.Readonly(gvWaybillNo);            

            gvWaybillNo.OptionsView.EnableAppearanceEvenRow = false;
            gvWaybillNo.OptionsView.EnableAppearanceOddRow = false;

            autotxtUrgeStation.ItemSelected += new Action<object>(autotxtUrgeStation_ItemSelected);

            // The pager writes each loaded page into bindingSource1, which is the data source of
            // both grids.
            pagerControl1.BindingSource = bindingSource1;
            pagerControl1.LoadData += new PagerControl.LoadDataEventHandler(pagerControl1_LoadData);
        }

        /// <summary>
        /// Criteria shared between the search and export handlers and the pager. Paging later
        /// reuses whatever the last search stored, not the current field values.
        /// </summary>
        private ComplaintProblemInfo ComplaintProblemInfo { get; set; }

        /// <summary>
        /// Holds "Waybill" or "Order", set by the search handlers. While it is null (before any
        /// search), LoadData calls no service and reports zero records.
        /// </summary>
        private string SearchType { get; set; }

        #region 页面加载

        private void FrmStationCuiJianReport_Load(object sender, EventArgs e)
        {
            // The guard keeps service lookups and the autocomplete setup out of the designer
            // surface.
            if (!DesignMode)
            {
                try
                {
                    MdmAutoCompleteHelper.InitStationAutoComplete(autotxtUrgeStation);

                    // Links the start and end date editors through the helper. The instance is not
                    // kept, so any effect comes from the constructor itself.
                    DateEditTimeController dt = new DateEditTimeController(dtStartTime, dtEndTime, 31, 31);

                    InitOrderSource();
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            }
        }

        /// <summary>
        /// 初始化单据来源
        /// </summary>
        private void InitOrderSource()
        {
            //清空已有列
            cmbOrderSource.Properties.Columns.Clear();

            //初始化列            
            LookUpColumnInfo lcol = new LookUpColumnInfo();
            // The popup shows only the Name column, with an empty header.
            lcol.FieldName = "Name";
            lcol.Caption = "";

            cmbOrderSource.Properties.Columns.Add(lcol);

            cmbOrderSource.Properties.DisplayMember = "Name";
            cmbOrderSource.Properties.ValueMember = "ID";

            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("ID", typeof(int)));
            dt.Columns.Add(new DataColumn("Name", typeof(string)));

            DataRow dr = dt.NewRow();
            // The -1 row stands for "all" and is selected by default at the end of this method.
            // Searches send the combo's display text, not this ID.
            dr["ID"] = -1;
            dr["Name"] = "全部";
            dt.Rows.Add(dr);

            DataRow dr1 = dt.NewRow();
            dr1["ID"] = 1;
            dr1["Name"] = "整单催件";
            dt.Rows.Add(dr1);

            DataRow dr2 = dt.NewRow();
            dr2["ID"] = 2;
            dr2["Name"] = "约中通快运催件";
            dt.Rows.Add(dr2);

            this.cmbOrderSource.Properties.DataSource = dt;

            // Index 0 is the "全部" row, so the combo starts on all sources.
            cmbOrderSource.ItemIndex = 0;
        }
        #endregion

        #region 公用方法

        public void SetConditions()
        {
            ComplaintProblemInfo = new ComplaintProblemInfo();
           
            // The date text is cut to yyyy-MM-dd before converting, so a time such as 14:30
            // becomes 00:00 of that day. Empty text passes a null string, which Convert.ToDateTime
            // turns into DateTime.MinValue.
            ComplaintProblemInfo.StatisticDate = Convert.ToDateTime(string.IsNullOrWhiteSpace(dtStartTime.Text.Trim()) ? null : Convert.ToDateTime(dtStartTime.Text.Trim()).ToString("yyyy-MM-dd"));

            // The end date is cut to midnight in the same way, so it carries no time of day.
            ComplaintProblemInfo.StatisticDateB = Convert.ToDateTime(string.IsNullOrWhiteSpace(dtEndTime.Text.Trim()) ? null : Convert.ToDateTime(dtEndTime.Text.Trim()).ToString("yyyy-MM-dd"));
        }

        void autotxtUrgeStation_ItemSelected(object obj)
        {
            // Only DataRowView items are handled; any other selection leaves the text and Tag
            // unchanged.
            DataRowView dv = obj as DataRowView;
            if (dv != null)
            {
                // Triggers are turned off so that writing Text below does not start another
                // autocomplete lookup.
                SetRegisterStationTriggersState(false);
                // Setting Text raises EditValueChanged, which clears Tag. Tag must therefore be
                // assigned after Text, or the selected row would be lost.
                autotxtUrgeStation.Text = dv["FirstValue"] as string;
                autotxtUrgeStation.Tag = dv;
                SetRegisterStationTriggersState(true);
            }
        }

        private void autotxtUrgeStation_EditValueChanged(object sender, EventArgs e)
        {
            // Any typing drops the remembered row, so Tag holds a row only while the text matches
            // a picked item.
            autotxtUrgeStation.Tag = null;
        }

        private void SetRegisterStationTriggersState(bool state)
        {
            autotxtUrgeStation.TriggersEnabled = state;
        }
        #endregion

        #region 运单查询催件汇总

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWaybillSearch_Click(object sender, EventArgs e)
        {
            try
            {
                SetConditions();
                // The tab and SearchType change before validation, so a failed check still leaves
                // the waybill tab selected.
                xtraTabControl1.SelectedTabPageIndex = 0;
                SearchType = "Waybill";

                if (this.ValidateWaybillNo())
                {
                    // The station is sent as the typed text, whether or not an item was picked
                    // from the list.
                    ComplaintProblemInfo.UrgeStationName = autotxtUrgeStation.Text;
                    ComplaintProblemInfo.WaybillNo = txtWaybillNo.Text.Trim();
                    ShowProgress("正在查询催件记录，请稍候。。。");
                    // ReLoadData runs pagerControl1_LoadData, which reads the criteria and
                    // SearchType set just above.
                    this.pagerControl1.ReLoadData();
                    HideProgress();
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
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWaybillExport_Click(object sender, EventArgs e)
        {
            try
            {
                // The check only ensures that a search has bound data. The export itself queries
                // the service again using the current fields.
                if (this.gcWaybillNo.DataSource == null || this.gvWaybillNo.DataSource == null)
                {
                    CommonUI.ShowMessageBox("数据为空，无法导出！");
                    return;
                }

                ShowProgress("正在加载催件记录，请稍候。。。");
                SetConditions();

                // A validation failure must still hide the progress shown above, which the else
                // branch does.
                if (this.ValidateWaybillNo())
                {
                    ComplaintProblemInfo.UrgeStationName = autotxtUrgeStation.Text;
                    ComplaintProblemInfo.WaybillNo = txtWaybillNo.Text.Trim();

                    string strComplaintProblemInfo = JsonConvert.SerializeObject(ComplaintProblemInfo);

                    //查询客户服务
                    string resultList = ServiceInvoker.Invoke<IConsultQueryReminderService, string>(delegate(IConsultQueryReminderService service)
                    {
                        // The unpaged service returns every match as JSON, and the export writes
                        // all of it rather than the current page.
                        return service.FindCuiJianByWaybillNo(strComplaintProblemInfo);
                    }, ModuleName.CRM);

                    HideProgress();

                    IList<ComplaintProblemInfo> list = JsonConvert.DeserializeObject<IList<ComplaintProblemInfo>>(resultList);

                    if (list == null || list.Count <= 0)
                    {
                        CommonUI.ShowMessageBox("数据为空，无法导出！");
                        return;
                    }

                    // Column widths are fitted before export so that no cell text is cut off in
                    // the file.
                    Util.ExportBestWith(this.gvWaybillNo);//导出的所有列宽自适应
                    Util.Export("运单查询催件记录", this.gcWaybillNo, delegate() { return list; });
                }
                else
                {
                    HideProgress();
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
                HideProgress();
            }
        }

        #endregion

        #region 单据查询催件汇总

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOrderSearch_Click(object sender, EventArgs e)
        {
            try
            {
                SetConditions();

                // Order searches pass the station and source through Extend5 and Extend4. The
                // source is the combo's display text, e.g. "全部".
                ComplaintProblemInfo.Extend5 = autotxtUrgeStation.Text;
                ComplaintProblemInfo.Extend4 = cmbOrderSource.Text;
                ComplaintProblemInfo.OrderNo = txtOrderNo.Text.Trim();

                xtraTabControl1.SelectedTabPageIndex = 1;
                SearchType = "Order";

                ShowProgress("正在查询催件记录，请稍候。。。");
                // No validation runs before this reload, so any order number text is sent as
                // typed.
                this.pagerControl1.ReLoadData();
                HideProgress();

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOrderExport_Click(object sender, EventArgs e)
        {
            try
            {
                // The check only ensures that a search has bound data. The export itself
                // re-queries with the current fields.
                if (this.gcOrderNo.DataSource == null || this.gvOrderNo.DataSource == null)
                {
                    CommonUI.ShowMessageBox("数据为空，无法导出！");
                    return;
                }

                ShowProgress("正在加载催件记录，请稍候。。。");

                SetConditions();
                
                ComplaintProblemInfo.Extend5 = autotxtUrgeStation.Text;
                ComplaintProblemInfo.Extend4 = cmbOrderSource.Text;
                ComplaintProblemInfo.OrderNo = txtOrderNo.Text.Trim();

                string strComplaintProblemInfo = JsonConvert.SerializeObject(ComplaintProblemInfo);

                //查询客户服务
                string resultList = ServiceInvoker.Invoke<IConsultQueryReminderService, string>(delegate(IConsultQueryReminderService service)
                {
                    return service.FindCuiJianByOrderNo(strComplaintProblemInfo);
                }, ModuleName.CRM);

                HideProgress();

                IList<ComplaintProblemInfo> list = JsonConvert.DeserializeObject<IList<ComplaintProblemInfo>>(resultList);

                if (list == null || list.Count <= 0)
                {
                    CommonUI.ShowMessageBox("数据为空，无法导出！");
                    return;
                }

                Util.ExportBestWith(this.gvOrderNo);//导出的所有列宽自适应
                Util.Export("单据查询催件记录", this.gcOrderNo, delegate() { return list; });

            }
            catch (Exception ex)
            {
                // Progress is hidden here because an exception skips the HideProgress call after
                // the service call.
                ExceptionHelper.HandleException(ex);
                HideProgress();
            }
        }
       
        private bool ValidateWaybillNo()
        {
            string errorMsg = "";

            // The literal "全部" is rejected. Empty text passes, meaning no waybill filter.
            if (txtWaybillNo.Text == "全部")
            {
                CommonUI.ShowNoticeMessageBox("请输入运单号！");
                txtWaybillNo.Focus();
                txtWaybillNo.SelectAll();
                return false;
            }

            // Non-empty input is trimmed and upper-cased before the barcode check. The helper
            // fills errorMsg through ref for the notice.
            if (!string.IsNullOrEmpty(txtWaybillNo.Text) && !BarcodeHelper.Vaildate(txtWaybillNo.Text.Trim().ToUpper(), C5.Mdm.Service.Contract.BarCodeType.Waybill, ref errorMsg))
            {
                CommonUI.ShowNoticeMessageBox(errorMsg);
                txtWaybillNo.Focus();
                txtWaybillNo.SelectAll();
                return false;
            }

            return true;
        }

        private bool ValidateOrderNo()
        {
            string errorMsg = "";

            // Numbers starting with "98" are accepted without the checks below.
            if (txtOrderNo.Text.Trim().ToUpper().StartsWith("98"))
                return true;

            if (txtOrderNo.Text == "全部")
            {
                CommonUI.ShowNoticeMessageBox("请输入单据号！");
                txtOrderNo.Focus();
                txtOrderNo.SelectAll();
                return false;
            }

            // Other order numbers go through the same Waybill barcode check as waybill input.
            if (!string.IsNullOrEmpty(txtOrderNo.Text) && !BarcodeHelper.Vaildate(txtOrderNo.Text.Trim().ToUpper(), C5.Mdm.Service.Contract.BarCodeType.Waybill, ref errorMsg))
            {
                CommonUI.ShowNoticeMessageBox(errorMsg);
                txtOrderNo.Focus();
                txtOrderNo.SelectAll();
                return false;
            }

            return true;
        }
        #endregion

        /// <summary>
        /// Called by the pager with its current page index, which starts at 1, and the page size,
        /// 15 from the designer. It returns the rows to bind and the total count through the out
        /// parameter.
        /// </summary>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                PageCriterion<ComplaintProblemInfo> pageCriterion = new PageCriterion<ComplaintProblemInfo>();
                pageCriterion.PageIndex = pageIndex;
                pageCriterion.PageSize = pageSize;
                // The criteria object is the one stored by the last search or export, not read
                // fresh from the fields.
                pageCriterion.Criterion = ComplaintProblemInfo;

                PageData<ComplaintProblemInfo> pageData = null;
                string pageCriterionJson = JsonConvert.SerializeObject(pageCriterion);
                // The paged calls go through ServiceProxyFactory directly, while the exports use
                // ServiceInvoker.
                if ("Waybill" == SearchType)//运单
                {
                    pageData = JsonConvert.DeserializeObject<PageData<ComplaintProblemInfo>>(ServiceProxyFactory.Create<IConsultQueryReminderService>(ModuleName.CRM).FindPageCuiJianByWaybillNo(pageCriterionJson));
                }
                else if ("Order" == SearchType)//单据
                {
                    pageData = JsonConvert.DeserializeObject<PageData<ComplaintProblemInfo>>(ServiceProxyFactory.Create<IConsultQueryReminderService>(ModuleName.CRM).FindPageCuiJianByOrderNo(pageCriterionJson));
                }

                // A null page, from no SearchType or a null reply, falls through to the zero total
                // below.
                if (pageData != null)
                {
                    totalRecords = pageData.TotalRecords;
                    return pageData.DataBody;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            // Reached after an exception or an empty result. The out value must be set here on
            // every path that does not return above.
            totalRecords = 0;
            return null;
        }
    }
}
