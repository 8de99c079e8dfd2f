/*
 * Runs a paged search of complaint registration history. Search reads the waybill number,
 * registrant, "my registrations" box and complaint date-time range into a
 * ComplaintHistoryCriterion, then asks the pager to reload. The pager calls pagerControl1_LoadData
 * with a page index and size. That method wraps the stored criterion in a PageCriterion, calls the
 * CRM service's FindRegisterHistory and returns the rows and total count. The stored criterion is
 * shared state, so SetConditions must run before ReLoadData. On Load the grid's lookup editors are
 * filled so coded columns show readable text.
 */
using System;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data.Model;
using C5.Common;
using C5.Common.Client;
using C5.CRM.Common;
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Service.Contract.IService;
using C5.Mdm.Service.Contract;
using NORRAREL.SecurityCenter.Core;
using C5.Mdm.Client.Service;

namespace C5.CRM.Client.ComplaintConsult.QueryUserControls
{
    public partial class UcRegisterHistoryQuery : UcBaseControl
    {
        /// <summary>
        /// Built by SetConditions and read by every page load; it stays null until the first
        /// search.
        /// </summary>
        private ComplaintHistoryCriterion _complaintHistoryCriterion;
        public ComplaintHistoryCriterion ComplaintHistoryCriterion
        {
            get { return _complaintHistoryCriterion; }
            set { _complaintHistoryCriterion = value; }
        }

        #region 事件
        public UcRegisterHistoryQuery()
        {
            InitializeComponent();
            GridViewHelper.Readonly(gvComplaintProblem);
            gvComplaintProblem.OptionsView.EnableAppearanceEvenRow = false;

            gvComplaintProblem.OptionsView.EnableAppearanceOddRow = false;

            // Linking the pager to the grid's binding source lets it push each page's rows into
            // the grid; LoadData is the callback it uses to fetch them.
            this.pagerControl1.BindingSource = this.complaintProblemHistoryBindingSource;
            this.pagerControl1.LoadData += pagerControl1_LoadData;

            new DateEditTimeController(dtComplaintStartDate, dtComplaintEndDate, 7, 30);



        }



        /// <summary>
        /// 搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchReData();
        }

        /// <summary>
        /// 分页查询事件
        /// </summary>
        /// <param name="pageIndex">当前页码</param>
        /// <param name="pageSize">页容量</param>
        /// <param name="totalRecords">总记录数</param>
        /// <returns></returns>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            // If the service throws or returns null, control falls through so the pager gets zero
            // records and no rows.
            try
            {
                var criterion = new PageCriterion<ComplaintHistoryCriterion>()
                { PageIndex = pageIndex, PageSize = pageSize, Criterion = ComplaintHistoryCriterion };

                // Page index and size come from the pager; the criterion is whatever SetConditions
                // last stored, not the current state of the controls.
                var result = ServiceProxyFactory.Create<IComplaintConsultService>(ModuleName.CRM).FindRegisterHistory(criterion);

                if (result != null)
                {
                    totalRecords = result.TotalRecords;
                    return result.DataBody;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }

            totalRecords = 0;
            return null;
        }
        #endregion

        /// <summary>
        /// 获取登记人名称
        /// </summary>
        private void InitRegisterUser()
        {
            CrmComboBoxHelper.InitAllBeforeStaffUserInfo(cbbRegisterCode);
        }

        /// <summary>
        /// 时间选择器开始时间为当天0时0分，结束时间为当天23时59分
        /// </summary>
        private void InitTimeControl()
        {
            // Only the time of day of these values is used later, combined with the dates from the
            // date editors.
            teComplaintStartTime.EditValue = DateTime.Now.Date;
            teComplaintEndTime.EditValue = DateTime.Now.Date.AddHours(23).AddMinutes(59);
        }



        /// <summary>
        /// 根据查询条件查询查询投诉现状
        /// </summary>
        public void SearchReData()
        {
            try
            {
                // Conditions are rebuilt first because the pager callback reads the stored
                // criterion rather than the controls; HideProgress in finally runs even if
                // reloading throws.
                SetConditions();
 

                ShowProgress("正在查询...");

                pagerControl1.ReLoadData();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                HideProgress();
            }
        }

