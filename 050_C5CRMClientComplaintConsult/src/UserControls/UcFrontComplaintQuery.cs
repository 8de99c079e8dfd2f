/*
 * Searches complaint records and shows them in a read-only grid, either by the user's own
 * registrations or by one chosen condition plus a keyword. A search builds a
 * ComplaintProblemCriterion, serializes it to JSON, sends it to
 * IConsultQueryReminderService.FindRegistData and deserializes the reply into the grid. It then
 * raises SynchronousBinding with the same list and criterion. SetSynchronous is the reverse path:
 * it takes a list and criterion from elsewhere and restores the inputs without querying.
 * Double-clicking a row raises ComplaintSelected with the record id and business type. Load fills
 * the lookup items that turn stored codes into captions in the grid.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using NORRAREL.Framework.Utility;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.Net;
using C5.CRM.Service.Contract.IService;
using C5.Common.Client;
using C5.CRM.Common;
using C5.Mdm.Client.Service;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    public partial class UcFrontComplaintQuery : UcBaseControl
    {
        /// <summary>
        /// 双击选中操作
        /// </summary>
        public event Action<string, int> ComplaintSelected;


        /// <summary>
        /// 同步数据事件(查询出来的同步)
        /// </summary>
        public event Action<IList<ComplaintProblemInfo>, ComplaintProblemCriterion> SynchronousBinding;

        /// <summary>
        /// The condition box is filled from the FrontComplaintQueryCondition enum. The 40-pixel
        /// indicator leaves room for the row numbers drawn in gvComplaint_CustomDrawRowIndicator.
        /// DoubleClick is wired here, not in the designer.
        /// </summary>
        public UcFrontComplaintQuery()
        {
            InitializeComponent();
            EnumBindHelper.InitLookUpEdit(cbbCondition, typeof(FrontComplaintQueryCondition), false);//运单号,客户电话,客户名称
            GridViewHelper.Readonly(this.gvComplaint);
            this.gvComplaint.IndicatorWidth = 40;
            this.gvComplaint.DoubleClick += gvComplaint_DoubleClick;
        }

        /// <summary>
        /// 双击选中投诉单
        /// </summary>
        private void gvComplaint_DoubleClick(object sender, EventArgs e)
        {
            // The check is on the selected row count, but the row that is read is the focused one.
            if (gvComplaint.SelectedRowsCount > 0)
            {
                var info = this.gvComplaint.GetFocusedRow() as ComplaintProblemInfo;
                // A row with TypeCode 1 and any ComplaintType other than 1 is ignored without a
                // message.
                if (info != null && !string.IsNullOrEmpty(info.Id))
                {
                    //过滤投诉
                    if (info.TypeCode == 1 && info.ComplaintType != 1)
                        return;

                    BusinessType businessType;
                    try
                    {
                        // If TypeCode cannot be converted to BusinessType, the user sees a notice
                        // and ComplaintSelected is not raised.
                        businessType = EnumHelper.GetEnumByValue<BusinessType>(info.TypeCode);
                    }
                    catch (Exception)
                    {
                        CommonUI.ShowNoticeMessageBox(@"客服工作台:双击投诉单失败！");
                        return;
                    }

                    OnComplaintSelected(info.Id, businessType);
                }
            }
        }

        /// <summary>
        /// 触发同步加载事件
        /// </summary>
        /// <param name="list"></param>
        /// <param name="criterion"></param>
        private void OnSynchronousBinding(IList<ComplaintProblemInfo> list, ComplaintProblemCriterion criterion)
        {
            // The null check keeps the call from failing when nothing is subscribed.
            if (SynchronousBinding != null)
            {
                SynchronousBinding(list, criterion);
            }
        }

        /// <summary>
        /// 触发投诉选中事件
        /// </summary>
        /// <param name="complaintId"></param>
        private void OnComplaintSelected(string complaintId, BusinessType businessType)
        {
            if (ComplaintSelected != null)
            {
                // Subscribers get the business type as its int value, not as the enum.
                ComplaintSelected(complaintId, (int)businessType);
            }
        }

        /// <summary>
        /// 供父控件调用方法,用于联动
        /// </summary>
        public void SetSynchronous(IList<ComplaintProblemInfo> list, ComplaintProblemCriterion criterion)
        {
            //同步数据
            gcComplaint.DataSource = list;
            // The checkbox state follows whether RegisterUserCode is set, mirroring how
            // btnSearchComplain_Click fills that field.
            if (!string.IsNullOrEmpty(criterion.RegisterUserCode))//回访用户
            {
                chkMyRegister.Checked = true;
            }
            else//我的投诉单
            {
                chkMyRegister.Checked = false;
            }
            // Only the first non-empty field is restored, checked in this order: CustomerName,
            // CustomerTel, WaybillNo. If none is set, the condition and keyword keep their
            // previous values.
            if (!string.IsNullOrEmpty(criterion.CustomerName))
            {
                // Setting EditValue fires cbbCondition_EditValueChanged, which moves focus to the
                // keyword box.
                this.cbbCondition.EditValue = (int)FrontComplaintQueryCondition.客户名称;
                this.txtKeyword.Text = criterion.CustomerName;
            }
            else if (!string.IsNullOrEmpty(criterion.CustomerTel))
            {
                this.cbbCondition.EditValue = (int)FrontComplaintQueryCondition.客户电话;
                this.txtKeyword.Text = criterion.CustomerTel;
            }
            else if (!string.IsNullOrEmpty(criterion.WaybillNo))
            {
                this.cbbCondition.EditValue = (int)FrontComplaintQueryCondition.运单号;
                this.txtKeyword.Text = criterion.WaybillNo;
            }
        }


        /// <summary>
        /// 查询投诉单数据
        /// </summary>
        private void btnSearchComplain_Click(object sender, EventArgs e)
        {
            // A keyword of only spaces passes this check. With the waybill or order condition it
            // then becomes null, so the criterion goes out with no filter field set.
            if (!chkMyRegister.Checked && string.IsNullOrEmpty(this.txtKeyword.Text))
            {
                CommonUI.ShowNoticeMessageBox(@"请选择:我的投诉单 或 输入查询条件!", this.txtKeyword);
                return;
            }
            try
            {
                // A null sender means SearchData or SearchWaybillNo made the call. Those paths
                // show no progress, and the finally block below matches this.
                if (sender != null)
                    ShowProgress(@"正在查询投诉数据，请稍候...");

                var criterion = new ComplaintProblemCriterion();
                // The checkbox takes precedence. The condition and keyword are ignored, and
                // TypeCode is fixed to 1.
                if (chkMyRegister.Checked)
                {
                    criterion.RegisterUserCode = AuthManager.AuthUserInfo.LoginName;
                    criterion.TypeCode = 1;
                }
                else
                {
                    //按条件查询
                    switch (EnumHelper.GetEnumByValue<FrontComplaintQueryCondition>(cbbCondition.EditValue))
                    {
                        case FrontComplaintQueryCondition.客户电话:
                            // Phone and name are sent exactly as typed, with no trimming.
                            criterion.CustomerTel = this.txtKeyword.Text;
                            break;
                        case FrontComplaintQueryCondition.客户名称:
                            criterion.CustomerName = this.txtKeyword.Text;
                            break;
                        case FrontComplaintQueryCondition.运单号:
                            // The value is trimmed and upper-cased, so " ab12 " becomes "AB12".
                            criterion.WaybillNo = string.IsNullOrWhiteSpace(this.txtKeyword.Text) ? null : this.txtKeyword.Text.Trim().ToUpper();
                            break;
                        // This condition adds no filter. Without the checkbox, the keyword is
                        // required but not used.
                        case FrontComplaintQueryCondition.我的投诉单:
                            break;
                        case FrontComplaintQueryCondition.订单号:
                            criterion.OrderNo = string.IsNullOrWhiteSpace(this.txtKeyword.Text) ? null : this.txtKeyword.Text.Trim().ToUpper();
                            break;
                        default:
                            break;
                    }
                }
                // 将查询条件转成 JSON 格式
                var json = JsonConvert.SerializeObject(criterion);
                var dataSource = ServiceInvoker.Invoke<IConsultQueryReminderService, String>(service => service.FindRegistData(json));
                var infos = JsonConvert.DeserializeObject<List<ComplaintProblemInfo>>(dataSource);
                // The grid and the SynchronousBinding subscribers receive the same list instance.
                this.gcComplaint.DataSource = infos;

                //触发同步事件
                OnSynchronousBinding(infos, criterion);
            }
            catch (Exception ex)
            {
                // If the service call or the JSON conversion fails, the grid keeps its previous
                // data and no sync event is raised.
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                if (sender != null)
                    HideProgress();
            }
        }

        /// <summary>
        /// 供主体调用查询
        /// </summary>
        public void SearchData()
        {
            // Passing a null sender runs the same validation and query without the progress
            // indicator.
            btnSearchComplain_Click(null, null);
        }

        /// <summary>
        /// 供主体调用查询(由单号查)
        /// </summary>
        public void SearchWaybillNo(string waybillNo)
        {
            // The condition is set first because its change handler moves focus. The checkbox is
            // then cleared so the search takes the condition path with this waybill number.
            cbbCondition.EditValue = (int)FrontComplaintQueryCondition.运单号;
            txtKeyword.Text = waybillNo;
            chkMyRegister.Checked = false;
            btnSearchComplain_Click(null, null);
        }

        /// <summary>
        /// 页面初始化加载事件
        /// </summary>
        private void UcFrontComplaintQuery_Load(object sender, EventArgs e)
        {
            // Skipping this at design time keeps the designer from calling the lookup helpers.
            if (!DesignMode)
            {
                try
                {
                    // These helpers run in order inside one try block, so a failure leaves every
                    // later lookup unfilled. Those columns would then show raw codes.
                    CrmComboBoxHelper.InitComplaintSource(this.gccbComplaintSource);//投诉来源
                    CrmComboBoxHelper.InitBigType(this.gccbBusinessBigProblemId);//问题大类别
                    CrmComboBoxHelper.InitSmallType(this.gccbBusinessSmallProblemId);//问题小类别
                    EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbStateId, typeof(ComplaintProcessStatus));//投诉处理状态:服务单状态
                    EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbBusinessTypeCode, typeof(BusinessType));//服务类型
                    EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbComplaintType, typeof(ComplaintType));//投诉类型
                    MdmGridLookUpEditHelper.InitStation(this.gccbRegisStationCode);//站点
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbClaimState, typeof(ClaimState));//理赔工单状态

                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            }
        }

        #region 表格样式

        /// <summary>
        /// 投诉单行样式
        /// </summary>
        private void gvComplaint_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // The column names passed here must match the Name values set in the designer.
            // Renaming a column there stops its styling.
            ColorHelper.SetRowCellStyle(e, "colComplaintState", "colTypeCode", "colComplaintType", null, this.gvComplaint);//投诉处理状态
            ColorHelper.SetRemindersRowCellStyle(e, this.gvComplaint);//超时提醒(服务单状态、业务类型\理赔工单状态)
        }

        /// <summary>
        /// 投诉单行号
        /// </summary>
        private void gvComplaint_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Draws each row's number in the indicator area, whose width is set in the
            // constructor.
            GridViewHelper.AddRowNumber(e);
        }
        #endregion

        /// <summary>
        /// 切换时进入文本框
        /// </summary>
        private void cbbCondition_EditValueChanged(object sender, EventArgs e)
        {
            // Selecting all lets typing replace the old keyword. This also runs when code sets
            // EditValue, as SetSynchronous and SearchWaybillNo do.
            this.txtKeyword.Focus();
            this.txtKeyword.SelectAll();
        }
    }
}
