/*
 * Shows a search bar above a read-only grid of complaint records and fills the grid from a remote
 * query. A search turns the bar's state into a ComplaintProblemInfo criterion, sends it as JSON to
 * FindCuiJianByFront and binds the deserialized list. Other code can drive this with SearchData or
 * SearchWaybillNo, or push in results with SetSynchronous, which also restores the bar from a
 * criterion. Double-clicking a row raises ComplaintSelected so a host can open that complaint.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using C5.CRM.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Client.Common;
using C5.Mdm.Service.Contract;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using C5.Mdm.Client.Service;
using C5.Common.Client;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;
using C5.Common;
using DevExpress.XtraGrid.Views.Grid;

namespace C5.CRM.Client.ComplaintConsult
{
    public partial class UcFrontCuiJianQuery : UcBaseControl
    {
        /// <summary>
        /// Raised on a row double-click with the row's Id and BusinessType.Complaint as an int.
        /// </summary>
        public event Action<string, int> ComplaintSelected;

        /// <summary>
        /// Raised through OnSynchronousBinding with a result list and the criterion that produced
        /// it.
        /// </summary>
        public event Action<IList<ComplaintProblemInfo>, ComplaintProblemCriterion> SynchronousBinding;

        public event Action<IList<ComplaintProblemInfo>, ComplaintProblemInfo> SynchronousBounding;

        /// <summary>
        /// 构造方法
        /// </summary>
        public UcFrontCuiJianQuery()
        {
            InitializeComponent();

            // Fills the condition dropdown from the FrontComplaintQueryCondition enum, whose
            // values are stored as ints; SetSynchronous and SearchWaybillNo rely on this when they
            // assign EditValue.
            EnumBindHelper.InitLookUpEdit(cbbCondition, typeof(FrontComplaintQueryCondition), false);

            GridViewHelper.Readonly(gvComplaint);

            // Widened to 40 so the row numbers drawn in gvComplaint_CustomDrawRowIndicator fit.
            gvComplaint.IndicatorWidth = 40;

            gvComplaint.DoubleClick += gvComplaint_DoubleClick;

        }

        private void gvComplaint_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking without a selected row, such as on an empty grid, does nothing.
            if (gvComplaint.SelectedRowsCount <= 0)
            {
                return;
            }

            var row = gvComplaint.GetFocusedRow() as ComplaintProblemInfo;

            // Rows that are not ComplaintProblemInfo, or that have no Id, are ignored, so handlers
            // always get a non-empty id.
            if (row == null || string.IsNullOrEmpty(row.Id))
            {
                return;
            }
            OnComplaintSelected(row.Id, BusinessType.Complaint);
        }

        /// <summary>
        /// 设置同步绑定的数据源
        /// </summary>
        /// <param name="list"></param>
        private void OnSynchronousBinding(IList<ComplaintProblemInfo> list, ComplaintProblemCriterion criterion)
        {
            if (this.SynchronousBinding != null)
            {
                this.SynchronousBinding(list, criterion);
            }
        }

        private void OnComplaintSelected(string complaintId, BusinessType businessType)
        {
            if (this.ComplaintSelected != null)
            {
                // BusinessType is passed as an int because the event signature is Action<string,
                // int>.
                this.ComplaintSelected(complaintId, Convert.ToInt32(businessType));
            }
        }

        /// <summary>
        /// Binds the list directly, without running a query, and mirrors the criterion in the
        /// search bar.
        /// </summary>
        public void SetSynchronous(IList<ComplaintProblemInfo> list, ComplaintProblemCriterion criterion)
        {
            gcComplaint.DataSource = list;
            // A non-empty RegisterUserCode is treated as a "my registered" search, matching what
            // btnSearchComplain_Click sets when the box is checked.
            if (!String.IsNullOrEmpty(criterion.RegisterUserCode))
            {
                chkMyRegister.Checked = true;
            }
            else
            {
                chkMyRegister.Checked = false;
            }
            // Only one keyword is shown, in the order customer name, then phone, then waybill. If
            // none is set, the condition and keyword are left unchanged.
            if (!String.IsNullOrEmpty(criterion.CustomerName))//投诉人
            {
                cbbCondition.EditValue = (int)FrontComplaintQueryCondition.CustomerName;
                txtKeyword.Text = criterion.CustomerName;
            }
            else if (!String.IsNullOrEmpty(criterion.CustomerTel))//联系电话
            {
                cbbCondition.EditValue = (int)FrontComplaintQueryCondition.CustomerTel;
                txtKeyword.Text = criterion.CustomerTel;
            }
            else if (!String.IsNullOrEmpty(criterion.WaybillNo)) //快件单号
            {
                cbbCondition.EditValue = (int)FrontComplaintQueryCondition.WaybillNo;
                txtKeyword.Text = criterion.WaybillNo;
            }
        }
        #region 单据检索
        /// <summary>
        /// 检索的方法，查询转入事件触发
        /// </summary>
        private void btnSearchComplain_Click(object sender, EventArgs e)
        {
            // The keyword is required only when the checkbox is off. A keyword of spaces passes
            // this check.
            if ((chkMyRegister.Checked == false) && (String.IsNullOrEmpty(txtKeyword.Text)))
            {
                CommonUI.ShowNoticeMessageBox("请输入检索条件关键字！", txtKeyword);
                return;
            }

            try
            {
                // A null sender means a call from SearchData or SearchWaybillNo, which run without
                // the progress indicator. The same test in finally keeps Show and Hide paired.
                if (sender != null)
                {
                    ShowProgress("正在检索...");
                }

                var criterion = new ComplaintProblemInfo();

                // When checked, the keyword and condition are ignored, and the search is by the
                // current login name with TypeCode 3.
                if (chkMyRegister.Checked)
                {
                    criterion.RegisterUserCode = AuthManager.AuthUserInfo.LoginName;
                    criterion.TypeCode = 3;
                }
                else
                {
                    var enumValue = EnumHelper.GetEnumByValue<FrontComplaintQueryCondition>(cbbCondition.EditValue);

                    // A condition that matches no case leaves every filter field empty.
                    switch (enumValue)
                    {
                        case FrontComplaintQueryCondition.CustomerName:
                            criterion.CustomerName = txtKeyword.Text;
                            break;
                        case FrontComplaintQueryCondition.CustomerTel:
                            criterion.CustomerTel = txtKeyword.Text;
                            break;
                        case FrontComplaintQueryCondition.WaybillNo:
                            // The keyword is trimmed and upper-cased before classification, so "
                            // p123 " is tested as "P123". A value starting with "P" that the
                            // barcode helper does not type as a waybill is sent as a task number with
                            // CheckingType 1; anything else goes as a waybill number with
                            // CheckingType 0.
                            var barCode = BarcodeHelper.GetBarCodeType(txtKeyword.Text.Trim().ToUpper());
                            if (!string.IsNullOrWhiteSpace(txtKeyword.Text) && (txtKeyword.Text.Trim().ToUpper().StartsWith("P") && barCode!=BarCodeType.Waybill))
                            {
                                criterion.OrderNo = txtKeyword.Text.Trim().ToUpper();
                                criterion.CheckingType = 1;
                            }
                            else
                            {
                                // The ternary covers a keyword of only spaces: "   " passes
                                // validation but is sent as a null WaybillNo with CheckingType 0.
                                criterion.WaybillNo = string.IsNullOrWhiteSpace(txtKeyword.Text)?null: txtKeyword.Text.Trim().ToUpper();
                                criterion.CheckingType = 0;
                            }
                            break;
                        case FrontComplaintQueryCondition.TaskNo:
                            // Unlike the waybill case there is no prefix test: the trimmed,
                            // upper-cased keyword is always sent as a task number.
                            criterion.OrderNo = txtKeyword.Text.Trim().ToUpper();
                            criterion.CheckingType = 1;
                            break;
                    }
                }
                string jsonCriterion = JsonConvert.SerializeObject(criterion);

                // The service takes and returns JSON strings. The reply is deserialized into the
                // list type the grid binds to.
                var list =
                    JsonConvert.DeserializeObject<IList<ComplaintProblemInfo>>(
                    ServiceInvoker.Invoke<IConsultQueryReminderService, string>(
                        service => service.FindCuiJianByFront(jsonCriterion), ModuleName.CRM));

                gcComplaint.DataSource = list;
            }
            catch (Exception ex)
            {
                // Any failure in building, calling or deserializing goes to the shared UI handler.
                // The grid then keeps its earlier data source.
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                if (sender != null)
                {
                    HideProgress();
                }
            }
        }

        /// <summary>
        /// Reruns the search with the bar's current state, without the progress indicator.
        /// </summary>
        public void SearchData()
        {
            btnSearchComplain_Click(null, null);
        }

        /// <summary>
        /// Sets the bar to a waybill search for the given number and clears the checkbox so the
        /// keyword is used, then searches.
        /// </summary>
        public void SearchWaybillNo(string waybillNo)
        {
            cbbCondition.EditValue = (int)FrontComplaintQueryCondition.WaybillNo;
            txtKeyword.Text = waybillNo;
            chkMyRegister.Checked = false;
            btnSearchComplain_Click(null, null);
        }
        #endregion

        private void UcFrontCuiJianQuery_Load(object sender, EventArgs e)
        {
            // Skipped in the designer, where the lookups would need live services.
            if (DesignMode)
            {
                return;
            }
            try
            {
                // These repository items render the StateId and RegisterStationCode columns, so
                // codes show as status and station names.
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbStateId, typeof(ComplaintProcessStatus));
                MdmGridLookUpEditHelper.InitStation(gccbRegisStationCode);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void gvComplaint_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Applies the state-based colouring keyed on the "colComplaintState" column, then the
            // reminder colouring, for every cell.
            ColorHelper.SetRowCellStyle(e, "colComplaintState", null, null, null, gvComplaint);
            ColorHelper.SetRemindersRowCellStyle(e, gvComplaint);
        }

        private void gvComplaint_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            GridViewHelper.AddRowNumber(e);
        }

        private void cbbCondition_EditValueChanged(object sender, EventArgs e)
        {
            // Focusing the keyword and selecting its text lets the user type over the old keyword
            // right after changing the condition.
            txtKeyword.Focus();
            txtKeyword.SelectAll();
        }
    }
}
