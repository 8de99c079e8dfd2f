/*
 * Lists penalty and duty charges page by page, lets the user edit the amount on or delete checked
 * rows, and exports results. The search button calls SetConditions, which rebuilds two criteria
 * from the filter controls, and then reloads the pager; the pager's LoadData callback sends one of
 * them to the penalty service. The callback also decides which grid is shown: gridControl5 for
 * single charge rows with check marks, or gridControl1 for per-area summaries. Update, delete and
 * export rely on the check-mark selection created in the Load handler, and only act on rows inside
 * a registration-month window.
 */
namespace C5.CRM.Client.Penalty
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using NORRAREL.Framework.Client.CoreManager;
    using NORRAREL.SecurityCenter.Core;
    using DevExpress.XtraGrid;
    using NORRAREL.Framework.Data.Model;
    using C5.CRM.Service.Contract.Model;
    using NORRAREL.WDGJ.Client.CommonBusiness;
    using NORRAREL.Framework.Client.Net;
    using C5.CRM.Service.Contract.IService;
    using C5.CRM.Common;
    using System.Data;
    using NORRAREL.Framework.Utility;
    using C5.Common;
    using C5.CRM.Client.Common;
    using C5.Mdm.Client.Service;
    using C5.Mdm.Client.Service.Controls;
    using C5.Common.Client;


    /// <summary>
    /// 责任完结
    /// </summary>
    [View("/Penalty/FrmAllDutyQuery")]
    public partial class FrmAllDutyQuery : FrmBase
    {
        /// <summary>
        /// Check-mark helper on gridView5; it is created in the Load handler, and SelectCheckbox,
        /// update, delete and export all read it.
        /// </summary>
        GridCheckMarksSelection selection;
        #region 变量

        /// <summary>
        /// Criterion for the detail queries (FindDutyPage, FindDuty); it is replaced on every
        /// search and is the only criterion changed by the whole-network check box.
        /// </summary>
        private ComplaintDutyCriterion Criterion = new ComplaintDutyCriterion();
        /// <summary>
        /// Criterion for the summary queries; its duty-station list comes from the text of
        /// txtDutyStationList, not from its Tag.
        /// </summary>
        private ComplaintDutyCriterion CriterionOne = new ComplaintDutyCriterion();
        #endregion
        public FrmAllDutyQuery()
        {
            InitializeComponent();
            // The pager fills this binding source from whatever pagerControl1_LoadData returns, so
            // the handler has to be attached here, right after the designer code has run.
            this.pagerControl1.BindingSource = this.complaintProblemDutyInfoBindingSource;
            this.pagerControl1.LoadData += new NORRAREL.Framework.Client.CoreManager.PagerControl.LoadDataEventHandler(this.pagerControl1_LoadData);
        }

        private void FrmAllDutyQuery_Load(object sender, EventArgs e)
        {
            // Nothing below runs in the designer, where the auth info and remote lookups used here
            // are not available.
            if (this.DesignMode == false)
            {
                try
                {
                    //权限控制
                    if (AuthManager.AuthUserInfo.StationType == StationType.HEAD)
                    {
                        // The whole-network box is shown only to users whose station type is HEAD;
                        // SetConditions reads its state whether or not it is visible.
                        this.chkAllProcessStation.Visible = true;
                    }
                    else
                    {
                        this.chkAllProcessStation.Visible = false;
                    }

                    GridViewHelper.Readonly(gridView1);
                    // The detail grid is shown first; pagerControl1_LoadData may switch to the
                    // summary grid later.
                    gridControl5.Visible = true;
                    gridControl1.Visible = false;
                    GridViewHelper.Readonly(gridView5);

                    C5.CRM.Client.Common.CrmComboBoxHelper.InitAllBackStaffUserInfo(this.cbbProcessUserCode);

                    EnumBindHelper.InitLookUpEdit(this.cmbLiabilityState, typeof(C5.CRM.Common.StationDutyStatus));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gcbbState, typeof(C5.CRM.Common.StationDutyStatus));

                    InitPenaltyType();
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gcbbState, typeof(C5.CRM.Common.StationDutyStatus));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gcbbDutyType, typeof(C5.CRM.Common.PenaltyType));
                    C5.Mdm.Client.Service.MdmGridLookUpEditHelper.InitStation(gcbbStation);
                    MdmGridLookUpEditHelper.InitDutyStation(gcbbDutyStation);

                    // The same controller is built again in ResetConditions to restore the default
                    // process-date range.
                    new DateEditTimeController(dtCompliantProcessStartDate, dtCompliantProcessEndDate, 7, 31);

                    // Only the head station may pick registering stations; everyone else falls
                    // back to their own StationId in SetConditions.
                    if (AuthManager.AuthUserInfo.StationId != SecurityFunctionRights.HeadStationCode)
                    {
                        this.btnRegisterSelectStation.Enabled = false;
                    }
                    // This line must be reached before any update, delete or export runs; an
                    // exception earlier in the try block leaves selection null.
                    selection = new GridCheckMarksSelection(gridView5);
                    selection.CheckMarkColumn.VisibleIndex = 0;

                    // The fully qualified name reaches the library helper; the unqualified
                    // MdmGridLookUpEditHelper above resolves to the private nested class at the
                    // end of this form.
                    C5.Mdm.Client.Service.MdmGridLookUpEditHelper.InitStation(this.gccbComplaintStationCode);
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            }
        }
        /// <summary>
        /// Fills the penalty-type drop-down from the PenaltyType enum, leaving out the 进港, 出港 and
        /// 开单 fields, and selects the first remaining entry. Because of those gaps, a list position
        /// (ItemIndex) and an enum value (EditValue) can differ, and pagerControl1_LoadData checks
        /// both.
        /// </summary>
        private void InitPenaltyType()
        {
            List<C5.Common.Client.EnumComBoxInfo> listSalary = new List<C5.Common.Client.EnumComBoxInfo>();
            EnumDescription[] items = EnumDescription.GetFieldTexts(typeof(PenaltyType));
            foreach (EnumDescription item in items)
            {
                if (item.FieldName != PenaltyType.进港.ToString() && item.FieldName != PenaltyType.出港.ToString() && item.FieldName != PenaltyType.开单.ToString())
                {
                    listSalary.Add(
                                    new C5.Common.Client.EnumComBoxInfo()
                                    {
                                        Key = item.EnumValue,
                                        Value = item.EnumDisplayText
                                    });
                }
            }

            this.cbbPenaltyType.Properties.DataSource = listSalary;
            this.cbbPenaltyType.Properties.ValueMember = "Key";
            this.cbbPenaltyType.Properties.DisplayMember = "Value";
            this.cbbPenaltyType.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", ""));
            // If the list has entries, the first key is selected so that the casts of EditValue in
            // SetConditions and pagerControl1_LoadData have a value to read.
            if (listSalary.Count > 0)
            {
                this.cbbPenaltyType.EditValue = listSalary[0].Key;
                this.cbbPenaltyType.ItemIndex = 0;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            ShowProgress("查询中，请稍候……");
            // The criteria have to be rebuilt before the reload, because the pager callback reads
            // only the stored Criterion and CriterionOne fields.
            this.SetConditions();
            this.pagerControl1.ReLoadData();
            HideProgress();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            this.ResetConditions();
        }

        /// <summary>
        /// Pager callback: builds a page request around each stored criterion, runs one service
        /// query and returns its DataBody, with the total going to totalRecords. When the fifth
        /// list entry (ItemIndex 4) is chosen and duty stations were picked, the org type of the
        /// first station picks a summary query: MANAGE_AREA uses FindDutyPageOne with the province
        /// column hidden, and REGION_MANAGE uses FindDutyPageTwo with it shown. Any other org type,
        /// or no station, gives detail rows from FindDutyPage. Each path sets totalRecords; on an
        /// exception it reports the error and returns null with a total of 0.
        /// </summary>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            object data = null;
            try
            {
                PageCriterion<ComplaintDutyCriterion> criterion = new PageCriterion<ComplaintDutyCriterion>()
                {
                    PageIndex = pageIndex,
                    PageSize = pageSize,
                    Criterion = this.Criterion
                };
                PageCriterion<ComplaintDutyCriterion> criterion2 = new PageCriterion<ComplaintDutyCriterion>()
                {
                    PageIndex = pageIndex,
                    PageSize = pageSize,
                    Criterion = this.CriterionOne
                };
                // Set before the branches, so only the summary paths below can leave the buttons
                // disabled.
                this.btnDelete.Enabled = this.btnUpdate.Enabled = true;
                //责任类型
                if ((int)this.cbbPenaltyType.ItemIndex == 4)
                {
                    #region 查询责任
                    if (this.txtDutyStationList.Tag != null)
                    {
                        // Only the first station is used to get the org type: for text "A,B" the
                        // lookup gets "A"; text without a comma, or with a comma at position 0, is
                        // passed whole.
                        string stationCode = this.txtDutyStationList.Text;
                        if (stationCode.IndexOf(",") > 0)
                        {
                            stationCode = stationCode.Substring(0, stationCode.IndexOf(","));
                        }
                        DataTable orgt = C5.CRM.Client.Penalty.Dao.PenaltyDao.orgTable(stationCode);
                        // For both summary types, delete and update are disabled. Summary rows are
                        // not single charges; each load turns those buttons back on first.
                        string orgType = orgt.Rows[0]["TYPE"] as string;
                        if (orgType == "MANAGE_AREA")
                        {
                            gridControl5.Visible = false;
                            gridControl1.Visible = true;
                            this.gridColumn7.Visible = false;
                            this.btnDelete.Enabled = false;
                            this.btnUpdate.Enabled = false;
                            PageData<ComplaintDutyInfo> pageDataOne = ServiceInvoker.Invoke<IPenaltyService, PageData<ComplaintDutyInfo>>(service => service.FindDutyPageOne(criterion2), ModuleName.CRM);
                            gridControl1.DataSource = pageDataOne;
                            totalRecords = pageDataOne.TotalRecords;
                            data = pageDataOne.DataBody;
                            return data;
                        }
                        else if (orgType == "REGION_MANAGE")
                        {
                            gridControl5.Visible = false;
                            gridControl1.Visible = true;
                            this.gridColumn7.Visible = true;
                            this.btnDelete.Enabled = false;
                            this.btnUpdate.Enabled = false;
                            PageData<ComplaintDutyInfo> pageDataTwo = ServiceInvoker.Invoke<IPenaltyService, PageData<ComplaintDutyInfo>>(service => service.FindDutyPageTwo(criterion2), ModuleName.CRM);
                            gridControl1.DataSource = pageDataTwo;
                            totalRecords = pageDataTwo.TotalRecords;
                            data = pageDataTwo.DataBody;
                            return data;
                        }
                        // The org type is neither summary type, so detail rows are shown with the
                        // area, province and branch columns placed after the check-mark column and
                        // the two total columns hidden.
                        gridControl5.Visible = true;
                        gridControl1.Visible = false;
                        this.gridColumn1.Visible = this.gridColumn2.Visible = this.gridColumn3.Visible = true;
                        this.gridColumn4.Visible = this.gridColumn5.Visible = false;
                        this.gridColumn1.VisibleIndex = 1;
                        this.gridColumn2.VisibleIndex = 2;
                        this.gridColumn3.VisibleIndex = 3;
                        this.gcJobNo.Visible = this.gComplaintTime.Visible = this.gcStationName.Visible = this.gcProcessDate.Visible =
                        this.colDutyType.Visible = this.gcDutyMoney.Visible = this.gcProcessUserName.Visible = this.gcRegisterStationCode.Visible =
                        this.colStationDutyStatus.Visible = this.gcAppealCount.Visible = true;

                        PageData<ComplaintDutyInfo> levelOne = ServiceInvoker.Invoke<IPenaltyService, PageData<ComplaintDutyInfo>>(service => service.FindDutyPage(criterion), ModuleName.CRM);
                        gridControl5.DataSource = levelOne;
                        totalRecords = levelOne.TotalRecords;
                        data = levelOne.DataBody;
                        return data;
                    }
                    // No duty stations were picked: same detail layout as above, plus fixed
                    // positions for the appeal-count and process-date columns.
                    gridControl5.Visible = true;
                    gridControl1.Visible = false;
                    this.gridColumn1.Visible = this.gridColumn2.Visible = this.gridColumn3.Visible = true;
                    this.gridColumn4.Visible = this.gridColumn5.Visible = false;
                    this.gridColumn1.VisibleIndex = 1;
                    this.gridColumn2.VisibleIndex = 2;
                    this.gridColumn3.VisibleIndex = 3;
                    this.gcJobNo.Visible = this.gComplaintTime.Visible = this.gcStationName.Visible = this.gcProcessDate.Visible =
                    this.colDutyType.Visible = this.gcDutyMoney.Visible = this.gcProcessUserName.Visible = this.gcRegisterStationCode.Visible =
                              this.colStationDutyStatus.Visible = this.gcAppealCount.Visible = true;

                    this.gcAppealCount.VisibleIndex = 6;
                    this.gcProcessDate.VisibleIndex = 11;
                    PageData<ComplaintDutyInfo> pageData = ServiceInvoker.Invoke<IPenaltyService, PageData<ComplaintDutyInfo>>(service => service.FindDutyPage(criterion), ModuleName.CRM);
                    gridControl5.DataSource = pageData;
                    totalRecords = pageData.TotalRecords;
                    data = pageData.DataBody;
                    #endregion
                }
                else
                {
                    // Any other penalty type: the summary columns are hidden and the captions
                    // reset, so changes left from an earlier load do not carry over.
                    this.gridColumn1.Visible = this.gridColumn2.Visible = this.gridColumn3.Visible = this.gridColumn4.Visible = this.gridColumn5.Visible = false;
                    this.gridColumn7.Visible = false;
                    gridControl5.Visible = true;
                    gridControl1.Visible = false;
                    this.gcStationName.Caption = "责任网点";
                    this.colDutyType.Caption = "责任类型";
                    this.gcDutyMoney.Caption = "责任金额";

                    // This compares the enum value, not the list position checked above; for value
                    // 4 the columns are relabelled as origin station, charge type and charge
                    // amount, and the process-date and appeal-count columns are hidden.
                    if ((int)this.cbbPenaltyType.EditValue == 4)
                    {
                        this.gcProcessDate.Visible = this.gcAppealCount.Visible = false;
                        this.gcStationName.Caption = "始发网点";
                        this.colDutyType.Caption = "费用类型";
                        this.gcDutyMoney.Caption = "费用金额";
                    }
                    if ((int)this.cbbPenaltyType.EditValue == 9)
                    {
                        // For values 9 and 10 the registering-station filter is removed from this
                        // request and the area, province and branch columns are shown.
                        criterion.Criterion.ProcessStationCode = null;
                        this.gridColumn1.Visible = this.gridColumn2.Visible = this.gridColumn3.Visible = true;
                        this.gridColumn1.VisibleIndex = 1;
                        this.gridColumn2.VisibleIndex = 2;
                        this.gridColumn3.VisibleIndex = 3;
                    }
                    if ((int)this.cbbPenaltyType.EditValue == 10)
                    {
                        criterion.Criterion.ProcessStationCode = null;
                        this.gridColumn1.Visible = this.gridColumn2.Visible = this.gridColumn3.Visible = true;
                        this.gridColumn1.VisibleIndex = 1;
                        this.gridColumn2.VisibleIndex = 2;
                        this.gridColumn3.VisibleIndex = 3;
                    }
                    PageData<ComplaintDutyInfo> pageData = ServiceInvoker.Invoke<IPenaltyService, PageData<ComplaintDutyInfo>>(service => service.FindDutyPage(criterion), ModuleName.CRM);
                    this.gridControl5.DataSource = pageData;
                    totalRecords = pageData.TotalRecords;
                    data = pageData.DataBody;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                totalRecords = 0;
                data = null;
            }
            return data;
        }
        /// <summary>
        /// 设置查询条件
        /// </summary>
        private void SetConditions()
        {
            // A fresh object on every search, so no filter from an earlier search stays behind.
            this.Criterion = new ComplaintDutyCriterion();
            this.Criterion.WayBillOrOrderNo = ConvertToQuestionMark.ConvertControlText(this.txtJobNo);
            // Registering stations picked through the selector (stored as a List<string> in the
            // Tag) take precedence; otherwise the query is limited to the user's own station.
            if (this.txtRegisterStationList.Tag != null)
            {
                this.Criterion.Extend6 = this.txtRegisterStationList.Tag as List<string>;
            }
            else
            {
                this.Criterion.ProcessStationCode = AuthManager.AuthUserInfo.StationId;
            }
            // When a waybill or order number is entered, it is the only filter besides the
            // station: state, dates, duty stations and duty type are all skipped.
            if (string.IsNullOrWhiteSpace(this.Criterion.WayBillOrOrderNo))
            {
                this.Criterion.StateId = ConvertToQuestionMark.ConvertEditValueToInt(this.cmbLiabilityState);
                this.Criterion.RegisterStartTime = ConvertToQuestionMark.ConvertDateEditValue(this.dtRegisterStartDate);
                this.Criterion.RegisterEndTime = ConvertToQuestionMark.ConvertDateEditValueToLastTimeOfDay(this.dtRegisterEndDate);
                // The process-date range is used only when no registration start date is set; when
                // one is set, the process dates are ignored even if filled in.
                if (this.Criterion.RegisterStartTime == null)
                {
                    this.Criterion.ProcessStartTime = ConvertToQuestionMark.ConvertDateEditValue(this.dtCompliantProcessStartDate);
                    this.Criterion.ProcessEndTime = ConvertToQuestionMark.ConvertDateEditValueToLastTimeOfDay(this.dtCompliantProcessEndDate);
                }

                if (this.txtDutyStationList.Tag != null)
                {
                    this.Criterion.Extend7 = this.txtDutyStationList.Tag as List<string>;
                }

                // This cast needs a selected value in cbbPenaltyType; InitPenaltyType sets one
                // whenever its list has entries.
                this.Criterion.DutyType = (int)this.cbbPenaltyType.EditValue;
            }
            this.CriterionOne = new ComplaintDutyCriterion();
            List<string> dlist = new List<string>();
            // Builds the summary station list from the displayed text: "A,B" gives ["A","B"], "A"
            // gives ["A"], and empty text gives a list holding one empty string. Text whose only
            // comma is at position 0 is kept as a single entry.
            string dt = this.txtDutyStationList.Text;
            if (dt.IndexOf(",") > 0)
            {
                string[] dtt = dt.Split(',');
                foreach (string t in dtt)
                {
                    dlist.Add(t);
                }
                this.CriterionOne.Extend7 = dlist;
            }
            else
            {
                dlist.Add(dt);
                this.CriterionOne.Extend7 = dlist;
            }
            // The rest of CriterionOne follows the same rules as Criterion above, except that its
            // duty stations come from the text and not from the Tag.
            this.CriterionOne.WayBillOrOrderNo = ConvertToQuestionMark.ConvertControlText(this.txtJobNo);
            if (this.txtRegisterStationList.Tag != null)
            {
                this.CriterionOne.Extend6 = this.txtRegisterStationList.Tag as List<string>;
            }
            else
            {
                this.CriterionOne.ProcessStationCode = AuthManager.AuthUserInfo.StationId;
            }
            if (string.IsNullOrWhiteSpace(this.CriterionOne.WayBillOrOrderNo))
            {
                this.CriterionOne.StateId = ConvertToQuestionMark.ConvertEditValueToInt(this.cmbLiabilityState);
                this.CriterionOne.RegisterStartTime = ConvertToQuestionMark.ConvertDateEditValue(this.dtRegisterStartDate);
                this.CriterionOne.RegisterEndTime = ConvertToQuestionMark.ConvertDateEditValueToLastTimeOfDay(this.dtRegisterEndDate);
                if (this.CriterionOne.RegisterStartTime == null)
                {
                    this.CriterionOne.ProcessStartTime = ConvertToQuestionMark.ConvertDateEditValue(this.dtCompliantProcessStartDate);
                    this.CriterionOne.ProcessEndTime = ConvertToQuestionMark.ConvertDateEditValueToLastTimeOfDay(this.dtCompliantProcessEndDate);
                }
                this.CriterionOne.DutyType = (int)this.cbbPenaltyType.EditValue;
            }


            //全网登记费用
            if (this.chkAllProcessStation.Checked)
            {
                this.Criterion.Extend6 = null;
                this.Criterion.ProcessStationCode = null;
            }
        }

        private void gridView5_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            ColorHelper.SetRowCellStyle(e, "colDutyType", null, "colStationDutyStatus", null, this.gridView5);
        }

        /// <summary>
        /// 重置条件查询
        /// </summary>
        private void ResetConditions()
        {
            // Clears the filters but does not run a query; the grid keeps showing the last result
            // until Search is pressed again.
            this.txtJobNo.Text = string.Empty;
            this.cmbLiabilityState.ItemIndex = 0;
            this.dtRegisterStartDate.Text = string.Empty;
            this.dtRegisterEndDate.Text = string.Empty;
            // Restores the default process-date range set by the same call in the Load handler.
            new DateEditTimeController(dtCompliantProcessStartDate, dtCompliantProcessEndDate, 7, 31);
            this.txtRegisterStationList.Text = string.Empty;
            this.txtRegisterStationList.Tag = null;
            this.txtDutyStationList.Text = string.Empty;
            this.txtDutyStationList.Tag = null;
            this.chkAllProcessStation.Checked = false;
        }
        /// <summary>
        /// 修改责任金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Gets the checked rows that fall inside the registration window; rows outside it are
            // dropped without notice, so a non-empty check can still produce the "select data"
            // message.
            var list = SelectCheckbox();
            if (list == null || list.Count == 0)
            {
                CommonUI.ShowNoticeMessageBox("请选择您要修改的数据");
                return;
            }
            FrmUpdateDutyMoney FrmUpdateMoney = new FrmUpdateDutyMoney(list);
            // Only an OK result clears the check marks and reloads the current page; a cancelled
            // dialog leaves both as they are.
            if (FrmUpdateMoney.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                selection.ClearSelection();
                this.pagerControl1.ReLoadData();
            }
        }

        //删除
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // The same window filter as for update applies, so only rows registered in the
                // allowed months are deleted.
                IList<ComplaintDutyInfo> deleteIds = SelectCheckbox();
                if (deleteIds == null || deleteIds.Count == 0)
                {
                    CommonUI.ShowNoticeMessageBox("请选择您要删除的数据");
                    return;
                }
                if (CommonUI.ShowQuestionMessageBox("确定要删除该数据吗？") == DialogResult.Yes)
                {
                    ShowProgress("删除中，请稍候……");
                    // The reload after deleting runs with the same criteria; errors inside it are
                    // handled by the pager callback, not by the catch below.
                    ServiceInvoker.Invoke<IPenaltyService>(service => service.BatchDeleteDuty(deleteIds), ModuleName.CRM);
                    selection.ClearSelection();
                    this.pagerControl1.ReLoadData();
                    HideProgress();
                    CommonUI.ShowNoticeMessageBox("删除成功");
                }
            }
            catch (Exception)
            {
                // Any failure, including one from the service, hides the progress box and shows
                // the same generic message.
                HideProgress();
                CommonUI.ShowNoticeMessageBox("删除数据失败");
            }
        }

        #region 选中数据转换为对象集合

        /// <summary>
        /// Returns the checked rows of gridView5 that were registered inside the editable window,
        /// or null when nothing is checked. From the 6th of a month onward, only rows registered on
        /// or after the 1st of the current month qualify; before the 6th, rows from the 1st of the
        /// previous month onward also qualify. For example, on the 3rd a row registered last month
        /// is kept, while on the 10th it is dropped.
        /// </summary>
        public IList<ComplaintDutyInfo> SelectCheckbox()
        {
            DateTime dtNow = System.DateTime.Now;
            // Midnight on the 1st of the current month, built by formatting now with the day fixed
            // to 01 and parsing the result back.
            DateTime dtCheckThis = Convert.ToDateTime(dtNow.ToString("yyyy-MM-01 00:00:00"));
            if (selection.SelectedCount > 0)
            {
                IList<ComplaintDutyInfo> ListList = new List<ComplaintDutyInfo>();
                for (int i = 0; i < selection.SelectedCount; i++)
                {
                    // Rows that are not ComplaintDutyInfo are skipped by the null check below.
                    ComplaintDutyInfo comPlaintData = selection.GetSelectedRow(i) as ComplaintDutyInfo;
                    //选择范围：6日起仅本月登记的数据；6日前可含上月、本月登记的数据。
                    if (comPlaintData != null && ((System.DateTime.Now >= Convert.ToDateTime(dtNow.ToString("yyyy-MM-06 00:00:00"))) && (Convert.ToDateTime(comPlaintData.RegisterTime) >= dtCheckThis) || ((System.DateTime.Now < (Convert.ToDateTime(dtNow.ToString("yyyy-MM-06 00:00:00")))) && (Convert.ToDateTime(comPlaintData.RegisterTime) >= dtCheckThis.AddMonths(-1)))))
                    {
                        ListList.Add(comPlaintData);
                    }
                }
                return ListList;
            }
            return null;
        }

        #endregion

        protected override void HotKeyF2()
        {
            // F2 starts an outbound call through the shared phone manager.
            CallPhoneManager.OutCall();
        }

        /// <summary>
        /// 选择责任网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectDutyStation_Click(object sender, EventArgs e)
        {
            // The selector fills the memo with the station text and keeps the picked codes in its
            // Tag, which SetConditions reads.
            UcDownStationList.ShowStation(this.txtDutyStationList);
        }

        /// <summary>
        /// 选择登记网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRegisterSelectStation_Click(object sender, EventArgs e)
        {
            UcDownStationList.ShowStation(this.txtRegisterStationList);
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                ShowProgress("导出中，请稍候……");
                // Hides the check-mark column so it is not written to the file; it is shown again
                // on both the success and the error path.
                this.selection.CheckMarkColumn.Visible = false;
                if (this.gridControl5.Visible)
                {
                    C5.CRM.Client.Common.ExeclUtil.ExportBestWith(this.gridView5);
                    // Exports every detail row matching Criterion through the unpaged FindDuty
                    // call, not just the page on screen.
                    var pageData = ServiceInvoker.Invoke<IPenaltyService, IList<ComplaintDutyInfo>>(service => service.FindDuty(Criterion), ModuleName.CRM);
                    HideProgress();
                    ExeclUtil.Export("数据导出", this.gridControl5, () => pageData);
                }

                if (this.gridControl1.Visible)
                {
                    // Summary export asks for one very large page so that all summary rows come
                    // back in a single call.
                    PageCriterion<ComplaintDutyCriterion> criterionOne = new PageCriterion<ComplaintDutyCriterion>()
                    {
                        PageIndex = 0,
                        PageSize = 50000,//传大点的页数，避免pageSize为空报错
                        Criterion = this.CriterionOne
                    };
                    C5.CRM.Client.Common.ExeclUtil.ExportBestWith(this.gridView1);
                    var pageData = ServiceInvoker.Invoke<IPenaltyService, PageData<ComplaintDutyInfo>>(service => service.FindDutyPageOne(criterionOne), ModuleName.CRM);
                    HideProgress();
                    ExeclUtil.Export("数据导出", this.gridControl1, () => pageData);
                }
                selection.CheckMarkColumn.Visible = true;
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox("导出失败:" + ex.Message);
                HideProgress();
                selection.CheckMarkColumn.Visible = true;
            }
        }

        /// <summary>
        /// For the column captioned "Mark", rows registered before the window that SelectCheckbox
        /// uses are drawn unchecked when the cell value differs from the user's StationId. Only the
        /// painted state changes; SelectCheckbox applies the date window on its own.
        /// </summary>
        private void gridView5_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.Caption == "Mark")
            {
                string regDate = gridView5.GetRowCellDisplayText(e.RowHandle, "RegisterTime");
                DateTime dtNow = System.DateTime.Now;
                DateTime dtCheckThis = Convert.ToDateTime(dtNow.ToString("yyyy-MM-01 00:00:00"));

                // The same 6th-of-month rule as in SelectCheckbox, reversed: the condition is true
                // for rows registered before the start of the allowed window.
                if (((System.DateTime.Now >= Convert.ToDateTime(dtNow.ToString("yyyy-MM-06 00:00:00"))) && (Convert.ToDateTime(regDate) < dtCheckThis) || ((System.DateTime.Now < (Convert.ToDateTime(dtNow.ToString("yyyy-MM-06 00:00:00")))) && (Convert.ToDateTime(regDate) < dtCheckThis.AddMonths(-1)))))
                {
                    DevExpress.XtraEditors.ViewInfo.CheckEditViewInfo info =
                        (DevExpress.XtraEditors.ViewInfo.CheckEditViewInfo)((DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo)e.Cell).ViewInfo;

                    if (e.CellValue.ToString() != AuthManager.AuthUserInfo.StationId)
                    {
                        info.EditValue = false;
                    }
                }
            }
        }

        /// <summary>
        /// Private helper that takes priority over the library's MdmGridLookUpEditHelper when the
        /// name is used without qualification inside this form.
        /// </summary>
        private class MdmGridLookUpEditHelper
        {
            /// <summary>
            /// 初始化责任网点
            /// </summary>
            /// <param name="lookUpEdit"></param>
            public static void InitDutyStation(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookUpEdit)
            {
                try
                {
                    lookUpEdit.NullText = "";
                    DataTable orgTable = OrgDataService.FindOrg();
                    // The display column is added only when missing, so a table that already has
                    // NAMECODE is reused and its values are overwritten below.
                    if (!orgTable.Columns.Contains("NAMECODE"))
                    {
                        orgTable.Columns.Add("NAMECODE");
                    }
                    foreach (DataRow row in orgTable.Rows)
                    {
                        // Each row shows as "NAME|CODE" in the cell, while CODE stays the stored
                        // value and the drop-down lists only NAME.
                        row["NAMECODE"] = string.Concat(row["NAME"], "|", row["CODE"]);
                    }
                    lookUpEdit.DataSource = orgTable;
                    lookUpEdit.ValueMember = "CODE";
                    lookUpEdit.DisplayMember = "NAMECODE";
                    lookUpEdit.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "网点"));
                }
                catch (Exception ex)
                {
                    // A failure to load stations is passed to the UI exception policy, and the
                    // editor stays without a data source.
                    NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex, NORRAREL.Framework.Core.PolicyEmnu.UIPolicy);
                }
            }
        }
    }
}
