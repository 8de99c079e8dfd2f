/*
 * Renders a paged grid of complaint-rate rows, filtered by department, arbitrage user and appeal
 * date range, but fetches and exports nothing itself: the host subscribes to LoadPageData and
 * HandleExport. A search click makes the pager reload, which calls pagerControl1_LoadData. That
 * method builds a criterion through GetComplaintRateCriterion, which validates the inputs first,
 * then passes it with the page number and size to the LoadPageData handler. The returned rows and
 * total go back to the pager, which fills bindingSource1 and therefore the grid. Department choice
 * and user selection keep the user code and name boxes in step.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using CRM.Client.ArbitrationOffice.Business;
using NORRAREL.Framework.Data.Model;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Client.CoreManager;
using C5.Common.LibCommon.Common.DStructures;
using C5.Mdm.Service.Contract;
namespace CRM.Client.ArbitrationOffice.Report
{
    /// <summary>
    /// 投诉率统计
    /// </summary>
    public partial class UcComplaintRate : UcBaseControl
    {
        /// <summary>
        /// Rules registered in InitData; every criterion read runs them, so a failing rule blocks
        /// loading.
        /// </summary>
        DataValidation m_DataValidation;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UcComplaintRate()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it configures the controls that call
            // creates.
            InitData();
            GridViewHelper.Readonly(gvWaybillSearch);
            // Links the start and end date editors with the arguments 30 and 62; btnReset_Click
            // reapplies it with 61.
            DateEditTimeController timeCotroller = new DateEditTimeController(dtCompliantCompleteStartDate, dtCompliantCompleteEndDate, 30, 62);
            gvWaybillSearch.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            // Cell-level multi-select together with header-free copying lets users copy a block of
            // figures as plain values.
            gvWaybillSearch.OptionsSelection.MultiSelect = true;
            gvWaybillSearch.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;

        }
        /// <summary>
        /// 是否有数据， 用于控制导出按钮是否可用
        /// </summary>
        public bool HasData
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The pager fills bindingSource1, so this is false before any search and after a
                // search that returns no rows.
                return bindingSource1.Current != null;
            }
        }
        /// <summary>
        /// 搜索页面数据
        /// </summary>
        public ComplaintRateCriterion ComplaintRateCriterion
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Runs validation on every read and returns null when any rule fails.
                return GetComplaintRateCriterion;
            }
        }

        /// <summary>
        /// 导出所需数据
        /// </summary>
        public DevExpress.XtraGrid.GridControl Control
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Exposed so a HandleExport subscriber can export the grid's contents.
                return gridControl2;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitData()
        {
            m_DataValidation = DataValidation.DefaultMode();
            // A missing arbitrage user code fails validation with the given message; the name box
            // is passed along with the code box.
            m_DataValidation.ValidationControl(BarCodeType.UserCode, txtArbitrageUserCode, "申诉员不能为空", txtArbitrageUserName);
            new ComBoxHelper().InitDepartmentTypeLookUpEdit(luDepartment, typeof(Department), false, null);
            // Fills the grid column's lookup, which shows a name for the ArbitrageUserCode field.
            new ComBoxHelper().InitArbitrateUser(repositoryItemLookUpEdit1);
            // GetDeptId is passed as a delegate rather than a value, so each call reads whatever
            // department is selected at that moment.
            AutoCompleteHelper.InitDeptUserAutoComplete(txtArbitrageUserCode, GetDeptId);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private object GetDeptId()
        {
            return luDepartment.EditValue;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnSearch_Click(object sender, EventArgs e)
        {
            ShowProgress("正在加载数据，请稍候...");
            // Runs pagerControl1_LoadData through the pager while the progress message is shown.
            pagerControl1.ReLoadData();
            HideProgress();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnReport_Click(object sender, EventArgs e)
        {
            OnHandleExport(sender, e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnHandleExport(object sender, EventArgs e)
        {
            // With no subscriber, clicking export does nothing.
            if (HandleExport != null)
            {
                HandleExport(sender, e);
            }
        }

        /// <summary>
        /// 导出
        /// </summary>
        [method: MethodImpl(MethodImplOptions.NoInlining)]
        public event Action<object, EventArgs> HandleExport;


        /// <summary>
        /// 加载页面数据
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalRecords"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            // Any exception is reported through CommonUI and then treated as an empty page with
            // zero records.
            try
            {
                ComplaintRateCriterion complaintRateCriterion = GetComplaintRateCriterion;
                // Null here means validation failed, so no request is made.
                if (complaintRateCriterion != null)
                {
                    var pageCriterion = new PageCriterion<ComplaintRateCriterion>()
                    {
                        PageIndex = pageIndex,
                        PageSize = pageSize,
                        Criterion = complaintRateCriterion
                    };
                    // The pager's own pageIndex and pageSize (15 in the designer) are forwarded
                    // unchanged.
                    return OnLoadPageData(pageCriterion, out totalRecords);
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            totalRecords = 0;
            return null;
        }
        /// <summary>
        ///  加载数据
        /// </summary>
        /// <param name="pageCriterion"></param>
        /// <param name="totalRecords"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private IList<ComplaintRateInfo> OnLoadPageData(PageCriterion<ComplaintRateCriterion> pageCriterion, out int totalRecords)
        {
            // Both a missing subscriber and a null PageData result give an empty page with zero
            // records.
            if (LoadPageData != null)
            {
                PageData<ComplaintRateInfo> data = LoadPageData(pageCriterion);
                if (data != null)
                {
                    totalRecords = data.TotalRecords;
                    return data.DataBody;
                }
            }
            totalRecords = 0;
            return null;
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        [method: MethodImpl(MethodImplOptions.NoInlining)]
        public event Func<PageCriterion<ComplaintRateCriterion>, PageData<ComplaintRateInfo>> LoadPageData;

        private ComplaintRateCriterion GetComplaintRateCriterion
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (!m_DataValidation.ValidationAll()) return null;
                return GetAddComplaintRateCriterion();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private ComplaintRateCriterion GetAddComplaintRateCriterion()
        {
            var complaintRateCriterion = new ComplaintRateCriterion();
            // The non-empty Text is only the guard; the stored code is EditValue, which becomes
            // null if it is not a string.
            if (!string.IsNullOrEmpty(txtArbitrageUserCode.Text))
            {
                complaintRateCriterion.ArbitrageUserCode = txtArbitrageUserCode.EditValue as string;
            }
            DateTime date;
            // Appending midnight makes the range start at the beginning of the chosen day; if
            // parsing fails the start bound is left unset.
            if (!string.IsNullOrEmpty(dtCompliantCompleteStartDate.Text) && DateTime.TryParse(dtCompliantCompleteStartDate.Text + " 00:00:00", out date))
            {
                complaintRateCriterion.StartArbitrageDate = date;
            }

            DateTime date2;
            // Appending 23:59:59 makes the end day inclusive, so a row stamped at 18:00 on the end
            // day is still counted.
            if (!string.IsNullOrEmpty(dtCompliantCompleteEndDate.Text) && DateTime.TryParse(dtCompliantCompleteEndDate.Text + " 23:59:59", out date2))
            {
                complaintRateCriterion.EndArbitrageDate = date2;
            }
            // Only a selected, non-DBNull department is sent; a non-string value becomes null
            // through the "as" cast.
            if (luDepartment.ItemIndex > -1 && luDepartment.EditValue != DBNull.Value)
            {
                complaintRateCriterion.DepartmentId = luDepartment.EditValue as string;
            }
            return complaintRateCriterion;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void luDepartment_EditValueChanged(object sender, EventArgs e)
        {
            // Changing department clears the chosen user, whose suggestions are scoped to the
            // department; a null value leaves the boxes untouched.
            if (luDepartment.EditValue == null) return;
            txtArbitrageUserCode.Text = txtArbitrageUserName.Text = string.Empty;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Selecting the first item can raise EditValueChanged, which clears the user boxes as
            // well.
            luDepartment.ItemIndex = 0;
            txtArbitrageUserCode.Text = txtArbitrageUserName.Text = string.Empty;
            DateEditTimeController timeCotroller = new DateEditTimeController(dtCompliantCompleteStartDate, dtCompliantCompleteEndDate, 30, 61);
        }




        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtArbitrageUserCode_ItemSelected(object obj)
        {
            DataRowView dataRowView = obj as DataRowView;
            if (dataRowView != null)
            {
                // Triggers are switched off around the programmatic Text assignment so it does not
                // fire the box's own triggers, then switched back on.
                txtArbitrageUserCode.TriggersEnabled = false;
                // Reads the userCode and userName columns of the chosen suggestion row; a
                // non-string value yields null text.
                txtArbitrageUserCode.Text = dataRowView["userCode"] as string;//用户编号
                txtArbitrageUserName.Text = dataRowView["userName"] as string;//用户名称
                txtArbitrageUserCode.TriggersEnabled = true;
            }
        }
    }
}
