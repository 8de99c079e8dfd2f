/*
 * Lets a user filter complaint records and page through the results in a grid. On load it fills
 * the filter lookups and the grid's lookup columns, defaults the duty-state filter, and sets the
 * register station list to the signed-in user's station. Search rebuilds the shared Criterion
 * field from the editors and asks the pager to reload. The pager then calls
 * pagerControl1_LoadData, which passes the page index, page size and Criterion to
 * PenaltyDao.RetrieveComplaints. The row operation button opens FrmDutyPenalty for the focused
 * record and redraws that row afterwards.
 */
using C5.CRM.Client.Common;
using C5.CRM.Client.InformationSearch.UserControls;
using C5.CRM.Client.Penalty.Dao;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using C5.Common.Client;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Utility;
using C5.Mdm.Client.Service.Controls;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.Penalty.UserControls
{
    /// <summary>
    /// UC 罚款查询
    /// </summary>
    public partial class UcComplaintGeneralQuery : UcBaseControl
    {
        /// <summary>
        /// Shared state between searching and paging: SetConditions replaces it and every page load
        /// reads it. Moving to another page therefore keeps the filters from the last search, even
        /// if the editors have changed since.
        /// </summary>
        ComplaintProblemCriterion Criterion = new ComplaintProblemCriterion();
        /// <summary>
        /// Set to the focused row each time the operation button is clicked; it is null when no
        /// ComplaintProblemInfo row is focused.
        /// </summary>
        private ComplaintProblemInfo CurrentProblem;

        /// <summary>
        /// 投诉查询类型
        /// </summary>
        [Browsable(true), Category("ComplaintQueryType")]
        public ComplaintType QueryType
        {
            get;
            set;
        }

        public UcComplaintGeneralQuery()
        {
            InitializeComponent();
            // The designer leaves the pager's BindingSource null, so it is bound here after
            // InitializeComponent. This lets the rows the pager loads reach the grid through the
            // same binding source.
            this.pagerControl1.BindingSource = this.complaintProblemInfoBindingSource;
            this.pagerControl1.LoadData += new PagerControl.LoadDataEventHandler(pagerControl1_LoadData);
            this.gbtnOperation.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(gbtnOperation_ButtonClick);
        }

        private void UcComplaintQuery_Load(object sender, EventArgs e)
        {
            // Uses the DesignMode property declared below, so lookups and station data are not
            // loaded inside the designer.
            if (!this.DesignMode)
            {
                GridViewHelper.Readonly(this.gridView5);
                try
                {
                    CrmComboBoxHelper.InitAllBackStaffUserInfo(cbbRegisterUserCode );
                    CrmComboBoxHelper.InitBigType(cmbBigProblem, BusinessType.投诉, 1, true);
                    EnumBindHelper.InitLookUpEdit(cmbComplaintScalar, typeof(ComplaintScalar));
                    EnumBindHelper.InitLookUpEdit(cmbLiabilityState, typeof(ComplaintDutyStatus));
                    // The duty-state filter starts at 待定责 rather than empty, so the first search
                    // is limited to that state unless the user changes it.
                    this.cmbLiabilityState.EditValue = ComplaintDutyStatus.待定责;
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbComplaintType, typeof(ComplaintType));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbComplaintScalar, typeof(ComplaintScalar));
                    CrmComboBoxHelper.InitBigType(gccbBigProblem);
                    CrmComboBoxHelper.InitSmallType(gccbSmallProblem);
                    MdmGridLookUpEditHelper.InitStation(gccbStation);
                    CrmComboBoxHelper.InitComplaintSource(gccbComplaintSource);
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbDutyState, typeof(ComplaintDutyStatus));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbState, typeof(ComplaintProcessStatus));
                    // The controller is constructed but not stored; it is created for its effect
                    // on the two complaint date editors.
                    DateEditTimeController controller1 = new DateEditTimeController(dtComplaintStartDate, dtComplaintEndDate, 7, 31);
                    txtRegisterStationList.Text = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationName;
                    // The Tag holds the station id list that SetConditions copies into
                    // Criterion.Extend6; the Text only shows the station name.
                    txtRegisterStationList.Tag = new List<string>() { NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId };
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }

            }
        }


        //查询
        private void btnSearch_Click(object sender, EventArgs e)
        {
            ShowProgress("查询中，请稍候……");
            complaintProblemInfoBindingSource = null;
            // SetConditions must run before ReLoadData, because the pager's load callback reads
            // the Criterion field it builds.
            this.SetConditions();
            this.gridView5.FocusedRowHandle = -1;
            this.pagerControl1.ReLoadData();
            HideProgress();
        }

        private void cmbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            // Clears the small-problem columns first so that only items for the newly chosen big
            // problem remain. When the big problem is cleared to null, the list stays without
            // columns.
            this.cmbSmallProblem.Properties.Columns.Clear();
            if (this.cmbBigProblem.EditValue != null)
            {
                CrmComboBoxHelper.InitSmallType(cmbSmallProblem, this.cmbBigProblem.EditValue.ToString());
            }
        }

        //分页
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                // On any exception the error is shown and the method falls through, returning null
                // with zero records, so the pager shows an empty result.
                PageData<ComplaintProblemInfo> pageData = PenaltyDao.Instance.RetrieveComplaints(pageIndex, pageSize, Criterion);
                totalRecords = pageData.TotalRecords;
                return pageData.DataBody;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            totalRecords = 0;
            return null;
        }

        private void SetConditions()
        {
            // A fresh criterion on each search means no filter survives from an earlier search
            // unless it is set again below.
            this.Criterion = new ComplaintProblemCriterion();
            this.Criterion.WaybillNo = ConvertToQuestionMark.ConvertControlText(txtJobNo);
            this.Criterion.TypeCode = 1;
            this.Criterion.ComplaintType = 1;
            if (this.txtRegisterStationList.Tag != null)
            {
                Criterion.Extend6 = this.txtRegisterStationList.Tag as List<string>;
            }

            // When the signed-in user's station id is anything other than "999999",
            // RegisterStationCode is set to "999999"; otherwise it stays unset.
            if (AuthManager.AuthUserInfo.StationId != "999999")
            {

                this.Criterion.RegisterStationCode = "999999";
            }

            
            // If a waybill number is entered, the remaining editor filters are skipped. For
            // example, a waybill plus a date range searches by waybill, the fixed codes and the
            // station fields only.
            if (string.IsNullOrEmpty(this.Criterion.WaybillNo))
            {
                Criterion.RegisterUserCode = cbbRegisterUserCode.EditValue == null ? null : cbbRegisterUserCode.EditValue.ToString();
                this.Criterion.BigProblemId = ConvertToQuestionMark.ConvertEditValueToInt(this.cmbBigProblem);
                this.Criterion.SmallProblemId = ConvertToQuestionMark.ConvertEditValueToInt(this.cmbSmallProblem);
                this.Criterion.DutyState = ConvertToQuestionMark.ConvertEditValueToInt(this.cmbLiabilityState);
                this.Criterion.ComplaintScalar = ConvertToQuestionMark.ConvertEditValueToString(this.cmbComplaintScalar);
                this.Criterion.ComplaintStartTime = ConvertToQuestionMark.ConvertDateEditValue(dtComplaintStartDate);
                this.Criterion.ComplaintEndTime = ConvertToQuestionMark.ConvertDateEditValueToLastTimeOfDay(dtComplaintEndDate);
                this.Criterion.DutyProcessStartDate = ConvertToQuestionMark.ConvertDateEditValue(this.dtCompliantProcessStartDate);
                this.Criterion.DutyProcessEndDate = ConvertToQuestionMark.ConvertDateEditValueToLastTimeOfDay(dtCompliantProcessEndDate);
            }
        }
        #region 方法
        private void gbtnOperation_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // GetFocusedRow yields null when no row is focused, so the form is shown only for a
            // real record.
            CurrentProblem = this.gridView5.GetFocusedRow() as ComplaintProblemInfo;
            FrmDutyPenalty frm = new FrmDutyPenalty(CurrentProblem);


            if (CurrentProblem != null)
            {
                frm.ShowEdit(CurrentProblem.WaybillNo);
                // Redraws the focused row after ShowEdit returns, so any changes made to the same
                // object are visible without a new search.
                this.gridView5.RefreshRow(this.gridView5.FocusedRowHandle);
            }
        }

        #endregion

        #region StyleController
        private void gridView5_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // These column names must match the Name values set in the designer, or the style
            // helper will not find the columns.
            ColorHelper.SetRowCellStyle(e, "colComplaintDutyState", "colComplaintType", "colComplaintScalar", "colComplaintState", this.gridView5);
        }
        #endregion

        private void btnReset_Click(object sender, EventArgs e)
        {            
            this.txtJobNo.Text = String.Empty;
            // ItemIndex 0 selects the first item in each list. For the duty-state filter this is
            // the first list entry, not the 待定责 default set on load.
            this.cmbBigProblem.ItemIndex = 0;
            this.cmbSmallProblem.ItemIndex = 0;
            this.cmbLiabilityState.ItemIndex = 0;
            this.cmbComplaintScalar.ItemIndex = 0;           
            this.dtCompliantProcessStartDate.Text = string.Empty;
            this.dtCompliantProcessEndDate.Text = string.Empty;
            DateEditTimeController controller1 = new DateEditTimeController(dtComplaintStartDate, dtComplaintEndDate, 7, 30);
            txtRegisterStationList.Text = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationName;
            txtRegisterStationList.Tag = new List<string>() { NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId };
        }

        private void btnSelectStation_Click(object sender, EventArgs e)
        {
            UcDownStationList.ShowStation(txtRegisterStationList);
        }
        /// <summary>
        /// Hides the inherited DesignMode. It returns true when LicenseManager reports design time
        /// or the running process is named DEVENV (the Visual Studio host). The load handler reads
        /// it to skip service calls.
        /// </summary>
        protected bool DesignMode
        {
            get
            {
                bool returnFlag = false;

                if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                {
                    returnFlag = true;
                }
                else if (Process.GetCurrentProcess().ProcessName.ToUpper().Equals("DEVENV"))
                {
                    returnFlag = true;
                }

                return returnFlag;
            }
        }
    }
}
