/*
 * A paged complaint query screen: the filter panel's controls are turned into a
 * ComplaintProblemCriterion, and the pager fetches each page from PenaltyDao with it into the
 * grid's binding source. The Criterion field is the shared state between the two: btnSearch_Click
 * rebuilds it through SetConditions before asking the pager to reload, and every later page change
 * reuses that stored criterion until the next search. The register-station filter lives in
 * txtRegisterStationList.Tag as a list of station ids, set on load, reset and by the station
 * picker, and read into Extend6. The grid's button column opens FrmDutyPenalty for the focused
 * row.
 */
using C5.CRM.Client.Common;
using C5.CRM.Client.Penalty.Dao;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Model;
using C5.Common.Client;
using C5.Mdm.Client.Service;
using C5.Mdm.Client.Service.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Data.Model;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.Penalty.UserControls
{
    public partial class UcComplaintTaoBaoQuery : UcBaseControl
    {
        /// <summary>
        /// Replaced on every search; pager callbacks read it, so editing the filters without
        /// pressing search does not change later pages.
        /// </summary>
        private ComplaintProblemCriterion Criterion = new ComplaintProblemCriterion();
        private ComplaintProblemInfo CurrentProblem;
        /// <summary>
        /// 查询类型
        /// </summary>
        [Browsable(true)]
        [Category("ComplaintQueryType")]
        public ComplaintType QueryType { get; set; }
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public UcComplaintTaoBaoQuery()
        {
            InitializeComponent();
            // The pager fills sourceComplaints itself, and its LoadData event is the only place
            // rows are fetched.
            pagerControl1.BindingSource = sourceComplaints;
            pagerControl1.LoadData += new PagerControl.LoadDataEventHandler(pagerControl1_LoadData);
            gbtnOperation.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(gbtnOperation_ButtonClick);
        }

        private void UcComplaintTBQuery_Load(object sender, EventArgs e)
        {
            // Uses the DesignMode property defined below, so the lookups and the AuthManager
            // station defaults are skipped when the control is shown in the designer.
            if (!DesignMode)
            {
                GridViewHelper.Readonly(gridView5);
                try
                {
                    CrmComboBoxHelper.InitAllBackStaffUserInfo(cbbRegisterUserCode);
                    //责任处理时大类问题为基础产品类
                    CrmComboBoxHelper.InitBigType(cmbBigProblem, BusinessType.StandardProduct, 2, true);

                    EnumBindHelper.InitLookUpEdit(cmbLiabilityState, typeof(ComplaintDutyStatus));
                    // The responsibility-state filter starts on the 待处理 member of
                    // ComplaintDutyStatus, so a first search without changes is narrowed to that
                    // state.
                    cmbLiabilityState.EditValue = (int)ComplaintDutyStatus.待处理;
                    //投诉业务类型
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbComplaintType, typeof(ComplaintType));
                    //问题归因大类
                    CrmComboBoxHelper.InitBigType(gccbBigProblem);
                    CrmComboBoxHelper.InitSmallType(gccbSmallProblem);
                    CrmComboBoxHelper.InitComplaintSource(gccbComplaintSource);
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbDutyState, typeof(ComplaintDutyStatus));
                    MdmGridLookUpEditHelper.InitStation(gccbStation);
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbState, typeof(ComplaintProcessStatus));
                    //初始化日期
                    DateEditTimeController controllerType = new DateEditTimeController(dtComplaintStartDate, dtComplaintEndDate,7,31);

                    // Defaults the station filter to the logged-in user's own station: the name is
                    // shown and the id list goes into Tag for SetConditions.
                    txtRegisterStationList.Text = AuthManager.AuthUserInfo.StationName;
                    txtRegisterStationList.Tag = new List<string>() { AuthManager.AuthUserInfo.StationId };
                    // Only a user whose station is the head station keeps the picker enabled;
                    // others can only query their own station.
                    if (AuthManager.AuthUserInfo.StationId != SecurityFunctionRights.HeadStationCode)
                    {
                        btnSelectStation.Enabled = false;
                    }

                }
                catch (Exception ex)
                {
                    // Any failure stops the remaining setup steps and is reported through the UI
                    // exception handler.
                    ex.HandleUIException();
                }
            }
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            ShowProgress("查询中，请稍候……");
            SetConditions();
            // Clears the focused row before reloading so no row from the previous result stays
            // focused.
            gridView5.FocusedRowHandle = -1;
            pagerControl1.ReLoadData();
            HideProgress();
        }

        private void cmbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            // The small-problem list is emptied first; it is refilled only when a big problem is
            // chosen, so clearing the big problem leaves it empty.
            cmbSmallProblem.Properties.Columns.Clear();
            if (cmbBigProblem.EditValue != null)
            {
                //问题归因小类
                CrmComboBoxHelper.InitSmallType(cmbSmallProblem, cmbBigProblem.EditValue.ToString());
            }
        }
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                // pageIndex and pageSize come from the pager, which starts at page 1 with 15 rows
                // per page.
                var data = PenaltyDao.Instance.RetrieveComplaints(pageIndex, pageSize, Criterion);
                totalRecords = data.TotalRecords;
                return data.DataBody;
            }
            catch (Exception ex)
            {
                ex.HandleUIException();
            }
            // On failure the grid gets no data and the pager shows zero records.
            totalRecords = 0;
            return null;
        }
        /// <summary>
        /// 初始化数据条件
        /// </summary>
        private void SetConditions()
        {
            // A fresh object each time, so no value from an earlier search survives.
            Criterion = new ComplaintProblemCriterion();
            //运单号
            Criterion.WaybillNo = ConvertToQuestionMark.ConvertControlText(txtJobNo);
            // Source type and complaint type are fixed for this screen, whatever the other filters
            // hold.
            Criterion.TypeCode = (int)DataSourceType.物流投诉;
            //其他投诉
            Criterion.ComplaintType = (int)CrmComplaintType.其他投诉;

            if (txtRegisterStationList.Tag == null)
            {
            }
            else
            {
                Criterion.Extend6 = (List<string>)txtRegisterStationList.Tag;
            }
            // This method never sets OrderNo, so the test turns on the waybill alone: with a
            // waybill entered, only waybill, station and the fixed types are sent, and user,
            // problem, state and date filters are ignored.
            if (string.IsNullOrEmpty(Criterion.OrderNo) && string.IsNullOrEmpty(Criterion.WaybillNo))
            {
                //登记人
                Criterion.RegisterUserCode = cbbRegisterUserCode.EditValue == null ? null : cbbRegisterUserCode.EditValue.ToString();
                //问题大类
                Criterion.BigProblemId = ConvertToQuestionMark.ConvertEditValueToInt(cmbBigProblem);
                //问题小类
                Criterion.SmallProblemId = ConvertToQuestionMark.ConvertEditValueToInt(cmbSmallProblem);
                //责任状态
                Criterion.DutyState = ConvertToQuestionMark.ConvertEditValueToInt(cmbLiabilityState);
                //投诉时间
                Criterion.ComplaintStartTime = ConvertToQuestionMark.ConvertDateEditValue(dtComplaintStartDate);
                Criterion.ComplaintEndTime = ConvertToQuestionMark.ConvertDateEditValueToLastTimeOfDay(dtComplaintEndDate);
                //责任处理时间
                Criterion.DutyProcessStartDate = ConvertToQuestionMark.ConvertDateEditValue(dtCompliantProcessStartDate);
                Criterion.DutyProcessEndDate = ConvertToQuestionMark.ConvertDateEditValueToLastTimeOfDay(dtCompliantProcessEndDate);
            }
        }
        void gbtnOperation_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            // The form is built with the focused row (possibly null) but shown only when a row is
            // focused; afterwards the row is redrawn so changes made to that same object appear.
            CurrentProblem = gridView5.GetFocusedRow() as ComplaintProblemInfo;
            FrmDutyPenalty dutyPenalty = new FrmDutyPenalty(CurrentProblem);
            if (CurrentProblem != null)
            {
                dutyPenalty.ShowEdit(CurrentProblem.WaybillNo);
                gridView5.RefreshRow(gridView5.FocusedRowHandle);
            }
        }

        private void gridView5_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Cell colours depend on the responsibility state, complaint type and process state
            // columns, passed by name.
            ColorHelper.SetRowCellStyle(e, colComplaintDutyState.Name, colComplaintType.Name, colComplaintState.Name, null, gridView5);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            txtJobNo.Text = string.Empty;
            // Index 0 selects each lookup's first item rather than clearing it.
            cmbBigProblem.ItemIndex = 0;
            cmbSmallProblem.ItemIndex = 0;
            cmbLiabilityState.ItemIndex = 0;
            dtCompliantProcessStartDate.Text = string.Empty;
            dtCompliantProcessEndDate.Text = string.Empty;
            // Restores the default complaint date range, and the station filter is put back to the
            // user's own station as on load.
            DateEditTimeController controllerType = new DateEditTimeController(dtComplaintStartDate, dtComplaintEndDate,7,30);
            txtRegisterStationList.Text = AuthManager.AuthUserInfo.StationName;
            txtRegisterStationList.Tag = new List<string>() { AuthManager.AuthUserInfo.StationId };
        }

        private void btnSelectStation_Click(object sender, EventArgs e)
        {
            // The picker works on the memo control itself; SetConditions later reads its Tag as
            // the station id list.
            UcDownStationList.ShowStation(txtRegisterStationList);
        }
        /// <summary>
        /// The inherited DesignMode is false until the control is sited, so this version also
        /// checks the license usage mode and whether the process is the Visual Studio host devenv.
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
