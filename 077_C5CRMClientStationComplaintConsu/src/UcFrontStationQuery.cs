/*
 * Lets a user look up complaint records by one keyword condition, or list only their own
 * registrations, and shows the results in a read-only grid. A search click builds a
 * ComplaintProblemCriterion from the condition lookup, the keyword box and the check box. It sends
 * the criterion to IStationComplaintConsultService.FindComplaintProblem through ServiceInvoker,
 * binds the returned list to the grid and raises SynchronousBinding with the list and criterion.
 * SetSynchronous goes the other way: it takes such a pair and restores the grid and the inputs.
 * Double-clicking a row raises ComplaintSelected, and the grid's lookup columns are filled on Load
 * outside design mode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Common;
using NORRAREL.SecurityCenter.Core;
using C5.CRM.Service.Contract.IService;
using NORRAREL.Framework.Client.Net;
using C5.Mdm.Client.Service;
using NORRAREL.SecurityCenter.UIModel;
using System.ComponentModel;
using DevExpress.XtraGrid.Views.Grid;
using C5.CRM.Client.ComplaintConsult.Frm;
using DevExpress.XtraBars;
using C5.Mdm.Service.Contract.Model;
using C5.Mdm.Service.Contract.IService;
using C5.CRM.Client.InformationSearch;
using C5.CRM.Client.Common;
using DevExpress.XtraGrid.Columns;
using NORRAREL.Framework.Utility;
using C5.Common.Client;

namespace C5.CRM.Client.StationComplaintConsult
{
    public partial class UcFrontStationQuery : UcBaseControl
    {
        /// <summary>
        /// Raised with the complaint Id and its BusinessType as an int, after a row double-click.
        /// </summary>
        public event Action<string, int> ComplaintSelected;

        // 站点同步数据,到createComplaint界面
        public event Action<IList<ComplaintProblemInfo>, ComplaintProblemCriterion> SynchronousBinding;

        public UcFrontStationQuery()
        {
            InitializeComponent();

            // The condition lookup lists FrontComplaintQueryCondition values, and the search
            // handler reads them back with GetEnumByValue.
            EnumBindHelper.InitLookUpEdit(cbbCondition,typeof(FrontComplaintQueryCondition),false);
            GridViewHelper.Readonly(gvComplaint);
            // A 40-pixel indicator leaves room for the row numbers that
            // gvComplaint_CustomDrawRowIndicator draws.
            gvComplaint.IndicatorWidth = 40;
            gvComplaint.DoubleClick += new EventHandler(gvComplaint_DoubleClick);
        }

        /// <summary>
        /// 工单双击
        /// </summary>
        void gvComplaint_DoubleClick(object sender, EventArgs e)
        {
            // Uses the focused row rather than the selection. A row whose Id is null or empty
            // raises nothing.
            if (gvComplaint.SelectedRowsCount > 0)
            {
                ComplaintProblemInfo complaint = gvComplaint.GetFocusedRow() as ComplaintProblemInfo;
                if (complaint != null && !string.IsNullOrEmpty(complaint.Id))
                {
                    // TypeCode is turned into a BusinessType here, and OnComplaintSelected casts
                    // it back to int for the event.
                    OnComplaintSelected(complaint.Id, (BusinessType)complaint.TypeCode.GetEnumByValue<BusinessType>());
                }
            }
        }


        /// <summary>
        /// 同步数据;
        /// </summary>
        private void OnSynchronousBinding(IList<ComplaintProblemInfo> list, ComplaintProblemCriterion criterion)
        {
            // With no subscriber, raising is skipped.
            if (SynchronousBinding != null)
            {
                SynchronousBinding(list, criterion);
            }
        }

        private void OnComplaintSelected(string complaintId, BusinessType businessType)
        {
            if (ComplaintSelected != null)
            {
                ComplaintSelected(complaintId, (int)(businessType));
            }
        }

        /// <summary>
        /// 同步数据
        /// </summary>
        public void SetSynchronous(IList<ComplaintProblemInfo> list, ComplaintProblemCriterion criterion)
        {
            this.gcComplaint.DataSource = list;
            // The check box mirrors whether the criterion carries a RegisterUserCode.
            if (!string.IsNullOrEmpty(criterion.RegisterUserCode))
            {
                chkMyRegister.Checked = true;
            }
            else
            {
                chkMyRegister.Checked = false;
            }
            // Only one keyword is restored, checked in the order name, then phone, then waybill.
            // For example, a criterion with both CustomerName and CustomerTel set restores only
            // the name. If none of the three is set, the condition and keyword keep their old
            // values.
            if (!String.IsNullOrEmpty(criterion.CustomerName))
            {
                this.cbbCondition.EditValue = 2;
                this.txtKeyword.Text = criterion.CustomerName;
            }
            else if (!String.IsNullOrEmpty(criterion.CustomerTel))
            {
                this.cbbCondition.EditValue = 1;
                this.txtKeyword.Text = criterion.CustomerTel;
            }
            else if (!String.IsNullOrEmpty(criterion.WaybillNo))
            {
                this.cbbCondition.EditValue = 0;
                this.txtKeyword.Text = criterion.WaybillNo;
            }
        }

        #region 事件

        /// <summary>
        /// 查询按钮
        /// </summary>
        private void btnSearchComplain_Click(object sender, EventArgs e)
        {
            //投诉件没有维护！
            if (!chkMyRegister.Checked)
            {
                // A keyword is required unless "my registrations" is checked. Empty text shows a
                // notice and stops before any service call, but whitespace-only text passes this
                // check.
                if (String.IsNullOrEmpty(this.txtKeyword.Text))
                {
                    CommonUI.ShowNoticeMessageBox("投诉件没有维护！", txtKeyword);
                    return;
                }
            }

            try
            {
                // A null sender marks a call from SearchData or SearchWaybillNo, which shows no
                // progress indicator. The finally block hides it under the same test, so show and
                // hide stay paired.
                if (sender != null) { ShowProgress("正在查询，请稍候..."); }
                ComplaintProblemCriterion criterion = new ComplaintProblemCriterion();
                if (!chkMyRegister.Checked)
                {
                    FrontComplaintQueryCondition condition = this.cbbCondition.EditValue.GetEnumByValue<FrontComplaintQueryCondition>();
                    // Only the field for the chosen condition is set. A waybill is trimmed and
                    // upper-cased, so " ab12 " becomes "AB12". Phone and name are sent exactly as
                    // typed.
                    if (condition == FrontComplaintQueryCondition.Waybill)
                    {
                        criterion.WaybillNo = string.IsNullOrWhiteSpace(this.txtKeyword.Text) ? null : txtKeyword.Text.Trim().ToUpper();
                    }
                    else if (condition == FrontComplaintQueryCondition.CustomerTel)
                    {
                        criterion.CustomerTel = this.txtKeyword.Text;
                    }

                    else if (condition == FrontComplaintQueryCondition.CustomerName)
                    {
                        criterion.CustomerName = this.txtKeyword.Text;
                    }
                }
                else
                {
                    // When checked, the keyword and condition are ignored and only the current
                    // login name filters the results.
                    criterion.RegisterUserCode = AuthManager.AuthUserInfo.LoginName;
                }

                IList<ComplaintProblemInfo> list = ServiceInvoker.Invoke<IStationComplaintConsultService, IList<ComplaintProblemInfo>>(
                    service => service.FindComplaintProblem(criterion),
                 C5.Common.ModuleName.CRM);
                // If the service call throws, the grid keeps its previous data and
                // SynchronousBinding is not raised.
                gcComplaint.DataSource = list;

                OnSynchronousBinding(list, criterion);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                if (sender != null) { HideProgress(); }
            }
         
        }

        /// <summary>
        /// Runs the search with whatever the inputs hold now, without a progress indicator.
        /// </summary>
        public void SearchData()
        {
            btnSearchComplain_Click(null, null);
        }

        public void SearchWaybillNo(string waybillNo)
        {
            // Sets condition value 0 and the given keyword, clears "my registrations" so the
            // keyword is used, then searches without a progress indicator.
            this.cbbCondition.EditValue = 0;
            this.txtKeyword.Text = waybillNo;
            chkMyRegister.Checked = false;
            btnSearchComplain_Click(null, null);
        }

        /// <summary>
        /// UcFrontComplaintQuery Load
        /// </summary>
        private void UcFrontComplaintQuery_Load(object sender, EventArgs e)
        {
            // All lookups share one try block, so a failure in one skips every lookup after it.
            if (!DesignMode)
            {
                try
                {
                    CrmComboBoxHelper.InitComplaintSource(gccbComplaintSource);
                    CrmComboBoxHelper.InitBigType(gccbBusinessBigProblemId);
                    CrmComboBoxHelper.InitSmallType(gccbBusinessSmallProblemId);
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbStateId, typeof(ComplaintProcessStatus));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbBusinessTypeCode, typeof(BusinessType));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbComplaintType, typeof(ComplaintType));
                    MdmGridLookUpEditHelper.InitStation(gccbRegisStationCode);
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            }
        }

        /// <summary>
        /// 工单查询界面行触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvComplaint_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // The first call gets the strings "ComplaintState", "TypeCode" and "RegisUserName",
            // which equal Name values set on grid columns in the designer. Renaming those columns
            // can break the match.
            ColorHelper.SetRowCellStyle(e, "ComplaintState", "TypeCode", "RegisUserName", null, gvComplaint);//绑定行背影色;
            ColorHelper.SetRemindersRowCellStyle(e, gvComplaint);//绑定行背影色;        
        }

        private void gvComplaint_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Draws each row's number into the 40-pixel indicator set in the constructor.
            GridViewHelper.AddRowNumber(e);
        }



        #endregion

        /// <summary>
        /// Hides the inherited DesignMode. It returns true when LicenseManager reports design time
        /// or the process is named DEVENV (Visual Studio). The Load handler relies on this to skip
        /// lookup loading in the designer.
        /// </summary>
        protected bool DesignMode
        {
            get
            {
                bool isDesignMode = false;

                if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                {
                    isDesignMode = true;
                }
                else if (System.Diagnostics.Process.GetCurrentProcess().ProcessName.ToUpper().Equals("DEVENV"))
                {
                    isDesignMode = true;
                }

                return isDesignMode;
            }
        }


        private void cbbCondition_EditValueChanged(object sender, EventArgs e)
        {

            // Picking a condition moves focus to the keyword box and selects its text, so typing
            // replaces the old keyword.
            txtKeyword.Focus();
            txtKeyword.SelectAll();

        }

    }
}
