/*
 * Searches and lists international complaints. The user either picks a condition (telephone,
 * customer name or waybill number) and types a keyword, or ticks "my registrations".
 * btnSearch_Click then builds an InternationalComplaintCriterion, calls the consult service, binds
 * the grid and raises SynchronousBinding with the result and criterion. SetSynchronous takes such
 * a list and criterion and restores the grid and filter inputs from them. The Load handler must
 * run first, because it fills the condition list that the search reads. Both events start with an
 * empty delegate, so raising them with no subscribers does not throw.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Common;
using System.Diagnostics;
using C5.CRM.Service.Contract.IService;
using NORRAREL.Framework.Client.Net;
using C5.Common;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.InternationalComplaintConsult
{
    /// <summary>
    /// 国际/海外投诉查询
    /// </summary>
    public partial class UcInterComplaintQuery : UcBaseControl
    {

        /// <summary>
        /// 投诉选择事件
        /// </summary>
        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]//调试器不显示
        public event Action<string, int> ComplaintSelected = delegate { };

        /// <summary>
        /// 同步订阅列表
        /// </summary>
        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]//调试器不显示
        public event Action<IList<InternationalComplaintInfo>, InternationalComplaintCriterion> SynchronousBinding = delegate { };

        /// <summary>
        /// 投诉记录
        /// </summary>
        public UcInterComplaintQuery()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 同步订阅列表
        /// </summary>
        public void SetSynchronous(IList<InternationalComplaintInfo> list, InternationalComplaintCriterion criterion)
        {
            // The list is bound as given, so the grid shows exactly what the caller passed.
            this.gcComplaint.DataSource = list;

            // The checkbox is derived only from whether RegisterUserCode is set, mirroring how
            // btnSearch_Click sets it.
            if (!string.IsNullOrEmpty(criterion.RegisterUserCode))
            {
                this.chkMyRegister.Checked = true;
            }
            else
            {
                this.chkMyRegister.Checked = false;
            }

            // Only one keyword is restored, in the order CustomerName, then Telephone, then
            // WaybillNo. A criterion with both Telephone and WaybillNo shows Telephone. If none is
            // set, the condition and keyword keep their current values.
            if (!string.IsNullOrEmpty(criterion.CustomerName))
            {
                this.cbbCondition.EditValue = FrontComplaintQueryCondition.CustomerName;
                this.txtKeyword.Text = criterion.CustomerName;
            }
            else if (!string.IsNullOrEmpty(criterion.Telephone))
            {
                this.cbbCondition.EditValue = FrontComplaintQueryCondition.Telephone;
                this.txtKeyword.Text = criterion.Telephone;
            }
            else if (!string.IsNullOrEmpty(criterion.WaybillNo))
            {
                this.cbbCondition.EditValue = FrontComplaintQueryCondition.WaybillNo;
                this.txtKeyword.Text = criterion.WaybillNo;
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender">提交者</param>
        /// <param name="e">参数</param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The value 1 is applied as TypeCode only when "my registrations" is checked.
            int businessType = 1;//投诉类型   国际、国际邮包、国际空运               
            // A keyword is required only when the checkbox is unchecked, and whitespace-only text
            // counts as empty. With the box checked and no keyword, the query filters by the login
            // name alone. The early return happens before the progress indicator is shown.
            if (!this.chkMyRegister.Checked)
            {
                if (string.IsNullOrWhiteSpace(this.txtKeyword.Text))
                {
                    CommonUI.ShowNoticeMessageBox("请先输入要查询的单号！", this.txtKeyword);
                    return;
                }
            }
            try
            {
                // Because this is inside try, the finally block hides the progress indicator even
                // when the service call throws.
                this.ShowProgress("正在查询，请稍候……");
                InternationalComplaintCriterion criterion = new InternationalComplaintCriterion();
                if (this.chkMyRegister.Checked)
                {
                    criterion.RegisterUserCode = AuthManager.AuthUserInfo.LoginName;
                    criterion.TypeCode = businessType;

                }
                // Only the waybill keyword is normalised: " ab12 " becomes "AB12". Telephone and
                // name are passed unchanged. A condition that matches no case leaves the keyword
                // unused.
                switch (EnumHelper.GetEnumByValue<FrontComplaintQueryCondition>(this.cbbCondition.EditValue))
                {
                    case FrontComplaintQueryCondition.Telephone:
                        criterion.Telephone = this.txtKeyword.Text;
                        break;
                    case FrontComplaintQueryCondition.CustomerName:
                        criterion.CustomerName = this.txtKeyword.Text;
                        break;
                    case FrontComplaintQueryCondition.WaybillNo:
                        criterion.WaybillNo = string.IsNullOrWhiteSpace(this.txtKeyword.Text) ? null : txtKeyword.Text.Trim().ToUpper();
                        break;
                    default:
                        break;
                }
                // On success the grid is rebound and subscribers get the same list and criterion.
                // On failure the exception goes to HandleUIException and the grid keeps its
                // previous data.
                var list = ServiceInvoker.Invoke<IInternationalComplaintConsultService, IList<InternationalComplaintInfo>>(service => service.FindComplaintConsult(criterion), ModuleName.CRM);
                this.gcComplaint.DataSource = list;
                this.SynchronousBinding(list, criterion);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                this.HideProgress();
            }
        }

        /// <summary>
        /// 窗口加载
        /// </summary>
        /// <param name="sender">提交者</param>
        /// <param name="e">参数</param>
        private void UcInterComplaintQuery_Load(object sender, EventArgs e)
        {
            // Lookups are filled only at run time, so opening the control in the designer does not
            // run these helpers.
            if (!this.DesignMode)
            {
                // These repository items turn the stored codes in each column into enum display
                // text. colTypeCode and colRegistType both bind TypeCode, but they use different
                // enums here.
                C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbProcessingState, typeof(InternationalProcessingStateTotal));
                C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbBusinessTypeCode, typeof(InternationalAndOverseasBusinessType));
                C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbAcceptedSource, typeof(InternationalComplaintType));
                C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccRegistType, typeof(InternationalBusinessType));

                C5.Mdm.Client.Service.MdmGridLookUpEditHelper.InitStation(this.gccbRegisStationCode);

                C5.Common.Client.EnumBindHelper.InitLookUpEdit(this.cbbCondition, typeof(FrontComplaintQueryCondition), false);
                GridViewHelper.Readonly(gvComplaint);
                gvComplaint.IndicatorWidth = 40;
            }
        }

        /// <summary>
        /// 双击
        /// </summary>
        /// <param name="sender">提交者</param>
        /// <param name="e">参数</param>
        private void gvComplaint_DoubleClick(object sender, EventArgs e)
        {
            // It acts only when a row is selected, the focused row is an
            // InternationalComplaintInfo and its Id is non-empty.
            if (this.gvComplaint.SelectedRowsCount > 0)
            {
                var item = this.gvComplaint.GetFocusedRow() as InternationalComplaintInfo;
                if (item != null && !string.IsNullOrEmpty(item.Id))
                {
                    // TypeCode is mapped to BusinessType and passed as its int value with the Id.
                    ComplaintSelected(item.Id, (int)EnumHelper.GetEnumByValue<BusinessType>(item.TypeCode));
                }
            }
        }
    }
}