        private void SetConditions()
        {
            // A fresh criterion on each search means fields not set below keep their defaults,
            // e.g. RegisterUserCode stays unset when the all entry is chosen.
            ComplaintHistoryCriterion = new ComplaintHistoryCriterion();

            // 运单号
            ComplaintHistoryCriterion.WaybillNo =
                string.IsNullOrWhiteSpace(txtWaybillNum.Text) ? null : txtWaybillNum.Text.Trim().ToUpper();

            // Every search sends TypeCode 1.
            ComplaintHistoryCriterion.TypeCode = 1;
            if (chkMyRegister.Checked)
            {   //我的登记
                ComplaintHistoryCriterion.UserLevel = "1";
                // With "my registrations" checked, the logged-in user's login name is the
                // registrant filter and the registrant combo is ignored.
                ComplaintHistoryCriterion.RegisterUserCode = AuthManager.AuthUserInfo.LoginName;
            }
            else
            {
                //不是我的登记互相可见
                ComplaintHistoryCriterion.UserLevel = "make sure only this user at";//在登记人权限级别里不存在的名称(不勾选"是我的登记"判断权限名是否登记人)
                // 登记人
                if (cbbRegisterCode.EditValue.ToString() != ComboCommonValue.ComboAllKey.ToString())
                {
                    // Only a specific registrant choice adds a filter; the all key leaves it
                    // unset.
                    ComplaintHistoryCriterion.RegisterUserCode = cbbRegisterCode.EditValue.ToString();
                }
            }

            //判断时间范围(投诉时间)
            if (!string.IsNullOrEmpty(dtComplaintStartDate.Text) && !string.IsNullOrEmpty(dtComplaintEndDate.Text))
            {
                // Both dates must be filled or no time filter is sent. Each bound joins the date's
                // short-date text with the time editor's time of day and parses the result with
                // the current culture, e.g. 2012-12-01 with 08:30 gives 2012-12-01 08:30:00.
                ComplaintHistoryCriterion.ComplaintStartTime =
                    DateTime.Parse(dtComplaintStartDate.DateTime.ToString("d") + " " +
                                   teComplaintStartTime.Time.TimeOfDay.ToString());

                ComplaintHistoryCriterion.ComplaintEndTime =
                    DateTime.Parse(dtComplaintEndDate.DateTime.ToString("d") + " " +
                                   teComplaintEndTime.Time.TimeOfDay.ToString());
            }
        }

        private void UcRegisterHistoryQuery_Load(object sender, EventArgs e)
        {
            InitTimeControl(); //初始化时间控件，默认为当前时间
            InitRegisterUser();
            // Grid lookup editors are filled from combo helpers, enums and station data so coded
            // field values show as text.
            CrmComboBoxHelper.InitComplaintSource(gccbComplaintSource);//投诉来源

            CrmComboBoxHelper.InitBigType(gccbBusinessBigProblemId);//业务大类
            CrmComboBoxHelper.InitSmallType(gccbBusinessSmallProblemId);//业务小类

            EnumBindHelper.InitRepositoryItemLookUpEdit(gccbReminders, typeof(C5.CRM.Common.RemindersType));//催单
            EnumBindHelper.InitRepositoryItemLookUpEdit(gccbLastReplayStation, typeof(C5.CRM.Common.LastProcess));//最后回复部门
            EnumBindHelper.InitRepositoryItemLookUpEdit(gccbStateId, typeof(ComplaintProcessStatus));//投诉状态
            EnumBindHelper.InitRepositoryItemLookUpEdit(gccbComplaintType, typeof(ComplaintType));//投诉种类
            EnumBindHelper.InitRepositoryItemLookUpEdit(gccbBusinessTypeCode, typeof(BusinessType));//业务类型
            EnumBindHelper.InitRepositoryItemLookUpEdit(gccbPriorLevel, typeof (PriorLevel));//优先级
            EnumBindHelper.InitRepositoryItemLookUpEdit(gcbbAppealStatus, typeof (AppealStatusType));//申诉状态

            MdmGridLookUpEditHelper.InitStation(gccbProcessStationCode);//处理部门
            MdmGridLookUpEditHelper.InitStation(gccbRegisStationCode);//登记部门

        }

        /// <summary>
        /// Clears the checkbox and waybill text and sets up the date editors again; the registrant
        /// combo and time editors are left as they are, and the stored criterion stays unchanged
        /// until the next search.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            chkMyRegister.Checked = false;
            txtWaybillNum.Text=string.Empty;
            new DateEditTimeController(dtComplaintStartDate, dtComplaintEndDate, 7, 30);
        }
    }
}
