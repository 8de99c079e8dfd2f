/*
 * Provides a query screen for operating delay penalties on normal customer orders, with paged
 * display, export and amount edits. A search click runs SetConditions to build the shared
 * OrderReportCriterion field from the inputs, then asks the pager to reload, which calls
 * pgControl_LoadData for each page. Export builds the same criterion but fetches the full result
 * without paging. Both paths pass rows through GetBranchStationList to fill in the accepting
 * branch code and name. Edits are limited to head-office users and to penalties whose Extend2 date
 * falls in the open period computed from the system date, both for a single row and for a checked
 * batch.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Utility.Extensions;


using NORRAREL.SecurityCenter.Core;
using C5.Mdm.Service.Contract;
using C5.Mdm.Service.Contract.IService;
using C5.Mdm.Service.Contract.Model;
using C5.Mdm.Service.Contract.Module;
using C5.Mdm.Client.Service;
using C5.Mdm.Client.Service.Controls;
using C5.Common;
using C5.Common.Client;
using C5.CRM.Common;
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using NORRAREL.Framework.Client.FileHelper;

using OrderType = C5.CRM.Common.Enum.OrderType;

namespace C5.CRM.Client.Ord
{

    [View("/Order/OperatingDelayPenaltyQuery")]
    public class FrmOperatingDelayPenaltyQuery : FrmBase
    {
        /// <summary>
        /// Keeps the date range controller built in the Load handler referenced by the form for its
        /// lifetime.
        /// </summary>
        private List<DateEditController> dateEditControllers = new List<DateEditController>();
        /// <summary>
        /// Check-mark selection over gridView1, created only for head-office users in the Load
        /// handler; it stays null for other users, which is why the export handler tests it before
        /// touching its column.
        /// </summary>
        private GridCheckMarksSelection selection;
        /// <summary>
        /// Built by SetConditions and read by pgControl_LoadData for every page, so paging through
        /// results keeps the filters of the last search rather than the current inputs.
        /// </summary>
        private OrderReportCriterion OrderReportCriterion;
        public FrmOperatingDelayPenaltyQuery()
        { 
            // Builds the designer controls and wires the handlers, including Load and the pager's
            // LoadData.
            InitializeComponent();
        }

        /// <summary>
        /// Only a HEAD station gets the batch update button and the grid check marks; the cell draw
        /// handler also disables the row edit button for everyone else.
        /// </summary>
        private void FrmOperatingDelayPenaltyQuery_Load(object sender, EventArgs e)
        {
            //总公司身份，可进行修改      
            if (AuthManager.AuthUserInfo.StationType != StationType.HEAD)
                btnListUpdate.Visible = false;
            else
            {
                btnListUpdate.Visible = true;
                selection = new GridCheckMarksSelection(gridView1);
            }
            // Ties the start and end order date editors together through LimitOneMonth and stores
            // the controller in dateEditControllers.
            dateEditControllers.Add(DateEditController.LimitOneMonth(dtOrderCreateStartTime, dtOrderCreateEndTime));           

            // Pages returned by pgControl_LoadData flow into the grid through OrderBinding, which
            // is also the grid's data source.
            pgControl.BindingSource = OrderBinding;
            //加载下拉列表数据
            EnumBindHelper.InitRepositoryItemLookUpEdit(lueReportType, typeof(ReportType));//主动上报类型
            EnumBindHelper.InitRepositoryItemLookUpEdit(lueVerifyStates, typeof(VerifyStates));//审核状态
            // SetConditions skips the channel filter when this editor holds
            // ComboCommonValue.ComboAllKey.
            EnumBindHelper.InitLookUpEdit(lueOrderChannel, typeof(OrderChannelType), true);//订单类型
            EnumBindHelper.InitRepositoryItemLookUpEdit(lueOrderChanneltype, typeof(OrderChannelType));//订单类型
        }

        private void btnSelectStation_Click(object sender, EventArgs e)
        {
            // SetConditions later reads this editor's Text and casts its Tag to a List<string> of
            // station codes.
            UcDownStationList.ShowStation(txtAcceptStationList);        
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The criterion must be rebuilt before the reload, because pgControl_LoadData only
            // reads the stored field.
            SetConditions();
            pgControl.ReLoadData();
        }

        private void SetConditions()
        {
            OrderReportCriterion = new OrderReportCriterion();
            // When the order number box matches one of the two order number patterns, the search
            // is by number alone: both dates are cleared and the channel filter is skipped.
            if (!String.IsNullOrEmpty(txtOrderNO.Text) && Regex.IsMatch(txtOrderNO.Text.Trim(), CrmUtil.ORDERNO_REG) || Regex.IsMatch(txtOrderNO.Text.Trim(), CrmUtil.TRANSORDERNO_REG))
            {
                OrderReportCriterion.OrderNO = (txtOrderNO.Text.Trim());
                OrderReportCriterion.CreateStartTime = null;
                OrderReportCriterion.CreateEndTime = null;
            }
            else
            {
                if (!string.IsNullOrEmpty(dtOrderCreateStartTime.Text))
                {
                    // The date parts are reformatted to span whole days: a start on the 3rd
                    // becomes 00:00:00.000 on the 3rd and an end on the 5th becomes 23:59:59.999
                    // on the 5th, so both end days are fully included.
                    OrderReportCriterion.CreateStartTime = DateTime.Parse(dtOrderCreateStartTime.DateTime.ToString("yyyy-MM-dd 00:00:00.000"));
                }
                if (!string.IsNullOrEmpty(dtOrderCreateEndTime.Text))
                {
                    OrderReportCriterion.CreateEndTime = DateTime.Parse(dtOrderCreateEndTime.DateTime.ToString("yyyy-MM-dd 23:59:59.999"));
                }
                // Only the two channel values tested below set Extend1; any other specific channel
                // leaves it unset, the same as the all entry.
                if (lueOrderChannel.EditValue.ToString() != ComboCommonValue.ComboAllKey.ToString())
                {
                    if (lueOrderChannel.EditValue.ToString() == ((int)OrderChannelType.RALVIZO_LANJIAN).ToString())
                    {
                        OrderReportCriterion.Extend1 = CrmUtil.CORGBIZCODE_PINTAI;
                    }
                    ////蓝加 两家只存一个即可
                    if (lueOrderChannel.EditValue.ToString() == ((int)OrderChannelType.BIGCUSTOMER_LIANGJIA).ToString())
                    {
                        OrderReportCriterion.Extend1 = CrmUtil.OMSWEB_LIANGJIA;
                    }
                }
            }
            // These two filters apply to every search, including a search by order number.
            OrderReportCriterion.OrderType = (int)OrderType.NORMEL_CUSTOMER;
            OrderReportCriterion.DeleteTag =Convert.ToByte( DeleteTagType.Notdelete);
            // If the box text equals the user's own station name, the user's station id is sent
            // instead of the Tag list.
            if (txtAcceptStationList.Tag != null)
            {
                if (txtAcceptStationList.Text == AuthManager.AuthUserInfo.StationName)
                {
                    OrderReportCriterion.CreateStationCode = new List<string>() { AuthManager.AuthUserInfo.StationId };
                }
                else
                    OrderReportCriterion.CreateStationCode = (List<string>) txtAcceptStationList.Tag;
            }
            // No station picked and the contains-all box unchecked narrows the search to the
            // user's own station; pgControl_LoadData and btnExport_Click test this same condition
            // to choose the All service or DAO call.
            if (txtAcceptStationList.Text == "" && txtAcceptStationList.Tag == null && chkContainsAll.Checked == false)
            {
                OrderReportCriterion.CreateStationCode = new List<string>() { AuthManager.AuthUserInfo.StationId };
            }
            // Extend6 is rebuilt on each call: ORGCODE_GSDM first, then the Code column of every
            // row FindUpProvinceAndDownOrg returns.
            DataTable dtProvince = OrgDataService.FindUpProvinceAndDownOrg();
            OrderReportCriterion.Extend6 = new List<string>();
            OrderReportCriterion.Extend6.Add(CrmUtil.ORGCODE_GSDM);
            for (int i = 0; i < dtProvince.Rows.Count; i++)
            {
                OrderReportCriterion.Extend6.Add(Convert.ToString(dtProvince.Rows[i]["Code"]));
            }
        }

        /// <summary>
        /// Pager callback that wraps the stored criterion with the requested page index and size,
        /// sorted by OrderNO, and returns the enriched rows for the pager to bind.
        /// </summary>
        private object pgControl_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                ShowProgress("加载数据中...");
                var pageCriterion = new PageCriterion<OrderReportCriterion>()
                {
                    PageIndex = pageIndex,
                    PageSize = pageSize,
                    OrderField = "OrderNO",
                    Criterion = OrderReportCriterion
                };
                PageData<OrderReportInfo> pageData;
                if (txtAcceptStationList.Text == "" && txtAcceptStationList.Tag == null && chkContainsAll.Checked == false)
                {
                    pageData = ServiceInvoker.Invoke((ICalderenOrderService service) => service.FindDelayPenaltyAllPage(pageCriterion), ModuleName.CRM);
                }
                else
                {
                    pageData = ServiceInvoker.Invoke((ICalderenOrderService service) => service.FindDelayPenaltyPage(pageCriterion), ModuleName.CRM);
                }
                // A null DataBody falls through to the zero total and null result below, as does
                // any exception, which HandleException reports.
                if (pageData.DataBody != null)
                {
                    var orderReports = pageData.DataBody;
                    var list = GetBranchStationList(orderReports);
                    totalRecords = pageData.TotalRecords;
                    return list;
                }
            }
            catch (Exception ex)
            {

                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex);
            }
            finally
            {
                // Runs on success, failure and return alike, so the progress indicator is hidden
                // in every case.
                HideProgress();
            }
            totalRecords = 0;
            return null;
        }

        /// <summary>
        /// 批量更改滞纳金金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnListUpdate_Click(object sender, EventArgs e)
        {
            // GetSelectInfo returns null both when nothing is checked and after it has rejected an
            // out-of-period row with its own message, so either case ends here.
            IList<OrderReportInfo> newItemAll = GetSelectInfo();
            if (newItemAll != null)
            {
                FrmListUpdateAmount frm = new FrmListUpdateAmount(newItemAll);
                frm.ShowDialog();
                // The selection is cleared and the search re-run after the dialog closes, so the
                // grid reloads the amounts; the re-run rebuilds the criterion from the current
                // inputs.
                selection.ClearSelection();       
                //刷新数据
                btnSearch_Click(null,null);
            }           
        }

        /// <summary>
        /// 是否有可以修改的滞纳金
        /// </summary>
        /// <returns></returns>
        public IList<OrderReportInfo> GetSelectInfo()
        {
            if (selection.SelectedCount > 0)
            {
                #region
                // The open period starts on the first day of the current month from the 20th on,
                // and on the first of the previous month before the 20th. Date.AddDays(-Day) lands
                // on the last day of the previous month and AddDays(1) on the 1st of this month;
                // on the 25th that is the limit, on the 5th AddMonths(-1) moves it back a month.
                DateTime SearchDateMin = new DateTime(); ;
                if (CoreTime.SystemTime.Day >= 20)
                {
                    SearchDateMin = CoreTime.SystemTime.Date.AddDays(-CoreTime.SystemTime.Day).AddDays(1);
                }
                if (CoreTime.SystemTime.Day < 20)
                {
                    SearchDateMin = CoreTime.SystemTime.Date.AddDays(-CoreTime.SystemTime.Day).AddDays(1).AddMonths(-1);
                }
                #endregion

                // One out-of-period row rejects the whole batch; accepted rows keep selection
                // order.
                IList<OrderReportInfo> newItemAll = new List<OrderReportInfo>();
                for (int i = 0; i < selection.SelectedCount; i++)
                {
                    var newItem = selection.GetSelectedRow(i) as OrderReportInfo;
                    // Extend2 is cast directly to DateTime, so every selected row must carry a
                    // date there. A row dated exactly on the period start is accepted here and
                    // by the single-row edit.
                    if (newItem != null && (DateTime)newItem.Extend2<SearchDateMin)
                    {
                        CommonUI.ShowErrorMessageBox("存在当月不可修改的滞纳金，请取消选择！");
                        return null;
                    }
                    newItemAll.Add(newItem);
                }
                return newItemAll;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Fills AcceptBranchStationCode and AcceptBranchStationName on each row in place and
        /// returns the same list. A branch station is its own branch; otherwise the parent org is
        /// looked up by code and its Code and Name are copied, leaving the row unchanged when no
        /// org row comes back. Rows without an accept station code are skipped.
        /// </summary>
        private IList<OrderReportInfo> GetBranchStationList(IList<OrderReportInfo> list)
        {
            try
            {
                foreach (var neworderReport in list)
                {
                    if (neworderReport.AcceptStationCode != null)
                    {//根据接单站点获取出Code和Name
                        if (OrgDataService.OrgIsBranch(neworderReport.AcceptStationCode))
                        {
                            neworderReport.AcceptBranchStationCode = neworderReport.AcceptStationCode;
                            neworderReport.AcceptBranchStationName = neworderReport.AcceptStationName;
                        }
                        else
                        {
                            DataRowView drv = OrgDataService.FindOrgById(OrgDataService.FindParentOrgIdByCode(Convert.ToString(neworderReport.AcceptStationCode)));
                            if (drv != null)
                            {
                                neworderReport.AcceptBranchStationCode = drv[OrgModel.Fields.Code] as string;
                                neworderReport.AcceptBranchStationName = drv[OrgModel.Fields.Name] as string;
                            }
                        }
                    }

                }
                return list;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Exports the full, unpaged result for the current inputs rather than the rows on screen.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                //定义变量,将查询到的结果赋值于变量newOrderReportInfos
                IList<OrderReportInfo> newOrderReportInfos;
                //隐藏操作栏和多选按钮
                col_Opreate.Visible = false;
                // The operate column and the check-mark column are hidden for the export and shown
                // again after it, with the check column put back at index 0.
                if (selection != null)
                    selection.CheckMarkColumn.Visible = false;
                //最适列宽Gridview控件
                ExeclUtil.ExportBestWith(gridView1);
                // This overwrites the shared criterion, so later page changes in the grid use
                // these inputs too.
                SetConditions();
                if (txtAcceptStationList.Text == "" && txtAcceptStationList.Tag == null && chkContainsAll.Checked == false)
                {
                    newOrderReportInfos = OrderReportDao.Instance.FindDelayPenaltyAll(OrderReportCriterion);
                }
                else
                {
                    newOrderReportInfos = OrderReportDao.Instance.FindDelayPenalty(OrderReportCriterion);
                }
                newOrderReportInfos =  GetBranchStationList(newOrderReportInfos);
                ExeclUtil.Export("主动上报操作滞纳金汇总表", gcOpreatingDelayPenaltyQuery, () => newOrderReportInfos);
                if (selection != null)
                {
                    selection.CheckMarkColumn.Visible = true;
                    selection.CheckMarkColumn.VisibleIndex = 0;
                }
                col_Opreate.Visible = true;
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        /// 绘制单元格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Runs for every drawn cell; in the operate column, non-head users get the row's
            // single edit button disabled.
            if (e.Column.Name == "col_Opreate")
            {
                var viewInfo = (ButtonEditViewInfo)((GridCellInfo)e.Cell).ViewInfo;
                if (AuthManager.AuthUserInfo.StationType != StationType.HEAD)
                {
                    viewInfo.RightButtons[0].Button.Enabled = false;
                }
            }
            #region 定义显示颜色
            // Built again for each drawn cell; only the foreground color is set.
            AppearanceDefault acceptableAppearance = new AppearanceDefault(Color.Green, Color.Empty, Color.Empty);
            AppearanceDefault lanJianAppearance = new AppearanceDefault(Color.Blue, Color.Empty, Color.Empty);
            AppearanceDefault InvalidAppearance = new AppearanceDefault(Color.Red, Color.Empty, Color.Empty);
            #endregion
            // INTERCEPT is drawn in Peru and MAIL_JOINT in green; other report types and DBNull
            // keep the default look.
            if (e.Column.FieldName == "ReportType")
            {
                if (gridView1.GetRowCellValue(e.RowHandle, "ReportType") != DBNull.Value)
                {
                    int rebackTag = Convert.ToInt32(gridView1.GetRowCellValue(e.RowHandle, "ReportType"));
                    AppearanceDefault rebackAppearance = new AppearanceDefault(Color.Peru, Color.Empty, Color.Empty);
                    switch (rebackTag)
                    {
                        case (int)ReportType.INTERCEPT:
                            AppearanceHelper.Apply(e.Appearance, rebackAppearance);
                            break;
                        case (int)ReportType.MAIL_JOINT:
                            AppearanceHelper.Apply(e.Appearance, acceptableAppearance);
                            break;
                    }
                }
            }


            // Blue marks AUDITING_HASTASK, AUDITING and NEW_ORDER, green marks PASS_SUCCESS, red
            // marks UNPASS_NOTTASK and NOT_ADOPT; other states keep the default look.
            if (e.Column.FieldName == "VerifyStates")
            {
                if (gridView1.GetRowCellValue(e.RowHandle, "VerifyStates") != DBNull.Value)
                {
                    var state = Convert.ToInt32(gridView1.GetRowCellValue(e.RowHandle, "VerifyStates"));
                    switch (state)
                    {
                        case (int)VerifyStates.AUDITING_HASTASK:
                            AppearanceHelper.Apply(e.Appearance, lanJianAppearance);
                            break;
                        case (int)VerifyStates.PASS_SUCCESS:
                            AppearanceHelper.Apply(e.Appearance, acceptableAppearance);
                            break;
                        case (int)VerifyStates.UNPASS_NOTTASK:
                            AppearanceHelper.Apply(e.Appearance, InvalidAppearance);
                            break;
                        case (int)VerifyStates.AUDITING:
                            AppearanceHelper.Apply(e.Appearance, lanJianAppearance);
                            break;
                        case (int)VerifyStates.NEW_ORDER:
                            AppearanceHelper.Apply(e.Appearance, lanJianAppearance);
                            break;
                        case (int)VerifyStates.NOT_ADOPT:
                            AppearanceHelper.Apply(e.Appearance, InvalidAppearance);
                            break;
                    }
                };

            }
        }

 
        /// <summary>
        /// Row edit button: the focused row is checked against the same open-period start as
        /// GetSelectInfo and, if allowed, opened in FrmUpdateAmount; a null row or an older penalty
        /// gets the error message. Unlike the batch path, the grid is not reloaded afterwards.
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var newOrderReportInfos = gridView1.GetFocusedRow() as OrderReportInfo;//获取到单前选中行
            #region 定义最小日期
            DateTime SearchDateMin = new DateTime();
            // Same period rule as GetSelectInfo: on the 20th the limit is the 1st of this month,
            // on the 19th the 1st of last month.
            if (CoreTime.SystemTime.Day >= 20)
            {
                SearchDateMin = CoreTime.SystemTime.Date.AddDays(-CoreTime.SystemTime.Day).AddDays(1);
            }
            if (CoreTime.SystemTime.Day < 20)
            {
                SearchDateMin = CoreTime.SystemTime.Date.AddDays(-CoreTime.SystemTime.Day).AddDays(1).AddMonths(-1);
            }
            #endregion

            // The comparison is inclusive, so a penalty dated exactly on the first day of the open
            // period is accepted here, as in the batch path.
            if (newOrderReportInfos != null && (DateTime)newOrderReportInfos.Extend2 >= SearchDateMin)
            {
                var frm = new FrmUpdateAmount(newOrderReportInfos);
                frm.ShowDialog();
            }
            else
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.ShowErrorMessageBox("选择的滞纳金业务月份不可修改！");
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns OrderBinding, before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout: the grid is bound to OrderBinding, the pager starts at page size 15 and
        /// raises LoadData into pgControl_LoadData, and the Load, button click, row edit and
        /// CustomDrawCell handlers are wired here. Each column's FieldName is the row property the
        /// grid reads, such as OrderNO, AcceptBranchStationCode or PunishAmount.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOperatingDelayPenaltyQuery));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.chkContainsAll = new DevExpress.XtraEditors.CheckEdit();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnListUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectStation = new DevExpress.XtraEditors.SimpleButton();
            this.txtAcceptStationList = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.dtOrderCreateEndTime = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dtOrderCreateStartTime = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtOrderNO = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lueOrderChannel = new DevExpress.XtraEditors.LookUpEdit();
            this.gcOpreatingDelayPenaltyQuery = new DevExpress.XtraGrid.GridControl();
            this.OrderBinding = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_Opreate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.col_OrderNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_OrderChannel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueOrderChanneltype = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.col_ReportContent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_VerifyStates = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueVerifyStates = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.col_ReportType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueReportType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.col_PunishAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_CreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_CreateUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_CreateUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_AcceptStationParentCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_AcceptStationParentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_OrderCreateStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_OrderCreateStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_OrderCreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_AssignTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_AssignStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_AssignStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_AcceptTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_AcceptStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_AcceptStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_CanvassTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_CanvassStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_CanvassStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_UpdateContent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_UpdateUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_UpdateUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_UpdateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_UpdateStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_UpdateStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pgControl = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkContainsAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcceptStationList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOrderCreateEndTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOrderCreateEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOrderCreateStartTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOrderCreateStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOrderChannel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOpreatingDelayPenaltyQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderBinding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOrderChanneltype)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueVerifyStates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueReportType)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.chkContainsAll);
            this.groupControl1.Controls.Add(this.btnExport);
            this.groupControl1.Controls.Add(this.btnListUpdate);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Controls.Add(this.btnSelectStation);
            this.groupControl1.Controls.Add(this.txtAcceptStationList);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.dtOrderCreateEndTime);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.dtOrderCreateStartTime);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.txtOrderNO);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.lueOrderChannel);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(931, 142);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "查询条件";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(625, 31);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 252;
            this.labelControl4.Text = "订单类型";
            // 
            // chkContainsAll
            // 
            this.chkContainsAll.Location = new System.Drawing.Point(539, 57);
            this.chkContainsAll.Name = "chkContainsAll";
            this.chkContainsAll.Properties.Caption = "包含全部";
            this.chkContainsAll.Size = new System.Drawing.Size(75, 19);
            this.chkContainsAll.TabIndex = 251;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(185, 107);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 250;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnListUpdate
            // 
            this.btnListUpdate.Location = new System.Drawing.Point(317, 107);
            this.btnListUpdate.Name = "btnListUpdate";
            this.btnListUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnListUpdate.TabIndex = 249;
            this.btnListUpdate.Text = "批量修改";
            this.btnListUpdate.Click += new System.EventHandler(this.btnListUpdate_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(56, 107);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 248;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnSelectStation
            // 
            this.btnSelectStation.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectStation.Image")));
            this.btnSelectStation.Location = new System.Drawing.Point(505, 55);
            this.btnSelectStation.Name = "btnSelectStation";
            this.btnSelectStation.Size = new System.Drawing.Size(27, 27);
            this.btnSelectStation.TabIndex = 247;
            this.btnSelectStation.Text = "选择";
            this.btnSelectStation.Click += new System.EventHandler(this.btnSelectStation_Click);
            // 
            // txtAcceptStationList
            // 
            this.txtAcceptStationList.Enabled = false;
            this.txtAcceptStationList.Location = new System.Drawing.Point(56, 55);
            this.txtAcceptStationList.Name = "txtAcceptStationList";
            this.txtAcceptStationList.Properties.ReadOnly = true;
            this.txtAcceptStationList.Size = new System.Drawing.Size(443, 46);
            this.txtAcceptStationList.TabIndex = 246;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(2, 67);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 245;
            this.labelControl6.Text = "下单网点";
            // 
            // dtOrderCreateEndTime
            // 
            this.dtOrderCreateEndTime.EditValue = null;
            this.dtOrderCreateEndTime.Location = new System.Drawing.Point(462, 29);
            this.dtOrderCreateEndTime.Name = "dtOrderCreateEndTime";
            this.dtOrderCreateEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtOrderCreateEndTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtOrderCreateEndTime.Size = new System.Drawing.Size(150, 20);
            this.dtOrderCreateEndTime.TabIndex = 66;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Location = new System.Drawing.Point(434, 29);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(12, 14);
            this.labelControl3.TabIndex = 65;
            this.labelControl3.Text = "至";
            // 
            // dtOrderCreateStartTime
            // 
            this.dtOrderCreateStartTime.EditValue = null;
            this.dtOrderCreateStartTime.Location = new System.Drawing.Point(267, 29);
            this.dtOrderCreateStartTime.Name = "dtOrderCreateStartTime";
            this.dtOrderCreateStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtOrderCreateStartTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtOrderCreateStartTime.Size = new System.Drawing.Size(150, 20);
            this.dtOrderCreateStartTime.TabIndex = 64;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(212, 29);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 63;
            this.labelControl2.Text = "下单时间";
            // 
            // txtOrderNO
            // 
            this.txtOrderNO.Location = new System.Drawing.Point(56, 29);
            this.txtOrderNO.Name = "txtOrderNO";
            this.txtOrderNO.Size = new System.Drawing.Size(150, 20);
            this.txtOrderNO.TabIndex = 62;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 29);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 61;
            this.labelControl1.Text = "订单号";
            // 
            // lueOrderChannel
            // 
            this.lueOrderChannel.EditValue = "";
            this.lueOrderChannel.Location = new System.Drawing.Point(679, 29);
            this.lueOrderChannel.Name = "lueOrderChannel";
            this.lueOrderChannel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueOrderChannel.Size = new System.Drawing.Size(150, 20);
            this.lueOrderChannel.TabIndex = 253;
            // 
            // gcOpreatingDelayPenaltyQuery
            // 
            this.gcOpreatingDelayPenaltyQuery.DataSource = this.OrderBinding;
            this.gcOpreatingDelayPenaltyQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcOpreatingDelayPenaltyQuery.Location = new System.Drawing.Point(0, 142);
            this.gcOpreatingDelayPenaltyQuery.MainView = this.gridView1;
            this.gcOpreatingDelayPenaltyQuery.Name = "gcOpreatingDelayPenaltyQuery";
            this.gcOpreatingDelayPenaltyQuery.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.lueReportType,
            this.lueVerifyStates,
            this.lueOrderChanneltype});
            this.gcOpreatingDelayPenaltyQuery.Size = new System.Drawing.Size(931, 377);
            this.gcOpreatingDelayPenaltyQuery.TabIndex = 1;
            this.gcOpreatingDelayPenaltyQuery.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_Opreate,
            this.col_OrderNo,
            this.col_OrderChannel,
            this.col_ReportContent,
            this.col_VerifyStates,
            this.col_ReportType,
            this.col_PunishAmount,
            this.col_CreateTime,
            this.col_CreateUserCode,
            this.col_CreateUserName,
            this.col_AcceptStationParentCode,
            this.col_AcceptStationParentName,
            this.col_OrderCreateStationCode,
            this.col_OrderCreateStationName,
            this.col_OrderCreateTime,
            this.col_AssignTime,
            this.col_AssignStationCode,
            this.col_AssignStationName,
            this.col_AcceptTime,
            this.col_AcceptStationCode,
            this.col_AcceptStationName,
            this.col_CanvassTime,
            this.col_CanvassStationCode,
            this.col_CanvassStationName,
            this.col_UpdateContent,
            this.col_UpdateUserCode,
            this.col_UpdateUserName,
            this.col_UpdateTime,
            this.col_UpdateStationCode,
            this.col_UpdateStationName});
            this.gridView1.GridControl = this.gcOpreatingDelayPenaltyQuery;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            // 
            // col_Opreate
            // 
            this.col_Opreate.Caption = "操作";
            this.col_Opreate.ColumnEdit = this.repositoryItemButtonEdit1;
            this.col_Opreate.Name = "col_Opreate";
            this.col_Opreate.Visible = true;
            this.col_Opreate.VisibleIndex = 0;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemButtonEdit1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "修改", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // col_OrderNo
            // 
            this.col_OrderNo.Caption = "订单号";
            this.col_OrderNo.FieldName = "OrderNO";
            this.col_OrderNo.Name = "col_OrderNo";
            this.col_OrderNo.OptionsColumn.ReadOnly = true;
            this.col_OrderNo.Visible = true;
            this.col_OrderNo.VisibleIndex = 1;
            this.col_OrderNo.Width = 160;
            // 
            // col_OrderChannel
            // 
            this.col_OrderChannel.Caption = "订单类型";
            this.col_OrderChannel.ColumnEdit = this.lueOrderChanneltype;
            this.col_OrderChannel.FieldName = "OrderChannel";
            this.col_OrderChannel.Name = "col_OrderChannel";
            this.col_OrderChannel.OptionsColumn.AllowEdit = false;
            this.col_OrderChannel.OptionsColumn.ReadOnly = true;
            this.col_OrderChannel.Visible = true;
            this.col_OrderChannel.VisibleIndex = 2;
            // 
            // lueOrderChanneltype
            // 
            this.lueOrderChanneltype.AutoHeight = false;
            this.lueOrderChanneltype.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueOrderChanneltype.Name = "lueOrderChanneltype";
            // 
            // col_ReportContent
            // 
            this.col_ReportContent.Caption = "上报内容";
            this.col_ReportContent.FieldName = "ReportContent";
            this.col_ReportContent.Name = "col_ReportContent";
            this.col_ReportContent.OptionsColumn.AllowEdit = false;
            this.col_ReportContent.OptionsColumn.ReadOnly = true;
            this.col_ReportContent.Visible = true;
            this.col_ReportContent.VisibleIndex = 3;
            this.col_ReportContent.Width = 300;
            // 
            // col_VerifyStates
            // 
            this.col_VerifyStates.Caption = "审核状态";
            this.col_VerifyStates.ColumnEdit = this.lueVerifyStates;
            this.col_VerifyStates.FieldName = "VerifyStates";
            this.col_VerifyStates.Name = "col_VerifyStates";
            this.col_VerifyStates.OptionsColumn.AllowEdit = false;
            this.col_VerifyStates.OptionsColumn.ReadOnly = true;
            this.col_VerifyStates.Visible = true;
            this.col_VerifyStates.VisibleIndex = 4;
            this.col_VerifyStates.Width = 100;
            // 
            // lueVerifyStates
            // 
            this.lueVerifyStates.AutoHeight = false;
            this.lueVerifyStates.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueVerifyStates.Name = "lueVerifyStates";
            // 
            // col_ReportType
            // 
            this.col_ReportType.Caption = "上报类型";
            this.col_ReportType.ColumnEdit = this.lueReportType;
            this.col_ReportType.FieldName = "ReportType";
            this.col_ReportType.Name = "col_ReportType";
            this.col_ReportType.OptionsColumn.AllowEdit = false;
            this.col_ReportType.OptionsColumn.ReadOnly = true;
            this.col_ReportType.Visible = true;
            this.col_ReportType.VisibleIndex = 5;
            // 
            // lueReportType
            // 
            this.lueReportType.AutoHeight = false;
            this.lueReportType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueReportType.Name = "lueReportType";
            // 
            // col_PunishAmount
            // 
            this.col_PunishAmount.Caption = "滞纳金";
            this.col_PunishAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_PunishAmount.FieldName = "PunishAmount";
            this.col_PunishAmount.Name = "col_PunishAmount";
            this.col_PunishAmount.OptionsColumn.AllowEdit = false;
            this.col_PunishAmount.OptionsColumn.ReadOnly = true;
            this.col_PunishAmount.Visible = true;
            this.col_PunishAmount.VisibleIndex = 6;
            // 
            // col_CreateTime
            // 
            this.col_CreateTime.Caption = "上报时间";
            this.col_CreateTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.col_CreateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_CreateTime.FieldName = "CreateTime";
            this.col_CreateTime.Name = "col_CreateTime";
            this.col_CreateTime.OptionsColumn.AllowEdit = false;
            this.col_CreateTime.OptionsColumn.ReadOnly = true;
            this.col_CreateTime.Visible = true;
            this.col_CreateTime.VisibleIndex = 7;
            this.col_CreateTime.Width = 125;
            // 
            // col_CreateUserCode
            // 
            this.col_CreateUserCode.Caption = "上报人工号";
            this.col_CreateUserCode.FieldName = "CreateUserCode";
            this.col_CreateUserCode.Name = "col_CreateUserCode";
            this.col_CreateUserCode.OptionsColumn.AllowEdit = false;
            this.col_CreateUserCode.OptionsColumn.ReadOnly = true;
            this.col_CreateUserCode.Visible = true;
            this.col_CreateUserCode.VisibleIndex = 8;
            this.col_CreateUserCode.Width = 85;
            // 
            // col_CreateUserName
            // 
            this.col_CreateUserName.Caption = "上报人";
            this.col_CreateUserName.FieldName = "CreateUserName";
            this.col_CreateUserName.Name = "col_CreateUserName";
            this.col_CreateUserName.OptionsColumn.AllowEdit = false;
            this.col_CreateUserName.OptionsColumn.ReadOnly = true;
            this.col_CreateUserName.Visible = true;
            this.col_CreateUserName.VisibleIndex = 9;
            this.col_CreateUserName.Width = 85;
            // 
            // col_AcceptStationParentCode
            // 
            this.col_AcceptStationParentCode.Caption = "接单分公司代码";
            this.col_AcceptStationParentCode.FieldName = "AcceptBranchStationCode";
            this.col_AcceptStationParentCode.Name = "col_AcceptStationParentCode";
            this.col_AcceptStationParentCode.OptionsColumn.AllowEdit = false;
            this.col_AcceptStationParentCode.OptionsColumn.ReadOnly = true;
            this.col_AcceptStationParentCode.Visible = true;
            this.col_AcceptStationParentCode.VisibleIndex = 10;
            this.col_AcceptStationParentCode.Width = 85;
            // 
            // col_AcceptStationParentName
            // 
            this.col_AcceptStationParentName.Caption = "接单分公司名称";
            this.col_AcceptStationParentName.FieldName = "AcceptBranchStationName";
            this.col_AcceptStationParentName.Name = "col_AcceptStationParentName";
            this.col_AcceptStationParentName.OptionsColumn.AllowEdit = false;
            this.col_AcceptStationParentName.OptionsColumn.ReadOnly = true;
            this.col_AcceptStationParentName.Visible = true;
            this.col_AcceptStationParentName.VisibleIndex = 11;
            this.col_AcceptStationParentName.Width = 100;
            // 
            // col_OrderCreateStationCode
            // 
            this.col_OrderCreateStationCode.Caption = "下单网点代码";
            this.col_OrderCreateStationCode.FieldName = "OrderCreateStationCode";
            this.col_OrderCreateStationCode.Name = "col_OrderCreateStationCode";
            this.col_OrderCreateStationCode.OptionsColumn.AllowEdit = false;
            this.col_OrderCreateStationCode.OptionsColumn.ReadOnly = true;
            this.col_OrderCreateStationCode.Visible = true;
            this.col_OrderCreateStationCode.VisibleIndex = 12;
            this.col_OrderCreateStationCode.Width = 85;
            // 
            // col_OrderCreateStationName
            // 
            this.col_OrderCreateStationName.Caption = "下单网点名称";
            this.col_OrderCreateStationName.FieldName = "OrderCreateStationName";
            this.col_OrderCreateStationName.Name = "col_OrderCreateStationName";
            this.col_OrderCreateStationName.OptionsColumn.AllowEdit = false;
            this.col_OrderCreateStationName.OptionsColumn.ReadOnly = true;
            this.col_OrderCreateStationName.Visible = true;
            this.col_OrderCreateStationName.VisibleIndex = 13;
            this.col_OrderCreateStationName.Width = 100;
            // 
            // col_OrderCreateTime
            // 
            this.col_OrderCreateTime.Caption = "下单时间";
            this.col_OrderCreateTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.col_OrderCreateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_OrderCreateTime.FieldName = "OrderCreateTime";
            this.col_OrderCreateTime.Name = "col_OrderCreateTime";
            this.col_OrderCreateTime.OptionsColumn.AllowEdit = false;
            this.col_OrderCreateTime.OptionsColumn.ReadOnly = true;
            this.col_OrderCreateTime.Visible = true;
            this.col_OrderCreateTime.VisibleIndex = 14;
            this.col_OrderCreateTime.Width = 125;
            // 
            // col_AssignTime
            // 
            this.col_AssignTime.Caption = "调度时间";
            this.col_AssignTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.col_AssignTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_AssignTime.FieldName = "AssignTime";
            this.col_AssignTime.Name = "col_AssignTime";
            this.col_AssignTime.OptionsColumn.AllowEdit = false;
            this.col_AssignTime.OptionsColumn.ReadOnly = true;
            this.col_AssignTime.Visible = true;
            this.col_AssignTime.VisibleIndex = 15;
            this.col_AssignTime.Width = 125;
            // 
            // col_AssignStationCode
            // 
            this.col_AssignStationCode.Caption = "调度网点代码";
            this.col_AssignStationCode.FieldName = "AssignStationCode";
            this.col_AssignStationCode.Name = "col_AssignStationCode";
            this.col_AssignStationCode.OptionsColumn.AllowEdit = false;
            this.col_AssignStationCode.OptionsColumn.ReadOnly = true;
            this.col_AssignStationCode.Visible = true;
            this.col_AssignStationCode.VisibleIndex = 16;
            this.col_AssignStationCode.Width = 85;
            // 
            // col_AssignStationName
            // 
            this.col_AssignStationName.Caption = "调度网点名称";
            this.col_AssignStationName.FieldName = "AssignStationName";
            this.col_AssignStationName.Name = "col_AssignStationName";
            this.col_AssignStationName.OptionsColumn.AllowEdit = false;
            this.col_AssignStationName.OptionsColumn.ReadOnly = true;
            this.col_AssignStationName.Visible = true;
            this.col_AssignStationName.VisibleIndex = 17;
            this.col_AssignStationName.Width = 100;
            // 
            // col_AcceptTime
            // 
            this.col_AcceptTime.Caption = "接单时间";
            this.col_AcceptTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.col_AcceptTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_AcceptTime.FieldName = "AcceptTime";
            this.col_AcceptTime.Name = "col_AcceptTime";
            this.col_AcceptTime.OptionsColumn.AllowEdit = false;
            this.col_AcceptTime.OptionsColumn.ReadOnly = true;
            this.col_AcceptTime.Visible = true;
            this.col_AcceptTime.VisibleIndex = 18;
            this.col_AcceptTime.Width = 125;
            // 
            // col_AcceptStationCode
            // 
            this.col_AcceptStationCode.Caption = "接单网点代码";
            this.col_AcceptStationCode.FieldName = "AcceptStationCode";
            this.col_AcceptStationCode.Name = "col_AcceptStationCode";
            this.col_AcceptStationCode.OptionsColumn.AllowEdit = false;
            this.col_AcceptStationCode.OptionsColumn.ReadOnly = true;
            this.col_AcceptStationCode.Visible = true;
            this.col_AcceptStationCode.VisibleIndex = 19;
            this.col_AcceptStationCode.Width = 85;
            // 
            // col_AcceptStationName
            // 
            this.col_AcceptStationName.Caption = "接单网点名称";
            this.col_AcceptStationName.FieldName = "AcceptStationName";
            this.col_AcceptStationName.Name = "col_AcceptStationName";
            this.col_AcceptStationName.OptionsColumn.AllowEdit = false;
            this.col_AcceptStationName.OptionsColumn.ReadOnly = true;
            this.col_AcceptStationName.Visible = true;
            this.col_AcceptStationName.VisibleIndex = 20;
            this.col_AcceptStationName.Width = 100;
            // 
            // col_CanvassTime
            // 
            this.col_CanvassTime.Caption = "揽收时间";
            this.col_CanvassTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.col_CanvassTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_CanvassTime.FieldName = "CanvassTime";
            this.col_CanvassTime.Name = "col_CanvassTime";
            this.col_CanvassTime.OptionsColumn.AllowEdit = false;
            this.col_CanvassTime.OptionsColumn.ReadOnly = true;
            this.col_CanvassTime.Visible = true;
            this.col_CanvassTime.VisibleIndex = 21;
            this.col_CanvassTime.Width = 125;
            // 
            // col_CanvassStationCode
            // 
            this.col_CanvassStationCode.Caption = "揽收网点代码";
            this.col_CanvassStationCode.FieldName = "CanvassStationCode";
            this.col_CanvassStationCode.Name = "col_CanvassStationCode";
            this.col_CanvassStationCode.OptionsColumn.AllowEdit = false;
            this.col_CanvassStationCode.OptionsColumn.ReadOnly = true;
            this.col_CanvassStationCode.Visible = true;
            this.col_CanvassStationCode.VisibleIndex = 22;
            this.col_CanvassStationCode.Width = 85;
            // 
            // col_CanvassStationName
            // 
            this.col_CanvassStationName.Caption = "揽收网点名称";
            this.col_CanvassStationName.FieldName = "CanvassStationName";
            this.col_CanvassStationName.Name = "col_CanvassStationName";
            this.col_CanvassStationName.OptionsColumn.AllowEdit = false;
            this.col_CanvassStationName.OptionsColumn.ReadOnly = true;
            this.col_CanvassStationName.Visible = true;
            this.col_CanvassStationName.VisibleIndex = 23;
            this.col_CanvassStationName.Width = 100;
            // 
            // col_UpdateContent
            // 
            this.col_UpdateContent.Caption = "修改内容";
            this.col_UpdateContent.FieldName = "UpdateContent";
            this.col_UpdateContent.Name = "col_UpdateContent";
            this.col_UpdateContent.OptionsColumn.AllowEdit = false;
            this.col_UpdateContent.OptionsColumn.ReadOnly = true;
            this.col_UpdateContent.Visible = true;
            this.col_UpdateContent.VisibleIndex = 24;
            this.col_UpdateContent.Width = 250;
            // 
            // col_UpdateUserCode
            // 
            this.col_UpdateUserCode.Caption = "修改人工号";
            this.col_UpdateUserCode.FieldName = "UpdateUserCode";
            this.col_UpdateUserCode.Name = "col_UpdateUserCode";
            this.col_UpdateUserCode.OptionsColumn.AllowEdit = false;
            this.col_UpdateUserCode.OptionsColumn.ReadOnly = true;
            this.col_UpdateUserCode.Visible = true;
            this.col_UpdateUserCode.VisibleIndex = 25;
            this.col_UpdateUserCode.Width = 85;
            // 
            // col_UpdateUserName
            // 
            this.col_UpdateUserName.Caption = "修改人";
            this.col_UpdateUserName.FieldName = "UpdateUserName";
            this.col_UpdateUserName.Name = "col_UpdateUserName";
            this.col_UpdateUserName.OptionsColumn.AllowEdit = false;
            this.col_UpdateUserName.OptionsColumn.ReadOnly = true;
            this.col_UpdateUserName.Visible = true;
            this.col_UpdateUserName.VisibleIndex = 26;
            this.col_UpdateUserName.Width = 100;
            // 
            // col_UpdateTime
            // 
            this.col_UpdateTime.Caption = "修改时间";
            this.col_UpdateTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.col_UpdateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_UpdateTime.FieldName = "UpdateTime";
            this.col_UpdateTime.Name = "col_UpdateTime";
            this.col_UpdateTime.OptionsColumn.AllowEdit = false;
            this.col_UpdateTime.OptionsColumn.ReadOnly = true;
            this.col_UpdateTime.Visible = true;
            this.col_UpdateTime.VisibleIndex = 27;
            this.col_UpdateTime.Width = 125;
            // 
            // col_UpdateStationCode
            // 
            this.col_UpdateStationCode.Caption = "修改网点代码";
            this.col_UpdateStationCode.Name = "col_UpdateStationCode";
            this.col_UpdateStationCode.OptionsColumn.AllowEdit = false;
            this.col_UpdateStationCode.OptionsColumn.ReadOnly = true;
            this.col_UpdateStationCode.Visible = true;
            this.col_UpdateStationCode.VisibleIndex = 28;
            this.col_UpdateStationCode.Width = 85;
            // 
            // col_UpdateStationName
            // 
            this.col_UpdateStationName.Caption = "修改网点名称";
            this.col_UpdateStationName.Name = "col_UpdateStationName";
            this.col_UpdateStationName.Width = 137;
            // 
            // pgControl
            // 
            this.pgControl.BindingSource = null;
            this.pgControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pgControl.Location = new System.Drawing.Point(0, 519);
            this.pgControl.Marked = false;
            this.pgControl.Name = "pgControl";
            this.pgControl.PageDisplayFormat = "第{0}/{1}页";
            this.pgControl.PageIndex = 1;
            this.pgControl.PageSize = 15;
            this.pgControl.RecordDisplayFormat = "共{0}条记录";
            this.pgControl.RecordSimpleDisplayFormat = null;
            this.pgControl.Size = new System.Drawing.Size(931, 35);
            this.pgControl.TabIndex = 62;
            this.pgControl.TotalRecords = 0;
            this.pgControl.LoadData += new NORRAREL.Framework.Client.CoreManager.PagerControl.LoadDataEventHandler(this.pgControl_LoadData);
            // 
            // FrmOperatingDelayPenaltyQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(931, 554);
            this.Controls.Add(this.gcOpreatingDelayPenaltyQuery);
            this.Controls.Add(this.pgControl);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmOperatingDelayPenaltyQuery";
            this.Text = "操作滞纳金查询";
            this.Load += new System.EventHandler(this.FrmOperatingDelayPenaltyQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkContainsAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcceptStationList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOrderCreateEndTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOrderCreateEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOrderCreateStartTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOrderCreateStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOrderChannel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOpreatingDelayPenaltyQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderBinding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOrderChanneltype)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueVerifyStates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueReportType)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Designer container released in Dispose; OrderBinding is created inside it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.DateEdit dtOrderCreateEndTime;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit dtOrderCreateStartTime;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtOrderNO;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnListUpdate;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnSelectStation;
        /// <summary>
        /// Read-only memo filled by the station picker; its Tag carries the chosen station codes
        /// that SetConditions sends.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txtAcceptStationList;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraGrid.GridControl gcOpreatingDelayPenaltyQuery;
        /// <summary>
        /// Pager whose LoadData event supplies each page and whose BindingSource is set to
        /// OrderBinding on load.
        /// </summary>
        private NORRAREL.Framework.Client.CoreManager.PagerControl pgControl;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn col_Opreate;
        private DevExpress.XtraGrid.Columns.GridColumn col_OrderNo;
        private DevExpress.XtraGrid.Columns.GridColumn col_ReportContent;
        private DevExpress.XtraGrid.Columns.GridColumn col_VerifyStates;
        private DevExpress.XtraGrid.Columns.GridColumn col_ReportType;
        private DevExpress.XtraGrid.Columns.GridColumn col_PunishAmount;
        private DevExpress.XtraGrid.Columns.GridColumn col_CreateTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_CreateUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_CreateUserName;
        private DevExpress.XtraGrid.Columns.GridColumn col_AcceptStationParentCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_AcceptStationParentName;
        private DevExpress.XtraGrid.Columns.GridColumn col_OrderCreateStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_OrderCreateStationName;
        private DevExpress.XtraGrid.Columns.GridColumn col_AssignTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_AssignStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_AssignStationName;
        private DevExpress.XtraGrid.Columns.GridColumn col_AcceptTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_AcceptStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_AcceptStationName;
        private DevExpress.XtraGrid.Columns.GridColumn col_CanvassTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_CanvassStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_CanvassStationName;
        private DevExpress.XtraGrid.Columns.GridColumn col_UpdateContent;
        private DevExpress.XtraGrid.Columns.GridColumn col_UpdateUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_UpdateUserName;
        private DevExpress.XtraGrid.Columns.GridColumn col_UpdateTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_UpdateStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_UpdateStationName;
        /// <summary>
        /// Binding source shared by the grid and the pager.
        /// </summary>
        private System.Windows.Forms.BindingSource OrderBinding;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueVerifyStates;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueReportType;
        /// <summary>
        /// When checked, an empty station choice no longer narrows the search to the user's own
        /// station, and the non-All service and DAO calls are used.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkContainsAll;
        private DevExpress.XtraGrid.Columns.GridColumn col_OrderChannel;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LookUpEdit lueOrderChannel;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueOrderChanneltype;
        private DevExpress.XtraGrid.Columns.GridColumn col_OrderCreateTime;
    }
}
