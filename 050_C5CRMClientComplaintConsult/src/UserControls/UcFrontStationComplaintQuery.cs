/*
 * A search panel for complaint records: the user picks a condition, types a keyword or ticks
 * "我登记的", and the results are shown read-only in a grid. The search handler builds a
 * ComplaintProblemCriterion, calls the remote complaint service, binds the returned list and
 * raises SynchronousBinding with the list and criterion. SetSynchronous does the reverse: it takes
 * a list and criterion from elsewhere and restores the grid and inputs without querying.
 * Double-clicking a row raises ComplaintSelected. The grid's lookup editors are filled on Load,
 * except at design time.
 */
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Utility;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Common;
using C5.CRM.Client.Common;
using NORRAREL.Framework.Client.CoreManager;
using System.ComponentModel;
using System.Diagnostics;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    public partial class UcFrontStationComplaintQuery : UcBaseControl
    {
        /// <summary>
        /// Raised with the complaint Id and the row's business type converted to int.
        /// </summary>
        public event Action<string, int> ComplaintSelected;
        /// <summary>
        /// Raised after each successful search, with the result list and the exact criterion sent
        /// to the service.
        /// </summary>
        public event Action<IList<ComplaintProblemInfo>, ComplaintProblemCriterion> SynchronousBinding;

        public UcFrontStationComplaintQuery()
        {
            InitializeComponent();
            
            // Fills the condition drop-down from the FrontComplaintQueryCondition enum, which the
            // search switch later reads back.
            C5.Common.Client.EnumBindHelper.InitLookUpEdit(cbbCondition, typeof(FrontComplaintQueryCondition), false);
            GridViewHelper.Readonly(this.gvComplaint);
            gvComplaint.IndicatorWidth = 40;
            this.gvComplaint.DoubleClick += new EventHandler(gvComplaint_DoubleClick);
        }

        void gvComplaint_DoubleClick(object sender, EventArgs e)
        {
            // Acts only when a row is selected, the focused row is a ComplaintProblemInfo and its
            // Id is non-empty; any other double-click is ignored.
            if (this.gvComplaint.SelectedRowsCount > 0)
            {
                ComplaintProblemInfo o = this.gvComplaint.GetFocusedRow() as ComplaintProblemInfo;
                if (o != null)
                {
                    if (!string.IsNullOrEmpty(o.Id))
                    {
                        OnComplaintSelected(o.Id, EnumHelper.GetEnumByValue<BusinessType>(o.TypeCode));
                    }
                }
            }
        }

        private void OnSynchronousBinding(IList<ComplaintProblemInfo> list, ComplaintProblemCriterion criterion)
        {
            if (this.SynchronousBinding != null)
                this.SynchronousBinding(list, criterion);
        }

        private void OnComplaintSelected(string complaintId, BusinessType businessType)
        {
            if (this.ComplaintSelected != null)
                this.ComplaintSelected(complaintId, (int)businessType);
        }

        /// <summary>
        /// Neither queries the service nor raises SynchronousBinding, so two controls can mirror
        /// each other without looping; criterion must not be null because its fields are read
        /// directly.
        /// </summary>
        public void SetSynchronous(IList<ComplaintProblemInfo> list, ComplaintProblemCriterion criterion)
        {
            this.gcComplaint.DataSource = list;
            if (!string.IsNullOrEmpty(criterion.RegisterUserCode))
            {
                chkMyRegister.Checked = true;
            }
            else
            {
                chkMyRegister.Checked = false;
            }
            // Only the first non-empty value among CustomerName, CustomerTel and WaybillNo is
            // restored, setting the condition to 2, 1 or 0; if all three are empty, the condition
            // and keyword keep their current values.
            if(!string.IsNullOrEmpty(criterion.CustomerName))
            {
                this.cbbCondition.EditValue = 2;
                this.txtKeyword.Text = criterion.CustomerName;
            }
            else if(!string.IsNullOrEmpty(criterion.CustomerTel))
            {
                this.cbbCondition.EditValue = 1;
                this.txtKeyword.Text = criterion.CustomerTel;
            }
            else if (!string.IsNullOrEmpty(criterion.WaybillNo))
            {
                this.cbbCondition.EditValue = 0;
                this.txtKeyword.Text = criterion.WaybillNo;
            }
            
        }

        private void btnSearchComplain_Click(object sender, EventArgs e)
        {
            // A keyword is required only without "我登记的"; a keyword made only of spaces still
            // passes this check.
            if (!this.chkMyRegister.Checked)
            {
                if (string.IsNullOrEmpty(this.txtKeyword.Text))
                {
                    CommonUI.ShowNoticeMessageBox("请输入关键字", this.txtKeyword);
                    return;
                }
            }
            
            try
            {
                // A null sender marks a programmatic call from SearchData or SearchWaybillNo,
                // which shows and hides no progress indicator.
                if (sender != null) ShowProgress("请稍等...");
                ComplaintProblemCriterion criterion = new ComplaintProblemCriterion();
                if (this.chkMyRegister.Checked)
                {
                    // With "我登记的" ticked, the condition and keyword are ignored and the filter is
                    // the current login name with TypeCode 1.
                    criterion.RegisterUserCode = AuthManager.AuthUserInfo.LoginName;
                    criterion.TypeCode = 1;
                }
                else
                {
                    // A condition matching none of the three cases leaves the criterion without
                    // any customer or waybill filter.
                    FrontComplaintQueryCondition condition = EnumHelper.GetEnumByValue<FrontComplaintQueryCondition>(this.cbbCondition.EditValue);
                    switch (condition)
                    {
                        case FrontComplaintQueryCondition.电话:
                            criterion.CustomerTel = this.txtKeyword.Text;
                            break;
                        case FrontComplaintQueryCondition.客户:
                            criterion.CustomerName = this.txtKeyword.Text;
                            break;
                        case FrontComplaintQueryCondition.运单:
                            // Whitespace-only input becomes null; otherwise the text is trimmed
                            // and upper-cased, so " ab12 " becomes "AB12".
                            criterion.WaybillNo = string.IsNullOrWhiteSpace(this.txtKeyword.Text) ? null : this.txtKeyword.Text.Trim().ToUpper();
                            break;
                        default:
                            break;
                    }
                }

                // On failure the exception goes to HandleUIException, and neither the grid nor
                // SynchronousBinding is updated.
                var list = ServiceInvoker.Invoke<IStationComplaintConsultService, IList<ComplaintProblemInfo>>(x => x.FindComplaintProblem(criterion), C5.Common.ModuleName.CRM);
                this.gcComplaint.DataSource = list;
                this.OnSynchronousBinding(list, criterion);
            }
            catch (Exception exc)
            {
                CommonUI.HandleUIException(exc);
            }
            finally
            {
                if (sender != null) HideProgress();
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        public void SearchData()
        {
            // Runs the same path as the button with a null sender, so no progress indicator
            // appears.
            btnSearchComplain_Click(null, null);
        }

        /// <summary>
        /// 查询
        /// </summary>
        public void SearchWaybillNo(string waybillNo)
        {
            // Unticks "我登记的" so the keyword branch is used; an empty waybillNo therefore shows the
            // keyword notice and no query runs.
            this.cbbCondition.EditValue = 0;
            this.txtKeyword.Text = waybillNo;
            this.chkMyRegister.Checked = false;
            btnSearchComplain_Click(null, null);
        }

        private void UcFrontComplaintQuery_Load(object sender, EventArgs e)
        {
            // Lookups are filled only at runtime; an error in any of them is reported, and the
            // initialisers after it in this block are skipped.
            if (!this.DesignMode)
            {
                try
                {
                    CrmComboBoxHelper.InitComplaintSource(this.gccbComplaintSource);
                    CrmComboBoxHelper.InitBigType(this.gccbBusinessBigProblemId);
                    CrmComboBoxHelper.InitSmallType(this.gccbBusinessSmallProblemId);
                    C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbStateId, typeof(ComplaintProcessStatus));
                    C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbBusinessTypeCode, typeof(BusinessType));
                    C5.Mdm.Client.Service.MdmGridLookUpEditHelper.InitStation(this.gccbRegisStationCode);
                }
                catch (Exception exc)
                {
                    CommonUI.HandleUIException(exc);
                }
            }
        }

        private void gvComplaint_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Cell colouring is delegated to ColorHelper, which is given this grid's column names
            // and the view.
            C5.CRM.Client.Common.ColorHelper.SetRowCellStyle(e, "colComplaintState", "colTypeCode", "colComplaintType", null, gvComplaint);
            C5.CRM.Client.Common.ColorHelper.SetRemindersRowCellStyle(e, gvComplaint);
        }

        private void gvComplaint_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Draws each row's number in the indicator column, whose 40-pixel width is set in the
            // constructor.
            GridViewHelper.AddRowNumber(e);
        }

        private void cbbCondition_EditValueChanged(object sender, EventArgs e)
        {
            // Moves focus to the keyword box and selects its text, so the user can type over it
            // right after changing the condition.
            this.txtKeyword.Focus();
            this.txtKeyword.SelectAll();
        }
        /// <summary>
        /// Hides the inherited DesignMode; it reports design time when LicenseManager says so or
        /// when the current process is named DEVENV, in any letter case.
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
                else if (Process.GetCurrentProcess().ProcessName.ToUpper().Equals("DEVENV"))
                {
                    isDesignMode = true;
                }
                return isDesignMode;
            }
        }
    }
}
