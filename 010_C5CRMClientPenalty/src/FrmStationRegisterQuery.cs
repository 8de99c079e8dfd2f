/*
 * A query form for penalty and duty records. The search button rebuilds the shared Criterion from
 * the filter controls in SetConditions and then asks the pager to reload. The pager calls
 * pagerControl1_LoadData, which sends Criterion with the page index and size to
 * IPenaltyService.FindDutyPage. The penalty-type lookup drives the screen's modes. Value 4
 * relabels the grid columns. Value 8 makes export fetch order details instead of duties, and for
 * head-office users it turns on a check-mark selection and a per-row edit button that both open
 * FrmUpdateDutyMoney. Station filtering depends on whether
 * ConcentratAreaCache.StationCentralDistrict holds any entries.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Utility;
using DevExpress.XtraEditors.Repository;
using C5.Mdm.Client.Service;
using C5.CRM.Common;
using DevExpress.XtraEditors;
using C5.Common.Client;
using C5.CRM.Client.Common;
using C5.CRM.Client.Service;
using C5.Common;
using NORRAREL.SecurityCenter.Core;
using C5.CRM.Client.Ord;
using C5.Mdm.Service.Contract.BasicData.DownLoadInfo;

namespace C5.CRM.Client.Penalty
{
    [View("/Penalty/FrmStationRegisterQuery")]
    public partial class FrmStationRegisterQuery : FrmBase
    {
        /// <summary>
        /// Created only in cbbPenaltyType_EditValueChanged when the type is 8 and the user's
        /// station type is HEAD. Until then it is null, which is why export checks it before use.
        /// </summary>
        private GridCheckMarksSelection selection;
        private BindingSource complaintProblemDutyInfoBindingSource;
        public FrmStationRegisterQuery()
        {
            InitializeComponent();
            // The pager's LoadData callback must be attached here, before any search. Every page
            // request, including the one btnSearch_Click starts, runs pagerControl1_LoadData.
            pagerControl1.BindingSource = complaintProblemDutyInfoBindingSource;
            pagerControl1.LoadData += new PagerControl.LoadDataEventHandler(pagerControl1_LoadData);
        }

        private void LoadForm(object sender, EventArgs e)
        {
            // Skips all service and cache calls when the form is opened in the designer.
            if (!DesignMode)
            {
                try
                {
                    GridViewHelper.Readonly(this.gridView5);
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gcbbState, typeof(StationDutyStatus));
                    InitPenaltyType();
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gcbbState, typeof(StationDutyStatus));
                    MdmGridLookUpEditHelper.InitStation(this.gcbbStation);
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gcbbDutyType, typeof(PenaltyType));
                    // Attaches the same date controller that ResetConditions builds again, so
                    // resetting puts the fee-generation dates back to their state at load.
                    new DateEditTimeController(this.dtCompliantProcessStartDate, this.dtCompliantProcessEndDate, 7, 31);
                    MdmAutoCompleteHelper.InitDownStationAutoComplete(this.atxtDutyStationCode);
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbOrderStatus, typeof(OrderStatus));
                    // When the concentrated-area cache has any entry, the duty-station box is
                    // bound to that area's data. Sub-stations are then always included, and the
                    // user cannot clear the check.
                    if (ConcentratAreaCache.StationCentralDistrict.Values.Cast<NetworkInfo>().ToList().Count > 0)
                    {
                        MdmAutoCompleteHelper.InitConcentratedAre(atxtDutyStationCode);
                        chkAllDutyStation.Enabled = false;
                        chkAllDutyStation.Checked = true;
                    }
                    MdmGridLookUpEditHelper.InitStation(this.gccbComplaintStationCode);
                }
                catch (Exception ex)
                {
                    // Any failure here is reported, and the form stays open with whatever lookups
                    // were already bound.
                    CommonUI.HandleUIException(ex);
                }
            }

        }

        /// <summary>
        /// Fills the penalty-type lookup from PenaltyType's descriptions, leaving out PaymentPart,
        /// FineOnComplainter and Dispute.
        /// </summary>
        private void InitPenaltyType()
        {
            List<EnumComBoxInfo> enumComBoxInfoList = new List<EnumComBoxInfo>();
            EnumDescription[] textList = EnumDescription.GetFieldTexts(typeof(PenaltyType));
            foreach (EnumDescription item in textList)
            {
                if (item.FieldName != PenaltyType.PaymentPart.ToString() &&
                    item.FieldName != PenaltyType.FineOnComplainter.ToString() &&
                    item.FieldName != PenaltyType.Dispute.ToString())
                {
                    enumComBoxInfoList.Add(new EnumComBoxInfo() { Key = item.EnumValue, Value = item.EnumDisplayText });
                }
            }
            this.cbbPenaltyType.Properties.DataSource = enumComBoxInfoList;
            this.cbbPenaltyType.Properties.ValueMember = "Key";
            this.cbbPenaltyType.Properties.DisplayMember = "Value";
            this.cbbPenaltyType.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", string.Empty));
            // The first remaining entry is preselected, so the (int) casts on EditValue elsewhere
            // find a value. If all entries were filtered out, EditValue would stay unset.
            if (enumComBoxInfoList.Count > 0)
            {
                cbbPenaltyType.EditValue = enumComBoxInfoList[0].Key;
                cbbPenaltyType.ItemIndex = 0;
            }
        }

        /// <summary>
        /// 查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            ShowProgress("查询中，请稍候……");
            // Criterion must be rebuilt before the reload, because the pager callback reads the
            // field and not the controls.
            SetConditions();
            pagerControl1.ReLoadData();
            this.HideProgress();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            ResetConditions();
        }

        /// <summary>
        /// Shared by paging and export. SetConditions replaces it on each search. The type-8 export
        /// writes Extend1 into it, and later page loads keep that value until the next search.
        /// </summary>
        ComplaintDutyCriterion Criterion = new ComplaintDutyCriterion();
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                PageCriterion<ComplaintDutyCriterion> pageCriterion = new PageCriterion<ComplaintDutyCriterion>
                {
                    PageIndex = pageIndex,
                    PageSize = pageSize,
                    Criterion = Criterion
                };
                #region 根据登记责任类型变换列名
                // Captions and visibility are reset on every page load first. Without this,
                // switching away from type 4 would keep the type-4 labels and hidden columns.
                this.gcStationName.Caption = "责任网点";
                this.gcStationCode.Caption = "责任网点编号";
                this.colDutyType.Caption = "责任类型";
                this.gcDutyMoney.Caption = "责任金额";
                gcAppealCount.Visible = this.gcProcessDate.Visible = true;
                gcAppealCount.VisibleIndex = 2;
                gcProcessDate.VisibleIndex = 6;
                // Cast assumes the lookup holds an int, as InitPenaltyType sets it. Type 4 hides
                // the appeal-count and process-date columns and relabels station, type and amount.
                if ((int)cbbPenaltyType.EditValue == 4)
                {
                    gcAppealCount.Visible = this.gcProcessDate.Visible = false;
                    this.gcStationName.Caption = "始发网点";//始发网点
                    this.gcStationCode.Caption = "始发网点编号";//始发网点编号
                    this.colDutyType.Caption = "费用类型";//费用类型
                    this.gcDutyMoney.Caption = "费用金额";//费用金额
                }
                #endregion
                PageData<ComplaintDutyInfo> list = ServiceInvoker.Invoke<IPenaltyService, PageData<ComplaintDutyInfo>>(
                    service => service.FindDutyPage(pageCriterion),
                    ModuleName.CRM);
                // The server's total count drives the pager's page count. For example, 47 records
                // with PageSize 15 give 4 pages.
                totalRecords = list.TotalRecords;
                return list.DataBody;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            // After an error the grid gets no rows and a total of 0.
            totalRecords = 0;
            return null;
        }

        private void atxtDutyStationCode_ItemSelected(object obj)
        {
            // Rows arrive as DataRowView with NAME and CODE columns. Any other object is ignored.
            DataRowView item = obj as DataRowView;
            if (item != null)
            {
                SetTriggersState(false);
                // Text must be written before Tag. Setting Text fires
                // atxtDutyStationCode_TextChanged, which clears Tag, so the reverse order would
                // lose the selected code.
                atxtDutyStationCode.Text = item["NAME"].ToString();
                atxtDutyStationCode.Tag = item["CODE"].ToString();
                SetTriggersState(true);
            }
        }

        private void SetTriggersState(bool state)
        {
            atxtDutyStationCode.TriggersEnabled = state;
        }

        /// <summary>
        /// Typing by hand drops the chosen code. SetConditions then falls back to the user's own
        /// station or the concentrated area.
        /// </summary>
        private void atxtDutyStationCode_TextChanged(object sender, EventArgs e)
        {
            atxtDutyStationCode.Tag = null;
        }

        private void SetConditions()
        {
            try
            {
                // A new object each time, so filters from an earlier search, and the Extend1 value
                // set by export, do not carry over.
                Criterion = new ComplaintDutyCriterion();
                #region 查询条件判断
                Criterion.WayBillOrOrderNo = NORRAREL.Framework.Client.CoreManager.ConvertToQuestionMark.ConvertControlText(txtJobNo);
                // Order of choice: a picked station code first. If none, the concentrated-area
                // keys plus the user's own station. Otherwise the user's own station alone.
                // Example: three area keys that do not include the user's station give a list of
                // four codes.
                if (atxtDutyStationCode.Tag != null) Criterion.StationCode = atxtDutyStationCode.Tag.ToString();
                else
                {
                    if (ConcentratAreaCache.StationCentralDistrict.Values.Cast<NetworkInfo>().ToList().Count > 0)
                    {
                        Criterion.StationCodeList = ConcentratAreaCache.StationCentralDistrict.Keys.ToList();
                        if(!Criterion.StationCodeList.Contains(AuthManager.AuthUserInfo.StationId))
                            Criterion.StationCodeList.Add(AuthManager.AuthUserInfo.StationId);
                    }
                    else Criterion.StationCode = AuthManager.AuthUserInfo.StationId;
                }
                // When a waybill or order number is entered, the date, type and sub-station
                // filters below are all skipped. Only the number and station filters are sent.
                if (string.IsNullOrWhiteSpace(Criterion.WayBillOrOrderNo))
                {
                    Criterion.RegisterStartTime = NORRAREL.Framework.Client.CoreManager.ConvertToQuestionMark.ConvertDateEditValue(dtRegisterStartDate);  //登记开始时间
                    Criterion.RegisterEndTime = NORRAREL.Framework.Client.CoreManager.ConvertToQuestionMark.ConvertDateEditValueToLastTimeOfDay(dtRegisterEndDate); //登记结束时间
                    // Fee-generation dates count only when no register start date is given. With a
                    // register start date, the process range is ignored even if filled.
                    if (!Criterion.RegisterStartTime.HasValue)
                    {
                        Criterion.ProcessStartTime = NORRAREL.Framework.Client.CoreManager.ConvertToQuestionMark.ConvertDateEditValue(dtCompliantProcessStartDate);  //费用生成开始时间
                        Criterion.ProcessEndTime = NORRAREL.Framework.Client.CoreManager.ConvertToQuestionMark.ConvertDateEditValueToLastTimeOfDay(dtCompliantProcessEndDate); //费用生成结束时间
                    }
                    Criterion.DutyType = (int)cbbPenaltyType.EditValue;  //费用类型
                    // For users whose Extend04 is not "YES", the codes of all subordinate
                    // organisations are collected.
                    if (AuthManager.AuthUserInfo.Extend04 != "YES")
                    {
                        DataTable orgs = OrgDataService.FindDownOrg();//下属所有站点
                        var nlist = new List<string>();
                        foreach (DataRow item in orgs.Rows)
                        {
                            nlist.Add(item["Code"].ToString());
                        }
                        // With sub-stations included, StationCode is cleared and the subordinate
                        // list goes in Extend7. StationCodeList, if set above, stays as it is.
                        if (chkAllDutyStation.Checked)
                        {
                            Criterion.StationCode = null;
                            //为了保证只能看见搜索的网点
                            if (nlist.Count == 0)
                            {
                                // An empty list is replaced by the user's own station, so the
                                // filter never goes out empty.
                                nlist.Add(AuthManager.AuthUserInfo.StationId);
                            }
                            Criterion.Extend7 = nlist;
                        }
                    }

                }
                #endregion
            }
            catch (Exception ex)
            {
                // A failure here leaves Criterion partly filled. btnSearch_Click still reloads
                // with it.
                CommonUI.HandleUIException(ex);
            }
        }
        private void gridView5_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Row colouring is delegated with the duty-type and duty-status column names.
            ColorHelper.SetRowCellStyle(e, "colDutyType", null, "colStationDutyStatus", null, gridView5);
        }

        /// <summary>
        /// 重置
        /// </summary>
        private void ResetConditions()
        {
            // 查询条件
            txtJobNo.Text = string.Empty;
            // Clearing Text empties the register dates. The penalty type and the sub-station check
            // are left as they are.
            dtRegisterStartDate.Text = string.Empty;
            dtRegisterEndDate.Text = string.Empty;
            new DateEditTimeController(dtCompliantProcessStartDate, dtCompliantProcessEndDate, 7, 31);
            atxtDutyStationCode.Text = string.Empty;
            // Tag is cleared explicitly as well, so a later search never uses a stale station
            // code.
            atxtDutyStationCode.Tag = null;
        }

        /// <summary>
        /// Fills each row's branch code and name in place. A station that is itself a branch is
        /// copied. Otherwise its parent organisation is looked up, and the branch fields stay unset
        /// if no parent row is found. Rows without an accept station are skipped.
        /// </summary>
        private void GetBranchStationList(IList<OrderReportInfo> list)
        {
            foreach (var item in list)
            {
                if (item.AcceptStationCode == null)
                    continue;
                if (OrgDataService.OrgIsBranch(item.AcceptStationCode))
                {
                    item.AcceptBranchStationCode = item.AcceptStationCode;
                    item.AcceptBranchStationName = item.AcceptStationName;
                }
                else
                {
                    string branchId = OrgDataService.FindParentOrgIdByCode(Convert.ToString(item.AcceptStationCode));
                    DataRowView dr = OrgDataService.FindOrgById(branchId);
                    if (dr != null)
                    {
                        item.AcceptBranchStationCode = dr["CODE"] as string;
                        item.AcceptBranchStationName = dr["NAME"] as string;
                    }
                }
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                ShowProgress("导出中，请稍候……");
                // Type 8 exports order-report details instead of the duty rows. The grid columns
                // are swapped to the order layout for the export and swapped back afterwards.
                if ((int)cbbPenaltyType.EditValue == 8)
                {
                    ExeclUtil.ExportBestWith(gridView5);
                    Criterion.Extend1 = 20;
                    var data = ServiceInvoker.Invoke<IPenaltyService, IList<OrderReportInfo>>(
                        service => service.FindDetails(Criterion),
                        C5.Common.ModuleName.CRM);
                    // Must run before export, so the branch columns shown by HideColumn(true) have
                    // values.
                    GetBranchStationList(data);
                    HideColumn(true);
                    // The check-mark column is hidden so it does not appear in the exported sheet.
                    if (selection != null)
                    {
                        selection.CheckMarkColumn.Visible = false;
                    }
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbOrderStatus, typeof(OrderStatus));
                    // Progress is hidden before the export call, so it does not stay on screen
                    // during any dialog the export may show.
                    this.HideProgress();
                    Common.ExeclUtil.Export("数据导出", this.gridControl5, () => data);
                    HideColumn(false);
                    // Restoring the columns shows gcOpreation for everyone, so it is hidden again
                    // for non-head users, matching cbbPenaltyType_EditValueChanged.
                    if (AuthManager.AuthUserInfo.StationType != StationType.HEAD)
                    {
                        gcOpreation.Visible = false;
                    }
                    if (selection != null)
                    {
                        selection.CheckMarkColumn.Visible = true;
                        selection.CheckMarkColumn.VisibleIndex = 0;
                        // Puts the check column first and the edit button second again, as before
                        // the export.
                        gcOpreation.VisibleIndex = 1;
                    }

                }
                else
                {
                    ExeclUtil.ExportBestWith(gridView5);
                    // Uses the same Criterion as the grid. The export covers every matching
                    // record, not just the current page.
                    IList<ComplaintDutyInfo> list = ServiceInvoker.Invoke<IPenaltyService, IList<ComplaintDutyInfo>>(
                        service => service.FindDuty(Criterion),
                        C5.Common.ModuleName.CRM);
                    this.HideProgress();
                    Common.ExeclUtil.Export("数据导出", this.gridControl5, () => list);
                }
            }
            catch (Exception ex)
            {
                // Progress is also hidden on failure, because the normal path hides it only after
                // a successful fetch.
                this.HideProgress();
                CommonUI.HandleUIException(ex);
            }

        }

        /// <summary>
        /// Toggles between two column sets: true shows the order-report columns and hides the duty
        /// columns, false does the opposite.
        /// </summary>
        private void HideColumn(bool isHide)
        {
            this.gcAppealCount.Visible = this.gcComplaintTime.Visible =
                this.gcDutyMoney.Visible = !isHide;
            this.gcJobNo.Visible = this.gcProcessDate.Visible = this.gcProcessUserName.Visible = !isHide;
            this.gcRegisterStationCode.Visible = gcStationCode.Visible = this.gcStationName.Visible = !isHide;
            this.colStationDutyStatus.Visible = this.colDutyType.Visible = !isHide;
            this.gcOpreation.Visible = this.gComplaintTime.Visible = !isHide;

            this.col_AcceptState.Visible = this.col_AcceptStationCode.Visible =
                this.col_AcceptStationName.Visible = isHide;
            this.col_AcceptTime.Visible = this.col_AcceptUpStationCode.Visible =
                this.col_AcceptUpStationName.Visible = isHide;
            this.col_AsaaignTime.Visible = this.col_AssignStationCode.Visible =
                this.col_AssignStationName.Visible = isHide;
            this.col_CanvassTime.Visible = this.col_CanvassStationCode.Visible =
                this.col_CanvassStationName.Visible = isHide;
            this.col_OrderTime.Visible = this.col_OrderStationCode.Visible =
                this.col_OrderStationName.Visible = isHide;
            this.col_OrderNO.Visible = this.col_DutyMoney.Visible =
                this.col_UpdateConnent.Visible = isHide;
        }

        private void cbbPenaltyType_EditValueChanged(object sender, EventArgs e)
        {
            // The edit column, the batch button and check marks appear only for type 8 and HEAD
            // users. A new selection object is built each time this condition is met.
            if ((int)cbbPenaltyType.EditValue == 8 && AuthManager.AuthUserInfo.StationType == StationType.HEAD)
            {
                this.gcOpreation.Visible = true;
                this.gcOpreation.VisibleIndex = 0;
                selection = new GridCheckMarksSelection(gridView5);
                btnListUpdate.Visible = true;
            }
            else
            {
                this.gcOpreation.Visible = false;
                this.btnListUpdate.Visible = false;
                if (selection != null)
                {
                    // Only the check column is hidden. The selection object is kept and reused by
                    // later exports.
                    selection.CheckMarkColumn.Visible = false;
                }
            }
        }

        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ComplaintDutyInfo item = this.gridView5.GetFocusedRow() as ComplaintDutyInfo;
            IList<ComplaintDutyInfo> list = new List<ComplaintDutyInfo>();
            // A single-row list, so one row and batch editing use the same dialog.
            list.Add(item);
            FrmUpdateDutyMoney frmStation = new FrmUpdateDutyMoney(list);
            frmStation.ShowDialog();
        }

        private void btnListUpdate_Click(object sender, EventArgs e)
        {
            // This button is visible only after cbbPenaltyType_EditValueChanged has created the
            // selection.
            if (this.selection.SelectedCount > 0)
            {
                IList<ComplaintDutyInfo> list = new List<ComplaintDutyInfo>();
                for (int i = 0; i < this.selection.SelectedCount; i++)
                {
                    ComplaintDutyInfo item = this.selection.GetSelectedRow(i) as ComplaintDutyInfo;
                    list.Add(item);
                }
                FrmUpdateDutyMoney frmStation = new FrmUpdateDutyMoney(list);
                frmStation.ShowDialog();
                // Check marks are cleared after the dialog closes. The grid is not reloaded here.
                this.selection.ClearSelection();
            }
            else
            {
                CommonUI.ShowErrorMessageBox("您没有选择要修改的数据，请先选择要修改数据！");
            }
        }
    }
}
